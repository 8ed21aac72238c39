using System;
using System.Linq;
using System.Windows.Forms;

namespace DRGNational
{
    /// <summary>
    /// The program name, the application version (the one the version check compares) and the
    /// database version read from DBVersion.
    /// </summary>
    public partial class fAbout : Form
    {
        public fAbout()
        {
            InitializeComponent();
        }

        private void fAbout_Load(object sender, EventArgs e)
        {
            lblVersiuneAplicatie.Text = string.Format("Versiune aplicatie: {0}", DGRNationalMDI.ExeVersion);
            try
            {
                using (var _oDC = new DBModel.DRGNationalDBEntities())
                    lblVersiuneBD.Text = string.Format("Versiune baza de date: {0}", _oDC.DBVersions.Select(v => v.CurrentVersion).FirstOrDefault());
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage(ex.Message);
            }
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
