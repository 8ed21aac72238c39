using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DRGNational.DBModel;

namespace DRGNational
{
  /// <summary>
  /// Person picker opened modally by the chart lists before a new chart: returns OK with the
  /// chosen person's id in _IDPersoana, Cancel when nothing was chosen.
  /// </summary>
  public partial class fListPersoanePopup : Form
  {
    #region Initializari

    Utils     oUtils    = new Utils();
    private DRGNationalDBEntities _oDC = null;
    public int _IDPersoana = -1;

    public fListPersoanePopup()
    {
      InitializeComponent();
      if (_oDC == null)
        _oDC = new DRGNationalDBEntities();
    }

    private void fListPersoanePopup_Load(object sender, EventArgs e)
    {
      UmpleGridPersoane();
    }

    #endregion Initializari

    #region Grid persoane

    public void UmpleGridPersoane()
    {
      try
      {
        // One search box: an empty text lists everyone, otherwise a person is kept when the CNP,
        // the name or the first name starts with the text.
        string sCautare = txtCautare.Text.Trim();
        var iqPersons = _oDC.Persoanes.Where(oP => string.IsNullOrEmpty(sCautare) ||
                 oP.CNP.StartsWith(sCautare) ||
                 oP.Nume.StartsWith(sCautare) ||
                 oP.Prenume.StartsWith(sCautare))
                 .OrderBy(oP => oP.Nume).ThenBy(oP => oP.Prenume)
                 .Select(oP => new {oP.IdPersoana, oP.Nume, oP.Prenume, oP.CNP,
                                   Sex = (oP.Sex == true) ? "M" : "F",
                                   oP.DataNastere,
                                   oP.ListaLocalitati.DenLocalitateSIRUTA,
                                   oP.ListaStatutAsigurare.DenStatutAsigurat,
                                   oP.ListaTipAsigurareCNA.DenTipAsigurareCNAS, oP.Strada, oP.NrStrada});

        grdPersoane.DataSource = iqPersons.ToList();
        lblNRecords.Text = grdPersoane.Rows.Count.ToString() + " inregistrari";
      }
      catch (Exception ex)
      {
        if (oUtils.GetResxValue("sEroareIncarcare") != string.Empty)
          Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareIncarcare"), ex.Message, ex.Source));
      }
    }

    /// <summary>
    /// Takes the person of the current row and closes the dialog with OK; without a row the
    /// dialog stays open.
    /// </summary>
    private void SelecteazaPersoana()
    {
      if (grdPersoane.CurrentRow == null)
        return;

      _IDPersoana = int.Parse(grdPersoane.CurrentRow.Cells[(int)colgrdLPPopup.colIdPersoana].Value.ToString());
      DialogResult = DialogResult.OK;
    }

    #endregion Grid persoane

    #region ButtonClick

    private void btnFiltru_Click(object sender, EventArgs e)
    {
      UmpleGridPersoane();
    }

    private void btnFaraFiltru_Click(object sender, EventArgs e)
    {
      txtCautare.Text = string.Empty;
      UmpleGridPersoane();
      txtCautare.Focus();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      SelecteazaPersoana();
    }

    private void btnIesire_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void fListPersoanePopup_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The caller reads _IDPersoana after the dialog closes; only the context goes here.
      _oDC.Dispose();
    }

    #endregion ButtonClick

    #region GridEvents

    private void grdPersoane_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // A double-click on the header row picks nothing.
      if (e.RowIndex < 0)
        return;

      SelecteazaPersoana();
    }

    /// <summary>
    /// Enter in the search box runs the search.
    /// </summary>
    private void FilterOnEnter(object sender, KeyEventArgs e)
    {
       if (e.KeyCode == Keys.Return)
          UmpleGridPersoane();
    }

    #endregion GridEvents
  }
}
