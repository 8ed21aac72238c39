namespace DRGNational.DBModel
{
    using System;
    using System.Collections.Generic;
    
    public class PacientFisaSZ
    {
        public PacientFisaSZ()
        {
            this.PacientDiagnosticeSecundareSZs = new HashSet<PacientDiagnosticeSecundareSZ>();
            this.PacientViziteSZs = new HashSet<PacientViziteSZ>();
        }
        
        public int IdPacientFisa { get; set; }
        public string CazID { get; set; }
        public int IdSpital { get; set; }
        public int IdSectie { get; set; }
        public string NFO { get; set; }
        public System.DateTime DataDeschidereFisa { get; set; }
        public Nullable<System.DateTime> DataInchidereFisa { get; set; }
        public string CNP { get; set; }
        public string Nume { get; set; }
        public string Prenume { get; set; }
        public int IdLocalitate { get; set; }
        public string Strada { get; set; }
        public string NrStrada { get; set; }
        public System.DateTime DataNastere { get; set; }
        public bool Sex { get; set; }
        public Nullable<byte> IdNivelInstruire { get; set; }
        public Nullable<byte> IdOcupatie { get; set; }
        public byte IdTipCetatenie { get; set; }
        public Nullable<byte> IdCetatenie { get; set; }
        public byte IdStatutAsigurat { get; set; }
        public Nullable<byte> IdTipAsigurareCNAS { get; set; }
        public Nullable<byte> IdCAS { get; set; }
        public Nullable<short> IdCategorieAsiguratCNAS { get; set; }
        public int IdMedic { get; set; }
        public int IdDP1 { get; set; }
        public Nullable<int> IdDP2 { get; set; }
        public Nullable<byte> IdAccident { get; set; }
        public byte IdStareRecord { get; set; }
        public Nullable<short> IdTipFinantare { get; set; }
        public bool SelectieExport { get; set; }
        public bool Finalizat { get; set; }
        public int IdUtilizator { get; set; }
        public Nullable<System.DateTime> DataOperare { get; set; }
        public string NrCardEuropean { get; set; }
        public string NrCardNational { get; set; }
        public string NrPasaport { get; set; }
        public Nullable<byte> IdTipCazRezolvat { get; set; }
        public bool Ord1782 { get; set; }
        public bool AvizComisie { get; set; }
        public string RegulaIncalcata { get; set; }
        public Nullable<byte> IdTipInternare { get; set; }
        public Nullable<byte> IdCriteriuInternare { get; set; }
        public string SerieBilet { get; set; }
        public string NumarBilet { get; set; }
        public Nullable<int> IdCazRezolvatAfectiune { get; set; }
        public Nullable<int> IdCazRezolvatChirurgical { get; set; }
        public bool UPU { get; set; }
        public Nullable<byte> IdTipServiciuUPU { get; set; }
        public Nullable<byte> IdStareValidare { get; set; }
        public Nullable<byte> IdStareValidareCNAS { get; set; }
        public Nullable<int> IdPersoana { get; set; }
        public string SerieCI { get; set; }
        public string NumarCI { get; set; }
        public string CID { get; set; }
    
        public virtual ListaAccidente ListaAccidente { get; set; }
        public virtual ListaCA ListaCA { get; set; }
        public virtual ListaCazRezolvatAfectiuni ListaCazRezolvatAfectiuni { get; set; }
        public virtual ListaCazRezolvatInterventiiChirurgicale ListaCazRezolvatInterventiiChirurgicale { get; set; }
        public virtual ListaCetatenii ListaCetatenii { get; set; }
        public virtual ListaCriteriiInternareSZ ListaCriteriiInternareSZ { get; set; }
        public virtual ListaDiagnostice ListaDiagnostice { get; set; }
        public virtual ListaDiagnostice ListaDiagnostice1 { get; set; }
        public virtual ListaLocalitati ListaLocalitati { get; set; }
        public virtual ListaMedici ListaMedici { get; set; }
        public virtual ListaNivelInstruire ListaNivelInstruire { get; set; }
        public virtual ListaOcupatii ListaOcupatii { get; set; }
        public virtual ListaSectiiFiltrat ListaSectiiFiltrat { get; set; }
        public virtual ListaSpitaleFiltrat ListaSpitaleFiltrat { get; set; }
        public virtual ListaStareRecord ListaStareRecord { get; set; }
        public virtual ListaStareValidare ListaStareValidare { get; set; }
        public virtual ListaStareValidareCNA ListaStareValidareCNA { get; set; }
        public virtual ListaStatutAsigurare ListaStatutAsigurare { get; set; }
        public virtual ListaTipAsigurareCNA ListaTipAsigurareCNA { get; set; }
        public virtual ListaTipCazRezolvat ListaTipCazRezolvat { get; set; }
        public virtual ListaTipCetatenie ListaTipCetatenie { get; set; }
        public virtual ListaTipFinantare ListaTipFinantare { get; set; }
        public virtual ListaTipInternare ListaTipInternare { get; set; }
        public virtual ListaTipServicii ListaTipServicii { get; set; }
        public virtual ListaUtilizatori ListaUtilizatori { get; set; }
        public virtual ICollection<PacientDiagnosticeSecundareSZ> PacientDiagnosticeSecundareSZs { get; set; }
        public virtual Persoane Persoane { get; set; }
        public virtual ICollection<PacientViziteSZ> PacientViziteSZs { get; set; }
    }
}
