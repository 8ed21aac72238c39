/*
 * Has the same fields as ListaRapoarte but is a separate type: IdRaport, DenRaport and
 * FisierExportat.
 */
namespace DRGNational.DBModel
{
    public partial class ListaRapoarteSZ
    {
        public byte IdRaport { get; set; }
        public string DenRaport { get; set; }
        public string FisierExportat { get; set; }
    }
}
