using System;
using System.Linq;
using System.Windows.Forms;

namespace DRGNational
{
    /// <summary>
    /// Looks procedures up in Cache.Instance._listaProceduri by code or name as the user types;
    /// the grid's columns follow colgrdLProc.
    /// </summary>
    public partial class fListProceduri : Form
    {
        public fListProceduri()
        {
            InitializeComponent();
        }

        private void fListProceduri_Load(object sender, EventArgs e)
        {
            grdProceduri.AutoGenerateColumns = false;
            grdProceduri.Columns[(int)colgrdLProc.colIdProcedura].Visible = false;
            UmpleListaProceduri();
        }

        private void txtCautare_TextChanged(object sender, EventArgs e)
        {
            UmpleListaProceduri();
        }

        /// <summary>
        /// A code matches from its start (J132 finds J13201), a name anywhere in its text; case is
        /// ignored. An empty search shows the whole list.
        /// </summary>
        private void UmpleListaProceduri()
        {
            string sCautare = txtCautare.Text.Trim();
            grdProceduri.DataSource = Cache.Instance._listaProceduri
                .Where(p => (p.CodProcedura ?? string.Empty).StartsWith(sCautare, StringComparison.OrdinalIgnoreCase)
                         || (p.DenProcedura ?? string.Empty).IndexOf(sCautare, StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(p => new { p.IdProcedura, p.CodProcedura, p.DenProcedura }).ToList();
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
