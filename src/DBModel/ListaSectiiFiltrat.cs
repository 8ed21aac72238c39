/*
 * Holds one ListaSectiiFiltrat row: an IdSpital with its own CodSectie, DenSectie, NumarSectie and
 * DenNrSectie, an Implicit flag, and optional IdTipFinantareSectie and IdTipSectie, with
 * references to ListaSectii, ListaTipFinantareSectie and ListaTipSectie and to the PacientFisa,
 * PacientFisaSZ and PacientSectii rows linked to it.
 */
namespace DRGNational.DBModel
{
    using System;
    using System.Collections.Generic;
    
    public partial class ListaSectiiFiltrat
    {
        public ListaSectiiFiltrat()
        {
            this.PacientFisas = new HashSet<PacientFisa>();
            // PacientFisas and PacientFisas1 are distinct collections of the same type, and all
            // four collections start empty rather than null.
            this.PacientFisas1 = new HashSet<PacientFisa>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
            this.PacientSectiis = new HashSet<PacientSectii>();
        }
    
        public int IdSectie { get; set; }
        public int IdSpital { get; set; }
        public string CodSectie { get; set; }
        public string DenSectie { get; set; }
        public int NumarSectie { get; set; }
        public Nullable<short> IdTipFinantareSectie { get; set; }
        /// <summary>
        /// Since it is not nullable, Implicit reads false on a new instance until it is set.
        /// </summary>
        public bool Implicit { get; set; }
        public Nullable<byte> IdTipSectie { get; set; }
        public string DenNrSectie { get; set; }
    
        public virtual ListaSectii ListaSectii { get; set; }
        public virtual ListaTipFinantareSectie ListaTipFinantareSectie { get; set; }
        public virtual ListaTipSectie ListaTipSectie { get; set; }
        public virtual ICollection<PacientFisa> PacientFisas { get; set; }
        public virtual ICollection<PacientFisa> PacientFisas1 { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
        public virtual ICollection<PacientSectii> PacientSectiis { get; set; }
    }
}
