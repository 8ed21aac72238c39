/*
 * Lists every PacientProceduriSZs row in grdProcSZ and lets the user delete, edit or add a
 * procedure entry. UmpleGridProceduriSZ loads the rows through the form-wide context, flattens
 * them into CustomProcSZ objects and binds them. A deletion, and an OK from the fEditProcedurSZ
 * dialog, both end by calling it again. Edit passes the selected IdPacientProcedura to the dialog
 * and add passes -1. Each handler reads the row id from a grid cell rather than from the bound
 * CustomProcSZ object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DRGNational.DBModel;

namespace DRGNational
{
    public partial class fListaProceduriSZ : Form
    {
        /// <summary>
        /// Shared by the load, delete and reload paths, so a delete and the re-query that follows
        /// use the same context.
        /// </summary>
        private DRGNationalDBEntities _oDC = new DRGNationalDBEntities();
    
        public fListaProceduriSZ()
        {
            InitializeComponent();
        }

        private void InitializareControale()
        {
            UmpleGridProceduriSZ();
        }
        /// <summary>
        /// Called on load and after every change; each call re-queries the whole table and replaces
        /// the DataSource.
        /// </summary>
        private void UmpleGridProceduriSZ()
        {
            grdProcSZ.AutoGenerateColumns = false;
            // CodProcedura and DenProcedura become "" when no ListaProceduri row is linked, so
            // those cells show blank instead of failing.
            List<CustomProcSZ> lProcSZ = _oDC.PacientProceduriSZs.Select(c => new CustomProcSZ()
            {
                IdPacientProcedura = c.IdPacientProcedura,
                IdPacientVizita = c.IdPacientVizita,
                IdProcedura = c.IdProcedura,
                CodProcedura = (c.ListaProceduri != null) ? c.ListaProceduri.CodProcedura : "",
                DenProcedura = (c.ListaProceduri != null) ? c.ListaProceduri.DenProcedura : "",
                VizID = c.VizID,
                Cantitate = c.Cantitate
            }).ToList();

            grdProcSZ.DataSource = lProcSZ;
        }

        private void fListaProceduriSZ_Load(object sender, EventArgs e)
        {
            InitializareControale();
        }

        private void grdProcSZ_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the delete column; header clicks (row -1) delete nothing.
            if (e.ColumnIndex == (int)colgrdVizitaProc.colBtnSterge && e.RowIndex >= 0)
            {
                // The id is read from its cell by position, while btnModifica_Click finds it by
                // name; both must point at IdPacientProcedura.
                int IdPacientProcedura = int.Parse(grdProcSZ.CurrentRow.Cells[(int)colgrdVizitaProc.colIdPacientProcedura].Value.ToString());
                // The entity is looked up again by id in the context rather than taken from the
                // grid row; null means no row with that id exists.
                var OPacientProcSZ = _oDC.PacientProceduriSZs.FirstOrDefault(oPP => oPP.IdPacientProcedura == IdPacientProcedura);
                // Called with the not-found condition and a message joined from two resource
                // strings by a newline; Motiv13 is the reason key this form uses.
                Utils.ExceptieLaInserareEditare<int>(OPacientProcSZ == null, oUtils.GetResxValue("sMsgStergeNeefectuata") + "\n" + oUtils.GetResxValue("sMsgStergeNeefectuataMotiv13"));
                _oDC.PacientProceduriSZs.Remove(OPacientProcSZ);
                // The delete is written before UmpleGridProceduriSZ re-reads the table, so the
                // removed row is absent from the rebuilt list.
                this._oDC.SaveChanges();

                UmpleGridProceduriSZ();
            }
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnModifica_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row; returning here avoids reading a cell that does not
            // exist.
            if (grdProcSZ.CurrentRow == null) return;

            // Finds the id column by name; GetColumnIndexByName yields -1 when no column carries
            // the enum member's name.
            int nIdColAux = GetColumnIndexByName(grdProcSZ, colgrdVizitaProc.colIdPacientProcedura.ToString());
            // The bound int is read back through its text, e.g. 42 becomes "42" in the cell and
            // int.Parse returns 42.
            int IdPacientProcedura = int.Parse(grdProcSZ.CurrentRow.Cells[nIdColAux].Value.ToString());

            fEditProcedurSZ OProcedura = new fEditProcedurSZ(IdPacientProcedura);
            OProcedura.StartPosition = FormStartPosition.CenterScreen;
            // Blocks until the dialog closes; the grid is rebuilt only when it returns OK.
            DialogResult oResult = OProcedura.ShowDialog(this);

            if (DialogResult.OK == oResult)
                UmpleGridProceduriSZ();
        }

        /// <summary>
        /// Linear scan over the columns; the comparison ignores case and surrounding spaces, and
        /// the first match wins.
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
                                                                                                
        private void btnAdaugaProcSZ_Click(object sender, EventArgs e)
        {
            // An id of -1 opens the dialog for a new procedure rather than an existing one.
            fEditProcedurSZ OProcedura = new fEditProcedurSZ(-1);
            OProcedura.StartPosition = FormStartPosition.CenterScreen;
            DialogResult oResult = OProcedura.ShowDialog(this);

            if (DialogResult.OK == oResult)
                UmpleGridProceduriSZ();
        }

        private void grdProcSZ_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the delete column or on a header are ignored so one gesture does not
            // both delete and edit.
            if (e.ColumnIndex != (int)colgrdVizitaProc.colBtnSterge && e.RowIndex >= 0)
                btnModifica_Click(sender, e);
        }
    }

    /// <summary>
    /// A flat grid row built from PacientProceduriSZ plus its linked procedure code and name.
    /// </summary>
    internal class CustomProcSZ
    {
        /// <summary>
        /// Backing fields for the bound properties; _cantitate holds the quantity as a short.
        /// </summary>
        private int _idPacientProcedura;
        private int _idPacientVizita;
        private int _idProcedura;
        private string _codProcedura;
        private string _denProcedura;
        private short _cantitate;
        private string _vizID; 

        public int IdPacientVizita
        {
            get { return _idPacientVizita; }
            set { _idPacientVizita = value; }
        }

        public string VizID
        {
            get { return _vizID; }
            set { _vizID = value; }
        }

        public int IdPacientProcedura
        {
            get { return _idPacientProcedura; }
            set { _idPacientProcedura = value; }
        }
        public int IdProcedura
        {
            get { return _idProcedura; }
            set { _idProcedura = value; }
        }
        public string CodProcedura
        {
            get { return _codProcedura; }
            set { _codProcedura = value; }
        }
        public string DenProcedura
        {
            get { return _denProcedura; }
            set { _denProcedura = value; }
        }
        public short Cantitate
        {
            get { return _cantitate; }
            set { _cantitate = value; }
        }
    }
}
