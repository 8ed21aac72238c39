/*
 * Edits one patient visit and its procedures, lab analyses, services and service requirements
 * inside a single Entity Framework context that lives as long as the form. The constructor creates
 * or loads the visit. The Load handler binds the visit's fields to the controls and fills the
 * grids from the context's Local views. Each add or delete button changes only those tracked
 * entities and then rebuilds its grid. Nothing reaches the database until SaveEntity validates the
 * visit against its case file and calls SaveChanges, and the selected service row decides which
 * requirements the lower combo offers and the lower grid shows.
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
    public partial class fEditVizita : Form
    {

        /// <summary>
        /// Holds FormStatus.AddingNew or FormStatus.Edit. SaveEntity switches it to Edit after a
        /// successful save, and GetFormTitle reads it.
        /// </summary>
        private byte _formStatus;
        /// <summary>
        /// Set only in edit mode. In add mode it keeps its default 0, which the first-time grid
        /// loads then use as their filter.
        /// </summary>
        private int _IDPacientVizita;
        /// <summary>
        /// The visit the controls are bound to; validation and every new child row read from it.
        /// </summary>
        private PacientViziteSZ _oV;
        /// <summary>
        /// The case file the visit belongs to; its dates, financing type and UPU flag limit what
        /// IsValidForm accepts.
        /// </summary>
        private PacientFisaSZ _oPFSZ;
        /// <summary>
        /// One context for the whole form: every addition and removal stays tracked here until
        /// SaveChanges, and closing the form disposes it, dropping anything unsaved.
        /// </summary>
        private DRGNationalDBEntities _oDC;
        Utils oUtils;

        public fEditVizita(int nIdPacientVizita, PacientFisaSZ _currentPFSZ)
        {
            _formStatus = FormStatus.AddingNew;
            oUtils = new Utils();
            _oPFSZ = _currentPFSZ;
            // -1 means a new visit; any other value is the id of a stored visit to edit.
            if (nIdPacientVizita == -1)
            {
                _formStatus = FormStatus.AddingNew;
            }
            else
            {
                _formStatus = FormStatus.Edit;
                _IDPacientVizita = nIdPacientVizita;
            }


            InitializeComponent();
            // The visit and all its child rows must live in this one context so that a single
            // SaveChanges writes them together.
            _oDC = new DRGNationalDBEntities();

            if (_formStatus == FormStatus.AddingNew) //adaugare vizita
            {
                // Prepopulare date.
                _oV = new PacientViziteSZ();
                // A new visit starts in the normal record state. It belongs to the case file it is
                // opened from and is added to the context, so the save inserts it with its rows.
                _oV.IdStareRecord = (byte)Enums.StareRecord.Normala;
                _oV.IdPacientFisa = _oPFSZ.IdPacientFisa;
                _oDC.PacientViziteSZs.Add(_oV);
            }

            if (_formStatus == FormStatus.Edit)
            {
                // Loading through _oDC makes the visit a tracked entity, so edits pushed in by the
                // bindings are saved by SaveChanges without any explicit update call.
                PacientViziteSZ oV = _oDC.PacientViziteSZs.FirstOrDefault(v => v.IdPacientVizita == nIdPacientVizita);
                if (oV != null) _oV = oV;

            }
        }

        private void fEditVizita_Load(object sender, EventArgs e)
        {
           
            // The wait cursor covers building the bindings and loading the three grids from the
            // database.
            this.Cursor = Cursors.WaitCursor;
            InitializareControale();
            lblTitlu.Text = GetFormTitle();

            // The picker cannot show a null date, so its check box carries the "no end date" state
            // for a visit without one.
            if (!_oV.DataSfarsitVizita.HasValue)
                dtpDataSfarsitVizita.Checked = false;
           
            this.Cursor = Cursors.Default;


        }

        private void InitializareControale()
        {
            try
            {
                // The combos take their items straight from the shared cache lists; the
                // requirement combo is left empty here and is filled only when a service row is
                // entered.
                cboProc.DataSource = Cache.Instance._listaProceduriSec;
                cboAnaliza.DataSource = Cache.Instance._listaAnalize;
                cboTipServiciu.DataSource = Cache.Instance._listaTipServicii;
                cboStareRecord.DataSource = Cache.Instance._listaStareRecord;

                // Bindings are built before the grids are filled, and the first-time fills load
                // this visit's stored rows from the database into the context.
                BuildDataBindings();

                UmpleGridProc(true);
                UmpleGridAnalize(true);
                UmpleGridTipServicii(true);
            }
            catch (Exception ex)
            {
                // The error is shown only when the resource lookup returns text; otherwise the
                // exception is swallowed and the form opens with whatever was loaded.
                if (oUtils.GetResxValue("sEroareIncarcare") != string.Empty)
                    Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sEroareIncarcare"), ex.Message, ex.Source));
            }
        }

        /// <summary>
        /// Every binding uses OnPropertyChanged, so each edit is written into _oV at once and
        /// IsValidForm can read _oV instead of the controls.
        /// </summary>
        private void BuildDataBindings()
        {
            //bind txtbox
            txtVizID.DataBindings.Add("Text", _oV, "VizID", true, DataSourceUpdateMode.OnPropertyChanged);
            // The confirmation and CNAS texts come from related lookup rows, which a new visit
            // does not have, so those two boxes are bound only when the row exists.
            if (_oV.ListaStareValidare != null)
            {
                txtConfirmare.DataBindings.Add("Text", _oV.ListaStareValidare, "DenStareValidare", true, DataSourceUpdateMode.OnPropertyChanged);
            }
            if (_oV.ListaStareValidareCNA != null)
            {
                txtValidareCNAS.DataBindings.Add("Text", _oV.ListaStareValidareCNA, "DenStareValidareCNAS", true, DataSourceUpdateMode.OnPropertyChanged);
            }
            txtReguliIncalcate.DataBindings.Add("Text", _oV, "RegulaIncalcata", true, DataSourceUpdateMode.OnPropertyChanged);
            txtDescriereVizita.DataBindings.Add("Text", _oV, "Descriere", true, DataSourceUpdateMode.OnPropertyChanged);

            //bind combos
            cboStareRecord.DataBindings.Add("SelectedValue", _oV, "IdStareRecord", true, DataSourceUpdateMode.OnPropertyChanged, -1);

            //bind dtp
            dtpDataInceputVizita.DataBindings.Add("Value", _oV, "DataInceputVizita", true, DataSourceUpdateMode.OnPropertyChanged);
            // This binding writes the picker's Value even while its check box is unchecked, which
            // is why ResetUncheckedDTP and the Leave handler clear the property afterwards.
            dtpDataSfarsitVizita.DataBindings.Add("Value", _oV, "DataSfarsitVizita", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private string GetFormTitle()
        {
            string strTitle = string.Empty;
            // The edit title uses the description as it was loaded, since this runs once, from the
            // Load handler.
            if (_formStatus == FormStatus.AddingNew)
                strTitle = "Vizita noua";
            else
                strTitle = string.Format("Editare vizita: {0}",  _oV.Descriere);

            return strTitle;
        }

        private void fEditVizita_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposing the context discards any pending changes, whichever way the form is
            // closed.
            _oDC.Dispose();
            Dispose();
        }

        private void btnSalveazaVizita_Click(object sender, EventArgs e)
        {
            //metoda custom pentru resetare datetimepickere flaguite ca unchecked
            ResetUncheckedDTP();
            // Passing false keeps the form open after saving so the user can keep editing; the
            // dialog result stays unset.
            SaveEntity(false);
        }

        private bool IsValidForm()
        {
            // Each failed check appends its message, preceded by a newline unless it is the first,
            // so the user sees every problem at once.
            string sMsgEroare = string.Empty;

            // Services are allowed only when the file's IdTipFinantare is serviciu.
            if (_oPFSZ.IdTipFinantare != (short)Enums.TipFinantare.Serviciu && _oDC.PacientTipServiciiSZs.Local.Count != 0)
                sMsgEroare += ((!string.IsNullOrEmpty(sMsgEroare)) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sFisaTipNeServiciuCuServicii");
             
            // A UPU case file may hold no services at all, whatever its financing type.
            if (_oPFSZ.UPU)
                if (_oDC.PacientTipServiciiSZs.Local.Count != 0)
                    sMsgEroare += ((!string.IsNullOrEmpty(sMsgEroare)) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sFisaTipUPUCuServicii");
           
            // Times are compared rounded to minutes, and an open file with no closing date uses
            // DateTime.MaxValue as its upper bound. For a file opened at 10:00 and closed at 18:00
            // the same day, a start at 18:00 passes and a start at 18:01 fails.
            if (_oV.DataInceputVizita.RoundToMinutes() < _oPFSZ.DataDeschidereFisa.RoundToMinutes() || _oV.DataInceputVizita.RoundToMinutes() > (_oPFSZ.DataInchidereFisa.HasValue ? _oPFSZ.DataInchidereFisa.Value.RoundToMinutes() : DateTime.MaxValue))
                sMsgEroare += ((!string.IsNullOrEmpty(sMsgEroare)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s3DateNepotrivite"), "Data inceput vizita", "Data deschidere fisa", "Data inchidere fisa");

            if (_oV.DataSfarsitVizita.HasValue)
            {
                if (_oV.DataSfarsitVizita.Value.RoundToMinutes() < _oPFSZ.DataDeschidereFisa.RoundToMinutes() || _oV.DataSfarsitVizita.Value.RoundToMinutes() > (_oPFSZ.DataInchidereFisa.HasValue ? _oPFSZ.DataInchidereFisa.Value.RoundToMinutes() : DateTime.MaxValue))
                    sMsgEroare += ((!string.IsNullOrEmpty(sMsgEroare)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s3DateNepotrivite"), "Data sfarsit vizita", "Data deschidere fisa", "Data inchidere fisa");
                // The duration uses the unrounded dates: a start at 08:00 with an end at 20:00 is
                // exactly 12 hours and passes, while an end at 20:01 gives about 12.02 hours and
                // fails.
                if (_oV.DataSfarsitVizita.Value.Subtract(_oV.DataInceputVizita).TotalHours > 12)
                    sMsgEroare += ((!string.IsNullOrEmpty(sMsgEroare)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sDurataVizitaPreaMare"), 12);//"durata vizita este prea mare";
            }

            // Neither date may lie after the machine's current time.
            if (_oV.DataInceputVizita.RoundToMinutes() > System.DateTime.Now.RoundToMinutes())
                sMsgEroare += ((!string.IsNullOrEmpty(sMsgEroare)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s2DateNepotrivite"), "Data inceput vizita", "Data curenta");

            if (_oV.DataSfarsitVizita.HasValue)
            {
                if (_oV.DataSfarsitVizita.Value.RoundToMinutes() > System.DateTime.Now.RoundToMinutes())
                    sMsgEroare += ((!string.IsNullOrEmpty(sMsgEroare)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s2DateNepotrivite"), "Data sfarsit vizita", "Data curenta");
            }
            if (string.IsNullOrEmpty(sMsgEroare))
                return true;
            else
            {
                Utils.IncompleteDataMessage(sMsgEroare);
                return false;
            }
        }

        private void LoadAllTabControls()
        {
            //Force form to load all tab control pages
            foreach (TabPage page in this.tabEditVizita.TabPages)
            {
                // Showing and hiding a page that was never displayed forces its child controls to
                // be created, so controls on tabs the user never opened have working bindings
                // before validation.
                if (!page.Created)
                {
                    page.Show();
                    page.Hide();
                }
            }

        }

        private bool SaveEntity(bool bCloseForm)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Tabs are created before validation so that every bound control has pushed its
                // value into _oV.
                LoadAllTabControls();

                // An invalid form returns false without saving; the finally block still restores
                // the cursor.
                if (!IsValidForm())
                    return false;

                //metode apelate pentru resetare dtp unchecked
                if (!dtpDataSfarsitVizita.Checked) _oV.DataSfarsitVizita = null;           

                // SaveChanges writes the visit and all tracked child additions and removals
                // together. Afterwards EF fills store-generated keys, such as
                // IdPacientTipServiciu, into the entities.
                _oDC.SaveChanges();

                // After the first save the form treats the visit as a stored one being edited.
                _formStatus = FormStatus.Edit;

                Utils.SuccessMessage(oUtils.GetResxValue("sMsgSalvareEditOK"));

                if (bCloseForm) DialogResult = DialogResult.OK;
                else
                {
                    // The service grid holds a projected copy, so it is rebuilt to show the ids
                    // the save assigned. btnAdaugaTipServiciu_Click relies on those ids no longer
                    // being 0.
                    UmpleGridTipServicii(false);
                }
                return true;
            }
            catch (Exception ex)
            {
                if (oUtils.GetResxValue("sMsgEroareSalvareEdit") != string.Empty)
                    Utils.ErrorMessage(string.Format(oUtils.GetResxValue("sMsgEroareSalvareEdit"), ex.Message, ex.Source));
                // Any exception yields false, so callers such as btnAdaugaTipServiciu_Click cancel
                // their own action.
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnAdaugaProc_Click(object sender, EventArgs e)
        {
            // With nothing selected, the click does nothing.
            if (cboProc.SelectedIndex == -1) return;
            int nSelectedProc = int.Parse(cboProc.SelectedValue.ToString());
            // A procedure may appear only once per visit. The check runs against the tracked rows,
            // so rows removed on this form no longer count and unsaved ones do.
            if (_oDC.PacientProceduriSZs.Local.FirstOrDefault(ds => ds.IdPacientVizita == _oV.IdPacientVizita && ds.IdProcedura == nSelectedProc) != null)
            {
                MessageBox.Show(oUtils.GetResxValue("sMsgExistaProcVizita"));
                return;
            }

            PacientProceduriSZ oNewPacientProceduriSZ = new PacientProceduriSZ();
            // Special treatment for new
            oNewPacientProceduriSZ.IdProcedura = int.Parse(cboProc.SelectedValue.ToString());
            oNewPacientProceduriSZ.IdPacientVizita = _oV.IdPacientVizita;
            // The mask 000 accepts up to three digits, so the quantity is 1 when the box is empty
            // and at most 999 otherwise; typing 5 gives 5.
            oNewPacientProceduriSZ.Cantitate = string.IsNullOrEmpty(mtxtNrProc.Text) ? (short)1 : Int16.Parse(mtxtNrProc.Text);
            // The new row copies the visit's VizID as it stands now.
            oNewPacientProceduriSZ.VizID = _oV.VizID;
            // Adding to the DbSet only tracks the row; it reaches the database on the next
            // SaveEntity.
            _oDC.PacientProceduriSZs.Add(oNewPacientProceduriSZ);

            // The grid shows a projection of Local, so it must be rebuilt before the new row
            // appears.
            UmpleGridProc(false);

        }

        private void grdProc_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The column index is compared with an enum value, so that enum's order must match the
            // grid's column order. A RowIndex of -1 is the header row.
            if (e.ColumnIndex == (int)colgrdVizitaProc.colBtnSterge && e.RowIndex >= 0)
            {
                if (Utils.DeleteConfirm() == DialogResult.No)
                    return;

                int columnIndex = GetColumnIndexByName(grdProc, colgrdVizitaProc.colIdProcedura.ToString());
                int nIdProcedura = int.Parse(grdProc.CurrentRow.Cells[columnIndex].Value.ToString());

                // The row is matched by procedure id alone among the loaded rows, which
                // btnAdaugaProc_Click keeps unique per visit.
                PacientProceduriSZ oP = _oDC.PacientProceduriSZs.Local.FirstOrDefault(p => p.IdProcedura == nIdProcedura);
                // Removing an unsaved row just stops tracking it; removing a stored row marks it
                // for deletion at the next save.
                if (oP != null)
                    _oDC.PacientProceduriSZs.Remove(oP);
              
                UmpleGridProc(false);
            }
        }

        private int GetColumnIndexByName(DataGridView grid, string name)
        {
            //find column by name
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                // Names are compared without regard to case, after trimming; -1 is returned when
                // no column matches.
                if (grid.Columns[i].Name.ToLower().Trim() == name.ToLower().Trim())
                {
                    return i;
                }
            }

            return -1;
        }

        private void UmpleGridProc(bool bFirstTime)
        {
            if (bFirstTime)
            {
                // Load merges this visit's stored rows into the context's Local view once. Later
                // refreshes work only from Local, so unsaved additions and removals are what the
                // grid shows.
                _oDC.PacientProceduriSZs.Where(oPP => oPP.IdPacientVizita == _IDPacientVizita).Load();
            }

            // With generation off, only the designer's columns appear, each filled through its
            // DataPropertyName.
            grdProc.AutoGenerateColumns = false;
            // Code and name come from the navigation row when EF has it loaded; otherwise the
            // cached procedure list supplies them by id.
            grdProc.DataSource = _oDC.PacientProceduriSZs.Local
                	.Select( oP => new CustomProcSZ
                           	                   {
                           	                   	IdPacientProcedura = oP.IdPacientProcedura,
                           	                   	IdPacientVizita = oP.IdPacientVizita,
                           	                   	IdProcedura = oP.IdProcedura,
                           	                   	CodProcedura = oP.ListaProceduri != null ? oP.ListaProceduri.CodProcedura : Cache.Instance._listaProceduriSec.Find(p => p.IdProcedura == oP.IdProcedura).CodProcedura,
                           	                   	DenProcedura = oP.ListaProceduri != null ? oP.ListaProceduri.DenProcedura : Cache.Instance._listaProceduriSec.Find(p => p.IdProcedura == oP.IdProcedura).DenProcedura,
                           	                   	Cantitate = oP.Cantitate
                           	                   }
                ).ToList();
                
        }

        private void btnAdaugaAnaliza_Click(object sender, EventArgs e)
        {
            if (cboAnaliza.SelectedIndex == -1) return;
            int nSelectedAnaliza = int.Parse(cboAnaliza.SelectedValue.ToString());
            // Same once-per-visit rule as for procedures, checked against the tracked rows.
            if (_oDC.PacientAnalizeLaboratorSZs.Local.FirstOrDefault(ds => ds.IdPacientVizita == _oV.IdPacientVizita && ds.IdAnaliza == nSelectedAnaliza) != null)
            {
                MessageBox.Show(oUtils.GetResxValue("sMsgExistaAnalizaVizita"));
                return;
            }

            PacientAnalizeLaboratorSZ oNewPacientAnalizeLaboratorSZ = new PacientAnalizeLaboratorSZ();
            // Special treatment for new
            oNewPacientAnalizeLaboratorSZ.IdAnaliza = int.Parse(cboAnaliza.SelectedValue.ToString());
            oNewPacientAnalizeLaboratorSZ.IdPacientVizita = _oV.IdPacientVizita;
            // An empty box gives a quantity of 1.
            if (string.IsNullOrEmpty(mtxtNrAnalize.Text))
                oNewPacientAnalizeLaboratorSZ.Cantitate = 1;
            else
                oNewPacientAnalizeLaboratorSZ.Cantitate = Int16.Parse(mtxtNrAnalize.Text);
            oNewPacientAnalizeLaboratorSZ.VizID = _oV.VizID;
            _oDC.PacientAnalizeLaboratorSZs.Add(oNewPacientAnalizeLaboratorSZ);

            UmpleGridAnalize(false);

        }
        private void grdAnalize_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same column-order rule as grdProc_CellClick: the enum value must equal the button
            // column's index.
            if (e.ColumnIndex == (int)colgrdVizitaAnalize.colABtnSterge && e.RowIndex >= 0)
            {
                if (Utils.DeleteConfirm() == DialogResult.No)
                    return;

                int columnIndex = GetColumnIndexByName(grdAnalize, colgrdVizitaAnalize.colAIdAnaliza.ToString());
                int nIdAnaliza = int.Parse(grdAnalize.CurrentRow.Cells[columnIndex].Value.ToString());

                // Matched by analysis id alone among the loaded rows.
                PacientAnalizeLaboratorSZ a = _oDC.PacientAnalizeLaboratorSZs.Local.FirstOrDefault(pa => pa.IdAnaliza == nIdAnaliza);
                if (a != null)
                    _oDC.PacientAnalizeLaboratorSZs.Remove(a);

                UmpleGridAnalize(false);
            }
        }

        private void UmpleGridAnalize(bool bFirstTime)
        {
            if (bFirstTime)
            {
                // Loads the stored analyses once, as UmpleGridProc does for procedures.
                _oDC.PacientAnalizeLaboratorSZs.Where(oPP => oPP.IdPacientVizita == _IDPacientVizita).Load();
            }

            grdAnalize.AutoGenerateColumns = false;
            grdAnalize.DataSource = _oDC.PacientAnalizeLaboratorSZs.Local
                	.Select( oA => new CustomAnalizaSZ
                           	                   {
                           	                   	IdPacientAnaliza = oA.IdPacientAnaliza,
                           	                   	IdPacientVizita = oA.IdPacientVizita,
                           	                   	IdAnaliza = oA.IdAnaliza,
                           	                   	CodAnaliza = oA.ListaAnalize != null ? oA.ListaAnalize.CodAnaliza : Cache.Instance._listaAnalize.Find(a => a.IdAnaliza == oA.IdAnaliza).CodAnaliza,
                           	                   	DenAnaliza = oA.ListaAnalize != null ? oA.ListaAnalize.DenAnaliza : Cache.Instance._listaAnalize.Find(a => a.IdAnaliza == oA.IdAnaliza).DenAnaliza,
                                                Cantitate = oA.Cantitate
                           	                   }
                ).ToList();

        }


        private bool IsServiciuValid()
        {
            string msgEroare = string.Empty;
            string normaExistenta = string.Empty;
            bool gasitB32 = false;
            bool gasitB31 = false;

            // No selection returns false without a message, so the add is silently skipped.
            if (cboTipServiciu.SelectedIndex == -1) return false;

            int nSelectedTipServiciu = int.Parse(cboTipServiciu.SelectedValue.ToString());
            // The selected type's norm and its expiry date both come from the cached service-type
            // list.
            string selectedTypeServiciuNorma = Cache.Instance._listaTipServicii.First(s => s.IdTipServiciu == nSelectedTipServiciu).ListaNorme;
            DateTime? selectedTipServiciuDataExpirare = Cache.Instance._listaTipServicii.First(s => s.IdTipServiciu == nSelectedTipServiciu).DataValabilitate;
            // A type whose validity date has passed cannot be added; a null date never expires.
            if (selectedTipServiciuDataExpirare != null && selectedTipServiciuDataExpirare < System.DateTime.Now)
            {
                msgEroare += ((!string.IsNullOrEmpty(msgEroare)) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sMsgExistaTipServiciuDepasit");
            }

            // Each service type may appear only once in the visit.
            if (_oDC.PacientTipServiciiSZs.Local.FirstOrDefault(ds => ds.IdTipServiciu == nSelectedTipServiciu) != null)
            {
                msgEroare += ((!string.IsNullOrEmpty(msgEroare)) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sMsgExistaTipServiciu");
            }

            // Records which of the two norms the visit already holds. Each norm comes from the
            // loaded navigation row or, failing that, from a query on the service-type table.
            foreach (var tipServiciu in _oDC.PacientTipServiciiSZs.Local)
            {
                if (tipServiciu.ListaTipServicii != null)
                    normaExistenta = tipServiciu.ListaTipServicii.ListaNorme;
                else
                    normaExistenta = _oDC.ListaTipServiciis.First(s => s.IdTipServiciu == tipServiciu.IdTipServiciu).ListaNorme;

                if (normaExistenta == "B.3.2")
                    gasitB32 = true;
                if (normaExistenta == "B.3.1")
                    gasitB31 = true;
            }

            // An existing B.3.2 blocks adding another B.3.2 or a B.3.1, and an existing B.3.1
            // blocks adding a B.3.2, while several B.3.1 services are allowed. With one B.3.1
            // present, adding a different B.3.1 type passes and adding a B.3.2 fails.
            if (gasitB32)
            {
                if (selectedTypeServiciuNorma == "B.3.2")
                {
                    msgEroare += ((!string.IsNullOrEmpty(msgEroare)) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sMsgExistaTipServiciuB32");
                }

                if (selectedTypeServiciuNorma == "B.3.1")
                {
                    msgEroare += ((!string.IsNullOrEmpty(msgEroare)) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sVizitaCuServiciiB31_B32");
                }
            }

            if (gasitB31)
            {
                if (selectedTypeServiciuNorma == "B.3.2")
                {
                    msgEroare += ((!string.IsNullOrEmpty(msgEroare)) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sVizitaCuServiciiB31_B32");
                }
            }

            // All collected messages are shown together, and the add is refused if there is any.
            if (string.IsNullOrEmpty(msgEroare))
                return true;
            else
            {
                Utils.IncompleteDataMessage(msgEroare);
                return false;
            }
        }

        private void btnAdaugaTipServiciu_Click(object sender, EventArgs e)
        {
            // Validation runs before the unsaved-service prompt, so a refused service never
            // triggers a save.
            if (!IsServiciuValid())
                return;

            // A service not yet saved still has IdPacientTipServiciu 0, and requirements are found
            // by that id, so the user is asked to save before another service is added; answering
            // No, or a save that fails, cancels the add.
            if (_oDC.PacientTipServiciiSZs.Local.FirstOrDefault(pts => pts.IdPacientTipServiciu == 0) != null)
            {
                if (DialogResult.Yes == MessageBox.Show("Aveti servicii nesalvate, doriti salvarea lor ?", "Confirmare salvare", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    // Clears an unchecked end date before saving, as the save button does.
                    ResetUncheckedDTP();
                    if (!SaveEntity(false))
                        return;
                }
                else
                    return;
            }

            PacientTipServiciiSZ oNewPacientTipServicii = new PacientTipServiciiSZ();
            // Special treatment for new
            oNewPacientTipServicii.IdTipServiciu = byte.Parse(cboTipServiciu.SelectedValue.ToString());
            oNewPacientTipServicii.IdPacientVizita = _oV.IdPacientVizita;
            // A fresh GUID string identifies the row before it has a database id, and requirements
            // copy it from their service.
            oNewPacientTipServicii.IdPacientTipServiciuGuid = Guid.NewGuid().ToString();
            oNewPacientTipServicii.VizID = _oV.VizID;
            _oDC.PacientTipServiciiSZs.Add(oNewPacientTipServicii);

            // Rebuilding the grid selects the new last row and reloads the requirement combo for
            // its type.
            UmpleGridTipServicii(false);

        }


        private void btnAdaugaTipServiciuCerinta_Click(object sender, EventArgs e)
        {
            // Adding a requirement needs a selected service row whose hidden IdPacientTipServiciu
            // cell holds a value.
            if (grdTipServicii.SelectedCells.Count == 0 || grdTipServicii.SelectedCells[0].OwningRow.Cells[colgrdVizitaServicii.colSIdPacientTipServiciu.ToString()].Value == null)
            {
                Utils.IncompleteDataMessage("Pentru a adauga o cerinta trebuie mai intai sa selectati un serviciu din tabela de servicii adaugate.");
                return;
            }

            int idPacientTipServiciu = int.Parse(grdTipServicii.SelectedCells[0].OwningRow.Cells[colgrdVizitaServicii.colSIdPacientTipServiciu.ToString()].Value.ToString());
            // The service is found by its database id. For an unsaved service this id is 0, and
            // btnAdaugaTipServiciu_Click keeps such rows to at most one.
            PacientTipServiciiSZ selectedPacientTipServiciu = _oDC.PacientTipServiciiSZs.Local.FirstOrDefault(pts => pts.IdPacientTipServiciu == idPacientTipServiciu);

            // With no requirement chosen, or no tracked service found, nothing is added, but the
            // grid is still refreshed.
            if (cboTipServiciuCerinte.SelectedIndex != -1 && selectedPacientTipServiciu != null)
            {
                PacientTipServiciiCerinteSZ oNewPacientTipServiciuCerinte = new PacientTipServiciiCerinteSZ();
                oNewPacientTipServiciuCerinte.IdPacientTipServiciu = idPacientTipServiciu;
                // The requirement carries both the service's id and its GUID string.
                oNewPacientTipServiciuCerinte.IdPacientTipServiciuGuid = selectedPacientTipServiciu.IdPacientTipServiciuGuid;
                // Requirement ids are parsed as 16-bit values.
                oNewPacientTipServiciuCerinte.IdTipServiciuCerinta = Int16.Parse(cboTipServiciuCerinte.SelectedValue.ToString());
                _oDC.PacientTipServiciiCerinteSZs.Add(oNewPacientTipServiciuCerinte);
            }

            UmpleGridTipServiciiCerinte(false);
        }
        private void grdTipServicii_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // The delete branch works like the other grids; any other click only refreshes the
            // requirement grid for the selected service.
            if (e.ColumnIndex == (int)colgrdVizitaServicii.colSBtnSterge && e.RowIndex >= 0)
            {
                if (Utils.DeleteConfirm() == DialogResult.No)
                    return;

                int columnIndex = GetColumnIndexByName(grdTipServicii, colgrdVizitaServicii.colSIdTipServiciu.ToString());
                int nIdTipServiciu = int.Parse(grdTipServicii.CurrentRow.Cells[columnIndex].Value.ToString());


                // IsServiciuValid keeps each service type unique in the visit, so the type id
                // picks out one service.
                PacientTipServiciiSZ oServiciu = _oDC.PacientTipServiciiSZs.Local.FirstOrDefault(pts => pts.IdTipServiciu == nIdTipServiciu);
                if (oServiciu != null)
                {
                    // The requirements are copied to a separate list first, because removing them
                    // while looping over the service's own collection would change that collection
                    // during the loop.
                    List<PacientTipServiciiCerinteSZ> lstToBeDeleted = new List<PacientTipServiciiCerinteSZ>();
                    foreach (var serviciuCerinte in oServiciu.PacientTipServiciiCerinteSZs)
                    {
                        lstToBeDeleted.Add(serviciuCerinte);
                    }

                    foreach (var serviciuCerinte in lstToBeDeleted)
                    {
                        // Requirements are removed before their service, so none stays tracked
                        // without it.
                        _oDC.PacientTipServiciiCerinteSZs.Local.Remove(serviciuCerinte);
                    }

                    // Removing from Local marks a stored entity for deletion and stops tracking an
                    // unsaved one, just as DbSet.Remove does.
                    _oDC.PacientTipServiciiSZs.Local.Remove(oServiciu);
                }

                // Both grids are rebuilt: the services grid selects its new last row, and the
                // requirement grid follows that selection or is cleared when no service remains.
                UmpleGridTipServicii(false);
                UmpleGridTipServiciiCerinte(false);

            }
            else
            {
                UmpleGridTipServiciiCerinte(false);
            }

        }

        private void UmpleGridTipServicii(bool bFirstTime)
        {
            if (bFirstTime)
            {
                // Loads this visit's stored services once; later refreshes show Local only.
                _oDC.PacientTipServiciiSZs.Where(oPTS => oPTS.IdPacientVizita == _IDPacientVizita).Load();
            }

            grdTipServicii.AutoGenerateColumns = false;
            // The GUID is copied as text, and the name comes from the loaded type or from the
            // cached list.
            grdTipServicii.DataSource = _oDC.PacientTipServiciiSZs.Local
                	.Select(oTS => new CustomTipServiciuSZ
                           	                   {
                           	                   	IdPacientTipServiciu = oTS.IdPacientTipServiciu,
                           	                   	IdPacientTipServiciuGuid = oTS.IdPacientTipServiciuGuid.ToString(),
                           	                   	IdPacientVizita = oTS.IdPacientVizita,
                           	                   	IdTipServiciu = oTS.IdTipServiciu,
                           	                   	DenTipServiciu = oTS.ListaTipServicii != null ? oTS.ListaTipServicii.DenTipServiciu : Cache.Instance._listaTipServicii.Find(ts => ts.IdTipServiciu == oTS.IdTipServiciu).DenTipServiciu,
                           	                   }
                ).ToList();

            // When there are rows, the last one (the newest) is selected and made current, then
            // the row handler and the requirement grid are run by hand.
            if (grdTipServicii.RowCount > 0)
            {
                int lastRowIndex = grdTipServicii.RowCount - 1;
                grdTipServicii.Rows[lastRowIndex].Selected = true;
                // The name column is the visible one; the first column is the delete button and the
                // next four are hidden, and a hidden cell cannot become the current cell.
                grdTipServicii.CurrentCell = grdTipServicii.Rows[lastRowIndex].Cells[(int)colgrdVizitaServicii.colSDenTipServiciu];
                // Called directly with the last row's index so the requirement combo matches the
                // selected type; the handler reads only RowIndex, so the column argument does not
                // matter.
                grdTipServicii_RowEnter(grdTipServicii, new DataGridViewCellEventArgs(0, lastRowIndex));
                UmpleGridTipServiciiCerinte(false);
            }


        }

        private void grdTipServicii_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            //find current serviciu tip
            if (grdTipServicii.CurrentRow == null) return;

            // The type id is read from the row being entered, e.RowIndex, because during RowEnter
            // the current row can still be the previous one.
            int columnIndex = GetColumnIndexByName(grdTipServicii, colgrdVizitaServicii.colSIdTipServiciu.ToString());
            int nIdTipServiciu = int.Parse(grdTipServicii.Rows[e.RowIndex].Cells[columnIndex].Value.ToString());

            // Only the type's first cross-reference row is used, and its IdsTipServiciuCerinte is
            // a comma-separated list of requirement ids. A type with no such rows, or one missing
            // from the cache, gets the empty list.
            ListaTipServicii currTipServiciu = Cache.Instance._listaTipServicii.FirstOrDefault(lts => lts.IdTipServiciu == nIdTipServiciu);
            if (currTipServiciu != null && currTipServiciu.ListaTipServiciuXCerintas.Count > 0)
            {
                ListaTipServiciuXCerinta firstRowTipXCerinte = currTipServiciu.ListaTipServiciuXCerintas.First();
                UmpleComboCerinte(firstRowTipXCerinte.IdsTipServiciuCerinte);
            }
            else
            {
                UmpleComboCerinte(string.Empty);
            }
            
            
        }

        private void UmpleComboCerinte(string idsTipServiciuCerinte)
        {
            // Blank input keeps only the cached requirements whose id is -1, and no item is
            // preselected.
            if (String.IsNullOrWhiteSpace(idsTipServiciuCerinte))
            {
                //apare valoare goala el combo
                cboTipServiciuCerinte.DataSource =
                    Cache.Instance._listaTipServiciiCerinte.Where(ltsc => ltsc.IdTipServiciuCerinta == -1).ToList();
                cboTipServiciuCerinte.SelectedIndex = -1;
            }
            else
            {
                //transform splitted and trimmed ids into itarable array
                var arrayCerinte = idsTipServiciuCerinte.Split(",".ToCharArray()).Select(c => c.Trim()).ToArray();

                //populate combo with only the required values
                cboTipServiciuCerinte.DataSource =
                    Cache.Instance._listaTipServiciiCerinte.Where(tsc => arrayCerinte.Contains(tsc.IdTipServiciuCerinta.ToString())).ToList();
                // Ids are compared as strings after trimming, so "3, 7,12" becomes 3, 7 and 12 and
                // offers exactly the cached requirements with those ids. Clearing the selection
                // makes the user choose one.
                cboTipServiciuCerinte.SelectedIndex = -1;
            }
        }

        private void UmpleGridTipServiciiCerinte(bool bFirstTime)
        {
            // The requirements follow the row of the first selected cell; without a selection or
            // an id, the grid is cleared.
            if (grdTipServicii.SelectedCells.Count != 0 && grdTipServicii.SelectedCells[0].OwningRow.Cells[colgrdVizitaServicii.colSIdPacientTipServiciu.ToString()].Value != null)
            {
                int idPacientTipServiciu = int.Parse(grdTipServicii.SelectedCells[0].OwningRow.Cells[colgrdVizitaServicii.colSIdPacientTipServiciu.ToString()].Value.ToString());
                // The stored requirements of that service are loaded on every call and merged into
                // Local, where entities already tracked keep their pending state.
                _oDC.PacientTipServiciiCerinteSZs.Where(oPTSC => oPTSC.IdPacientTipServiciu == idPacientTipServiciu).Load();

                grdTipServiciiCerinte.AutoGenerateColumns = false;
                // Local then supplies both the stored and the unsaved requirements of that
                // service, filtered by its id.
                grdTipServiciiCerinte.DataSource = _oDC.PacientTipServiciiCerinteSZs.Local.Where(oPTSC => oPTSC.IdPacientTipServiciu == idPacientTipServiciu)
                    .Select(oTSC => new CustomTipServiciuCerinteSZ
                                        {
                                            IdPacientTipServiciuCerinte = oTSC.IdPacientTipServiciuCerinte,
                                            IdPacientTipServiciu = oTSC.IdPacientTipServiciu,
                                            IdPacientTipServiciuGuid = oTSC.IdPacientTipServiciuGuid.ToString(),
                                            IdTipServiciuCerinta = oTSC.IdTipServiciuCerinta,
                                            DenTipServiciuCerinta = oTSC.ListaTipServiciiCerinte != null ? oTSC.ListaTipServiciiCerinte.DenTipServiciuCerinta : Cache.Instance._listaTipServiciiCerinte.Find(ts => ts.IdTipServiciuCerinta == oTSC.IdTipServiciuCerinta).DenTipServiciuCerinta,
                                        }
                    ).ToList();
            }
            else
            {
                grdTipServiciiCerinte.DataSource = null;
            }
        }

        private void btnIesire_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form without saving; FormClosing then disposes
            // the context along with any pending changes.
            DialogResult = DialogResult.Cancel;
        }

        private void dtpDataSfarsitVizita_Leave(object sender, EventArgs e)
        {
            // Unchecking the box leaves the picker's Value, and so the bound property, holding a
            // date; leaving the picker clears it.
            if (!dtpDataSfarsitVizita.Checked)
                _oV.DataSfarsitVizita = null;
        }

        private void ResetUncheckedDTP()
        {
            // Runs again just before saving, because the picker can be unchecked without ever
            // losing focus.
            if (!dtpDataSfarsitVizita.Checked)
                _oV.DataSfarsitVizita = null;
        }

        private void ResetCombo(object sender, KeyEventArgs e)
        {
            // Shared by the four lookup combos. Delete closes the drop-down and clears the
            // selection, after which the matching add button does nothing.
            if (e.KeyCode == Keys.Delete && sender is ComboBox)
            {
                (sender as ComboBox).DroppedDown = false;
                (sender as ComboBox).SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Removes the clicked requirement, of the selected service, from the context; the grid is
        /// then reloaded for the selected service.
        /// </summary>
        private void grdTipServiciiCerinte_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Same column-order rule as the other grids for the button column.
            if (e.ColumnIndex == (int)colgrdVizitaServiciiCerinte.colSCBtnSterge && e.RowIndex >= 0)
            {
                if (Utils.DeleteConfirm() == DialogResult.No)
                    return;

                int columnIndex = GetColumnIndexByName(grdTipServiciiCerinte, colgrdVizitaServiciiCerinte.colSCIdTipServiciuCerinta.ToString());
                int nIdTipServiciuCerinta = int.Parse(grdTipServiciiCerinte.CurrentRow.Cells[columnIndex].Value.ToString());
                int nIdPacientTipServiciu = int.Parse(grdTipServiciiCerinte.CurrentRow.Cells[GetColumnIndexByName(grdTipServiciiCerinte, colgrdVizitaServiciiCerinte.colSCIdPacientTipServiciu.ToString())].Value.ToString());
             
                // Matched by requirement type and service id together, since the same requirement
                // type can belong to several services of the visit.
                PacientTipServiciiCerinteSZ oCerinta = _oDC.PacientTipServiciiCerinteSZs.Local.FirstOrDefault(ptsc => ptsc.IdTipServiciuCerinta == nIdTipServiciuCerinta && ptsc.IdPacientTipServiciu == nIdPacientTipServiciu);
                if (oCerinta != null)
                    _oDC.PacientTipServiciiCerinteSZs.Remove(oCerinta);

                UmpleGridTipServiciiCerinte(false);

            }

        }


    }

    
}
