// Stand-in de SQL Server: manifiesto del proveedor con los tipos de SQL Server que usa el SSDL.
using System;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Xml;

namespace SqlServerStandIn
{
    public class Manifiesto : DbXmlEnabledProviderManifest
    {
        public Manifiesto()
            : base(XmlReader.Create(typeof(Manifiesto).Assembly.GetManifestResourceStream("Manifiesto.xml")))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToEdmPrimitiveType[storeType.EdmType.Name]);
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            throw new NotSupportedException(edmType.ToString());
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new NotSupportedException(informationType);
        }

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = '~';
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            return argument.Replace("~", "~~").Replace("%", "~%").Replace("_", "~_");
        }
    }
}
