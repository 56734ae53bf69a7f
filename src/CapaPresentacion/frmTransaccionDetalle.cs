/*
 * Records a deposit or withdrawal against an account. On load it adds a new bound Transaccion and
 * fills the operator and branch lists, closing the form if either listing throws. The typed
 * account number is looked up to show its owner. On confirmation, the bound record is completed
 * from the controls and inserted, and the account balance is then moved by the amount.
 */
using System;
using System.Windows.Forms;
using Proyecto_Visual_Studio.CapaDatos;
using Proyecto_Visual_Studio.CapaLogica;
using Proyecto_Visual_Studio.CapaLogica.Extension;
using DAStext;
using Proyecto_Visual_Studio.Capa_Presentacion;

namespace Proyecto_Visual_Studio.CapaPresentacion
{
    public partial class frmTransaccionDetalle : frmPatron
    {
        //Instanciamos la clase controladora
        TransaccionController _objTransaccion = new TransaccionController();
        OperadorController _objOperador = new OperadorController();
        CuentaController _objCuenta = new CuentaController();
        SucursalController _objSucursal = new SucursalController();

        public frmTransaccionDetalle()
        {
            InitializeComponent();
        }

        private void frmTransaccionDetalle_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = "Transaccion [Depostito - Retiro]";
            // Preselects the first designer item, "Deposito", so the type text compared in
            // CargarDatosCuenta is never empty.
            tipoTransaccionComboBox.SelectedIndex = 0;
            // AddNew makes a fresh Transaccion the binding source's Current item; CargarDatos
            // casts Current back, so this must have run before Aceptar is pressed.
            transaccionBindingSource.AddNew();
            ListarOperadores();
            ListarSucursales();
        }

        #region Listar
        private void ListarSucursales()
        {
            try
            {
                //Mostrando las sucursales
                cmbSucursales.DataSource = _objSucursal.Listar();
                cmbSucursales.ValueMember = "IdSucursal";
                cmbSucursales.DisplayMember = "Gerente";
                // With an empty list, setting SelectedIndex to 0 throws
                // ArgumentOutOfRangeException, so an empty result reaches the catch just as a
                // failing Listar does.
                cmbSucursales.SelectedIndex = 0;
            }
            catch (Exception)
            {
                Alerta.error("No existe ninguna Sucursal Registrada");
                Close();
            }
        }

        private void ListarOperadores()
        {
            try
            {
                //Mostrando los operadores
                cmbOperadores.DataSource = _objOperador.Listar();
                cmbOperadores.ValueMember = "CodOperador";
                cmbOperadores.DisplayMember = "Nombre";
                // Operators are listed before branches in Load, so ListarSucursales still runs
                // after this catch has asked the form to close.
                cmbOperadores.SelectedIndex = 0;
            }
            catch (Exception)
            {
                Alerta.error("No hay operadores registrados");
                Close();
            }
        }

        #endregion Listar

        #region CuentaDatos
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // An empty or non-numeric account number makes Convert.ToDecimal throw before any
            // lookup is made.
            BuscarCuenta();
        }

        private void BuscarCuenta()
        {
            // A missing record (null) or one with NroCuenta 0 or less is taken as "not found"; each
            // lookup here repeats the same query.
            if (_objCuenta.BuscarPorId(Convert.ToDecimal(txtNroCuenta.Text))?.NroCuenta > 0)
            {
                // The owner is shown as surname, one space, then first name.
                lblPropietario.Text = _objCuenta.BuscarPorId(Convert.ToDecimal(txtNroCuenta.Text)).Cliente.Apellido+" "+_objCuenta.BuscarPorId(Convert.ToDecimal(txtNroCuenta.Text)).Cliente.Nombre;
            }
            else
            {
                Alerta.error("La cuenta no existe");
            }
        }
        #endregion CuentaDatos
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // The bound object is filled and time-stamped before the question, so answering no
            // leaves it modified but unsaved, and the form stays open.
            Transaccion objeto = CargarDatos();
            if (Alerta.preguntar_si("¿Está seguro de realizar esta transacción?"))
            {
                // The transaction is inserted before the balance is changed, and the two are
                // separate calls; the balance changes only when the insert worked, and if Modificar
                // fails the saved transaction is taken out again.
                if (_objTransaccion.Insertar(objeto,tipoTransaccionComboBox.Text))
                {
                    Cuenta cuenta = CargarDatosCuenta();
                    if (!_objCuenta.Modificar(cuenta)) _objTransaccion.Eliminar(objeto.IdTransaccion.ToString());
                }
                // Reached after a yes answer whether or not the insert worked.
                Close();
            }
        }

        private Cuenta CargarDatosCuenta()
        {
            // The account is fetched again here, and the amount is parsed from the text box rather
            // than read from the bound object.
            Cuenta objeto = _objCuenta.BuscarPorId(Convert.ToDecimal(txtNroCuenta.Text));
            //Modificando los datos de la cuenta
            if (tipoTransaccionComboBox.Text == "Deposito")
            {
                objeto.Monto = objeto.Monto + Convert.ToDecimal(montotxtDasCrar.Text);
            }
            else
            {
                // Example: balance 100.00 and Retiro 30.50 gives 69.50; nothing here stops the
                // result going below zero, so 20 minus 30 gives -10.
                objeto.Monto = objeto.Monto - Convert.ToDecimal(montotxtDasCrar.Text);
            }
            return objeto;
        }

        private Transaccion CargarDatos()
        {
            //Cargando Datos Desde El Formulario
            Transaccion objeto = (Transaccion)transaccionBindingSource.Current;
            objeto.TipoTransaccion = tipoTransaccionComboBox.Text;
            objeto.FecTrans = DateTime.Now;
            objeto.FkCuenta = Convert.ToDecimal(txtNroCuenta.Text);
            // SelectedValue holds CodOperador and IdSucursal, as set by the ValueMember
            // assignments in the listing methods.
            objeto.FkOperador = cmbOperadores.SelectedValue.ToString();
            objeto.FkSucursal = Convert.ToInt32(cmbSucursales.SelectedValue);
            return objeto;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }


    }
}
