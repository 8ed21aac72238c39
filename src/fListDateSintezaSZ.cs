using System.Linq;

namespace DRGNational
{
    /// <summary>
    /// Day-stay (SZ) report screen: fListDateSinteza over ListaRapoarteSZ and GetDateRaportSZ, with
    /// a closing-date range. The aggregation levels are those of enumTipAgregareSZ, whose names and
    /// values (Spital 1, Sectie 2) are the ones the base form offers.
    /// </summary>
    public class fListDateSintezaSZ : fListDateSinteza
    {
        public fListDateSintezaSZ()
        {
            sTitlu = "Lista rapoarte spitalizare de zi";
            sProcedura = "GetDateRaportSZ";
            this.label4.Text = "Data inchidere intre:";
            this.Name = "fListDateSintezaSZ";
            this.Text = "Date de sinteza/Rapoarte spitalizare de zi";
        }

        protected override System.Collections.IList ListaRapoarte()
        {
            return _oDC.ListaRapoarteSZs.Select(oR => oR).ToList();
        }

        protected override string FisierExportat(byte nIdRaport)
        {
            return _oDC.ListaRapoarteSZs.Where(oR => oR.IdRaport == nIdRaport).First().FisierExportat;
        }
    }
}
