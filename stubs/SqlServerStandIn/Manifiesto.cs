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
            string nombre = storeType.EdmType.Name.ToLowerInvariant();
            PrimitiveType tipo = StoreTypeNameToEdmPrimitiveType[nombre];
            Facet largo;
            switch (tipo.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    if (storeType.Facets.TryGetValue("MaxLength", false, out largo) && largo.Value is int)
                        return TypeUsage.CreateStringTypeUsage(tipo, nombre == "nvarchar", false, (int)largo.Value);
                    return TypeUsage.CreateStringTypeUsage(tipo, nombre == "nvarchar", false);
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(tipo, (byte)storeType.Facets["Precision"].Value,
                        (byte)storeType.Facets["Scale"].Value);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(tipo);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            string nombre;
            switch (((PrimitiveType)edmType.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32: nombre = "int"; break;
                case PrimitiveTypeKind.Boolean: nombre = "bit"; break;
                case PrimitiveTypeKind.Decimal: nombre = "numeric"; break;
                case PrimitiveTypeKind.DateTime: nombre = "datetime"; break;
                default: nombre = "nvarchar"; break;
            }
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[nombre]);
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
