/*
 * Holds a pair of diagnostic code strings, with no key and no linked collections.
 */
namespace DRGNational.DBModel
{
    public class ListaDiagnosticeCod1Cod2
    {
        public string CodDiagnostic1 { get; set; }
        public string CodDiagnostic2 { get; set; }
    }
}
