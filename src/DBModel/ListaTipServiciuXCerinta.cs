namespace DRGNational.DBModel
{
    /// <summary>
    /// The requirements a service type may carry, as a comma separated list of IdTipServiciuCerinta.
    /// </summary>
    public class ListaTipServiciuXCerinta
    {
        public int IdTipServiciuXCerinta { get; set; }
        public byte IdTipServiciu { get; set; }
        public string IdsTipServiciuCerinte { get; set; }
    
        public virtual ListaTipServicii ListaTipServicii { get; set; }
    }
}
