// Stand-in for the provider manifest of an Entity Framework 6 provider for MariaDB (part of the EF6
// provider stand-in, see MariaDbProviderServices.cs): the store types the SSDL of DRGNationalDB
// uses (int, smallint, tinyint, bool, varchar, datetime, decimal) and their EDM counterparts.

using System;
using System.IO;
using System.Xml;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;

namespace DRGNational.Stubs.MariaDb
{
    /// <summary>
    /// Gives EF6 the store types this provider knows: the seven types in the embedded XML, each
    /// mapped both ways to one EDM primitive type, with one shared instance serving every caller.
    /// </summary>
    internal sealed class MariaDbProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>The escape character used in LIKE patterns built from string constants.</summary>
        internal const char LikeEscape = '!';

        // The store types, as the SSDL names them, and the facets they take. tinyint is
        // TINYINT UNSIGNED in the database (EDM Byte); bool is TINYINT(1).
        private const string ManifestXml =
@"<?xml version=""1.0"" encoding=""utf-8""?>
<ProviderManifest Namespace=""MariaDb"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest"">
  <Types>
    <Type Name=""int"" PrimitiveTypeKind=""Int32"" />
    <Type Name=""smallint"" PrimitiveTypeKind=""Int16"" />
    <Type Name=""tinyint"" PrimitiveTypeKind=""Byte"" />
    <Type Name=""bool"" PrimitiveTypeKind=""Boolean"" />
    <Type Name=""varchar"" PrimitiveTypeKind=""String"">
      <FacetDescriptions>
        <MaxLength Minimum=""1"" Maximum=""65535"" DefaultValue=""255"" Constant=""false"" />
        <Unicode DefaultValue=""true"" Constant=""true"" />
        <FixedLength DefaultValue=""false"" Constant=""true"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""datetime"" PrimitiveTypeKind=""DateTime"">
      <FacetDescriptions>
        <Precision Minimum=""0"" Maximum=""6"" DefaultValue=""0"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
    <Type Name=""decimal"" PrimitiveTypeKind=""Decimal"">
      <FacetDescriptions>
        <Precision Minimum=""1"" Maximum=""65"" DefaultValue=""18"" Constant=""false"" />
        <Scale Minimum=""0"" Maximum=""30"" DefaultValue=""0"" Constant=""false"" />
      </FacetDescriptions>
    </Type>
  </Types>
</ProviderManifest>";

        internal static readonly MariaDbProviderManifest Instance = new MariaDbProviderManifest();

        private MariaDbProviderManifest()
            : base(XmlReader.Create(new StringReader(ManifestXml)))
        {
        }

        /// <summary>Store type → EDM type (used to check the mapping and to read results).</summary>
        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            if (storeType == null) throw new ArgumentNullException("storeType");
            var primitive = storeType.EdmType as PrimitiveType;
            if (primitive == null) throw new ArgumentException("Not a store primitive type: " + storeType);

            switch (primitive.Name.ToLowerInvariant())
            {
                case "int": return Edm(PrimitiveTypeKind.Int32);
                case "smallint": return Edm(PrimitiveTypeKind.Int16);
                case "tinyint": return Edm(PrimitiveTypeKind.Byte);
                case "bool": return Edm(PrimitiveTypeKind.Boolean);
                case "datetime": return Edm(PrimitiveTypeKind.DateTime);
                case "varchar":
                {
                    var edmString = PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.String);
                    int maxLength;
                    return TryIntFacet(storeType, MaxLengthFacetName, out maxLength)
                        ? TypeUsage.CreateStringTypeUsage(edmString, true, false, maxLength)
                        : TypeUsage.CreateStringTypeUsage(edmString, true, false);
                }
                case "decimal":
                {
                    var edmDecimal = PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.Decimal);
                    int precision, scale;
                    if (TryIntFacet(storeType, PrecisionFacetName, out precision) && TryIntFacet(storeType, ScaleFacetName, out scale))
                        return TypeUsage.CreateDecimalTypeUsage(edmDecimal, (byte)precision, (byte)scale);
                    return TypeUsage.CreateDecimalTypeUsage(edmDecimal);
                }
                default:
                    // Any store type other than these seven throws NotSupportedException here,
                    // whereas a complete provider manifest maps every store type of its database.
                    throw new NotSupportedException("The MariaDB provider stand-in has no store type '" + primitive.Name + "'.");
            }
        }

        /// <summary>EDM type → store type (parameters, casts and constants in the command trees).</summary>
        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            if (edmType == null) throw new ArgumentNullException("edmType");
            var primitive = edmType.EdmType as PrimitiveType;
            if (primitive == null) throw new ArgumentException("Not an EDM primitive type: " + edmType);

            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32: return Store("int");
                case PrimitiveTypeKind.Int16: return Store("smallint");
                case PrimitiveTypeKind.Byte: return Store("tinyint");
                case PrimitiveTypeKind.Boolean: return Store("bool");
                case PrimitiveTypeKind.DateTime: return Store("datetime");
                case PrimitiveTypeKind.String:
                {
                    var varchar = StoreTypeNameToStorePrimitiveType["varchar"];
                    int maxLength;
                    return TryIntFacet(edmType, MaxLengthFacetName, out maxLength)
                        ? TypeUsage.CreateStringTypeUsage(varchar, true, false, maxLength)
                        : TypeUsage.CreateStringTypeUsage(varchar, true, false);
                }
                case PrimitiveTypeKind.Decimal:
                {
                    var storeDecimal = StoreTypeNameToStorePrimitiveType["decimal"];
                    int precision, scale;
                    if (TryIntFacet(edmType, PrecisionFacetName, out precision) && TryIntFacet(edmType, ScaleFacetName, out scale))
                        return TypeUsage.CreateDecimalTypeUsage(storeDecimal, (byte)precision, (byte)scale);
                    return TypeUsage.CreateDecimalTypeUsage(storeDecimal);
                }
                default:
                    // EDM types such as Int64, Double, Single, Guid, Binary or Time have no store
                    // type here and throw, where a complete provider maps each of them to a
                    // database type.
                    throw new NotSupportedException("The MariaDB provider stand-in has no store type for EDM type '" + primitive.Name + "'.");
            }
        }

        /// <summary>Schema information for design tools; not provided.</summary>
        protected override XmlReader GetDbInformation(string informationType)
        {
            // Returns null for every information type, where a full EF6 provider returns readers
            // for its store schema definition and mapping, which EF's design-time schema tools
            // read.
            return null;
        }

        /// <summary>LIKE patterns that EF builds from constants escape their wildcards with '!'.</summary>
        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = LikeEscape;
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            if (argument == null) throw new ArgumentNullException("argument");
            return argument.Replace("!", "!!").Replace("%", "!%").Replace("_", "!_");
        }

        /// <summary>Contains over a local list becomes IN (...).</summary>
        public override bool SupportsInExpression()
        {
            return true;
        }

        private TypeUsage Store(string name)
        {
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[name]);
        }

        private static TypeUsage Edm(PrimitiveTypeKind kind)
        {
            return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(kind));
        }

        private static bool TryIntFacet(TypeUsage type, string facetName, out int value)
        {
            Facet facet;
            value = 0;
            if (!type.Facets.TryGetValue(facetName, false, out facet) || facet.IsUnbounded || facet.Value == null)
                return false;
            value = Convert.ToInt32(facet.Value);
            return true;
        }
    }
}
