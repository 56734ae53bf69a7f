using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Proyecto_Visual_Studio.CapaDatos;
using Proyecto_Visual_Studio.CapaLogica;
using Proyecto_Visual_Studio.CapaLogica.Extension;
using Proyecto_Visual_Studio.CapaPresentacion;
using Xunit;

namespace Proyecto_Visual_Studio.Tests
{
    /// <summary>
    /// Las pantallas como las abre Program, usadas como un cajero.
    /// </summary>
    public class PantallasTests
    {
        const string Pregunta = "¿Está seguro de realizar esta transacción?";

        [Fact]
        public void NuevoOperador()
        {
            string cod = "N" + Datos.Nuevo();
            var f = new frmOperadorDetalle();
            Pantalla.Abrir(f);
            Assert.Equal("NUEVO OPERADOR", Pantalla.Control<Label>(f, "lblTitulo").Text);
            Pantalla.Teclear(f, "codOperadortxtDasCrar", cod);
            Pantalla.Teclear(f, "citxtDasCrar", "4567890LP");
            Pantalla.Teclear(f, "nombretxtDasCrar", "Maria");
            Pantalla.Teclear(f, "apellidotxtDasCrar", "Lopez");
            Pantalla.Teclear(f, "telCeltxtDasCrar", "70011223");
            Pantalla.Teclear(f, "direcciontxtDasCrar", "Av. Arce 12");
            Pantalla.Control<ComboBox>(f, "cargoComboBox").SelectedIndex = 1;
            Pantalla.Control<ComboBox>(f, "profesionComboBox").SelectedIndex = 3;

            Assert.Equal(new[] { "Datos Guardados Correctamente" }, Pantalla.Pulsar(f, "btnAceptar"));
            Assert.True(f.IsDisposed);
            Operador op = new OperadorController().BuscarPorId(cod);
            Assert.Equal(new object[] { "4567890LP", "Maria", "Lopez", 70011223, "Av. Arce 12", "Administrador(ar)", "Tecnico" },
                new object[] { op.Ci, op.Nombre, op.Apellido, op.TelCel, op.Direccion, op.Cargo, op.Profesion });
        }

        [Fact]
        public void ModificarOperador()
        {
            Operador op;
            Sucursal suc;
            Datos.Cuenta(0, out op, out suc);
            var f = new frmOperadorDetalle(op.CodOperador);
            Pantalla.Abrir(f);
            Assert.Equal("MODIFICAR OPERADOR", Pantalla.Control<Label>(f, "lblTitulo").Text);
            Assert.Equal(op.Nombre, Pantalla.Control<TextBox>(f, "nombretxtDasCrar").Text);
            Pantalla.Teclear(f, "apellidotxtDasCrar", "Rojas");
            Pantalla.Teclear(f, "telCeltxtDasCrar", "71234567");

            Assert.Equal(new[] { "Datos Modificados Correctamente" }, Pantalla.Pulsar(f, "btnAceptar"));
            Operador guardado = new OperadorController().BuscarPorId(op.CodOperador);
            Assert.Equal("Rojas", guardado.Apellido);
            Assert.Equal(71234567, guardado.TelCel);
            Assert.Equal(op.Nombre, guardado.Nombre);
        }

        [Theory]
        [InlineData("Deposito", 620)]
        [InlineData("Retiro", 380)]
        public void DepositoYRetiro(string tipo, decimal saldo)
        {
            Operador op;
            Sucursal suc;
            Cuenta cuenta = Datos.Cuenta(500, out op, out suc);
            var f = new frmTransaccionDetalle();
            Assert.Empty(Pantalla.Abrir(f));
            Assert.Equal("Transaccion [Depostito - Retiro]", Pantalla.Control<Label>(f, "lblTitulo").Text);
            Pantalla.Control<ComboBox>(f, "cmbOperadores").SelectedValue = op.CodOperador;
            Pantalla.Control<ComboBox>(f, "cmbSucursales").SelectedValue = suc.IdSucursal;
            Pantalla.Teclear(f, "txtNroCuenta", cuenta.NroCuenta.ToString());
            Assert.Empty(Pantalla.Pulsar(f, "btnBuscar"));
            Assert.Equal("Gomez Ana" + cuenta.FkCliente, Pantalla.Control<Label>(f, "lblPropietario").Text);
            Pantalla.Control<ComboBox>(f, "tipoTransaccionComboBox").SelectedItem = tipo;
            Pantalla.Teclear(f, "montotxtDasCrar", "120");
            Pantalla.Teclear(f, "observaciontxtDasCrar", "Ventanilla 3");

            Assert.Equal(new[] { Pregunta, tipo + " realizada correctamente", "Datos Modificados Correctamente" },
                Pantalla.Pulsar(f, "btnAceptar"));
            Assert.True(f.IsDisposed);
            Assert.Equal(saldo, new CuentaController().BuscarPorId(cuenta.NroCuenta).Monto);
            Transaccion t = new TransaccionController().Listar(op.Nombre).Single();
            Assert.Equal(new object[] { tipo, 120m, "Ventanilla 3", cuenta.NroCuenta, op.CodOperador, suc.IdSucursal, DateTime.Today },
                new object[] { t.TipoTransaccion, t.Monto, t.Observacion, t.FkCuenta, t.FkOperador, t.FkSucursal, t.FecTrans.Date });
        }

        [Fact]
        public void ErroresDeLaTransaccion()
        {
            Operador op;
            Sucursal suc;
            Cuenta cuenta = Datos.Cuenta(500, out op, out suc);
            var f = new frmTransaccionDetalle();
            Pantalla.Abrir(f);
            Pantalla.Teclear(f, "txtNroCuenta", "99");
            Assert.Equal(new[] { "La cuenta no existe" }, Pantalla.Pulsar(f, "btnBuscar"));

            // NO: ni la transaccion ni el saldo cambian y la pantalla sigue abierta.
            Pantalla.Control<ComboBox>(f, "cmbOperadores").SelectedValue = op.CodOperador;
            Pantalla.Teclear(f, "txtNroCuenta", cuenta.NroCuenta.ToString());
            Pantalla.Teclear(f, "montotxtDasCrar", "50");
            Assert.Equal(new[] { Pregunta }, Pantalla.Pulsar(f, "btnAceptar", false));
            Assert.False(f.IsDisposed);

            // SI, pero el saldo nuevo no cabe en la cuenta: la transaccion tampoco queda.
            Pantalla.Control<ComboBox>(f, "tipoTransaccionComboBox").SelectedItem = "Deposito";
            Pantalla.Teclear(f, "montotxtDasCrar", "9999999999999999");
            Assert.StartsWith("Error: ", Pantalla.Pulsar(f, "btnAceptar").Last());
            Assert.True(f.IsDisposed);
            Assert.Empty(new TransaccionController().Listar(op.Nombre));
            Assert.Equal(500, new CuentaController().BuscarPorId(cuenta.NroCuenta).Monto);

            // SI con una cuenta que no existe: solo el error y la pantalla se cierra.
            f = new frmTransaccionDetalle();
            Pantalla.Abrir(f);
            Pantalla.Teclear(f, "txtNroCuenta", "99");
            Pantalla.Teclear(f, "montotxtDasCrar", "50");
            List<string> textos = Pantalla.Pulsar(f, "btnAceptar");
            Assert.Equal(Pregunta, textos[0]);
            Assert.StartsWith("Error: ", textos.Skip(1).Single());
            Assert.True(f.IsDisposed);

            new bancoDBEntities().Database.ExecuteSqlCommand("DELETE FROM Transaccion; DELETE FROM Sucursal");
            Assert.Equal(new[] { "No existe ninguna Sucursal Registrada" }, Pantalla.Abrir(new frmTransaccionDetalle()));
        }

        [Fact]
        public void Alertas()
        {
            Assert.True(Pantalla.Responder(() => Alerta.preguntar_si("¿Continuar?")));
            Assert.False(Pantalla.Responder(() => Alerta.preguntar_si("¿Continuar?"), null, false));

            string log = Path.Combine(Environment.CurrentDirectory, "log.das");
            int lineas = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
            var ex = new Exception("The INSERT statement conflicted with the FOREIGN KEY constraint \"FK_Transaccion_Cuenta\". "
                + "The conflict occurred in database \"bancoDB\", table \"dbo.Cuenta\".");
            var textos = new List<string>();
            Pantalla.Responder(() => { Alerta.error("Error: " + ex.Message, ex); return 0; }, textos);
            Assert.Equal(new[] { "Un@ Transaccion debe tener un Cuenta existente." }, textos);
            Assert.Equal(lineas + 2, File.ReadAllLines(log).Length);
            Assert.Contains(ex.Message, File.ReadAllLines(log).Last());
        }
    }
}
