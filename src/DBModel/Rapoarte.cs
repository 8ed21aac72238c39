/*
 * A plain data class for one report entry; IdParinte is its only nullable field.
 */
namespace DRGNational.DBModel
{
    using System;
    
    public class Rapoarte
    {
        public int IdRaport { get; set; }
        public string DenRaport { get; set; }
        public Nullable<int> IdParinte { get; set; }
        public string TipRaport { get; set; }
        public string Parametrii { get; set; }
        public string Locatie { get; set; }
    }
}
