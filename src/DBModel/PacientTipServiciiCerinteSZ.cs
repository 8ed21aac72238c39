/*
 * A plain data class tying one PacientTipServiciiSZ to one ListaTipServiciiCerinte entry, keeping
 * the parent's key both as an int and as a string.
 */
namespace DRGNational.DBModel
{
    public class PacientTipServiciiCerinteSZ
    {
        public int IdPacientTipServiciuCerinte { get; set; }
        public int IdPacientTipServiciu { get; set; }
        public string IdPacientTipServiciuGuid { get; set; }
        public short IdTipServiciuCerinta { get; set; }
    
        public virtual ListaTipServiciiCerinte ListaTipServiciiCerinte { get; set; }
        public virtual PacientTipServiciiSZ PacientTipServiciiSZ { get; set; }
    }
}
