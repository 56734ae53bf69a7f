/*
 * Shows the program's user messages and busy indicators on top of Windows Forms. Errors,
 * confirmations and success notices are frmMensaje dialogs whose icon, colours and buttons are set
 * here before ShowDialog blocks the caller; warnings use a standard MessageBox. The two-argument
 * error also appends the exception to a log file and rewrites some database messages through
 * verificarException. esperarRespuesta places a waiting panel on a form and returns it, and the
 * caller later passes that panel to finalizarEspera to remove it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Proyecto_Visual_Studio.CapaLogica.Extension
{
    public static class Alerta
    {
        /// <summary>
        /// Turns certain database error texts into shorter messages, looking only at their first
        /// 100 characters. Both checks run in turn, so a text matching both ends with the
        /// foreign-key wording; any other text is returned as given.
        /// </summary>
        static string verificarException(string _mensaje)
        {
            string respuesta = _mensaje;
            string s;
            if (_mensaje.Contains("clave duplicada"))
            {
                // Takes the text between the first pair of single quotes and drops its first three
                // characters: for x 'ABCname' y the result is name.
                s = _mensaje.Substring(0, 100);
                s = s.Replace("'", "@");
                string[] sa = s.Split('@');
                s = sa[1].Remove(0, 3);
                respuesta = "Ya existe otr@: " + s + " con esta información";
            }
            if (_mensaje.Contains("FOREIGN KEY"))
            {
                // The double-quoted name is split on underscores; for a name FK_Cuenta_Sucursal,
                // sb[1] is Cuenta and sb[2] is Sucursal, giving Un@ Cuenta debe tener un Sucursal
                // existente.
                s = _mensaje.Substring(0, 100);
                s = s.Replace("\"", "@");
                string[] sa = s.Split('@');
                s = sa[1];
                string[] sb = s.Split('_');
                s = sb[2];
                string s2 = sb[1];
                respuesta = "Un@ " + s2 + " debe tener un " + s + " existente.";
            }
            return respuesta;

        }
        /// <summary>
        /// Shows the text as given, with no logging and no translation; btnNo, relabelled OK, is
        /// the only way to close this dialog because the single-argument frmMensaje never slides
        /// away on its own.
        /// </summary>
        public static void error(string mensaje)
        {
            frmMensaje f =
            new frmMensaje(mensaje)
            {
                pbError = { Visible = true},               
                BackColor = Color.FromArgb(255, 186, 186),
                txtMensaje =
                {
                    BackColor = Color.FromArgb(255, 186, 186)
                },
                btnNo = {
                    Visible = true,
                    Text = "OK"
                }

            };
            f.ShowDialog();
            // ShowDialog does not dispose a form when it closes, so each helper disposes it once
            // the dialog returns.
            f.Dispose();
        }
        public static void error(string mensaje, Exception ex)
        {
            // Appends to log.das in the current working directory; append mode creates the file if
            // it is missing.
            StreamWriter sw = new StreamWriter(".\\log.das", true);
            sw.WriteLine("_______________________________________");
            sw.WriteLine(DateTime.Now.ToString() + " === " + ex.Message + " === " + ex.StackTrace);
            sw.Close();

            // Only this overload passes the text through verificarException before showing it.
            frmMensaje f =
            new frmMensaje(verificarException(mensaje))
            {
                pbError = { Visible = true },
                BackColor = Color.FromArgb(255, 186, 186),
                txtMensaje =
                {
                    BackColor = Color.FromArgb(255, 186, 186)
                },
                btnNo = {
                    Visible = true,
                    Text = "OK"
                }

            };
            f.ShowDialog();
            f.Dispose();
        }
        public static void advertencia(string mensaje)
        {
            MessageBox.Show(mensaje, "ADVERTENCIA", MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
        }
        public static void ok(string mensaje)
        {
            // The timed constructor leaves the slide timers running, so this notice closes itself
            // about a second after it appears, with no button shown.
            frmMensaje f =
            new frmMensaje(1000, mensaje)
            {
                pbOk = { Visible = true },
                BackColor = Color.FromArgb(223, 242, 191),
                txtMensaje =
                {
                    BackColor = Color.FromArgb(223, 242, 191)
                },
                btnNo = {
                    Visible = false,
                    Text = "OK"
                }

            };
            f.ShowDialog();
            f.Dispose();
        }
        /// <summary>
        /// Returns true only when SI is clicked; NO sets false, and the field starts as false.
        /// </summary>
        public static Boolean preguntar_si(string mensaje)
        {
            frmMensaje f = new frmMensaje(mensaje);
            f.pbQuestion.Visible = true;
            f.BackColor = Color.LightSteelBlue;
            f.txtMensaje.BackColor = Color.LightSteelBlue;
            f.btnSi.Visible =f.btnNo.Visible= true;
            f.ShowDialog();
            f.Dispose();
            // respuesta is a plain field set by the button handlers, so it is still readable after
            // Dispose.
            return f.respuesta;
        }
        public static void finalizarEspera(Panel pnl)
        {
            // Disposing the panel returned by esperarRespuesta also removes it from its form's
            // Controls.
            pnl.Dispose();
        }     
        /// <summary>
        /// Adds a PictureBox that fills the form in front of its other controls, covering them
        /// until the caller disposes the returned box.
        /// </summary>
        public static PictureBox  OpacarFondo(Form f)
        {
            PictureBox pb = new PictureBox();
            f.Controls.Add(pb);
            pb.Dock = System.Windows.Forms.DockStyle.Fill;
            pb.BringToFront();
            pb.Parent = f;
            // Refresh paints the change at once instead of waiting for the message loop.
            f.Refresh();
            return pb;
        }
        /// <summary>
        /// Builds a 200 by 27 panel with a black caption, adds it in front of the form's controls
        /// and switches to the wait cursor; the caller keeps the panel and passes it to
        /// finalizarEspera.
        /// </summary>
        public static Panel esperarRespuesta(Form f)
        {
            Panel pn = new Panel();
            PictureBox pb = new PictureBox();
            Label lbl = new Label();
            lbl.AutoSize = false;
            lbl.Width = 200;
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            lbl.Text = "Espere por favor...";
            lbl.BackColor=Color.Black;
            lbl.ForeColor = Color.White;
            lbl.Font = new Font("Arial", 10);
            lbl.Top = 1;
            lbl.Left = 1;
            pb.SizeMode = PictureBoxSizeMode.AutoSize;
            pb.Top = 22;
            pb.Left = 10;
            pn.BackColor = Color.LightSlateGray;
            pn.BorderStyle = BorderStyle.FixedSingle;
            pn.Width = 200; 
            pn.Height = 27; 
            pn.Controls.Add(pb);
            pn.Controls.Add(lbl);
            lbl.BringToFront();
            // The position is offset from the form's centre: for a 600 by 400 form the panel lands
            // at Top 110 and Left 236.
            pn.Top = f.Height / 2 - 90;
            pn.Left = f.Width / 2 - 64;
            f.Controls.Add(pn);
            pn.BringToFront();
            f.Refresh();
            Cursor.Current = Cursors.WaitCursor;
            return pn;
        }
        /// <summary>
        /// Same as the other overload, but 300 pixels wide with the caller's text and the default
        /// font; Left is offset by 160 instead of 64.
        /// </summary>
        public static Panel esperarRespuesta(Form f,string Mensaje) 
        {
            Panel pn = new Panel();
            PictureBox pb = new PictureBox();
            Label lbl = new Label();
            lbl.AutoSize = false;
            lbl.Width = 300;
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            lbl.Text = Mensaje;
            lbl.BackColor = Color.Black;
            lbl.ForeColor = Color.White;            
            lbl.Top = 1;
            lbl.Left = 1;
            pb.SizeMode = PictureBoxSizeMode.AutoSize;
            pb.Top = 22;
            pb.Left = 10;
            pn.BackColor = Color.LightSlateGray;
            pn.BorderStyle = BorderStyle.FixedSingle;
            pn.Width = 300; 
            pn.Height = 27; 
            pn.Controls.Add(pb);
            pn.Controls.Add(lbl);
            lbl.BringToFront();
            pn.Top = f.Height / 2 - 90;
            pn.Left = f.Width / 2 - 160;
            f.Controls.Add(pn);
            pn.BringToFront();
            f.Refresh();
            Cursor.Current = Cursors.WaitCursor;
            return pn;
        }
    }
}
