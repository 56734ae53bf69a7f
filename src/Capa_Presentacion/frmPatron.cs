using System.Windows.Forms;

namespace Proyecto_Visual_Studio.Capa_Presentacion
{
    /// <summary>
    /// Formulario base de las pantallas de detalle: titulo y botones Aceptar y Cancelar, que cada
    /// pantalla ubica y conecta en su diseñador.
    /// </summary>
    public partial class frmPatron : Form
    {
        public frmPatron()
        {
            InitializeComponent();
        }
    }
}
