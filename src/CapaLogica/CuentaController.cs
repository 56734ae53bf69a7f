/*
 * Account operations over the controller's own bancoDBEntities context: listing all accounts or
 * one client's, searching a client's accounts by a fragment of the number, key lookup, and writes.
 * Each write saves at once and reports through Alerta; on failure it detaches pending changes with
 * DescartarCambios and returns false.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.SqlServer;
using System.Linq; 
using Proyecto_Visual_Studio.CapaDatos;
using Proyecto_Visual_Studio.CapaLogica.Extension;

namespace Proyecto_Visual_Studio.CapaLogica
{
   internal class CuentaController
    {
        private bancoDBEntities _ta = new bancoDBEntities();

        public List<Cuenta> Listar()
        {
            return _ta.Cuenta.ToList();
        }

        public List<Cuenta> Listar(String pCliente)
        {
            // Matches FkCliente exactly; a client with no accounts yields an empty list.
            return _ta.Cuenta.Where(x => x.FkCliente.Equals(pCliente)).ToList();
        }

        public List<Cuenta> Listar(String pCliente,String pNro)
        {
            // An empty fragment returns all the client's accounts; otherwise
            // SqlFunctions.StringConvert turns the number into text in SQL so Contains can match
            // digits, e.g. "12" matches account 1203.
            if (pNro == String.Empty) return Listar(pCliente);
            return _ta.Cuenta.Where(x => SqlFunctions.StringConvert(x.NroCuenta).Contains(pNro) && x.FkCliente.Equals(pCliente)).ToList();
        }

        public Cuenta BuscarPorId(decimal pId)
        {
            return _ta.Cuenta.Find(pId);
        }

        public bool Insertar(Cuenta reg)
        {
            try
            {
                _ta.Cuenta.Add(reg);
                bool resultado = _ta.SaveChanges() > 0;
                Alerta.ok("Datos Guardados Correctamente");
                return resultado;
            }
            catch (Exception e)
            {
                _ta.DescartarCambios();
                Alerta.error("Error: " + e.Message);
                return false;
            }
        }

        public bool Modificar(Cuenta reg)
        {
            try
            {
                // Attaches the account and marks it wholly modified, so every column, Monto
                // included, is written back.
                _ta.Entry(reg).State = System.Data.Entity.EntityState.Modified;
                bool resultado = _ta.SaveChanges() > 0;
                Alerta.ok("Datos Modificados Correctamente");
                return resultado;
            }
            catch (Exception e)
            {
                _ta.DescartarCambios();
                Alerta.error("Error: " + e.Message);
                return false;
            }
        }
        public bool Eliminar(decimal pId)
        {
            try
            {
                // Find returns null for an unknown number; Remove then throws and the catch
                // reports it.
                _ta.Cuenta.Remove(BuscarPorId(pId));
                bool resultado = _ta.SaveChanges() > 0;
                Alerta.ok("Datos Eliminados Correctamente");
                return resultado;
            }
            catch (Exception e)
            {
                _ta.DescartarCambios();
                Alerta.error("Error: " + e.Message);
                return false;
            }
        }

        public List<Cuenta> ClienteCuenta(string pCi)
        {
            // Filters through the Cliente navigation property, so the query reaches the client row
            // to compare Ci.
            return _ta.Cuenta.Where(x => x.Cliente.Ci.Equals(pCi)).ToList();
        }
    }
}
