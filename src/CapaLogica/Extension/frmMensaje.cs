/*
 * Borderless message dialog used by Alerta, which sets its icon, colours and buttons before
 * showing it. The constructor wraps the text, Load sizes the form to the wrapped label and places
 * it vertically, and three timers drive the rest: timer1 hands over to timer2, and timer2 waits
 * and then, for timed messages only, starts timer3, which slides the form upward and closes it.
 * The buttons record respuesta and also start timer3.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Proyecto_Visual_Studio.CapaLogica.Extension
{
    public class frmMensaje : Form
    {
        string _mensaje;
        /// <summary>
        /// Delay in milliseconds before a timed message starts leaving; Load copies it into timer2,
        /// so setting it after InitializeComponent still takes effect.
        /// </summary>
        Int32 _tiempo = 1000;
        /// <summary>
        /// True for the button dialogs: it keeps timer2 from starting timer3 and makes Load leave
        /// room for the buttons.
        /// </summary>
        Boolean _eliminar = false;
        public Boolean respuesta;
        /// <summary>
        /// Fixed height used instead of the screen to place the form, so Top becomes 400 minus half
        /// the form height.
        /// </summary>
        Int32 _alto = 800;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        public PictureBox pbError;
        public PictureBox pbOk;
        public PictureBox pbAlerta;
        private Panel panel1;
        private System.ComponentModel.IContainer components = null;
        public PictureBox pbQuestion;
        public Label txtMensaje;
        public Button btnSi;
        public Button btnNo;
        public frmMensaje(Int32 tiempo, string mensaje)
        {
            InitializeComponent();
            _mensaje = mensaje;
            AjustarMensaje();
            _tiempo = tiempo;
        }
        public frmMensaje(string mensaje)
        {
            _eliminar = true;
            InitializeComponent();
            _mensaje = mensaje;
            AjustarMensaje();
            // InitializeComponent enables timer1, so stopping it here keeps button dialogs from
            // ever starting the timer chain.
            timer1.Stop ();
        }
        /// <summary>
        /// Breaks the text at the first space once 50 characters have been added since the last
        /// break, replacing that space with a newline and two spaces; an existing newline is kept
        /// and resets the count. Example: if words fill 52 characters and a space follows, the line
        /// breaks at that space.
        /// </summary>
        void AjustarMensaje()
        {
            String linea = String.Empty;
            Int32 contar = 0;
            String letra;
            for (int i = 0; i < _mensaje.Length; i++)
            {
                letra = _mensaje[i].ToString();
                if ((contar >= 50 && letra == " ") || letra == "\n")
                {
                    if (letra == "\n")
                        linea += "\n";
                    else linea += "\n  ";
                    contar = 0;
                }
                else
                {
                    linea += letra;
                    contar++;
                }

            }
            _mensaje = linea;
        }

        private void frmMensaje_Load(object sender, EventArgs e)
        {
            timer2.Interval = _tiempo;
            pbOk.Top = this.Height / 2 - pbOk.Height / 2;
            pbError.Top = this.Height / 2 - pbError.Height / 2;
            pbAlerta.Top = this.Height / 2 - pbAlerta.Height / 2;
            pbQuestion.Top = this.Height / 2 - pbQuestion.Height / 2;
            if (_eliminar)
            {
                txtMensaje.Text = _mensaje;
                // Text is set first because the auto-sized label only reports its wrapped height
                // afterwards; btnNo.Height adds room for the button row.
                this.Height = txtMensaje.Height + 40 + btnNo.Height;
                this.Top = _alto / 2 - this.Height / 2;
            }
            else
            {
                txtMensaje.Text = _mensaje;
                // Example: a one-line label 17 high gives Height 57 and Top 400 - 28 = 372.
                this.Height = txtMensaje.Height + 40 ; 
                this.Top = _alto / 2 - this.Height / 2;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // With Top set by Load to a value such as 372, the first tick already takes the else
            // branch and hands over to timer2.
            if (this.Top <= 20)
            {
                this.Top += 100;
            }
            else
            {
                timer1.Stop();
                timer2.Start();
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            timer2.Stop();
            if (!_eliminar)
                timer3.Start();
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            // Moves up 100 pixels every 10 ms; from Top 372 with Height 57 it passes -57 after
            // five steps and closes on the sixth tick.
            if (this.Top >= -this.Height)
            {
                this.Top -= 100;
            }
            else
            {
                Close();
            }


        }

        private void btnSi_Click(object sender, EventArgs e)
        {
            // respuesta is set before the slide starts, so preguntar_si reads true once the dialog
            // closes.
            respuesta = true;
            timer3.Start();

        }

        /// <summary>
        /// When error relabels this button OK it only closes the dialog and leaves respuesta false.
        /// </summary>
        private void btnNo_Click(object sender, EventArgs e)
        {
            respuesta = false;
            timer3.Start();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSi = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.pbQuestion = new System.Windows.Forms.PictureBox();
            this.pbAlerta = new System.Windows.Forms.PictureBox();
            this.pbOk = new System.Windows.Forms.PictureBox();
            this.pbError = new System.Windows.Forms.PictureBox();
            this.txtMensaje = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlerta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbError)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 10;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(20)))), ((int)(((byte)(20)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 3);
            this.panel1.TabIndex = 4;
            // 
            // btnSi
            // 
            this.btnSi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.btnSi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSi.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSi.ForeColor = System.Drawing.Color.Black;
            this.btnSi.Location = new System.Drawing.Point(264, 29);
            this.btnSi.Name = "btnSi";
            this.btnSi.Size = new System.Drawing.Size(109, 23);
            this.btnSi.TabIndex = 1;
            this.btnSi.Text = "SI";
            this.btnSi.UseVisualStyleBackColor = false;
            this.btnSi.Visible = false;
            this.btnSi.Click += new System.EventHandler(this.btnSi_Click);
            // 
            // btnNo
            // 
            this.btnNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.btnNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNo.ForeColor = System.Drawing.Color.Black;
            this.btnNo.Location = new System.Drawing.Point(379, 29);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(109, 23);
            this.btnNo.TabIndex = 0;
            this.btnNo.Text = "NO";
            this.btnNo.UseVisualStyleBackColor = false;
            this.btnNo.Visible = false;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // pbQuestion
            // 
            this.pbQuestion.Location = new System.Drawing.Point(15, 13);
            this.pbQuestion.Name = "pbQuestion";
            this.pbQuestion.Size = new System.Drawing.Size(32, 32);
            this.pbQuestion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbQuestion.TabIndex = 5;
            this.pbQuestion.TabStop = false;
            this.pbQuestion.Visible = false;
            // 
            // pbAlerta
            // 
            this.pbAlerta.Location = new System.Drawing.Point(15, 13);
            this.pbAlerta.Name = "pbAlerta";
            this.pbAlerta.Size = new System.Drawing.Size(32, 32);
            this.pbAlerta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbAlerta.TabIndex = 3;
            this.pbAlerta.TabStop = false;
            this.pbAlerta.Visible = false;
            // 
            // pbOk
            // 
            this.pbOk.Location = new System.Drawing.Point(15, 13);
            this.pbOk.Name = "pbOk";
            this.pbOk.Size = new System.Drawing.Size(32, 32);
            this.pbOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbOk.TabIndex = 2;
            this.pbOk.TabStop = false;
            this.pbOk.Visible = false;
            // 
            // pbError
            // 
            this.pbError.Location = new System.Drawing.Point(15, 13);
            this.pbError.Name = "pbError";
            this.pbError.Size = new System.Drawing.Size(32, 32);
            this.pbError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbError.TabIndex = 1;
            this.pbError.TabStop = false;
            this.pbError.Visible = false;
            // 
            // txtMensaje
            // 
            this.txtMensaje.AutoSize = true;
            this.txtMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMensaje.Location = new System.Drawing.Point(53, 13);
            this.txtMensaje.Name = "txtMensaje";
            this.txtMensaje.Size = new System.Drawing.Size(61, 17);
            this.txtMensaje.TabIndex = 6;
            this.txtMensaje.Text = "Mensaje";
            // 
            // frmMensaje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(500, 64);
            this.Controls.Add(this.txtMensaje);
            this.Controls.Add(this.pbQuestion);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnSi);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pbAlerta);
            this.Controls.Add(this.pbOk);
            this.Controls.Add(this.pbError);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMensaje";
            this.Opacity = 0.95;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.frmMensaje_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlerta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
