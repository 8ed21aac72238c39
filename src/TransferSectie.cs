/*
 * Shows each PacientSectiis ward-stay record in grdTransferSectie and lets the user delete one,
 * open it in fEditTransfer, or add a new one. UmpleGridTranferSectii reads the records through the
 * form's context and resolves each ward's code and name. It then turns the admission and discharge
 * dates into text and binds the resulting CustomTransferSectie list. The delete handler, and any
 * OK result from the dialog, run that load again. Double-clicks are forwarded to the edit handler
 * without any column or row check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DRGNational.DBModel;

namespace DRGNational
{
    public partial class fListaTransferSectii : Form
    {
        /// <summary>
        /// Single context per form: the load, the delete lookup, Remove and SaveChanges all share
        /// it.
        /// </summary>
        private DRGNationalDBEntities _oDC = new DRGNationalDBEntities();
    
        public fListaTransferSectii()
        {
            InitializeComponent();
        }

        private void InitializareControale()
        {
            UmpleGridTranferSectii();
        }
        /// <summary>
        /// Dates become dd.MM.yyyy text (two-digit day and month, four-digit year), so those
        /// columns hold strings rather than dates; NrOrdine stays a nullable short and shows an
        /// empty cell when absent.
        /// </summary>
        private void UmpleGridTranferSectii()
        {
            // Only the grid's own columns are shown, each filled through its DataPropertyName from
            // a CustomTransferSectie property.
            grdTransferSectie.AutoGenerateColumns = false;
            // The ward's ListaSectii entry supplies code and name; a ward without one falls back
            // to its own ListaSectiiFiltrat code and name.
            List<CustomTransferSectie> lSectieTransfer = _oDC.PacientSectiis.Select(oTS => new CustomTransferSectie()
            {
                IdPacientSectie = oTS.IdPacientSectie,
                IdSectie = oTS.IdSectie,
                CodSectie = (oTS.ListaSectiiFiltrat.ListaSectii != null) ? oTS.ListaSectiiFiltrat.ListaSectii.CodSectie : oTS.ListaSectiiFiltrat.CodSectie,
                DenNrSectie = (oTS.ListaSectiiFiltrat.ListaSectii != null) ? oTS.ListaSectiiFiltrat.ListaSectii.DenSectie : oTS.ListaSectiiFiltrat.DenSectie,
                DataInternare = oTS.DataInternare.ToString("dd.MM.yyyy"),
                DataExternare = oTS.DataExternare.ToString("dd.MM.yyyy"),
                NrOrdine = oTS.NrOrdine
            }).ToList();

            // Assigning a new list rebuilds every row from it.
            grdTransferSectie.DataSource = lSectieTransfer;
        }

        private void fListaTransferSectii_Load(object sender, EventArgs e)
        {
            InitializareControale();
        }

        private void grdTransferSectie_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click on the delete column of a data row deletes; a header click arrives with
            // RowIndex -1 and is ignored.
            if (e.ColumnIndex == (int)colgrdSectie.colBtnStergeSectie && e.RowIndex >= 0)
            {
                // The cell is taken by position (colgrdSectie), so it must be the IdPacientSectie
                // column, matching the name lookup in btnModifica_Click.
                int idPacientSectie = int.Parse(grdTransferSectie.CurrentRow.Cells[(int)colgrdSectie.colIdPacientSectie].Value.ToString());
                // Fetches the tracked entity again by id; null means nothing matches, and that is
                // the case handed to the check below with the Motiv9 reason text.
                var oTransferSectie = _oDC.PacientSectiis.FirstOrDefault(oTS => oTS.IdPacientSectie == idPacientSectie);
                Utils.ExceptieLaInserareEditare<int>(oTransferSectie == null, oUtils.GetResxValue("sMsgStergeNeefectuata") + "\n" + oUtils.GetResxValue("sMsgStergeNeefectuataMotiv9"));
                // Remove marks the record; SaveChanges sends the delete, and only then is the grid
                // reloaded.
                _oDC.PacientSectiis.Remove(oTransferSectie);
                this._oDC.SaveChanges();

                UmpleGridTranferSectii();
            }
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnModifica_Click(object sender, EventArgs e)
        {
            // Returns early when the grid is empty, since no row is current.
            if (grdTransferSectie.CurrentRow == null)
                return;

            // The column is found by the enum member's name, "colIdPacientSectie", compared
            // without regard to case; -1 comes back when no column has that name.
            int nIdColAux = GetColumnIndexByName(grdTransferSectie, colgrdSectie.colIdPacientSectie.ToString());
            int idPacientSectie = int.Parse(grdTransferSectie.CurrentRow.Cells[nIdColAux].Value.ToString());

            // The real id makes the dialog edit this record; btnAdaugaSect_Click passes -1
            // instead.
            fEditTransfer oTransferSectie = new fEditTransfer(idPacientSectie);
            oTransferSectie.StartPosition = FormStartPosition.CenterScreen;
            DialogResult oResult = oTransferSectie.ShowDialog(this);

            if (DialogResult.OK == oResult)
                UmpleGridTranferSectii();
        }

        /// <summary>
        /// Returns the first column whose lowercased, trimmed name equals the lowercased, trimmed
        /// argument, or -1 if none does.
        /// </summary>
        private int GetColumnIndexByName(DataGridView grid, string name)
        {
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if (grid.Columns[i].Name.ToLower().Trim() == name.ToLower().Trim())
                    return i;
            }

            return -1;
        }

        private void btnAdaugaSect_Click(object sender, EventArgs e)
        {
            // -1 opens the dialog for a new transfer record; the grid reloads only on OK.
            fEditTransfer oTransferSectie = new fEditTransfer(-1);
            oTransferSectie.StartPosition = FormStartPosition.CenterScreen;
            DialogResult oResult = oTransferSectie.ShowDialog(this);

            if (DialogResult.OK == oResult)
                UmpleGridTranferSectii();
        }

        private void grdTransferSectie_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Forwards every double-click, including ones on the header or the delete column, so
            // the edit dialog opens for whichever row is current.
            btnModifica_Click(sender, e);
        }
    }

    /// <summary>
    /// Grid row for one ward stay: ids, the resolved ward code and name, dates already formatted as
    /// text, and an optional order number.
    /// </summary>
    internal class CustomTransferSectie
    {
        private int _idPacientSectie;
        private int _idSectie;
        private string _codSectie;
        private string _denNrSectie;
        private string _dataInternare;
        private string _dataExternare;
        private short? _nrOrdine;
        public short? NrOrdine
        {
            get { return _nrOrdine; }
            set { _nrOrdine = value; }
        }
        public string CodSectie
        {
            get { return _codSectie; }
            set { _codSectie = value; }
        }
        public string DenNrSectie
        {
            get { return _denNrSectie; }
            set { _denNrSectie = value; }
        }
        public int IdPacientSectie
        {
            get { return _idPacientSectie; }
            set { _idPacientSectie = value; }
        }
        public int IdSectie
        {
            get { return _idSectie; }
            set { _idSectie = value; }
        }
        public string DataInternare
        {
            get { return _dataInternare; }
            set { _dataInternare = value; }
        }
        public string DataExternare
        {
            get { return _dataExternare; }
            set { _dataExternare = value; }
        }
    }
}
