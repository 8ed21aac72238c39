/*
 * Shows a filterable, sortable list of persons read through an Entity Framework context, and from
 * that list starts editing, deletion and the two per-person list forms. UmpleGridPersoane is the
 * single refresh path. The filter boxes, the filter buttons, header clicks, an edit dialog closed
 * with OK and a completed delete all end by calling it, and it rebuilds the grid from the database
 * each time. The sort column and direction are kept in sortColIndex and sortColOrder, which the
 * header handler changes before it refreshes. One context is created in the constructor, serves
 * every query and the delete, and is disposed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DRGNational.DBModel;
using System.Data.Entity;

namespace DRGNational
{
  public partial class fListPersoane : Form
  {    
    #region Initializari

    /// <summary>
    /// Used here only for resource string lookups through GetResxValue.
    /// </summary>
    Utils     oUtils    = new Utils();
    /// <summary>
    /// The single context for this form's lifetime. Queries and the delete share it, so the removal
    /// at delete time is tracked and saved by the same instance.
    /// </summary>
    private DRGNationalDBEntities _oDC = null;
    private int _lastEditedPersId = 0;

    public fListPersoane()
    {
      InitializeComponent();
      if (_oDC == null)
        _oDC = new DRGNationalDBEntities();
    }


    /// <summary>
    /// When non-zero, each refresh selects that person's row and scrolls to it, provided the person
    /// passes the current filters.
    /// </summary>
    public int LastEditedPersId
    {
      get { return _lastEditedPersId; }
      set { _lastEditedPersId = value; } 
    } 

    /// <summary>
    /// Runs after InitializeComponent, so the filter boxes are empty and the first load returns
    /// every person sorted by Nume ascending.
    /// </summary>
    private void Persoane_Load(object sender, EventArgs e)
    {
      UmpleGridPersoane();
      lblTitlu.Text = "Lista persoane";

    }

    #endregion Initializari
   
    #region Grid persoane

    /// <summary>
    /// Default sort is the Nume column. The value is a grid column index and must match a case in
    /// UmpleGridPersoane.
    /// </summary>
    int sortColIndex = (int)colgrdLP.colNume;
    int sortColOrder = 0; //0-asc, 1-desc

    /// <summary>
    /// Rebuilds the grid from scratch: it filters, sorts, binds, updates the count label and then
    /// restores the selection.
    /// </summary>
    public void UmpleGridPersoane()
    {
      try
      {
        // Each filter is a prefix match, and an empty box adds no condition. For example, Nume
        // "Pop" with empty CNP and Prenume returns every person whose Nume starts with "Pop". The
        // query is deferred and only reaches the database at the ToList calls below. Sex shows "M"
        // only when the stored value is true and "F" for anything else.
        var iqPersons = _oDC.Persoanes.Where(oP => (string.IsNullOrEmpty(mtxtCNP.Text) ||
                 oP.CNP.StartsWith(mtxtCNP.Text)) &&
                 (string.IsNullOrEmpty(txtNume.Text) ||
                 oP.Nume.StartsWith(txtNume.Text)) &&
                 (string.IsNullOrEmpty(txtPrenume.Text) ||
                 oP.Prenume.StartsWith(txtPrenume.Text)))
                 .Select(oP => new {oP.IdPersoana, oP.Nume, oP.Prenume, oP.CNP,
                                   Sex = (oP.Sex == true) ? "M" : "F",
                                   oP.DataNastere,
                                   oP.ListaLocalitati.DenLocalitateSIRUTA,
                                   oP.ListaStatutAsigurare.DenStatutAsigurat,
                                   oP.ListaTipAsigurareCNA.DenTipAsigurareCNAS, oP.Strada, oP.NrStrada});

          // The case numbers are grid column positions: 0 and 1 are the button columns, 2 is the
          // hidden id, and 3 to 12 follow the designer order. Sorting is done in the query because
          // these columns use Programmatic sort mode, so the grid never sorts by itself.
          // Reordering the designer columns requires renumbering colgrdLP.
          switch(sortColIndex) {
              //nume
              case (int)colgrdLP.colNume: grdPersoane.DataSource = (sortColOrder == 0) ?
                                    iqPersons.OrderBy(oP => oP.Nume).ToList() :
                                    iqPersons.OrderByDescending(oP => oP.Nume).ToList();
                        break;
              //prenume
              case (int)colgrdLP.colPrenume: grdPersoane.DataSource = (sortColOrder == 0) ?
                                    iqPersons.OrderBy(oP => oP.Prenume).ToList() :
                                    iqPersons.OrderByDescending(oP => oP.Prenume).ToList();
                        break;
              //cnp
              case (int)colgrdLP.colCNP: grdPersoane.DataSource = (sortColOrder == 0) ?
                                    iqPersons.OrderBy(oP => oP.CNP).ToList() :
                                    iqPersons.OrderByDescending(oP => oP.CNP).ToList();
                        break;
              //sex
              case (int)colgrdLP.colSex: grdPersoane.DataSource = (sortColOrder == 0) ?
                                    iqPersons.OrderBy(oP => oP.Sex).ToList() :
                                    iqPersons.OrderByDescending(oP => oP.Sex).ToList();
                        break;
              //data nastere
              case (int)colgrdLP.colDataNastere: grdPersoane.DataSource = (sortColOrder == 0) ?
                                    iqPersons.OrderBy(oP => oP.DataNastere).ToList() :
                                    iqPersons.OrderByDescending(oP => oP.DataNastere).ToList();
                        break;
              //Denumire localitate
              case (int)colgrdLP.colLocalitate: grdPersoane.DataSource = (sortColOrder == 0) ?
                                    iqPersons.OrderBy(oP => oP.DenLocalitateSIRUTA).ToList() :
                                    iqPersons.OrderByDescending(oP => oP.DenLocalitateSIRUTA).ToList();
                        break;
              //statut asigurat
              case (int)colgrdLP.colStatutAsigurat: grdPersoane.DataSource = (sortColOrder == 0) ?
                                    iqPersons.OrderBy(oP => oP.DenStatutAsigurat).ToList() :
                                    iqPersons.OrderByDescending(oP => oP.DenStatutAsigurat).ToList();
                        break;
              //tip asigurare
              case (int)colgrdLP.colTipAsigurare: grdPersoane.DataSource = (sortColOrder == 0) ?
                                    iqPersons.OrderBy(oP => oP.DenTipAsigurareCNAS).ToList() :
                                    iqPersons.OrderByDescending(oP => oP.DenTipAsigurareCNAS).ToList();
                        break;
              //strada
              case (int)colgrdLP.colStrada: grdPersoane.DataSource = (sortColOrder == 0) ?
                                    iqPersons.OrderBy(oP => oP.Strada).ToList() :
                                    iqPersons.OrderByDescending(oP => oP.Strada).ToList();
                        break;
              //nrstrada
              case (int)colgrdLP.colNrStrada: grdPersoane.DataSource = (sortColOrder == 0) ?
                                    iqPersons.OrderBy(oP => oP.NrStrada).ToList() :
                                    iqPersons.OrderByDescending(oP => oP.NrStrada).ToList();
                        break;
              // Any index without a case binds the filtered list in database order.
              default: grdPersoane.DataSource = iqPersons.ToList();
                       break;
          }
        
        // Only the new sort column's glyph is set here. The header click handler clears the
        // previous column's glyph before it changes sortColIndex.
        grdPersoane.Columns[sortColIndex].HeaderCell.SortGlyphDirection = 
                     (sortColOrder == 0) ? SortOrder.Ascending : SortOrder.Descending;

        // The grid does not allow user-added rows, so Rows.Count has no placeholder row and equals
        // the number of persons returned.
        lblNRecords.Text = grdPersoane.Rows.Count.ToString() + " inregistrari";

        if(LastEditedPersId != 0) //se teracta de o persoana care a fost editata , modificata sau care este noua
        {
           // Runs the filtered query again, unsorted, only to find the record with the remembered
           // id.
           var lPers = iqPersons.ToList();
           var oP = lPers.FirstOrDefault(oP1 => oP1.IdPersoana == LastEditedPersId);
           if(oP != null)
           {
             // The bound list and lPers hold different instances. Anonymous types compare by
             // property values, though, so IndexOf finds the row with the same data and returns
             // its position in the sorted grid.
             int nRow = ((System.Collections.IList)grdPersoane.DataSource).IndexOf(oP);
             if (nRow >= 0)
             {
               grdPersoane.Rows[nRow].Selected = true;
               grdPersoane.FirstDisplayedScrollingRowIndex = nRow;
             }
           }
        }

      }
      catch (Exception ex)
      {
        // A failed load leaves the grid as it was. The error is shown only when the resource
        // message exists, and ex.Message and ex.Source are filled into its placeholders.
        if (oUtils.GetResxValue("sEroareIncarcare") != string.Empty)
          Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareIncarcare"), ex.Message, ex.Source));
      }
    }

    #endregion Grid persoane

    #region ButtonClick

    private void btnAdauga_Click(object sender, EventArgs e)
    {
      // Passes -1 instead of an existing person id. The list reloads only when the dialog returns
      // OK.
      fEditPersoane oFEditPersoane = new fEditPersoane(-1);
      oFEditPersoane.Owner = this;

      if (DialogResult.OK == oFEditPersoane.ShowDialog())
      {
        UmpleGridPersoane();
      
      }

    }

    private void btnFiltru_Click(object sender, EventArgs e)
    {
        UmpleGridPersoane();
    }
    
    /// <summary>
    /// Clearing all three boxes before the reload removes every filter, and focus then returns to
    /// the CNP box.
    /// </summary>
    private void btnFaraFiltru_Click(object sender, EventArgs e)
    {
      mtxtCNP.Text = string.Empty;
      txtNume.Text = string.Empty;
      txtPrenume.Text = string.Empty;
      UmpleGridPersoane();
      mtxtCNP.Focus();
    }

    private void btnModifica_Click(object sender, EventArgs e)
    {
      if (grdPersoane.CurrentRow == null)
        return;

      // The id is read from the hidden id cell of the current row and parsed from its text.
      int nIdPersoana = int.Parse(grdPersoane.CurrentRow.Cells[(int)colgrdLP.colIdPersoana].Value.ToString());

      fEditPersoane oFEditPersoane = new fEditPersoane(nIdPersoana);
      oFEditPersoane.Owner = this;
      if (DialogResult.OK == oFEditPersoane.ShowDialog())
          UmpleGridPersoane();
    }

    private void fListPersoane_FormClosing(object sender, FormClosingEventArgs e)
    {
      // This form creates the context in its constructor and owns it, so it disposes it here when
      // the form closes; Close disposes the form itself once this event has run.
      _oDC.Dispose();
    }
    private void btnIesire_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    #endregion ButtonClick

    #region GridEvents
    /// <summary>
    /// Does the same as Modifica: it opens the edit dialog for the current row and reloads on OK.
    /// </summary>
    private void grdPersoane_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (grdPersoane.CurrentRow == null)
        return;

      int nIdPersoana = int.Parse(grdPersoane.CurrentRow.Cells[(int)colgrdLP.colIdPersoana].Value.ToString());

      fEditPersoane oFEditPersoane = new fEditPersoane(nIdPersoana);
      oFEditPersoane.Owner = this;
      if (DialogResult.OK == oFEditPersoane.ShowDialog())
        UmpleGridPersoane();
    }

    private void grdPersoane_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      string sCNP = string.Empty;

      // A row index below zero means the header row was clicked, so no person is involved.
      if (grdPersoane.CurrentRow == null || e.RowIndex < 0)
        return;

      int nIdPersoana;

      // Only the two button columns act on a click. A click on any other cell only moves the
      // selection.
      if (e.ColumnIndex == (int)colgrdLP.colBtnIntC)//buton internari C
      {
        nIdPersoana = int.Parse(grdPersoane.CurrentRow.Cells[(int)colgrdLP.colIdPersoana].Value.ToString());

        // A null CNP cell leaves sCNP as an empty string for the opened form.
        if (grdPersoane.CurrentRow.Cells[(int)colgrdLP.colCNP].Value != null)
          sCNP = grdPersoane.CurrentRow.Cells[(int)colgrdLP.colCNP].Value.ToString();

        fListSC oF = new fListSC(nIdPersoana, sCNP); 
           oF.StartPosition = FormStartPosition.CenterScreen;
           // Show is modeless, so several of these windows can be open at once and the list is not
           // reloaded when they close.
           oF.Show();
      }

      if (e.ColumnIndex == (int)colgrdLP.colBtnIntZ)//buton internari Z
      {
        nIdPersoana = int.Parse(grdPersoane.CurrentRow.Cells[(int)colgrdLP.colIdPersoana].Value.ToString());

        if (grdPersoane.CurrentRow.Cells[(int)colgrdLP.colCNP].Value != null)
          sCNP = grdPersoane.CurrentRow.Cells[(int)colgrdLP.colCNP].Value.ToString();

        fListSZ oF = new fListSZ(nIdPersoana, sCNP);
        oF.StartPosition = FormStartPosition.CenterScreen;
        oF.Show();
      }

    }

    #endregion GridEvents

    #region Function after post

    /// <summary>
    /// Attached to the CNP, Nume and Prenume boxes, so pressing Enter in any of them applies the
    /// current filters.
    /// </summary>
    private void FilterOnEnter(object sender, KeyEventArgs e)
    {
       if (e.KeyCode == Keys.Return)
          UmpleGridPersoane();
    }

    private void btnSterge_Click(object sender, EventArgs e)
    {
        if (grdPersoane.CurrentRow == null)
            return;
        if (Utils.DeleteConfirm() == System.Windows.Forms.DialogResult.No)
            return;
        int nIdPersoana = int.Parse(grdPersoane.CurrentRow.Cells[(int)colgrdLP.colIdPersoana].Value.ToString());
        // A person is deleted only when no PacientFisas row and no PacientFisaSZs row refers to
        // that id. Otherwise the record stays and a message explains that it is in use.
        if (_oDC.PacientFisas.FirstOrDefault(oIC => oIC.IdPersoana == nIdPersoana) == null &&
            (_oDC.PacientFisaSZs.FirstOrDefault(sz => sz.IdPersoana == nIdPersoana) == null))
        {
            Persoane oPersoane = _oDC.Persoanes.FirstOrDefault(p => p.IdPersoana == nIdPersoana);
            _oDC.Persoanes.Remove(oPersoane);
            // The removal reaches the database only here, and the reload afterwards shows the list
            // without that person.
            _oDC.SaveChanges();
            UmpleGridPersoane();
        }
        else
          Utils.ImpossibleOperationMessage(oUtils.GetResxValue("sMsgPersoanaUtilizata"));
    }
    #endregion Function after post

    #region  Function after grid header is clicked

  private void grdPersoane_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
  {
      // The button columns cannot be sorted, so their headers change nothing.
      if (grdPersoane.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.NotSortable)
          return;
      // Clicking the current sort column flips the direction between 0 and 1. Clicking another
      // column starts at ascending. For example, from Nume ascending, a click on Nume gives Nume
      // descending, and a click on CNP gives CNP ascending.
      if (sortColIndex == e.ColumnIndex)
      {
          if (sortColOrder == 0)
          {
              sortColOrder = 1;
          }
          else
          {
              if (sortColOrder == 1)
                  sortColOrder = 0;
          }
      }
      else
      {
          sortColOrder = 0;
      }

      // This must run while sortColIndex still points at the old column, or its arrow would stay
      // visible next to the new one.
      grdPersoane.Columns[sortColIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
      sortColIndex = e.ColumnIndex;

     UmpleGridPersoane();
  }

    #endregion  Function after grid header is clicked
  }
}
