namespace DRGNational
{
    public static class Constants
    {
        /// <summary>
        /// Number of digits of a CNP.
        /// </summary>
        public const int MARIME_CNP = 13;
    }

    /// <summary>
    /// Values of a form's byte _formStatus: 0 while a new record is being added, 1 when an
    /// existing one is edited.
    /// </summary>
    public static class FormStatus
    {
        public const byte AddingNew = 0;
        public const byte Edit = 1;
    }

    #region Valori fixe din nomenclatoare (Id-uri)

    /// <summary>
    /// IdTipCazRezolvat (the same values as Enums.CazRezolvat).
    /// </summary>
    public enum TIP_CAZ_REZOLVAT
    {
        chirurgical = 1,
        medical = 2
    }

    /// <summary>
    /// IdTipInternare (cazRezolvat, cazAccidentat, NU_SE_STIE). The funding type IdTipFinantare has
    /// its own names, Enums.TipFinantare.
    /// </summary>
    public enum TIP_INTERNARE
    {
        serviciu = 1,
        cazRezolvat = 2,
        cazAccidentat = 3,
        NU_SE_STIE = 99
    }

    /// <summary>
    /// IdStatutAsigurat.
    /// </summary>
    public enum STATUT_ASIGURAT
    {
        asigurat = 1,
        neasigurat = 2,
        scutitTarom = 3,
        NU_SE_STIE = 9
    }

    /// <summary>
    /// IdTipAsigurareCNAS.
    /// </summary>
    public enum TIP_ASIGURARE_CNAS
    {
        asigurat = 1
    }

    /// <summary>
    /// IdTipCetatenie.
    /// </summary>
    public enum TIP_CETATENIE
    {
        roman = 1,
        nestabilit = 9
    }

    /// <summary>
    /// IdLocalitate.
    /// </summary>
    public enum LOCALITATE
    {
        NECUNOSCUTA = 3434
    }

    /// <summary>
    /// IdCriteriuInternare of ListaCriteriiInternareSZ.
    /// </summary>
    public enum CRITERIU_INTERNARE
    {
        NECESITA_INTERNARE = 1,
        NU_NECESITA_INTERNARE = 2,
        NECESITA_INTERNARE_DE_URGENTA = 3
    }

    /// <summary>
    /// IDCazRezolvatAfectiune of ListaCazRezolvatAfectiuni.
    /// </summary>
    public enum CAZ_REZOLVAT_AFECTIUNE
    {
        CHIRURGICALE_ONCOLOGICE = 1,
        CHIRURGICALE_NON_ONCOLOGICE = 2,
        PARAMEDICALE = 3,
        PSIHIATRIE = 4
    }

    public static class Nomenclatoare
    {
        /// <summary>
        /// IdTipSectie of the wards a day-stay chart may use.
        /// </summary>
        public enum TipSectieSpital : byte
        {
            ATI = 2,
            Spitalizare_de_zi = 3
        }
    }

    #endregion

    /// <summary>
    /// An id with an enum member, for combos filled through Items: ValueMember "IdTipAgregare",
    /// DisplayMember "DenTipAgregare" (the member's name).
    /// </summary>
    internal class ComboItem<TId, TEnum>
    {
        public ComboItem(TId id, TEnum valoare)
        {
            IdTipAgregare = id;
            Valoare = valoare;
        }

        public TId IdTipAgregare { get; private set; }
        public TEnum Valoare { get; private set; }
        public string DenTipAgregare { get { return Valoare.ToString(); } }

        public override string ToString()
        {
            return DenTipAgregare;
        }
    }
}
