/*
 * Holds one ListaRapoarte row: a byte IdRaport, DenRaport and FisierExportat, with no related
 * collections.
 */
namespace DRGNational.DBModel
{
    public partial class ListaRapoarte
    {
        public byte IdRaport { get; set; }
        public string DenRaport { get; set; }
        public string FisierExportat { get; set; }
    }
}
