/*
 * Database-first context that exposes only vwTransaccionesPorCliente rows; OnModelCreating throws,
 * so the model must come from the mapping named by the funcionesEntities connection string.
 */
namespace Proyecto_Visual_Studio.CapaDatos
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class funcionesEntities : DbContext
    {
        public funcionesEntities()
            : base("name=funcionesEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<vwTransaccionesPorCliente> vwTransaccionesPorCliente { get; set; }
    }
}
