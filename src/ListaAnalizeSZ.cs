/*
 * Shows every row of PacientAnalizeLaboratorSZs in a grid and lets the user delete, edit or add
 * one. UmpleGridAnalizeSZ queries the rows through the form's single context, flattens each into a
 * CustomAnalizaSZ and binds the list. The delete handler calls it again afterwards, and so does an
 * OK from either dialog, so the grid follows the database. The delete path finds the id cell by
 * enum position, while the edit path finds it by column name through GetColumnIndexByName; both
 * must reach the same IdPacientAnaliza value. Add and edit both open fEditAnalizaSZ, with -1
 * standing for a new row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DRGNational.DBModel;

namespace DRGNational
{
    public partial class fListaAnalizeSZ : Form
    {
        /// <summary>
        /// One context lives as long as the form; every query, Remove and SaveChanges here goes
        /// through this instance.
        /// </summary>
        private DRGNationalDBEntities _oDC = new DRGNationalDBEntities();
    
        public fListaAnalizeSZ()
        {
            InitializeComponent();
        }

        private void InitializareControale()
        {
            UmpleGridAnalizeSZ();
        }

        private void UmpleGridAnalizeSZ()
        {
            // With auto-generation off, only the columns defined on the grid appear, each filled
            // from the CustomAnalizaSZ property named by its DataPropertyName.
            grdAnalSZ.AutoGenerateColumns = false;
            // ToList runs the query at once, so the grid holds a copy that is refreshed only by
            // the next call; an analysis with no linked ListaAnalize row shows an empty code and
            // name.
            List<CustomAnalizaSZ> lAnalizaSZ = _oDC.PacientAnalizeLaboratorSZs.Select(c => new CustomAnalizaSZ()
            {
                IdPacientAnaliza = c.IdPacientAnaliza,
                IdPacientVizita = c.IdPacientVizita,
                IdAnaliza = c.IdAnaliza,
                CodAnaliza = (c.ListaAnalize != null) ? c.ListaAnalize.CodAnaliza : "",
                DenAnaliza = (c.ListaAnalize != null) ? c.ListaAnalize.DenAnaliza : "",
                VizID = c.VizID,
                Cantitate = c.Cantitate
            }).ToList();

            grdAnalSZ.DataSource = lAnalizaSZ;
        }

        private void fListaAnalizeSZ_Load(object sender, EventArgs e)
        {
            InitializareControale();
        }

        private void grdAnalSZ_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the delete button column; header clicks (row -1) delete nothing.
            if (e.ColumnIndex == (int)colgrdVizitaAnalize.colABtnSterge && e.RowIndex >= 0)
            {
                // The IdPacientAnaliza cell is taken by position; reordering the designer columns
                // changes which value is parsed.
                int idPacientAnaliza = int.Parse(grdAnalSZ.CurrentRow.Cells[(int)colgrdVizitaAnalize.colAIdPacientAnaliza].Value.ToString());
                // FirstOrDefault yields null when no row has this id any more; that null is the
                // condition passed below together with the not-found message.
                var OAnalizaSZ = _oDC.PacientAnalizeLaboratorSZs.FirstOrDefault(oSZ => oSZ.IdPacientAnaliza == idPacientAnaliza);
                Utils.ExceptieLaInserareEditare<int>(OAnalizaSZ == null, oUtils.GetResxValue("sMsgStergeNeefectuata") + "\n" + oUtils.GetResxValue("sMsgStergeNeefectuataMotiv12"));
                // Remove only marks the entity; SaveChanges issues the delete, and the grid is
                // rebuilt only if SaveChanges returns without throwing.
                _oDC.PacientAnalizeLaboratorSZs.Remove(OAnalizaSZ);
                this._oDC.SaveChanges();

                UmpleGridAnalizeSZ();
            }
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnModifica_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row, so the dialog is not opened.
            if (grdAnalSZ.CurrentRow == null)
                return;

            // The enum member's name is matched against column names:
            // colAIdPacientAnaliza.ToString() gives "colAIdPacientAnaliza", so the designer column
            // must carry that name.
            int nIdColAux = GetColumnIndexByName(grdAnalSZ, colgrdVizitaAnalize.colAIdPacientAnaliza.ToString());
            int idPacientAnaliza = int.Parse(grdAnalSZ.CurrentRow.Cells[nIdColAux].Value.ToString());

            fEditAnalizaSZ oAnaliza = new fEditAnalizaSZ(idPacientAnaliza);
            oAnaliza.StartPosition = FormStartPosition.CenterScreen;
            // The dialog is modal with this form as owner; only an OK result reloads, so Cancel
            // leaves the grid as it was.
            DialogResult oResult = oAnaliza.ShowDialog(this);

            if (DialogResult.OK == oResult)
                UmpleGridAnalizeSZ();
        }

        /// <summary>
        /// Returns the first column whose name equals the argument after both are lowercased and
        /// trimmed, so " ColX" matches "colx"; returns -1 when none matches.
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

        private void btnAdaugaAnaliza_Click(object sender, EventArgs e)
        {
            // -1 is the id passed for a new analysis, where btnModifica_Click passes a real
            // IdPacientAnaliza.
            fEditAnalizaSZ oAnaliza = new fEditAnalizaSZ(-1);
            oAnaliza.StartPosition = FormStartPosition.CenterScreen;
            DialogResult oResult = oAnaliza.ShowDialog(this);

            if (DialogResult.OK == oResult)
                UmpleGridAnalizeSZ();
        }

        private void grdAnalSZ_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the delete column or on a header is excluded so it does not open
            // the edit dialog.
            if (e.ColumnIndex != (int)colgrdVizitaAnalize.colABtnSterge && e.RowIndex >= 0)
                btnModifica_Click(sender, e);
        }
    }

    /// <summary>
    /// Flat row bound to grdAnalSZ: the record's ids, quantity and VizID, plus the code and name
    /// copied from its ListaAnalize entry.
    /// </summary>
    internal class CustomAnalizaSZ
    {
        private int _idPacientAnaliza;
        private int _idPacientVizita;
        private int _idAnaliza;
        private string _codAnaliza;
        private string _denAnaliza;
        private short _cantitate;
        private string _vizID;

        public int IdPacientAnaliza
        {
            get { return _idPacientAnaliza; }
            set { _idPacientAnaliza = value; }
        }
        public int IdPacientVizita
        {
            get { return _idPacientVizita; }
            set { _idPacientVizita = value; }
        }
        public int IdAnaliza
        {
            get { return _idAnaliza; }
            set { _idAnaliza = value; }
        }
        public string CodAnaliza
        {
            get { return _codAnaliza; }
            set { _codAnaliza = value; }
        }
        public string DenAnaliza
        {
            get { return _denAnaliza; }
            set { _denAnaliza = value; }
        }
        public short Cantitate
        {
            get { return _cantitate; }
            set { _cantitate = value; }
        }
        public string VizID
        {
            get { return _vizID; }
            set { _vizID = value; }
        }
    }
}
