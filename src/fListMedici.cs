/*
 * A form that lists the ListaMedicis rows for the hospital chosen in cboSpital and lets the user
 * add, edit or delete them. One context, _oDC, is created in the constructor, used for every query
 * and delete, and disposed when the form closes. Load binds the combo box to the cached hospital
 * list, and each change of selection refills the grid. The add and edit dialogs refresh the grid
 * only when they return OK. Deleting goes through the button column and is refused while patient
 * records still reference the row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using DRGNational.DBModel;

namespace DRGNational
{
    public partial class fListMedici : Form
    {

        private DBModel.DRGNationalDBEntities _oDC;
        private Utils oUtils = new Utils();

        public fListMedici()
        {
            InitializeComponent();
            _oDC = new DBModel.DRGNationalDBEntities();
        }
        private void InitializareControale()
        {
            // Binding a non-empty list selects its first item, which raises SelectedIndexChanged
            // and so fills the grid for that hospital.
            cboSpital.DataSource = Cache.Instance._listaSpitale;
        }

        private void fMediciList_Load(object sender, EventArgs e)
        {
            InitializareControale();
        }

        private void UmpleListaMedici()
        {

            // With no hospital selected, for example when the list is empty, the grid keeps
            // whatever it showed before.
            if (cboSpital.SelectedIndex == -1) return;

            // Only the designer columns are shown, and each one binds through its
            // DataPropertyName.
            grdMedici.AutoGenerateColumns = false;

            int idSpitalSelectat = int.Parse(cboSpital.SelectedValue.ToString());
            // Each projected property name matches a column's DataPropertyName, and
            // DenSpecialitate is reached through the navigation property.
            var qMedici = from oLM in _oDC.ListaMedicis where oLM.IdSpital == idSpitalSelectat select new { oLM .IdMedic, oLM .DenMedic, oLM .CodParafa, oLM.ListaSpecialitati.DenSpecialitate };
                
              // ToList runs the query once, sorted by name, so the grid binds to a fixed snapshot.
              grdMedici.DataSource = qMedici.OrderBy(m => m.DenMedic).ToList();
        }

        private void btnSalveaza_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void fMediciList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The context lives for the whole form, so it is released only when the form closes;
            // the form itself is disposed by Close once this event has run.
            _oDC.Dispose();
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAdauga_Click(object sender, EventArgs e)
        {
            fEditMedici _fEMD = new fEditMedici(-1);
            _fEMD.StartPosition = FormStartPosition.CenterScreen;
            // Cancelling the dialog skips the refresh and leaves the grid unchanged.
            if (DialogResult.OK == _fEMD.ShowDialog(this))
                UmpleListaMedici();
        }

        private void btnModifica_Click(object sender, EventArgs e)
        {
            if (grdMedici.CurrentRow == null)
                return;

            // colIdMedic is the hidden IdMedic column; reordering the grid columns in the designer
            // would make this read the wrong value.
            int nIdMedic = int.Parse(grdMedici.CurrentRow.Cells[(int)colgrdMedici.colIdMedic].Value.ToString());


            fEditMedici _fEMD = new fEditMedici(nIdMedic);
            _fEMD.StartPosition = FormStartPosition.CenterScreen;
               if (DialogResult.OK == _fEMD.ShowDialog(this))
                UmpleListaMedici();

        }

        private void grdMedici_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Header clicks have RowIndex -1 and are ignored.
            if (e.ColumnIndex == (int)colgrdMedici.colBtnStergeMedic && e.RowIndex >= 0)
            {
                // The delete goes ahead only if no PacientFisas row names this id as IdMedicCurant
                // or IdMedicOperator and no PacientFisaSZs row has it as IdMedic; otherwise the
                // resource message is shown.
                int nIdMedic = int.Parse(grdMedici.CurrentRow.Cells[(int)colgrdMedici.colIdMedic].Value.ToString());
                //verificare daca exista medic in
                //pacienti / pacienti sectii sau operatii
               
                if ((_oDC.PacientFisas.FirstOrDefault(oIC=>oIC.IdMedicCurant== nIdMedic || oIC.IdMedicOperator == nIdMedic) == null) &&
                  (null == _oDC.PacientFisaSZs.FirstOrDefault(sz => sz.IdMedic == nIdMedic)))
                {
                    // The entity is loaded through the same context that tracks it, so SaveChanges
                    // can issue the delete before the grid is refilled.
                    ListaMedici oLM = _oDC.ListaMedicis.FirstOrDefault(m => m.IdMedic == nIdMedic);
                    _oDC.ListaMedicis.Remove(oLM);
                    _oDC.SaveChanges();
                    UmpleListaMedici();
                }
                else
                    Utils.ImpossibleOperationMessage(oUtils.GetResxValue("sMsgMedicUtilizat"));
            }
        }

        private void cboSpital_SelectedIndexChanged(object sender, EventArgs e)
        {
            UmpleListaMedici();
        }

        private void grdMedici_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking edits CurrentRow through the same path as the Modifica button.
            btnModifica_Click(sender, e);
        }
       
    }
}
