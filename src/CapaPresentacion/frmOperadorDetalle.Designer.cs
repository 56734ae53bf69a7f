namespace Proyecto_Visual_Studio.CapaPresentacion
{
    partial class frmOperadorDetalle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.apellidotxtDasCrar = new DAStext.txtDasCrar();
            this.operadorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cargoComboBox = new System.Windows.Forms.ComboBox();
            this.citxtDasCrar = new DAStext.txtDasCrar();
            this.codOperadortxtDasCrar = new DAStext.txtDasCrar();
            this.direcciontxtDasCrar = new DAStext.txtDasCrar();
            this.nombretxtDasCrar = new DAStext.txtDasCrar();
            this.profesionComboBox = new System.Windows.Forms.ComboBox();
            this.telCeltxtDasCrar = new DAStext.txtDasCrar();
            System.Windows.Forms.Label apellidoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label cargoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label ciLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label codOperadorLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label direccionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nombreLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label profesionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label telCelLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.operadorBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new System.Drawing.Point(0, 13);
            this.lblTitulo.Size = new System.Drawing.Size(318, 36);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(205, 357);
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(45, 357);
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // apellidoLabel
            // 
            apellidoLabel.AutoSize = true;
            apellidoLabel.Location = new System.Drawing.Point(32, 157);
            apellidoLabel.Name = "apellidoLabel";
            apellidoLabel.Size = new System.Drawing.Size(62, 17);
            apellidoLabel.TabIndex = 7;
            apellidoLabel.Text = "Apellido:";
            // 
            // cargoLabel
            // 
            cargoLabel.AutoSize = true;
            cargoLabel.Location = new System.Drawing.Point(32, 186);
            cargoLabel.Name = "cargoLabel";
            cargoLabel.Size = new System.Drawing.Size(50, 17);
            cargoLabel.TabIndex = 9;
            cargoLabel.Text = "Cargo:";
            // 
            // ciLabel
            // 
            ciLabel.AutoSize = true;
            ciLabel.Location = new System.Drawing.Point(32, 99);
            ciLabel.Name = "ciLabel";
            ciLabel.Size = new System.Drawing.Size(24, 17);
            ciLabel.TabIndex = 11;
            ciLabel.Text = "Ci:";
            // 
            // codOperadorLabel
            // 
            codOperadorLabel.AutoSize = true;
            codOperadorLabel.Location = new System.Drawing.Point(32, 70);
            codOperadorLabel.Name = "codOperadorLabel";
            codOperadorLabel.Size = new System.Drawing.Size(102, 17);
            codOperadorLabel.TabIndex = 13;
            codOperadorLabel.Text = "Cod Operador:";
            // 
            // direccionLabel
            // 
            direccionLabel.AutoSize = true;
            direccionLabel.Location = new System.Drawing.Point(32, 275);
            direccionLabel.Name = "direccionLabel";
            direccionLabel.Size = new System.Drawing.Size(71, 17);
            direccionLabel.TabIndex = 15;
            direccionLabel.Text = "Direccion:";
            // 
            // nombreLabel
            // 
            nombreLabel.AutoSize = true;
            nombreLabel.Location = new System.Drawing.Point(32, 128);
            nombreLabel.Name = "nombreLabel";
            nombreLabel.Size = new System.Drawing.Size(62, 17);
            nombreLabel.TabIndex = 17;
            nombreLabel.Text = "Nombre:";
            // 
            // profesionLabel
            // 
            profesionLabel.AutoSize = true;
            profesionLabel.Location = new System.Drawing.Point(32, 216);
            profesionLabel.Name = "profesionLabel";
            profesionLabel.Size = new System.Drawing.Size(72, 17);
            profesionLabel.TabIndex = 19;
            profesionLabel.Text = "Profesion:";
            // 
            // telCelLabel
            // 
            telCelLabel.AutoSize = true;
            telCelLabel.Location = new System.Drawing.Point(32, 246);
            telCelLabel.Name = "telCelLabel";
            telCelLabel.Size = new System.Drawing.Size(56, 17);
            telCelLabel.TabIndex = 20;
            telCelLabel.Text = "Tel Cel:";
            // 
            // apellidotxtDasCrar
            // 
            this.apellidotxtDasCrar.Color_foco = System.Drawing.Color.FromArgb(255, 255, 192);
            this.apellidotxtDasCrar.Color_sin_foco = System.Drawing.Color.White;
            this.apellidotxtDasCrar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.operadorBindingSource, "Apellido", true));
            this.apellidotxtDasCrar.Location = new System.Drawing.Point(140, 154);
            this.apellidotxtDasCrar.Name = "apellidotxtDasCrar";
            this.apellidotxtDasCrar.Num_Dec_Max = 2;
            this.apellidotxtDasCrar.Size = new System.Drawing.Size(142, 23);
            this.apellidotxtDasCrar.TabIndex = 8;
            this.apellidotxtDasCrar.Tipo_de_dato = DAStext.txtDasCrar.Tipo.Letras;
            // 
            // operadorBindingSource
            // 
            this.operadorBindingSource.DataSource = typeof(Proyecto_Visual_Studio.CapaDatos.Operador);
            // 
            // cargoComboBox
            // 
            this.cargoComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.operadorBindingSource, "Cargo", true));
            this.cargoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cargoComboBox.FormattingEnabled = true;
            this.cargoComboBox.Items.AddRange(new object[] {
            "Cajero(a)",
            "Administrador(ar)"});
            this.cargoComboBox.Location = new System.Drawing.Point(140, 183);
            this.cargoComboBox.Name = "cargoComboBox";
            this.cargoComboBox.Size = new System.Drawing.Size(142, 24);
            this.cargoComboBox.TabIndex = 10;
            // 
            // citxtDasCrar
            // 
            this.citxtDasCrar.Color_foco = System.Drawing.Color.FromArgb(255, 255, 192);
            this.citxtDasCrar.Color_sin_foco = System.Drawing.Color.White;
            this.citxtDasCrar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.operadorBindingSource, "Ci", true));
            this.citxtDasCrar.Location = new System.Drawing.Point(140, 96);
            this.citxtDasCrar.Name = "citxtDasCrar";
            this.citxtDasCrar.Num_Dec_Max = 2;
            this.citxtDasCrar.Size = new System.Drawing.Size(142, 23);
            this.citxtDasCrar.TabIndex = 12;
            this.citxtDasCrar.Tipo_de_dato = DAStext.txtDasCrar.Tipo.Alfanumerico;
            // 
            // codOperadortxtDasCrar
            // 
            this.codOperadortxtDasCrar.Color_foco = System.Drawing.Color.FromArgb(255, 255, 192);
            this.codOperadortxtDasCrar.Color_sin_foco = System.Drawing.Color.White;
            this.codOperadortxtDasCrar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.operadorBindingSource, "CodOperador", true));
            this.codOperadortxtDasCrar.Location = new System.Drawing.Point(140, 67);
            this.codOperadortxtDasCrar.Name = "codOperadortxtDasCrar";
            this.codOperadortxtDasCrar.Num_Dec_Max = 2;
            this.codOperadortxtDasCrar.Size = new System.Drawing.Size(142, 23);
            this.codOperadortxtDasCrar.TabIndex = 14;
            this.codOperadortxtDasCrar.Tipo_de_dato = DAStext.txtDasCrar.Tipo.Normal;
            // 
            // direcciontxtDasCrar
            // 
            this.direcciontxtDasCrar.Color_foco = System.Drawing.Color.FromArgb(255, 255, 192);
            this.direcciontxtDasCrar.Color_sin_foco = System.Drawing.Color.White;
            this.direcciontxtDasCrar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.operadorBindingSource, "Direccion", true));
            this.direcciontxtDasCrar.Location = new System.Drawing.Point(140, 272);
            this.direcciontxtDasCrar.Multiline = true;
            this.direcciontxtDasCrar.Name = "direcciontxtDasCrar";
            this.direcciontxtDasCrar.Num_Dec_Max = 2;
            this.direcciontxtDasCrar.Size = new System.Drawing.Size(142, 67);
            this.direcciontxtDasCrar.TabIndex = 16;
            this.direcciontxtDasCrar.Tipo_de_dato = DAStext.txtDasCrar.Tipo.Normal;
            // 
            // nombretxtDasCrar
            // 
            this.nombretxtDasCrar.Color_foco = System.Drawing.Color.FromArgb(255, 255, 192);
            this.nombretxtDasCrar.Color_sin_foco = System.Drawing.Color.White;
            this.nombretxtDasCrar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.operadorBindingSource, "Nombre", true));
            this.nombretxtDasCrar.Location = new System.Drawing.Point(140, 125);
            this.nombretxtDasCrar.Name = "nombretxtDasCrar";
            this.nombretxtDasCrar.Num_Dec_Max = 2;
            this.nombretxtDasCrar.Size = new System.Drawing.Size(142, 23);
            this.nombretxtDasCrar.TabIndex = 18;
            this.nombretxtDasCrar.Tipo_de_dato = DAStext.txtDasCrar.Tipo.Letras;
            // 
            // profesionComboBox
            // 
            this.profesionComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.operadorBindingSource, "Profesion", true));
            this.profesionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.profesionComboBox.FormattingEnabled = true;
            this.profesionComboBox.Items.AddRange(new object[] {
            "Auditor",
            "Contador",
            "Licenciado",
            "Tecnico"});
            this.profesionComboBox.Location = new System.Drawing.Point(140, 213);
            this.profesionComboBox.Name = "profesionComboBox";
            this.profesionComboBox.Size = new System.Drawing.Size(142, 24);
            this.profesionComboBox.TabIndex = 20;
            // 
            // telCeltxtDasCrar
            // 
            this.telCeltxtDasCrar.Color_foco = System.Drawing.Color.FromArgb(255, 255, 192);
            this.telCeltxtDasCrar.Color_sin_foco = System.Drawing.Color.White;
            this.telCeltxtDasCrar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.operadorBindingSource, "TelCel", true));
            this.telCeltxtDasCrar.Location = new System.Drawing.Point(140, 243);
            this.telCeltxtDasCrar.Name = "telCeltxtDasCrar";
            this.telCeltxtDasCrar.Num_Dec_Max = 2;
            this.telCeltxtDasCrar.Size = new System.Drawing.Size(142, 23);
            this.telCeltxtDasCrar.TabIndex = 21;
            this.telCeltxtDasCrar.Tipo_de_dato = DAStext.txtDasCrar.Tipo.Numeros;
            // 
            // frmOperadorDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(318, 402);
            this.Controls.Add(telCelLabel);
            this.Controls.Add(this.telCeltxtDasCrar);
            this.Controls.Add(apellidoLabel);
            this.Controls.Add(this.apellidotxtDasCrar);
            this.Controls.Add(cargoLabel);
            this.Controls.Add(this.cargoComboBox);
            this.Controls.Add(ciLabel);
            this.Controls.Add(this.citxtDasCrar);
            this.Controls.Add(codOperadorLabel);
            this.Controls.Add(this.codOperadortxtDasCrar);
            this.Controls.Add(direccionLabel);
            this.Controls.Add(this.direcciontxtDasCrar);
            this.Controls.Add(nombreLabel);
            this.Controls.Add(this.nombretxtDasCrar);
            this.Controls.Add(profesionLabel);
            this.Controls.Add(this.profesionComboBox);
            this.Name = "frmOperadorDetalle";
            this.Load += new System.EventHandler(this.frmOperadorDetalle_Load);
            this.Controls.SetChildIndex(this.lblTitulo, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnAceptar, 0);
            this.Controls.SetChildIndex(this.profesionComboBox, 0);
            this.Controls.SetChildIndex(profesionLabel, 0);
            this.Controls.SetChildIndex(this.nombretxtDasCrar, 0);
            this.Controls.SetChildIndex(nombreLabel, 0);
            this.Controls.SetChildIndex(this.direcciontxtDasCrar, 0);
            this.Controls.SetChildIndex(direccionLabel, 0);
            this.Controls.SetChildIndex(this.codOperadortxtDasCrar, 0);
            this.Controls.SetChildIndex(codOperadorLabel, 0);
            this.Controls.SetChildIndex(this.citxtDasCrar, 0);
            this.Controls.SetChildIndex(ciLabel, 0);
            this.Controls.SetChildIndex(this.cargoComboBox, 0);
            this.Controls.SetChildIndex(cargoLabel, 0);
            this.Controls.SetChildIndex(this.apellidotxtDasCrar, 0);
            this.Controls.SetChildIndex(apellidoLabel, 0);
            this.Controls.SetChildIndex(this.telCeltxtDasCrar, 0);
            this.Controls.SetChildIndex(telCelLabel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.operadorBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource operadorBindingSource;
        private DAStext.txtDasCrar apellidotxtDasCrar;
        private System.Windows.Forms.ComboBox cargoComboBox;
        private DAStext.txtDasCrar citxtDasCrar;
        private DAStext.txtDasCrar codOperadortxtDasCrar;
        private DAStext.txtDasCrar direcciontxtDasCrar;
        private DAStext.txtDasCrar nombretxtDasCrar;
        private System.Windows.Forms.ComboBox profesionComboBox;
        private DAStext.txtDasCrar telCeltxtDasCrar;
    }
}
