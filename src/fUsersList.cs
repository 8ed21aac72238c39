using System;
using System.Linq;
using System.Data.Entity;
using System.Windows.Forms;
using DRGNational.DBModel;

namespace DRGNational
{
    /// <summary>
    /// The program's users, edited in the grid itself: Adauga puts an empty row to type a new user
    /// in, an edited cell changes that user, Salveaza writes them; the button column deletes a user
    /// that no chart references.
    /// </summary>
    public partial class fUsersList : Form
    {
        private DRGNationalDBEntities _oDC;
        private Utils oUtils = new Utils();

        public fUsersList()
        {
            InitializeComponent();
            _oDC = new DRGNationalDBEntities();
        }

        private void fUsersList_Load(object sender, EventArgs e)
        {
            UmpleGridUtilizatori();
        }

        private void UmpleGridUtilizatori()
        {
            try
            {
                grdUsers.AutoGenerateColumns = false;
                // The grid shows the context's own users, so rows added, edited or removed in it
                // are added, changed or deleted in the context.
                _oDC.ListaUtilizatoris.Load();
                grdUsers.DataSource = _oDC.ListaUtilizatoris.Local.ToBindingList();
            }
            catch (Exception ex)
            { if (oUtils.GetResxValue("sEroareIncarcare") != string.Empty) Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareIncarcare"), ex.Message, ex.Source)); }
        }

        /// <summary>
        /// Checks that every user has a name and a password and that no name is used twice, then
        /// writes the pending changes; false when nothing was written.
        /// </summary>
        private bool SalveazaUtilizatori()
        {
            string sError = string.Empty;
            grdUsers.EndEdit();

            if (_oDC.ListaUtilizatoris.Local.Any(oU => string.IsNullOrWhiteSpace(oU.DenUtilizator)))
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Utilizator");
            if (_oDC.ListaUtilizatoris.Local.Any(oU => string.IsNullOrEmpty(oU.Parola)))
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Parola");
            if (_oDC.ListaUtilizatoris.Local.Where(oU => !string.IsNullOrWhiteSpace(oU.DenUtilizator)).GroupBy(oU => oU.DenUtilizator.Trim().ToLower()).Any(g => g.Count() > 1))
                sError += (!string.IsNullOrEmpty(sError) ? Environment.NewLine : string.Empty) + "Exista mai multi utilizatori cu acelasi nume.";

            if (!string.IsNullOrEmpty(sError))
            {
                Utils.IncompleteDataMessage(sError);
                return false;
            }

            try
            {
                _oDC.SaveChanges();
                return true;
            }
            catch (Exception ex)
            {
                if (oUtils.GetResxValue("sMsgEroareSalvareEdit") != string.Empty) Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sMsgEroareSalvareEdit"), ex.Message, ex.Source));
                return false;
            }
        }

        private void btnAdauga_Click(object sender, EventArgs e)
        {
            // The grid's own new line is not used: Mono's grid fails when it commits that line to a
            // bound list. A user added to the context shows at the end of the grid instead.
            _oDC.ListaUtilizatoris.Local.Add(new ListaUtilizatori());
            grdUsers.CurrentCell = grdUsers.Rows[grdUsers.Rows.Count - 1].Cells[(int)colgrdUser.colDenUtilizator];
            grdUsers.BeginEdit(true);
        }

        private void btnSalveaza_Click(object sender, EventArgs e)
        {
            if (SalveazaUtilizatori())
                Utils.SuccessMessage(oUtils.GetResxValue("sMsgSalvareEditOK"));
        }

        private void grdUsers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the "Sterge" button column; the header row has no user to delete.
            if (e.ColumnIndex != (int)colgrdUser.colBtnSterge || e.RowIndex < 0)
                return;

            ListaUtilizatori oUtilizator = grdUsers.Rows[e.RowIndex].DataBoundItem as ListaUtilizatori;
            if (oUtilizator == null)
                return;

            // Every chart keeps the user who saved it, so such a user stays.
            if (oUtilizator.IdUtilizator != 0 &&
                (_oDC.PacientFisas.FirstOrDefault(oPF => oPF.IdUtilizator == oUtilizator.IdUtilizator) != null ||
                 _oDC.PacientFisaSZs.FirstOrDefault(sz => sz.IdUtilizator == oUtilizator.IdUtilizator) != null))
            {
                Utils.ImpossibleOperationMessage("Utilizatorul nu poate fi sters deoarece este folosit in fise.");
                return;
            }

            if (Utils.DeleteConfirm() == DialogResult.No)
                return;

            // The removal is written together with any other change pending in the grid.
            _oDC.ListaUtilizatoris.Remove(oUtilizator);
            SalveazaUtilizatori();
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void fUsersList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The context lives for the whole form, so it is released only when the form closes.
            _oDC.Dispose();
        }
    }
}
