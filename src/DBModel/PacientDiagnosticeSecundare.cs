/*
 * Entity row holding IdPacientFisa and IdDiagnosticSecundar next to navigation properties for
 * PacientFisa and ListaDiagnostice.
 */
namespace DRGNational.DBModel
{
    public class PacientDiagnosticeSecundare
    {
        public int IdPacientDiagnosticSecundar { get; set; }
        public int IdPacientFisa { get; set; }
        public int IdDiagnosticSecundar { get; set; }
    
        public virtual ListaDiagnostice ListaDiagnostice { get; set; }
        public virtual PacientFisa PacientFisa { get; set; }
    }
}
