namespace DRGNational.DBModel
{
    using System;
    
    public class PacientProceduri
    {
        public int IdPacientProcedura { get; set; }
        public int IdPacientFisa { get; set; }
        public int IdProcedura { get; set; }
        public short Cantitate { get; set; }
        public bool Invalid { get; set; }
        public Nullable<System.DateTime> DataInceputIC { get; set; }
        public Nullable<System.DateTime> DataSfarsitIC { get; set; }
        public bool EsteIC { get; set; }
    
        public virtual ListaProceduri ListaProceduri { get; set; }
        public virtual PacientFisa PacientFisa { get; set; }
    }
}
