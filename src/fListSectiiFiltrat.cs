/*
 * Lets the user pick a hospital and manage its filtered section list in a grid. Load binds the
 * combo to the cached hospital list, and each selection change queries the shared entity context
 * for that hospital's sections and rebinds the grid. The delete button column removes a section
 * only when no patient records use it, then saves, refreshes the cache and reloads the grid. Add
 * and modify open the edit dialog and reload the grid only when it returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DRGNational.DBModel;

namespace DRGNational
{
    public partial class fListSectiiFiltrat : Form
    {
        /// <summary>
        /// Created in the constructor and shared by every query and deletion for the form's
        /// lifetime.
        /// </summary>
        DRGNationalDBEntities _oDC;
        Utils oUtils = new Utils();

        public fListSectiiFiltrat()
        {
            _oDC = new DRGNationalDBEntities();
            InitializeComponent();
        }


        private void InitializareControale()
        {
            cboSpital.DataSource = Cache.Instance._listaSpitale;

        }

        private void UmpleGridSectiiFiltrat()
        {
            List<CustomSectieFiltrata> listaCustom;
            // With no hospital selected the grid is left as it is; otherwise SelectedValue below
            // would have no value to parse.
            if (cboSpital.SelectedIndex == -1)
                return;
            // Keeps only the designer columns, which bind through their DataPropertyName to the
            // CustomSectieFiltrata properties.
            grdScFiltrat.AutoGenerateColumns = false;
            int idSpitalSelectat = int.Parse(cboSpital.SelectedValue.ToString());

            listaCustom = _oDC.ListaSectiiFiltrats.Where(s => s.IdSpital == idSpitalSelectat).Select(oLS => new CustomSectieFiltrata
            {
                IdSectie = oLS.IdSectie,
                IdSpital = oLS.IdSpital,
                DenTipSectie = oLS.ListaTipSectie.DenTipSectie,
                CodSectie = oLS.CodSectie,
                DenSectie = oLS.ListaSectii.DenSectie,
                NumarSectie = oLS.NumarSectie,
                DenTipFinantareSectie = oLS.ListaTipFinantareSectie.DenTipFinantareSectie,
                Implicit = oLS.Implicit,
                DataExpirare =oLS.ListaSectii.DataExpirare
                
            }).ToList();



            grdScFiltrat.DataSource = listaCustom;
        }
        private void fListSectiiFiltrat_Load(object sender, EventArgs e)
        {
            InitializareControale();

        }

        private void grdScFiltrat_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so clicks on the button column's header do
            // nothing.
            if (e.ColumnIndex == (int)colgrdScFiltrat.colBtnSterge && e.RowIndex >= 0 && grdScFiltrat.CurrentRow != null)
            {
                // The hidden colIdSectie column is placed after the delete button and
                // colIdSpital; reordering the designer columns changes which value is read here.
                int nIdSectie = int.Parse(grdScFiltrat.CurrentRow.Cells[(int)colgrdScFiltrat.colIdSectie].Value.ToString());
                // A section counts as in use if any patient file has it as its admission or
                // discharge section, or if any PacientSectii or PacientFisaSZ row names it. It is
                // deleted only when all three lookups find nothing.
                if(null == _oDC.PacientFisas.FirstOrDefault(oIC => oIC.IdSectieInternare == nIdSectie || oIC.IdSectieExternare == nIdSectie) &&
                    null == _oDC.PacientSectiis.FirstOrDefault(oTR => oTR.IdSectie == nIdSectie) &&
                    null == _oDC.PacientFisaSZs.FirstOrDefault(sz => sz.IdSectie == nIdSectie))
                    
                {

                    ListaSectiiFiltrat oLS = _oDC.ListaSectiiFiltrats.FirstOrDefault(oSF => oSF.IdSectie == nIdSectie);
                    _oDC.ListaSectiiFiltrats.Remove(oLS);
                    // Saving before the cache refresh and the grid reload lets both read the list
                    // without the removed section.
                    _oDC.SaveChanges();
                    Cache.Instance.RefreshListaSectiiFiltrat();
                    UmpleGridSectiiFiltrat();
                }
                else
                    Utils.ImpossibleOperationMessage(oUtils.GetResxValue("sMsgSectieUtilizata"));
            }
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnModifica_Click(object sender, EventArgs e)
        {
            if (grdScFiltrat.CurrentRow != null)
            {
                int nColId;
                int nIdSectie;

                nColId = GetColumnIndexByName(this.grdScFiltrat, colgrdScFiltrat.colIdSectie.ToString());
                nIdSectie = int.Parse(grdScFiltrat.CurrentRow.Cells[nColId].Value.ToString());
                fEditSectiiFiltrat fEditSF = new fEditSectiiFiltrat(nIdSectie);
                fEditSF.StartPosition = FormStartPosition.CenterScreen;
                if (DialogResult.OK == fEditSF.ShowDialog(this))
                    UmpleGridSectiiFiltrat();
            }
        }

        /// <summary>
        /// Compares names ignoring case and outer spaces and returns the first match, or -1 if
        /// none. With the designer order, "colIdSectie" gives 2, after the button column at 0 and
        /// colIdSpital at 1.
        /// </summary>
        private int GetColumnIndexByName(DataGridView grid, string name)
        {
            for (int col = 0; col < grid.Columns.Count; col++)
            {
                if (grid.Columns[col].Name.ToLower().Trim() == name.ToLower().Trim())
                {
                    return col;
                }
            }
            return -1;
        }

        private void cboSpital_SelectedIndexChanged(object sender, EventArgs e)
        {
            UmpleGridSectiiFiltrat();
        }

        private void btnAdaugaSectie_Click(object sender, EventArgs e)
        {
            fEditSectiiFiltrat fEditSF = new fEditSectiiFiltrat(-1);
            fEditSF.Owner = this;

            if (DialogResult.OK == fEditSF.ShowDialog())
            {
                UmpleGridSectiiFiltrat();
            }
        }

        private void grdScFiltrat_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click edits the current row exactly as the modify button does.
            btnModifica_Click(sender, e);
        }


    }
}
