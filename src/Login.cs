using System;
using System.Linq;
using System.Windows.Forms;

namespace DRGNational
{
    /// <summary>
    /// Checks the user name and password against ListaUtilizatori. On success it sets Program.sUser
    /// and Program.idUtilizator and closes; Program.Main opens the main window only then.
    /// </summary>
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        private void btnAutentificare_Click(object sender, EventArgs e)
        {
            try
            {
                using (var _oDC = new DBModel.DRGNationalDBEntities())
                {
                    string sUtilizator = txtUtilizator.Text.Trim();
                    // The name is matched by the database (case-insensitive); the password is
                    // compared here, exactly as stored.
                    DBModel.ListaUtilizatori oUtilizator = _oDC.ListaUtilizatoris.FirstOrDefault(u => u.DenUtilizator == sUtilizator);
                    if (oUtilizator == null || oUtilizator.Parola != txtParola.Text)
                    {
                        Utils.ImpossibleOperationMessage("Utilizator sau parola incorecta.");
                        txtParola.Clear();
                        txtParola.Focus();
                        return;
                    }
                    Program.sUser = oUtilizator.DenUtilizator;
                    Program.idUtilizator = oUtilizator.IdUtilizator;
                }
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage(ex.Message);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
