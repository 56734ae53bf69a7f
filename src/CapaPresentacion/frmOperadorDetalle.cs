/*
 * Dialog that creates or edits one Operador record, choosing the mode by constructor: the
 * parameterless one marks it as new, the string one stores a code to look up. On load, new mode
 * adds a blank item to the binding source and selects the first entry of both combo boxes, while
 * edit mode replaces the source with the result of BuscarPorId. Accepting takes the current bound
 * item, copies the combo texts into it, passes it to Insertar or Modificar, then closes.
 */
using System;
using System.Windows.Forms;
using Proyecto_Visual_Studio.CapaDatos;
using Proyecto_Visual_Studio.CapaLogica;
using DAStext;

namespace Proyecto_Visual_Studio.CapaPresentacion
{
    public partial class frmOperadorDetalle : Capa_Presentacion.frmPatron
    {
       
        //Variables
        private OperadorController _objOperador = new OperadorController();
        private string _codOperador;
        private bool _esNuevo=false;

        #region Constructor
        public frmOperadorDetalle()
        {
            InitializeComponent();
            _esNuevo = true;
        }

        public frmOperadorDetalle(string pCodOperador)
        {
            InitializeComponent();
            _codOperador = pCodOperador;
            _esNuevo = false;
        }
        #endregion

        #region Eventos
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Operador obj = CargarDatos();
            if (_esNuevo)
            {
                _objOperador.Insertar(obj);
                Close();
            }
            else
            {
                _objOperador.Modificar(obj);
                Close();
            }
        }

        //Metodo para Cargar Datos //
        private Operador CargarDatos()
        {
            // The bound text boxes have already written their values into this object; Cargo and
            // Profesion are also reassigned directly from the combo texts.
            Operador aux = (Operador)operadorBindingSource.Current;
            aux.Cargo = cargoComboBox.Text;
            aux.Profesion = profesionComboBox.Text;
            return aux;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmOperadorDetalle_Load(object sender, EventArgs e)
        {
            if (_esNuevo)
            {
              
                operadorBindingSource.AddNew();
              
                lblTitulo.Text = "NUEVO OPERADOR";
                cargoComboBox.SelectedIndex = 0;
                profesionComboBox.SelectedIndex = 0;
            }
            else
            {
                lblTitulo.Text = "MODIFICAR OPERADOR";

                // This replaces the type set as DataSource in the designer, so Current becomes the
                // object returned for _codOperador.
                operadorBindingSource.DataSource = _objOperador.BuscarPorId(_codOperador);
                

            }
        }
        #endregion
    }
}
