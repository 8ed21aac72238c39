using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace DRGNational
{
    /// <summary>
    /// Helpers shared by every form: the texts of Strings.resx, the standard message boxes, the
    /// combo reset on Delete, the CNP check and the database reachability test.
    /// </summary>
    public class Utils : IDisposable
    {
        #region Tipuri

        /// <summary>
        /// Used with BeginInvoke to queue a parameterless method on the form's thread.
        /// </summary>
        public delegate void InvokeDelegate();

        #endregion

        #region Resurse

        /// <summary>
        /// Text of a key of Strings.resx; string.Empty for a key that is not there, so callers can
        /// test the result against string.Empty before formatting it.
        /// </summary>
        public string GetResxValue(string key)
        {
            if (string.IsNullOrEmpty(key)) return string.Empty;
            return Strings.ResourceManager.GetString(key, Strings.Culture) ?? string.Empty;
        }

        #endregion

        #region Mesaje

        public static void ErrorMessage(string message)
        {
            MessageBox.Show(message, "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void SuccessMessage(string message)
        {
            MessageBox.Show(message, "Operatie reusita", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void IncompleteDataMessage(string message)
        {
            MessageBox.Show(message, "Date incomplete sau incorecte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ImpossibleOperationMessage(string message)
        {
            MessageBox.Show(message, "Operatie imposibila", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// Asks before a delete; the callers go on only when the answer is not No. "Nu" is the
        /// default button, so Enter does not delete.
        /// </summary>
        public static DialogResult DeleteConfirm()
        {
            return MessageBox.Show("Sunteti sigur ca doriti sa stergeti inregistrarea selectata?", "Confirmare stergere",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// Stops the caller with an exception carrying the message when the condition is true
        /// (e.g. the row to delete is no longer in the database).
        /// </summary>
        public static void ExceptieLaInserareEditare<T>(bool condition, string message)
        {
            if (condition)
                throw new InvalidOperationException(message);
        }

        #endregion

        #region Controale

        /// <summary>
        /// The Delete key clears the combo's selection (and so its bound value); any other key
        /// is ignored.
        /// </summary>
        public void ResetCombo(ComboBox combo, Keys key)
        {
            if (combo == null || key != Keys.Delete) return;
            combo.SelectedIndex = -1;
            // A second set clears the text an editable combo may keep after the first one.
            combo.SelectedIndex = -1;
            if (combo.DropDownStyle != ComboBoxStyle.DropDownList)
                combo.Text = string.Empty;
        }

        #endregion

        #region Validari

        /// <summary>
        /// Romanian CNP: 13 digits, the last being the control digit. Each of the first 12 digits
        /// is multiplied by the digit at the same place in 279146358279; the sum modulo 11 is the
        /// control digit, with 10 written as 1.
        /// </summary>
        public bool VerificaCNP(string cnp)
        {
            const string cheie = "279146358279";
            if (cnp == null) return false;
            cnp = cnp.Trim();
            if (cnp.Length != Constants.MARIME_CNP) return false;
            foreach (char c in cnp)
                if (c < '0' || c > '9') return false;

            int suma = 0;
            for (int i = 0; i < 12; i++)
                suma += (cnp[i] - '0') * (cheie[i] - '0');
            int control = suma % 11;
            if (control == 10) control = 1;
            return control == cnp[12] - '0';
        }

        #endregion

        #region Baza de date

        /// <summary>
        /// Opens and closes a connection on conDRGNational; on failure tells the user and returns
        /// false.
        /// </summary>
        public bool IsSQLServerAlive()
        {
            try
            {
                using (var con = new SqlConnection(ConfigurationManager.ConnectionStrings["conDRGNational"].ConnectionString))
                {
                    con.Open();
                    return true;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage(GetResxValue("serverSqlInacesibil") + Environment.NewLine + ex.Message);
                return false;
            }
        }

        #endregion

        #region Export

        /// <summary>
        /// Writes the DataSet as an Excel 97-2003 workbook (.xls): a sheet per table, named like the
        /// table, with the column names on the first row. A table longer than the 65535 data rows a
        /// sheet of that format holds goes on over further sheets of the same name with (2), (3)...
        /// </summary>
        public void ExcelExport_DS(System.Data.DataSet ds, string fileName)
        {
            const int maxRanduri = 65535;
            HSSFWorkbook wb = new HSSFWorkbook();
            ICellStyle stilCap = wb.CreateCellStyle();
            IFont fontCap = wb.CreateFont();
            fontCap.Boldweight = (short)FontBoldWeight.Bold;
            stilCap.SetFont(fontCap);
            ICellStyle stilData = wb.CreateCellStyle();
            stilData.DataFormat = wb.CreateDataFormat().GetFormat("dd/mm/yyyy hh:mm");

            foreach (System.Data.DataTable dt in ds.Tables)
            {
                int nFoi = Math.Max(1, (dt.Rows.Count + maxRanduri - 1) / maxRanduri);
                for (int f = 0; f < nFoi; f++)
                {
                    string sBaza = WorkbookUtil.CreateSafeSheetName(string.IsNullOrEmpty(dt.TableName) ? "Foaie" : dt.TableName);
                    if (f > 0) sBaza = sBaza.Substring(0, Math.Min(sBaza.Length, 25)) + " (" + (f + 1) + ")";
                    // A second table of the same name gets a free name instead of stopping the export.
                    string sNume = sBaza;
                    for (int n = 2; wb.GetSheet(sNume) != null; n++)
                        sNume = sBaza.Substring(0, Math.Min(sBaza.Length, 25)) + "_" + n;
                    ISheet sheet = wb.CreateSheet(sNume);

                    IRow cap = sheet.CreateRow(0);
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        ICell cell = cap.CreateCell(c);
                        cell.SetCellValue(dt.Columns[c].ColumnName);
                        cell.CellStyle = stilCap;
                    }

                    for (int r = f * maxRanduri; r < Math.Min(dt.Rows.Count, (f + 1) * maxRanduri); r++)
                    {
                        IRow row = sheet.CreateRow(r - f * maxRanduri + 1);
                        for (int c = 0; c < dt.Columns.Count; c++)
                        {
                            object val = dt.Rows[r][c];
                            if (val == null || val == DBNull.Value) continue;
                            ICell cell = row.CreateCell(c);
                            if (val is DateTime)
                            {
                                cell.SetCellValue((DateTime)val);
                                cell.CellStyle = stilData;
                            }
                            else if (val is bool)
                                cell.SetCellValue((bool)val);
                            else if (val is byte || val is sbyte || val is short || val is ushort || val is int || val is uint
                                || val is long || val is ulong || val is float || val is double || val is decimal)
                                cell.SetCellValue(Convert.ToDouble(val));
                            else
                            {
                                // A cell holds at most 32767 characters.
                                string text = val.ToString();
                                cell.SetCellValue(text.Length > 32767 ? text.Substring(0, 32767) : text);
                            }
                        }
                    }
                }
            }

            using (System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                wb.Write(fs);
        }

        #endregion

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
