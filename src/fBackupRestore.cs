/*
 * Each button first has the user pick a file through a standard dialog, then passes the path to a
 * public method that wraps one fixed SQL statement. Both statements run through ExecutaComanda,
 * which opens its own connection from DGRNationalMDI.ConStr and shows any error in a message box.
 * The success message appears only when the command returned without throwing, and a cancelled
 * dialog shows nothing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DRGNational
{
    /// <summary>
    /// Backs the database up to a file the user picks and restores it from one, through SQL
    /// Server's BACKUP DATABASE / RESTORE DATABASE on conDRGNational.
    /// </summary>
    public partial class fBackupRestore : Form
    {
        public fBackupRestore()
        {
            InitializeComponent();
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // The suggested name carries the current time to the minute, so two backups taken in
            // the same minute propose the same file name.
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "Backup baza date (*.bak)|*.bak|Toate fisierele (*.*)|*.*", FileName = string.Format("DRGNational_{0:yyyyMMdd_HHmm}.bak", DateTime.Now) })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                if (Backup(dlg.FileName))
                    Utils.SuccessMessage("Backup-ul bazei de date a fost realizat cu succes.");
            }
        }

        private void btnRestaurare_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Backup baza date (*.bak)|*.bak|Toate fisierele (*.*)|*.*" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                // Every table is replaced by the rows of the backup, so the user confirms first.
                if (DialogResult.No == MessageBox.Show("Datele curente vor fi inlocuite cu cele din fisierul de backup. \r\nDoriti sa continuati ?", "Confirmare", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
                if (Restaurare(dlg.FileName))
                    Utils.SuccessMessage("Restaurarea bazei de date a fost realizata cu succes.");
            }
        }

        /// <summary>
        /// The jobs the buttons run once a file is chosen; true when the command succeeded.
        /// </summary>
        public bool Backup(string fisier)
        {
            // The path goes in as the @file parameter rather than being concatenated into the SQL
            // text, so quotes in a path cannot break the statement.
            return ExecutaComanda("BACKUP DATABASE [DRGNational] TO DISK = @file", fisier);
        }

        public bool Restaurare(string fisier)
        {
            return ExecutaComanda("RESTORE DATABASE [DRGNational] FROM DISK = @file", fisier);
        }

        private bool ExecutaComanda(string comanda, string fisier)
        {
            SqlConnection sqlCon = new SqlConnection(DGRNationalMDI.ConStr);
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCon.Open();
                sqlCmd.Connection = sqlCon;
                sqlCmd.CommandType = CommandType.Text;
                // Zero removes the time limit, because a backup or restore can run longer than the
                // default 30 seconds.
                sqlCmd.CommandTimeout = 0;
                sqlCmd.CommandText = comanda;
                sqlCmd.Parameters.AddWithValue("@file", fisier);
                this.Cursor = Cursors.WaitCursor;
                sqlCmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Errors are reported here and turned into false, so callers never see the
                // exception and only decide whether to show success.
                Utils.ErrorMessage(ex.Message);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                sqlCmd.Dispose();
                // The connection is closed only if Open succeeded, but it is disposed in every
                // case.
                if (sqlCon.State == ConnectionState.Open)
                    sqlCon.Close();
                sqlCon.Dispose();
            }
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
