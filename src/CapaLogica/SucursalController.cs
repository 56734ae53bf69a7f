/*
 * Lists, searches and edits Sucursal rows with integer keys through one bancoDBEntities context
 * held for the controller's lifetime. Each change method saves at once, shows an Alerta success
 * popup and returns whether SaveChanges affected rows. Any exception calls DescartarCambios on the
 * context, shows the message and returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Proyecto_Visual_Studio.CapaDatos;
using Proyecto_Visual_Studio.CapaLogica.Extension;
using System.Data;

namespace Proyecto_Visual_Studio.CapaLogica
{
    class SucursalController
    {
        bancoDBEntities _ta = new bancoDBEntities();
        public List<Sucursal> Listar()
        {
            return(from t in _ta.Sucursal
                   select t).ToList();
        }
        /// <summary>
        /// Empty text after trimming returns everything; otherwise Gerente or Direccion must
        /// contain the text, and the match runs in the database query.
        /// </summary>
        public List<Sucursal> Listar(string par)
        {
            par = par.Trim();
            if(par == string.Empty) return Listar();

            return _ta.Sucursal.Where(x => x.Gerente.Contains(par) || x.Direccion.Contains(par)).ToList();
            
        }
        public Sucursal BuscarPorId(int pId)
        {
            return _ta.Sucursal.Find(pId);
        }

        public bool Insertar(Sucursal reg)
        {
            try
            {
                _ta.Sucursal.Add(reg);
                bool resultado = _ta.SaveChanges() > 0;
                Alerta.ok("Datos Guardados Correctamente");
                return resultado;
            }
            catch (Exception e)
            {                
                // DescartarCambios runs on the shared context before the error popup, since later
                // calls reuse this same context.
                _ta.DescartarCambios();
                Alerta.error("Error: " + e.Message);
            }
            return false;
        }
        public bool Modificar(Sucursal reg)
        {
            try
            {
                // Setting the state attaches reg if this context is not tracking it and updates
                // all its columns.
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
        public bool Eliminar(int pId)
        {
            try
            {
            // BuscarPorId searches this same context, so the entity it finds is tracked and can be
            // removed.
            _ta.Sucursal.Remove(BuscarPorId(pId));
                bool resultado = _ta.SaveChanges() > 0;
                Alerta.ok("Datos Eliminados Correctamente");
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
