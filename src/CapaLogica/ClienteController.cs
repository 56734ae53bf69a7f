/*
 * Client operations for the forms, all through one bancoDBEntities context kept for the
 * controller's lifetime. Writes save at once and report through Alerta; on any exception they call
 * DescartarCambios so the next save does not retry the failed change, then return false.
 */
using Proyecto_Visual_Studio.CapaDatos;
using Proyecto_Visual_Studio.CapaLogica.Extension;
using System;
using System.Collections.Generic;

using System.Linq;
using System.Windows.Forms;

namespace Proyecto_Visual_Studio.CapaLogica
{
   internal class ClienteController
    {
        private bancoDBEntities _ta = new bancoDBEntities();

        public List<Cliente> Listar()
        {
            return _ta.Cliente.ToList();
        }

        public List<Cliente> Listar(String par)
        {
            // Text that is blank after trimming, such as "  ", returns every client; otherwise the
            // trimmed text is matched as a substring of Nombre, Apellido or Ci.
            par = par.Trim();
            if (par == String.Empty) return Listar();
            return _ta.Cliente.Where(x => x.Nombre.Contains(par) || x.Apellido.Contains(par) 
                     || x.Ci.Contains(par)).ToList();
        }

        public Cliente BuscarPorId(string pId) {
            return _ta.Cliente.Find(pId);
        }

        public bool Insertar(Cliente reg) {
            try {
                _ta.Cliente.Add(reg);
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

        public bool Modificar(Cliente reg)
        {
            try
            {
                // Marking the entry Modified attaches a detached object and writes all its
                // columns; if the context already tracks another instance with the same key, this
                // throws and lands in the catch.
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

        public bool Eliminar(string pId)
        {
            try
            {
                // An unknown id makes Find return null, which Remove rejects, so the call ends in
                // the catch branch.
                _ta.Cliente.Remove(BuscarPorId(pId));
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
    }
}
