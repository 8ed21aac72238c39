/*
 * Entity row for a service type, linked one-to-many to ListaTipServiciuXCerinta, PacientFisaSZ and
 * PacientTipServiciiSZ rows through its virtual collections, which lazy-loading proxies may fill.
 */
namespace DRGNational.DBModel
{
    using System;
    using System.Collections.Generic;
    
    public class ListaTipServicii
    {
        /// <summary>
        /// The collections start as empty HashSets, so a new entity can take related rows before
        /// saving without a null check.
        /// </summary>
        public ListaTipServicii()
        {
            this.ListaTipServiciuXCerintas = new HashSet<ListaTipServiciuXCerinta>();
            this.PacientFisaSZs = new HashSet<PacientFisaSZ>();
            this.PacientTipServiciiSZs = new HashSet<PacientTipServiciiSZ>();
        }
    
        /// <summary>
        /// A byte key allows ids only from 0 to 255.
        /// </summary>
        public byte IdTipServiciu { get; set; }
        public string DenTipServiciu { get; set; }
        public Nullable<bool> UPU { get; set; }
        public string Cod_SIUI { get; set; }
        public Nullable<System.DateTime> DataValabilitate { get; set; }
        public string ListaNorme { get; set; }
        /// <summary>
        /// Computed by the database from the id, name and validity date; display text of the service combo.
        /// </summary>
        public string IdDenDataTipServiciu { get; set; }
    
        public virtual ICollection<ListaTipServiciuXCerinta> ListaTipServiciuXCerintas { get; set; }
        public virtual ICollection<PacientFisaSZ> PacientFisaSZs { get; set; }
        public virtual ICollection<PacientTipServiciiSZ> PacientTipServiciiSZs { get; set; }
    }
}
