/*
 * Queries and records Transaccion rows through a bancoDBEntities context owned by the controller.
 * A search can match text in the related Operador and Cuenta. Insertar reports success or failure
 * through Alerta, while Modificar and Eliminar only return the SaveChanges result and let
 * exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.SqlServer;
using Proyecto_Visual_Studio.CapaDatos;
using Proyecto_Visual_Studio.CapaLogica.Extension;

namespace Proyecto_Visual_Studio.CapaLogica
{
    class TransaccionController
    {
        bancoDBEntities _ta = new bancoDBEntities();
        public List<Transaccion> Listar()
        {
            return (from t in _ta.Transaccion
                    select t).ToList();
        }
        public List<Transaccion> Listar(string pBuscar)
        {
            string _par = pBuscar.Trim();

            if (_par == string.Empty)
            {
                return Listar();
            }

            // SqlFunctions.StringConvert turns the account number into text inside the SQL query,
            // so Contains can match part of it; the operator checks follow the Operador
            // navigation.
            return (from t in _ta.Transaccion
                    where
                        (t.Operador.Nombre.Contains(_par) ||
                         t.Operador.Apellido.Contains(_par) ||
                         SqlFunctions.StringConvert(t.Cuenta.NroCuenta).Contains(_par))
                    select t).ToList();
        }
        /// <summary>
        /// Text that is not a number makes Convert.ToInt32 throw, and nothing here catches it.
        /// </summary>
        public Transaccion BuscarPorId(string pId)
        {
            // IdTransaccion is an int key, so the text is converted before Find.
            return _ta.Transaccion.Find(Convert.ToInt32(pId));
        }
       
        /// <summary>
        /// pTipoTrans appears only in the success text, so passing X shows X realizada
        /// correctamente.
        /// </summary>
        public bool Insertar(Transaccion reg, String pTipoTrans)
        {
            try
            {
                _ta.Transaccion.Add(reg);          
                         
                bool resultado = _ta.SaveChanges() > 0;
                Alerta.ok(pTipoTrans + " realizada correctamente");
                return resultado;
            }
            catch (Exception e)
            {
                _ta.DescartarCambios();
                Alerta.error("Error: " + e.Message);
            }
            return false;
           
        }
        public bool Modificar(Transaccion reg)
        {
            // Unlike Insertar, there is no catch or DescartarCambios here; an exception from
            // SaveChanges goes to the caller.
            _ta.Entry(reg).State = System.Data.Entity.EntityState.Modified;
            return _ta.SaveChanges() > 0;
        }
        public bool Eliminar(string pId)
        {
            _ta.Transaccion.Remove(BuscarPorId(pId));
            return _ta.SaveChanges() > 0;
        }
    }
}
