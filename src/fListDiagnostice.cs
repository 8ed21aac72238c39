using System;
using System.Linq;
using System.Windows.Forms;

namespace DRGNational
{
    /// <summary>
    /// Looks diagnoses up in Cache.Instance._listaDiagnostice by code or name as the user types;
    /// the grid's columns follow colgrdLD.
    /// </summary>
    public partial class fListDiagnostice : Form
    {
        public fListDiagnostice()
        {
            InitializeComponent();
        }

        private void fListDiagnostice_Load(object sender, EventArgs e)
        {
            grdDiagnostice.AutoGenerateColumns = false;
            grdDiagnostice.Columns[(int)colgrdLD.colIdDiagnostic].Visible = false;
            UmpleListaDiagnostice();
        }

        private void txtCautare_TextChanged(object sender, EventArgs e)
        {
            UmpleListaDiagnostice();
        }

        /// <summary>
        /// A code matches from its start (I21 finds I21.9), a name anywhere in its text; case is
        /// ignored. An empty search shows the whole list.
        /// </summary>
        private void UmpleListaDiagnostice()
        {
            string sCautare = txtCautare.Text.Trim();
            grdDiagnostice.DataSource = Cache.Instance._listaDiagnostice
                .Where(d => (d.CodDiagnostic ?? string.Empty).StartsWith(sCautare, StringComparison.OrdinalIgnoreCase)
                         || (d.DenDiagnostic ?? string.Empty).IndexOf(sCautare, StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(d => new { d.IdDiagnostic, d.CodDiagnostic, d.DenDiagnostic }).ToList();
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
