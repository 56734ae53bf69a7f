using System;
using System.Collections.Generic;
using System.Linq;
using Proyecto_Visual_Studio.CapaDatos;
using Proyecto_Visual_Studio.CapaLogica;
using Proyecto_Visual_Studio.CapaLogica.Vistas;
using Xunit;

namespace Proyecto_Visual_Studio.Tests
{
    /// <summary>
    /// Los controladores como los crea el programa, sobre MariaDB por medio del stand-in.
    /// </summary>
    public class ControladoresTests
    {
        [Fact]
        public void Clientes()
        {
            string ci = Datos.Nuevo().ToString();
            var clientes = new ClienteController();
            var cliente = new Cliente { Ci = ci, Nombre = "Ana", Apellido = "Quispe" + ci, FecNac = new DateTime(1990, 5, 12) };
            Assert.True(Pantalla.Responder(() => clientes.Insertar(cliente)));

            Assert.Contains(clientes.Listar("ana"), c => c.Ci == ci);
            Assert.Equal(ci, clientes.Listar("quispe" + ci).Single().Ci);
            Assert.Contains(clientes.Listar(ci.Substring(1)), c => c.Ci == ci);
            Assert.Equal(clientes.Listar().Count, clientes.Listar("  ").Count);

            cliente.Direccion = "Av. Arce 200";
            Assert.True(Pantalla.Responder(() => clientes.Modificar(cliente)));
            Assert.Equal("Av. Arce 200", new ClienteController().BuscarPorId(ci).Direccion);

            Assert.True(Pantalla.Responder(() => clientes.Eliminar(ci)));
            Assert.Null(new ClienteController().BuscarPorId(ci));
        }

        [Fact]
        public void Cuentas()
        {
            Operador op;
            Sucursal suc;
            Cuenta cuenta = Datos.Cuenta(500, out op, out suc);
            var otra = new Cuenta { NroCuenta = cuenta.NroCuenta - 12045 + 300, Monto = 1, Estado = true, FkCliente = cuenta.FkCliente };
            var cuentas = new CuentaController();
            Assert.True(Pantalla.Responder(() => cuentas.Insertar(otra)));

            Assert.Equal(2, cuentas.Listar(cuenta.FkCliente).Count);
            Assert.Equal(cuenta.NroCuenta, cuentas.Listar(cuenta.FkCliente, "12045").Single().NroCuenta);
            Assert.Equal(2, cuentas.Listar(cuenta.FkCliente, "").Count);
            Assert.Equal(2, cuentas.ClienteCuenta(cuenta.FkCliente).Count);
        }

        [Fact]
        public void Sucursales()
        {
            int n = Datos.Nuevo();
            var sucursales = new SucursalController();
            var suc = new Sucursal { Gerente = "Rosa Vargas" + n, Direccion = "Calle Loayza " + n, NroTelefono = 2 };
            Assert.True(Pantalla.Responder(() => sucursales.Insertar(suc)));
            Assert.True(suc.IdSucursal > 0);

            Assert.Equal(suc.IdSucursal, sucursales.Listar("vargas" + n).Single().IdSucursal);
            Assert.Equal(suc.IdSucursal, sucursales.Listar("loayza " + n).Single().IdSucursal);
        }

        [Fact]
        public void Operadores()
        {
            Operador op;
            Sucursal suc;
            Datos.Cuenta(0, out op, out suc);
            var operadores = new OperadorController();
            Assert.Equal(op.CodOperador, operadores.Listar(op.Nombre.ToLower()).Single().CodOperador);
            Assert.Equal(op.CodOperador, operadores.Listar(" " + op.CodOperador).Single().CodOperador);

            Assert.True(Pantalla.Responder(() => operadores.Eliminar(op.CodOperador)));
            Assert.Null(new OperadorController().BuscarPorId(op.CodOperador));
        }

        [Fact]
        public void Transacciones()
        {
            Operador op;
            Sucursal suc;
            Cuenta cuenta = Datos.Cuenta(500, out op, out suc);
            var transacciones = new TransaccionController();
            Transaccion t = Datos.Deposito(cuenta, op, suc, 120);
            Assert.True(Pantalla.Responder(() => transacciones.Insertar(t, "Deposito")));

            Assert.Equal(t.IdTransaccion, transacciones.Listar(" " + op.Nombre).Single().IdTransaccion);
            Assert.Equal(t.IdTransaccion, transacciones.Listar(cuenta.NroCuenta.ToString().Substring(2, 6)).Single().IdTransaccion);
            Assert.Equal(120, transacciones.BuscarPorId(t.IdTransaccion.ToString()).Monto);

            Assert.True(transacciones.Eliminar(t.IdTransaccion.ToString()));
            Assert.Empty(new TransaccionController().Listar(op.Nombre));
        }

        [Fact]
        public void ReporteDeTransaccionesPorCliente()
        {
            Operador op;
            Sucursal suc;
            Cuenta cuenta = Datos.Cuenta(500, out op, out suc);
            Transaccion t = Datos.Deposito(cuenta, op, suc, 75);
            Assert.True(Pantalla.Responder(() => new TransaccionController().Insertar(t, "Deposito")));

            vwTransaccionesPorCliente fila = new TransacionesBancarias().Listar(cuenta.FkCliente).Single();
            Assert.Equal("Ana" + cuenta.FkCliente + " Gomez", fila.NombreCompleto);
            Assert.Equal(cuenta.NroCuenta, fila.NroCuenta);
            Assert.Equal("Deposito", fila.TipoTransaccion);
            Assert.Equal(75, fila.Monto);
            Assert.Empty(new TransacionesBancarias().Listar("no existe"));
        }

        [Fact]
        public void LosErroresTerminanEnLaAlertaYFalse()
        {
            // Solo el error se muestra, sin un "Correctamente" antes.
            Action<Func<bool>> falla = accion =>
            {
                var textos = new List<string>();
                Assert.False(Pantalla.Responder(accion, textos));
                Assert.StartsWith("Error: ", textos.Single());
            };
            falla(() => new ClienteController().Eliminar("no existe"));

            Operador op;
            Sucursal suc;
            Cuenta cuenta = Datos.Cuenta(0, out op, out suc);
            var clientes = new ClienteController();
            var operadores = new OperadorController();
            falla(() => clientes.Eliminar(cuenta.FkCliente));
            falla(() => operadores.Insertar(new Operador { CodOperador = op.CodOperador, Nombre = "Otro", TelCel = 1 }));
            falla(() => new CuentaController().Insertar(new Cuenta { NroCuenta = cuenta.NroCuenta, Monto = 1, Estado = true, FkCliente = cuenta.FkCliente }));
            falla(() => new TransaccionController().Insertar(Datos.Deposito(new Cuenta { NroCuenta = 99 }, op, suc, 10), "Deposito"));
            suc.Gerente = new string('G', 60);
            falla(() => new SucursalController().Modificar(suc));

            // El cambio que fallo no se intenta otra vez en el siguiente guardado del controlador.
            int n = Datos.Nuevo();
            Assert.True(Pantalla.Responder(() => clientes.Insertar(new Cliente { Ci = n.ToString(), Nombre = "Eva", Apellido = "Mamani", FecNac = new DateTime(1985, 1, 2) })));
            Assert.True(Pantalla.Responder(() => operadores.Insertar(new Operador { CodOperador = "P" + n, Nombre = "Luis", TelCel = 2 })));
        }
    }
}
