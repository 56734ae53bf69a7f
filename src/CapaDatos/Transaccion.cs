/*
 * Entity Framework entity for one transaction, holding type, amount, date and note; its foreign
 * keys, decimal FkCuenta, string FkOperador and int FkSucursal, pair with the Cuenta, Operador and
 * Sucursal navigation properties.
 */
namespace Proyecto_Visual_Studio.CapaDatos
{
    using System;
    
    public partial class Transaccion
    {
        public int IdTransaccion { get; set; }
        public string TipoTransaccion { get; set; }
        public decimal Monto { get; set; }
        public System.DateTime FecTrans { get; set; }
        public string Observacion { get; set; }
        public decimal FkCuenta { get; set; }
        public string FkOperador { get; set; }
        public int FkSucursal { get; set; }
    
        public virtual Cuenta Cuenta { get; set; }
        public virtual Operador Operador { get; set; }
        public virtual Sucursal Sucursal { get; set; }
    }
}
