/*
 * One xUnit test opens two detail forms through the Pantalla helpers, types mixed text into named
 * text boxes and asserts what each box keeps, so it checks the boxes' keystroke filtering.
 */
using System.Globalization;
using System.Windows.Forms;
using Proyecto_Visual_Studio.CapaDatos;
using Proyecto_Visual_Studio.CapaPresentacion;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Proyecto_Visual_Studio.Tests
{
    public class TxtDasCrarTests
    {
        [Fact]
        public void LasCajasDeLasPantallasFiltranLoTecleado()
        {
            var operador = new frmOperadorDetalle();
            Pantalla.Abrir(operador);
            // Of "7a1" only the digits "71" stay, while "Ana2" keeps only its letters.
            Pantalla.Teclear(operador, "telCeltxtDasCrar", "7a1");
            Pantalla.Teclear(operador, "nombretxtDasCrar", "Ana2");
            Assert.Equal("71", Pantalla.Control<TextBox>(operador, "telCeltxtDasCrar").Text);
            Assert.Equal("Ana", Pantalla.Control<TextBox>(operador, "nombretxtDasCrar").Text);
            operador.Close();

            Operador op;
            Sucursal suc;
            Datos.Cuenta(0, out op, out suc);
            var transaccion = new frmTransaccionDetalle();
            Pantalla.Abrir(transaccion);
            // Both the typed text and the expected text use the current culture's separator, so
            // the test holds under any locale.
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // Num_Dec_Max es 2: el segundo separador y el tercer decimal no entran.
            Pantalla.Teclear(transaccion, "montotxtDasCrar", "12" + sep + "3" + sep + "45");
            // Of "12", separator, "3", separator, "45", the second separator is dropped, "4" fills
            // the second decimal and "5" is refused.
            Assert.Equal("12" + sep + "34", Pantalla.Control<TextBox>(transaccion, "montotxtDasCrar").Text);
            transaccion.Close();
        }
    }
}
