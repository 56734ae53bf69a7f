/*
 * Reads and edits Operador rows through one bancoDBEntities context kept for the controller's
 * lifetime, so every method shares its change tracking. Insertar, Modificar and Eliminar save at
 * once, show a success popup through Alerta and return whether SaveChanges wrote rows. On an
 * exception they call DescartarCambios, show the error and return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Proyecto_Visual_Studio.CapaDatos;
using Proyecto_Visual_Studio.CapaLogica.Extension;

namespace Proyecto_Visual_Studio.CapaLogica
{
    class OperadorController
    {
        bancoDBEntities _ta = new bancoDBEntities();
        public List<Operador> Listar()
        {
            return (from t in _ta.Operador
                    select t).ToList();
        }
        /// <summary>
        /// Empty or whitespace-only text returns the full list; otherwise the method returns rows
        /// whose Nombre, Apellido or CodOperador contains the trimmed text.
        /// </summary>
        public List<Operador> Listar(string par)
        {
            par = par.Trim();
            if (par == string.Empty) return Listar();

            return _ta.Operador.Where(x => x.Nombre.Contains(par) || x.Apellido.Contains(par) || x.CodOperador.Contains(par)).ToList();

        }
        public Operador BuscarPorId(string pId)
        {
            return _ta.Operador.Find(pId);
        }

        public bool Insertar(Operador reg)
        {
            try
            {
                _ta.Operador.Add(reg);
                bool resultado = _ta.SaveChanges() > 0;
                Alerta.ok("Datos Guardados Correctamente");
                return resultado;
            }
            catch (Exception e)
            {
                _ta.DescartarCambios();
                // This uses the single-argument error, so the message is neither logged nor
                // rewritten by verificarException.
                Alerta.error("Error: " + e.Message);
            }
            return false;
        }
        public bool Modificar(Operador reg)
        {
            try
            {
                // Marking the entry Modified attaches a detached instance and sends every column
                // in the update.
                _ta.Entry(reg).State = System.Data.Entity.EntityState.Modified;
                bool resultado = _ta.SaveChanges() > 0;
                Alerta.ok("Datos Modificados Correctamente");
                return resultado;
            }
            catch (Exception e)
            {
                _ta.DescartarCambios();
                Alerta.error("Error: " + e.Message);
            }
            return false;

        }
        public bool Eliminar(string pId)
        {
            try
            {
                // For an id with no row, Find returns null and Remove rejects it, so the failure
                // goes to the catch.
                _ta.Operador.Remove(BuscarPorId(pId));
                bool resultado = _ta.SaveChanges() > 0;
                Alerta.ok("Operador Eliminado Correctamente");
                return resultado;
            }
            catch (Exception e)
            {
                _ta.DescartarCambios();
                Alerta.error("Error: " + e.Message);
            }
            return false;

        }
    }
}
