namespace Proyecto_Visual_Studio.CapaPresentacion
{
    partial class frmTransaccionDetalle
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.montotxtDasCrar = new DAStext.txtDasCrar();
            this.transaccionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.observaciontxtDasCrar = new DAStext.txtDasCrar();
            this.tipoTransaccionComboBox = new System.Windows.Forms.ComboBox();
            this.cmbOperadores = new System.Windows.Forms.ComboBox();
            this.txtNroCuenta = new DAStext.txtDasCrar();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.lblPropietario = new System.Windows.Forms.Label();
            this.cmbSucursales = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.Label montoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label observacionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label tipoTransaccionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label operadorLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nroCuentaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label propietarioLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label gerenteLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.transaccionBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Location = new System.Drawing.Point(0, 13);
            this.lblTitulo.Size = new System.Drawing.Size(499, 36);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(386, 277);
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(226, 277);
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // montoLabel
            // 
            montoLabel.AutoSize = true;
            montoLabel.Location = new System.Drawing.Point(294, 179);
            montoLabel.Name = "montoLabel";
            montoLabel.Size = new System.Drawing.Size(51, 17);
            montoLabel.TabIndex = 9;
            montoLabel.Text = "Monto:";
            // 
            // observacionLabel
            // 
            observacionLabel.AutoSize = true;
            observacionLabel.Location = new System.Drawing.Point(11, 209);
            observacionLabel.Name = "observacionLabel";
            observacionLabel.Size = new System.Drawing.Size(92, 17);
            observacionLabel.TabIndex = 11;
            observacionLabel.Text = "Observacion:";
            // 
            // tipoTransaccionLabel
            // 
            tipoTransaccionLabel.AutoSize = true;
            tipoTransaccionLabel.Location = new System.Drawing.Point(11, 179);
            tipoTransaccionLabel.Name = "tipoTransaccionLabel";
            tipoTransaccionLabel.Size = new System.Drawing.Size(122, 17);
            tipoTransaccionLabel.TabIndex = 13;
            tipoTransaccionLabel.Text = "Tipo Transaccion:";
            // 
            // operadorLabel
            // 
            operadorLabel.AutoSize = true;
            operadorLabel.Location = new System.Drawing.Point(12, 70);
            operadorLabel.Name = "operadorLabel";
            operadorLabel.Size = new System.Drawing.Size(73, 17);
            operadorLabel.TabIndex = 16;
            operadorLabel.Text = "Operador:";
            // 
            // nroCuentaLabel
            // 
            nroCuentaLabel.AutoSize = true;
            nroCuentaLabel.Location = new System.Drawing.Point(11, 130);
            nroCuentaLabel.Name = "nroCuentaLabel";
            nroCuentaLabel.Size = new System.Drawing.Size(207, 17);
            nroCuentaLabel.TabIndex = 17;
            nroCuentaLabel.Text = "Nro. Cuenta De la Transaccion:";
            // 
            // propietarioLabel
            // 
            propietarioLabel.AutoSize = true;
            propietarioLabel.Location = new System.Drawing.Point(42, 156);
            propietarioLabel.Name = "propietarioLabel";
            propietarioLabel.Size = new System.Drawing.Size(165, 17);
            propietarioLabel.TabIndex = 19;
            propietarioLabel.Text = "Propietario de la Cuenta:";
            // 
            // gerenteLabel
            // 
            gerenteLabel.AutoSize = true;
            gerenteLabel.Location = new System.Drawing.Point(12, 100);
            gerenteLabel.Name = "gerenteLabel";
            gerenteLabel.Size = new System.Drawing.Size(64, 17);
            gerenteLabel.TabIndex = 24;
            gerenteLabel.Text = "Gerente:";
            // 
            // montotxtDasCrar
            // 
            this.montotxtDasCrar.Color_foco = System.Drawing.Color.FromArgb(255, 255, 192);
            this.montotxtDasCrar.Color_sin_foco = System.Drawing.Color.White;
            this.montotxtDasCrar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.transaccionBindingSource, "Monto", true));
            this.montotxtDasCrar.Location = new System.Drawing.Point(351, 176);
            this.montotxtDasCrar.Name = "montotxtDasCrar";
            this.montotxtDasCrar.Num_Dec_Max = 2;
            this.montotxtDasCrar.Size = new System.Drawing.Size(132, 23);
            this.montotxtDasCrar.TabIndex = 10;
            this.montotxtDasCrar.Tipo_de_dato = DAStext.txtDasCrar.Tipo.Decimal;
            // 
            // transaccionBindingSource
            // 
            this.transaccionBindingSource.DataSource = typeof(Proyecto_Visual_Studio.CapaDatos.Transaccion);
            // 
            // observaciontxtDasCrar
            // 
            this.observaciontxtDasCrar.Color_foco = System.Drawing.Color.FromArgb(255, 255, 192);
            this.observaciontxtDasCrar.Color_sin_foco = System.Drawing.Color.White;
            this.observaciontxtDasCrar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.transaccionBindingSource, "Observacion", true));
            this.observaciontxtDasCrar.Location = new System.Drawing.Point(109, 206);
            this.observaciontxtDasCrar.Multiline = true;
            this.observaciontxtDasCrar.Name = "observaciontxtDasCrar";
            this.observaciontxtDasCrar.Num_Dec_Max = 2;
            this.observaciontxtDasCrar.Size = new System.Drawing.Size(374, 55);
            this.observaciontxtDasCrar.TabIndex = 12;
            this.observaciontxtDasCrar.Tipo_de_dato = DAStext.txtDasCrar.Tipo.Texto;
            // 
            // tipoTransaccionComboBox
            // 
            this.tipoTransaccionComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.transaccionBindingSource, "TipoTransaccion", true));
            this.tipoTransaccionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoTransaccionComboBox.FormattingEnabled = true;
            this.tipoTransaccionComboBox.Items.AddRange(new object[] {
            "Deposito",
            "Retiro"});
            this.tipoTransaccionComboBox.Location = new System.Drawing.Point(139, 176);
            this.tipoTransaccionComboBox.Name = "tipoTransaccionComboBox";
            this.tipoTransaccionComboBox.Size = new System.Drawing.Size(149, 24);
            this.tipoTransaccionComboBox.TabIndex = 14;
            // 
            // cmbOperadores
            // 
            this.cmbOperadores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperadores.FormattingEnabled = true;
            this.cmbOperadores.Location = new System.Drawing.Point(110, 67);
            this.cmbOperadores.Name = "cmbOperadores";
            this.cmbOperadores.Size = new System.Drawing.Size(373, 24);
            this.cmbOperadores.TabIndex = 15;
            // 
            // txtNroCuenta
            // 
            this.txtNroCuenta.Color_foco = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNroCuenta.Color_sin_foco = System.Drawing.Color.White;
            this.txtNroCuenta.Location = new System.Drawing.Point(224, 127);
            this.txtNroCuenta.Name = "txtNroCuenta";
            this.txtNroCuenta.Num_Dec_Max = 2;
            this.txtNroCuenta.Size = new System.Drawing.Size(221, 23);
            this.txtNroCuenta.TabIndex = 18;
            this.txtNroCuenta.Tipo_de_dato = DAStext.txtDasCrar.Tipo.Entero;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = Proyecto_Visual_Studio.Properties.Resources.buscando_archivo_simbolo_de_interfaz;
            this.btnBuscar.Location = new System.Drawing.Point(451, 122);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(32, 32);
            this.btnBuscar.TabIndex = 21;
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // lblPropietario
            // 
            this.lblPropietario.AutoSize = true;
            this.lblPropietario.Location = new System.Drawing.Point(213, 156);
            this.lblPropietario.Name = "lblPropietario";
            this.lblPropietario.Size = new System.Drawing.Size(178, 17);
            this.lblPropietario.TabIndex = 22;
            this.lblPropietario.Text = "XXXXXX XXXXXX XXXXXX";
            // 
            // cmbSucursales
            // 
            this.cmbSucursales.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSucursales.FormattingEnabled = true;
            this.cmbSucursales.Location = new System.Drawing.Point(110, 97);
            this.cmbSucursales.Name = "cmbSucursales";
            this.cmbSucursales.Size = new System.Drawing.Size(373, 24);
            this.cmbSucursales.TabIndex = 23;
            // 
            // frmTransaccionDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(499, 322);
            this.Controls.Add(gerenteLabel);
            this.Controls.Add(this.cmbSucursales);
            this.Controls.Add(this.lblPropietario);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(propietarioLabel);
            this.Controls.Add(this.txtNroCuenta);
            this.Controls.Add(nroCuentaLabel);
            this.Controls.Add(operadorLabel);
            this.Controls.Add(this.cmbOperadores);
            this.Controls.Add(montoLabel);
            this.Controls.Add(this.montotxtDasCrar);
            this.Controls.Add(observacionLabel);
            this.Controls.Add(this.observaciontxtDasCrar);
            this.Controls.Add(tipoTransaccionLabel);
            this.Controls.Add(this.tipoTransaccionComboBox);
            this.Name = "frmTransaccionDetalle";
            this.Text = "TRANSACCION BANCARIA";
            this.Load += new System.EventHandler(this.frmTransaccionDetalle_Load);
            this.Controls.SetChildIndex(this.lblTitulo, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnAceptar, 0);
            this.Controls.SetChildIndex(this.tipoTransaccionComboBox, 0);
            this.Controls.SetChildIndex(tipoTransaccionLabel, 0);
            this.Controls.SetChildIndex(this.observaciontxtDasCrar, 0);
            this.Controls.SetChildIndex(observacionLabel, 0);
            this.Controls.SetChildIndex(this.montotxtDasCrar, 0);
            this.Controls.SetChildIndex(montoLabel, 0);
            this.Controls.SetChildIndex(this.cmbOperadores, 0);
            this.Controls.SetChildIndex(operadorLabel, 0);
            this.Controls.SetChildIndex(nroCuentaLabel, 0);
            this.Controls.SetChildIndex(this.txtNroCuenta, 0);
            this.Controls.SetChildIndex(propietarioLabel, 0);
            this.Controls.SetChildIndex(this.btnBuscar, 0);
            this.Controls.SetChildIndex(this.lblPropietario, 0);
            this.Controls.SetChildIndex(this.cmbSucursales, 0);
            this.Controls.SetChildIndex(gerenteLabel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.transaccionBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource transaccionBindingSource;
        private DAStext.txtDasCrar montotxtDasCrar;
        private DAStext.txtDasCrar observaciontxtDasCrar;
        private System.Windows.Forms.ComboBox tipoTransaccionComboBox;
        private System.Windows.Forms.ComboBox cmbOperadores;
        private DAStext.txtDasCrar txtNroCuenta;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Label lblPropietario;
        private System.Windows.Forms.ComboBox cmbSucursales;
    }
}
