// Stand-in de SQL Server: proveedor de Entity Framework 6 que ejecuta en MariaDB, por medio de
// MySqlConnector, el SQL que GeneradorSql escribe para cada arbol de comandos.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;

namespace SqlServerStandIn
{
    public sealed class ProveedorSqlServer : DbProviderServices
    {
        /// <summary>
        /// Nombre invariante con que App.config registra la fabrica de MySqlConnector.
        /// </summary>
        public const string Nombre = "SqlServerStandIn";
        public static readonly ProveedorSqlServer Instance = new ProveedorSqlServer();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new Manifiesto();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand comando = DbProviderFactories.GetFactory(Nombre).CreateCommand();
            new GeneradorSql(comando).Generar(commandTree);
            return CreateCommandDefinition(comando);
        }
    }
}
