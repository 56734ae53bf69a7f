/*
 * Entity Framework entity for a client: identity, name, birth date and address, plus its accounts,
 * which the constructor starts as an empty set instead of null.
 */
namespace Proyecto_Visual_Studio.CapaDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class Cliente
    {
        public Cliente()
        {
            this.Cuenta = new HashSet<Cuenta>();
        }
    
        public string Ci { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public System.DateTime FecNac { get; set; }
        public string Direccion { get; set; }
    
        public virtual ICollection<Cuenta> Cuenta { get; set; }
    }
}
