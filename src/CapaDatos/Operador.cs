/*
 * Entity Framework entity for an operator, with personal and job fields and an integer phone
 * number, plus the transactions that reference it, a set the constructor starts empty.
 */
namespace Proyecto_Visual_Studio.CapaDatos
{
    using System.Collections.Generic;
    
    public partial class Operador
    {
        public Operador()
        {
            this.Transaccion = new HashSet<Transaccion>();
        }
    
        public string CodOperador { get; set; }
        public string Ci { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string Cargo { get; set; }
        public string Profesion { get; set; }
        public int TelCel { get; set; }
        public string Direccion { get; set; }
    
        public virtual ICollection<Transaccion> Transaccion { get; set; }
    }
}
