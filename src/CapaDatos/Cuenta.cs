/*
 * Entity Framework entity for an account, numbered by a decimal NroCuenta and linked to its client
 * through the string FkCliente; it also holds its transactions, in a set the constructor starts
 * empty.
 */
namespace Proyecto_Visual_Studio.CapaDatos
{
    using System.Collections.Generic;
    
    public partial class Cuenta
    {
        public Cuenta()
        {
            this.Transaccion = new HashSet<Transaccion>();
        }
    
        public decimal NroCuenta { get; set; }
        public string TipoCuenta { get; set; }
        public decimal Monto { get; set; }
        public string TipoCambio { get; set; }
        public bool Estado { get; set; }
        public string FkCliente { get; set; }
    
        public virtual Cliente Cliente { get; set; }
        public virtual ICollection<Transaccion> Transaccion { get; set; }
    }
}
