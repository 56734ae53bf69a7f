using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Proyecto_Visual_Studio.CapaDatos;
using Proyecto_Visual_Studio.CapaLogica.Extension;

namespace Proyecto_Visual_Studio.Tests
{
    /// <summary>
    /// Usa las pantallas como un usuario: teclea con xdotool, pulsa los botones y contesta los
    /// dialogos de Alerta.
    /// </summary>
    static class Pantalla
    {
        public static T Control<T>(Form f, string nombre) where T : Control
        {
            return (T)f.Controls.Find(nombre, true)[0];
        }

        public static void Esperar()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static void Teclear(Form f, string nombre, string texto)
        {
            TextBox caja = Control<TextBox>(f, nombre);
            caja.Focus();
            caja.SelectAll();
            Esperar();
            Process.Start("xdotool", "type --delay 20 \"" + texto + "\"").WaitForExit();
            Esperar();
        }

        /// <summary>
        /// Como un clic: el foco pasa al boton, asi el ultimo campo tecleado se valida.
        /// </summary>
        public static List<string> Pulsar(Form f, string boton, bool si = true)
        {
            Button b = Control<Button>(f, boton);
            b.Focus();
            Esperar();
            var textos = new List<string>();
            Responder(() => { b.PerformClick(); return 0; }, textos, si);
            return textos;
        }

        /// <summary>
        /// Contesta SI (o NO) a cada pregunta y OK a cada error que abra la accion, y anota sus
        /// textos.
        /// </summary>
        public static T Responder<T>(Func<T> accion, List<string> textos = null, bool si = true)
        {
            var reloj = new System.Windows.Forms.Timer { Interval = 100 };
            reloj.Tick += delegate
            {
                foreach (frmMensaje m in Application.OpenForms.OfType<frmMensaje>().ToList())
                {
                    if (!m.Visible || m.Tag != null) continue;
                    m.Tag = m.txtMensaje.Text;
                    if (textos != null) textos.Add(m.txtMensaje.Text);
                    if (m.btnSi.Visible && si) m.btnSi.PerformClick();
                    else if (m.btnNo.Visible) m.btnNo.PerformClick();
                }
            };
            reloj.Start();
            try
            {
                return accion();
            }
            finally
            {
                reloj.Dispose();
            }
        }

        public static List<string> Abrir(Form f)
        {
            var textos = new List<string>();
            Responder(() => { f.Show(); Esperar(); return 0; }, textos);
            return textos;
        }
    }

    /// <summary>
    /// Filas propias de cada prueba, con claves nuevas en cada corrida.
    /// </summary>
    static class Datos
    {
        static int _n = (int)(DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 79000) + 10000;

        public static int Nuevo()
        {
            return ++_n;
        }

        public static Cuenta Cuenta(decimal saldo, out Operador op, out Sucursal suc)
        {
            int n = Nuevo();
            var cliente = new Cliente { Ci = n.ToString(), Nombre = "Ana" + n, Apellido = "Gomez", FecNac = new DateTime(1990, 5, 12) };
            var cuenta = new Cuenta { NroCuenta = n * 100000m + 12045, Monto = saldo, Estado = true, FkCliente = cliente.Ci };
            op = new Operador { CodOperador = "O" + n, Nombre = "Juan" + n, Apellido = "Perez" + n, Cargo = "Cajero(a)", TelCel = 7 };
            suc = new Sucursal { Gerente = "Gerente " + n, Direccion = "Calle " + n, NroTelefono = 2 };
            var db = new bancoDBEntities();
            db.Cliente.Add(cliente);
            db.Cuenta.Add(cuenta);
            db.Operador.Add(op);
            db.Sucursal.Add(suc);
            db.SaveChanges();
            return cuenta;
        }

        public static Transaccion Deposito(Cuenta cuenta, Operador op, Sucursal suc, decimal monto)
        {
            return new Transaccion { TipoTransaccion = "Deposito", Monto = monto, FecTrans = DateTime.Now, FkCuenta = cuenta.NroCuenta, FkOperador = op.CodOperador, FkSucursal = suc.IdSucursal };
        }
    }
}
