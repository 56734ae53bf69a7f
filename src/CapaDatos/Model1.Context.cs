namespace Proyecto_Visual_Studio.CapaDatos
{
    using System.Data.Entity;
    using System.Linq;
    using System.Data.Entity.Infrastructure;
    
    public partial class bancoDBEntities : DbContext
    {
        /// <summary>
        /// The connection string is read by name from the application config file.
        /// </summary>
        public bancoDBEntities()
            : base("name=bancoDBEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here keeps Entity Framework from building the model from these classes, so
            // the mapping must come from the designer model.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Cliente> Cliente { get; set; }
        public DbSet<Cuenta> Cuenta { get; set; }
        public DbSet<Operador> Operador { get; set; }
        public DbSet<Sucursal> Sucursal { get; set; }
        public DbSet<Transaccion> Transaccion { get; set; }

        /// <summary>
        /// Detaches what a failed save left added, modified or deleted, so the next save does not
        /// try it again.
        /// </summary>
        public void DescartarCambios()
        {
            foreach (DbEntityEntry entrada in ChangeTracker.Entries().Where(x => x.State != EntityState.Unchanged).ToList())
                entrada.State = EntityState.Detached;
        }
    }
}
