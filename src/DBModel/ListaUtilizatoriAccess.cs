/*
 * Plain entity with only a key and a user name, without navigation properties.
 */
namespace DRGNational.DBModel
{
    public class ListaUtilizatoriAccess
    {
        public int IdUtilizatorAccess { get; set; }
        public string DenUtilizator { get; set; }
    }
}
