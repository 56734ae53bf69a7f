using System;
using System.Windows.Forms;
using Proyecto_Visual_Studio.CapaPresentacion;

namespace Proyecto_Visual_Studio
{
    static class Program
    {
        /// <summary>
        /// Sin argumentos abre la transaccion; "operador" un operador nuevo y "operador CODIGO" lo
        /// modifica.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length > 0 && args[0] == "operador")
            {
                Application.Run(args.Length > 1 ? new frmOperadorDetalle(args[1]) : new frmOperadorDetalle());
            }
            else
            {
                Application.Run(new frmTransaccionDetalle());
            }
        }
    }
}
