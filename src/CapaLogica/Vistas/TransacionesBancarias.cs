/*
 * Returns the rows of the vwTransaccionesPorCliente view whose Ci equals the given text, using its
 * own funcionesEntities context rather than bancoDBEntities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Proyecto_Visual_Studio.CapaDatos;

namespace Proyecto_Visual_Studio.CapaLogica.Vistas
{
    class TransacionesBancarias
    {
        funcionesEntities _ta = new funcionesEntities();
        public List<vwTransaccionesPorCliente> Listar(String pCi)
        {
            return (from t in _ta.vwTransaccionesPorCliente
                    where t.Ci.Equals(pCi)
                    select t).ToList();
        }
    }
}
