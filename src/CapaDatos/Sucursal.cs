/*
 * Entity Framework entity for a branch: integer id, address, phone and manager name, plus the
 * transactions that reference it, a set started empty.
 */
namespace Proyecto_Visual_Studio.CapaDatos
{
    using System.Collections.Generic;
    
    public partial class Sucursal
    {
        public Sucursal()
        {
            this.Transaccion = new HashSet<Transaccion>();
        }
    
        public int IdSucursal { get; set; }
        public string Direccion { get; set; }
        public int NroTelefono { get; set; }
        public string Gerente { get; set; }
    
        public virtual ICollection<Transaccion> Transaccion { get; set; }
    }
}
