/*
 * One row that funcionesEntities returns from its per-client transaction view: Ci, full name,
 * account number, and transaction type, amount and date.
 */
namespace Proyecto_Visual_Studio.CapaDatos
{
    using System;
    
    public partial class vwTransaccionesPorCliente
    {
        public string Ci { get; set; }
        public string NombreCompleto { get; set; }
        public decimal NroCuenta { get; set; }
        public string TipoTransaccion { get; set; }
        public decimal Monto { get; set; }
        public System.DateTime FecTrans { get; set; }
    }
}
