/*
 * Edits one patient record held in _oPF through the Entity Framework context _oDC, and manages
 * three child lists on it: secondary diagnoses, sections and procedures. Each add or delete button
 * only changes the matching DbSet's Local collection and then rebuilds its grid from Local.
 * Nothing reaches the database until SaveEntity calls SaveChanges, which writes the record and all
 * pending child changes together. The grid fill methods load this record's saved rows once when
 * called with true, and later refreshes read only Local. Choosing a county refills the locality
 * combo, and SaveEntity copies the chosen locality into the record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DRGNational.DBModel;
using System.Net.Cache;
using System.Data.Entity;
using Cnas.Siui.CidGen;


namespace DRGNational
{
	public partial class fEditSC : Form
	{
        /// <summary>
        /// Validates and saves the record together with its pending child changes, returning true
        /// only when SaveChanges succeeds. The steps run in a fixed order: tab controls are loaded
        /// and texts trimmed, then validation runs before any field is changed, then CazID, CID and
        /// the date fields are set before SaveChanges. On success _IDPF takes the key the database
        /// assigned and the form switches to Edit, so a later save updates the record instead of
        /// inserting it. Any exception is caught and reported, and the method returns false.
        /// </summary>
        private bool SaveEntity(bool bCloseForm)
		{
            try
			{              
				// The default cursor is restored in the finally block on every path, including the
				// early returns after failed validation.
				Cursor = Cursors.WaitCursor;
                LoadAllTabControls();

                // Trimming comes before IsValidForm, so validation and the saved values both see
                // the trimmed text.
                listTrimmedControls.ForEach(c => c.Text = c.Text.Trim());

                if (!IsValidForm())
                    return false;

                // Only records marked Finalizat must also pass IsFinalizable; other records skip
                // that check.
                if (_oPF.Finalizat)
                if (!IsFinalizable())
                        return false;


                // A case id is generated only for a record that has none, so later saves keep the
                // first one.
                if (string.IsNullOrEmpty(_oPF.CazID))
                {
                    CazIDMaker.CazIDGenerator cazIDGenerator = new CazIDMaker.CazIDGenerator();
                    string strRemoveChars = "{}";
                    _oPF.CazID = cazIDGenerator.CreateCazID(ref strRemoveChars);

                }

                
                // If SelectedValue were null this line would throw, and the catch block would
                // report the error and return false.
                _oPF.IdLocalitate = int.Parse(cboLocalitate.SelectedValue.ToString());
                // The locality id is kept in lid and written back after the record may have been
                // added to the context, just before SaveChanges.
                var lid = _oPF.IdLocalitate;

              
                // An unchecked picker means there is no discharge date, so the field is cleared
                // instead of keeping the date the picker displays.
                if (!dtpDataExternare.Checked) _oPF.DataExternare = null;

                // Zero means no state has been set yet, so a new record gets the Normala state
                // while an existing record keeps its own.
                if (_oPF.IdStareRecord == 0) _oPF.IdStareRecord = (byte)Enums.StareRecord.Normala;

                // Every save stamps the record with the current user id from Program.idUtilizator.
                _oPF.IdUtilizator = Program.idUtilizator;

                if (!dtpInceputICP.Checked) _oPF.DataICP = null;

                // The patient hash is computed from CNP on every save, so a corrected CNP gets its
                // own CID. Clearing CNP clears CID too.
                if (!string.IsNullOrWhiteSpace(_oPF.CNP))
                {
                    _oPF.CID = CidGen.GetCidHash(_oPF.CNP);
                }else{ if (string.IsNullOrWhiteSpace(_oPF.CNP)) _oPF.CID = null; }

                // The mother's CID follows the same rule as the patient's: it is recomputed from
                // CNPMama when present and cleared when empty.
                if (!string.IsNullOrEmpty(_oPF.CNPMama))
                {
                    _oPF.CIDMama = CidGen.GetCidHash(_oPF.CNPMama);
                }
                else { if (string.IsNullOrWhiteSpace(_oPF.CNPMama)) _oPF.CIDMama = null; }

                // Only a new record is attached with Add; an edited record is already tracked by
                // the context, so SaveChanges picks up its changed fields.
                if (_formStatus == FormStatus.AddingNew)
				{
                    _oDC.PacientFisas.Add(_oPF);

                }
                _oPF.IdLocalitate = lid;
				
				// One SaveChanges call writes the record together with every secondary diagnosis,
				// section and procedure added or removed in the grids since the last save.
				_oDC.SaveChanges();
				
				// After an insert the database key is now on _oPF; storing it in _IDPF makes
				// GetFormTitle and later grid loads refer to the saved record.
				_IDPF = _oPF.IdPacientFisa;
				_formStatus = FormStatus.Edit;
                Utils.SuccessMessage(oUtils.GetResxValue("sMsgSalvareEditOK"));
                // Setting DialogResult closes a modal form; when bCloseForm is false the form
                // stays open in Edit mode.
                if (bCloseForm) DialogResult = DialogResult.OK;
				return true;
			}
			catch (Exception ex)
			{
                // The error box is shown only when the resource text exists, although the text
                // shown is built from the exception and not from that resource.
                if (oUtils.GetResxValue("sMsgEroareSalvareEdit") != string.Empty)
                {
                    // Uses the second-level inner exception when there is one, otherwise the
                    // first; for example ex -> A -> B reports B's message, ex -> A reports A's,
                    // and ex alone gives an empty inner part.
                    var messInner = (ex.InnerException == null) ? string.Empty : (ex.InnerException.InnerException ?? ex.InnerException).Message;
                    Utils.ErrorMessage(string.Format("A aparut eroarea la salvarea unei fise noi.\r\nMessage: {0}; \r\nInner: {1}", ex.Message, messInner));
                }
                return false;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}


       
        /// <summary>
        /// Calls ResetUncheckedDTP before saving, then saves without closing the form; the bool
        /// SaveEntity returns is not used here.
        /// </summary>
        private void btnAdauga_Click(object sender, EventArgs e)
		{
            ResetUncheckedDTP();
            SaveEntity(false);
		}

        private void btnIesire_Click(object sender, EventArgs e)
        {
            // Cancel closes the dialog without saving; FormClosing then disposes the context.
            DialogResult = DialogResult.Cancel;
        }

        #region diagnostice secundare



        /// <summary>
        /// Adds the selected diagnosis to the context's Local set only, so it is persisted on the
        /// next SaveEntity. The duplicate check searches Local, which holds the rows loaded for
        /// this record plus those added since, so a diagnosis cannot be listed twice. A diagnosis
        /// removed in this session is no longer in Local and can be added again.
        /// </summary>
        private void btnAdaugaDiag_Click(object sender, EventArgs e)
		{
			// With no selection there is nothing to add.
			if (cboDiagSec.SelectedIndex == -1) return;

            int nSelectedDiag = int.Parse(cboDiagSec.SelectedValue.ToString());

            if (null == _oDC.PacientDiagnosticeSecundares.Local.FirstOrDefault(oDS => oDS.IdDiagnosticSecundar == nSelectedDiag))
            {
                PacientDiagnosticeSecundare oDS = new PacientDiagnosticeSecundare();
                oDS.IdDiagnosticSecundar = int.Parse(cboDiagSec.SelectedValue.ToString());
                oDS.IdPacientFisa = _oPF.IdPacientFisa;
                _oDC.PacientDiagnosticeSecundares.Add(oDS);
                UmpleGridDS(false);
            }
            else
            {
                MessageBox.Show(oUtils.GetResxValue("sMsgExistaDS"));
            }
		}

        /// <summary>
        /// Acts only on clicks in the delete button column of a data row; the header row has
        /// RowIndex -1.
        /// </summary>
        private void grdDiagSec_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex == (int)colgrdDS.colBtnSterge && e.RowIndex >= 0)
            {
                if (Utils.DeleteConfirm() == DialogResult.No) return;
 
                // The id column's index is found by its name, and the id is read from the grid's
                // CurrentRow.
                int i = GetColumnIndexByName(grdDiagSec, colgrdDS.colIdDIagnosticSecundar.ToString());
                int nIdDiagSecundar = int.Parse(grdDiagSec.CurrentRow.Cells[i].Value.ToString());

                // Matching on the diagnosis id finds a single row because the add handler keeps
                // those ids unique in Local. Remove on a row not yet saved only detaches it, while
                // a saved row is deleted by the next SaveChanges.
                PacientDiagnosticeSecundare oDS = _oDC.PacientDiagnosticeSecundares.Local.FirstOrDefault(s => s.IdDiagnosticSecundar == nIdDiagSecundar);
                if (oDS != null) _oDC.PacientDiagnosticeSecundares.Remove(oDS);

                UmpleGridDS(false);
                
            }
        }
        /// <summary>
        /// With bFirstTime the record's saved rows are loaded into Local first, and every call then
        /// rebuilds the grid from Local. Code and name come from the navigation property when it is
        /// loaded, otherwise from the cached diagnosis list, which covers rows just added with only
        /// an id set.
        /// </summary>
        private void UmpleGridDS(bool bFirstTime)
        {
            if (bFirstTime)
            {
                _oDC.PacientDiagnosticeSecundares.Where(oDS => oDS.IdPacientFisa == _IDPF).Load();
            }
            grdDiagSec.DataSource = _oDC.PacientDiagnosticeSecundares.Local.Select(oDS => new CustomDS
            {
                IdPacientDiagnosticSecundar = oDS.IdPacientDiagnosticSecundar,
                IdDiagnosticSecundar = oDS.IdDiagnosticSecundar,
                CodDiagnostic = (oDS.ListaDiagnostice != null) ? oDS.ListaDiagnostice.CodDiagnostic : Cache.Instance._listaDiagnostice.Find(o => o.IdDiagnostic == oDS.IdDiagnosticSecundar).CodDiagnostic,
                DenDiagnostic = (oDS.ListaDiagnostice != null) ? oDS.ListaDiagnostice.DenDiagnostic : Cache.Instance._listaDiagnostice.Find(o => o.IdDiagnostic == oDS.IdDiagnosticSecundar).DenDiagnostic               
                
             }).ToList();

        }
              
        #endregion diagnostice secundare

        #region sectii
        /// <summary>
        /// Collects every failed rule into one message, shows it once, and returns true only when
        /// no rule failed. Times are compared after RoundToMinutes, except for the expiry checks.
        /// </summary>
        private bool SectieValida()
        {
            String sMesaj = String.Empty;

            // Each check adds a newline only when sMesaj already holds text, so the messages are
            // joined one per line with no leading blank line.
            if (cboSectieTransfer.SelectedIndex == -1) sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Sectie");

            DateTime dtSectieInt = dtpSectieInt.Value, dtSectieExt = dtpSectieExt.Value;

            if (dtSectieInt.RoundToMinutes() < dtpDataInternare.Value.RoundToMinutes()) sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s3DateNepotrivite"), "Data internare sectie", "Data internare fisa", "Data externare fisa");
            if (dtSectieExt.RoundToMinutes() < dtpDataInternare.Value.RoundToMinutes()) sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s3DateNepotrivite"), "Data externare sectie", "Data internare fisa", "Data externare fisa");

            // With no rows in the grid yet, the section being added is the first one and must
            // start exactly at the record's admission time; for example, admission at 10:05 with a
            // section start of 10:06 fails.
            if (grdSectie.RowCount == 0){
                if (dtSectieInt.RoundToMinutes() != dtpDataInternare.Value.RoundToMinutes()) sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s2DateNecesarEgale"), "Data internare a primei sectii din transferuri", "Data internare fisa");
            }


            // The checks against the discharge date, and the start-before-end check, run only when
            // a discharge date is set.
            if (dtpDataExternare.Checked)
            {
                if (dtSectieInt.RoundToMinutes() > dtpDataExternare.Value.RoundToMinutes()) sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s3DateNepotrivite"), "Data internare sectie", "Data internare fisa", "Data externare fisa");
                if (dtSectieExt.RoundToMinutes() > dtpDataExternare.Value.RoundToMinutes())
                    sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s3DateNepotrivite"), "Data externare sectie", "Data internare fisa", "Data externare fisa");

                // Equal start and end times fail as well, so a section must last at least one
                // minute after rounding.
                if (dtSectieInt.RoundToMinutes() >= dtSectieExt.RoundToMinutes())
                sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s2DateNepotrivite"), "Data internare sectie", "Data externare sectie");
            }

            // Verificare perioada de valabilitate a sectiei
            if (cboSectieTransfer.SelectedIndex != -1)
            {
                int nIdSectie = int.Parse(cboSectieTransfer.SelectedValue.ToString());
                // The expiry date comes from the cached filtered sections list, looked up by the
                // selected section id.
                var oSectieTransfer = Cache.Instance._listaSectiiFiltrate.SingleOrDefault(s => s.IdSectie == nIdSectie);

                // Sectia de intrare (data de internare) nu poate fi valabilă (verificată) dacă data de internare depășește DataExpirare din P_SectiiFiltrat
                if (oSectieTransfer.ListaSectii.DataExpirare != null && dtpSectieInt != null)
                {
                    // Compared without rounding, so a start equal to the expiry value fails too;
                    // if the expiry is stored at midnight, any time on that day fails.
                    if (dtpSectieInt.Value >= oSectieTransfer.ListaSectii.DataExpirare)
                    {
                        sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + string.Format("Sectia de transfer '{0}' are valabilitate doar pana la data {1}. Data internarii in sectie este mai mare decat data de expirare a sectiei. Verificati in Setari->Sectii.",
                            oSectieTransfer.DenNrSectie, oSectieTransfer.ListaSectii.DataExpirare.Value.Date.ToString("dd/MM/yyyy"));
                    }
                }

                if (oSectieTransfer.ListaSectii.DataExpirare != null && dtpSectieExt != null)
                {
                    if (dtpSectieExt.Value >= oSectieTransfer.ListaSectii.DataExpirare)
                    {
                        sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + string.Format("Sectia de transfer '{0}' are valabilitate doar pana la data {1}. Data externarii din sectie este mai mare decat data de expirare a sectiei. Verificati in Setari->Sectii.",
                            oSectieTransfer.DenNrSectie, oSectieTransfer.ListaSectii.DataExpirare.Value.Date.ToString("dd/MM/yyyy"));
                    }
                }
            }


            if (string.IsNullOrEmpty(sMesaj)) return true; else
            {
                Utils.IncompleteDataMessage(sMesaj);
                return false;
            }
       }


        /// <summary>
        /// A section row is added to Local only after SectieValida passes; the same section may
        /// appear more than once.
        /// </summary>
        private void btnAdaugaSectie_Click(object sender, EventArgs e)
        {

            if (!SectieValida()) return;
               
            PacientSectii oS = new PacientSectii();
            oS.IdPacientFisa = _oPF.IdPacientFisa;
            oS.IdSectie = int.Parse(cboSectieTransfer.SelectedValue.ToString());
            oS.DataInternare = dtpSectieInt.Value;
            oS.DataExternare = dtpSectieExt.Value;
            // Max over the nullable NrOrdine skips nulls and returns null on an empty Local, so
            // the first section gets 1 and later ones get the highest number plus one; for
            // example, numbers 1, 2 and 4 give 5.
            oS.NrOrdine = (short)((_oDC.PacientSectiis.Local.Max(s => s.NrOrdine) ?? 0) + 1);
            _oDC.PacientSectiis.Add(oS);
            UmpleGridSectii(false);
        }

        /// <summary>
        /// Uses the same load-once pattern as the diagnoses grid, and also numbers any loaded rows
        /// that have no NrOrdine before binding.
        /// </summary>
        private void UmpleGridSectii(bool bFirstTime)
        {
            if (bFirstTime)
            {
                _oDC.PacientSectiis.Where(oS => oS.IdPacientFisa == _IDPF).Load();
            }

            foreach (var ps in _oDC.PacientSectiis.Local.OrderBy(ps=>ps.IdPacientSectie))
            {
                // Older rows with no order number get their 1-based position in Local, as new rows
                // are numbered from 1.
                if (ps.NrOrdine == null) ps.NrOrdine = (short)(_oDC.PacientSectiis.Local.IndexOf(ps) + 1);
            }


            // Rows are sorted by NrOrdine before binding, so the grid shows sections in their
            // numbered order rather than their order in Local.
            grdSectie.DataSource = _oDC.PacientSectiis.Local.Select(oS => new CustomTransferSectie
            {
                IdPacientSectie = oS.IdPacientSectie,
                IdSectie = oS.IdSectie,
                CodSectie = (oS.ListaSectiiFiltrat != null) ? oS.ListaSectiiFiltrat.CodSectie : Cache.Instance._listaSectiiFiltrateTransfer.Find(o => o.IdSectie == oS.IdSectie).CodSectie,
                DenNrSectie = (oS.ListaSectiiFiltrat != null) ? oS.ListaSectiiFiltrat.DenNrSectie : Cache.Instance._listaSectiiFiltrateTransfer.Find(o => o.IdSectie == oS.IdSectie).DenNrSectie,
                DataInternare = oS.DataInternare.ToString("dd/MM/yyyy HH:mm"),
                DataExternare = oS.DataExternare.ToString("dd/MM/yyyy HH:mm"),
                NrOrdine = oS.NrOrdine
            }).OrderBy(s=>s.NrOrdine).ToList();

        }

        /// <summary>
        /// Matches on both the section id and the row key, because the same section can appear in
        /// more than one row.
        /// </summary>
        private void grdSectii_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex == (int)colgrdSectie.colBtnStergeSectie && e.RowIndex >= 0)
            {
                if (Utils.DeleteConfirm() == DialogResult.No) return;

                int i = GetColumnIndexByName(grdSectie, colgrdSectie.colIdSectie.ToString());
                int j = GetColumnIndexByName(grdSectie, colgrdSectie.colIdPacientSectie.ToString());
                int nIdSectie = int.Parse(grdSectie.CurrentRow.Cells[i].Value.ToString());
                int nIdPacientSectie = int.Parse(grdSectie.CurrentRow.Cells[j].Value.ToString());
 
                PacientSectii oSectie = _oDC.PacientSectiis.Local.FirstOrDefault(s => s.IdSectie == nIdSectie && s.IdPacientSectie == nIdPacientSectie);
                if (oSectie != null) _oDC.PacientSectiis.Remove(oSectie);
                
                UmpleGridSectii(false);

            }
        }

              
        #endregion sectii


        #region procedurii

        /// <summary>
        /// Returns the index of the first column whose Name equals name, ignoring case and
        /// surrounding spaces, or -1 when no column matches.
        /// </summary>
        private int GetColumnIndexByName(DataGridView grid, string name)
        {

            for (int i = 0; i < grid.Columns.Count; i++)
            {

                if (grid.Columns[i].Name.ToLower().Trim() == name.ToLower().Trim())
                {
                    return i;
                }

            }
            return -1;

        }

        /// <summary>
        /// Uses the same message-collecting pattern as SectieValida, but with plain time
        /// comparisons and no rounding. The IC date checks run only when both IC pickers are
        /// checked, and the discharge checks run only when a discharge date is also set.
        /// </summary>
        private bool ProceduraValida()
        {
            String sMesaj = String.Empty;
            if (cboProc.SelectedIndex == -1) sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Procedura secundara");
            if (string.IsNullOrEmpty(mtxtNrProc.Text)) sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("sCampNecompletat"), "Nr. proc");

            if (dtpDataInceputIC.Checked && dtpDataSfarsitIC.Checked)
            {
                if (dtpDataInceputIC.Value < dtpDataInternare.Value) sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s3DateNepotrivite"), "Data inceput IC", "Data internare fisa", "Data externare fisa");
                if (dtpDataSfarsitIC.Value < dtpDataInternare.Value) sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s3DateNepotrivite"), "Data sfarsit IC", "Data internare fisa", "Data externare fisa");

                if (dtpDataExternare.Checked)
                {
                    if (dtpDataInceputIC.Value > dtpDataExternare.Value) sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s3DateNepotrivite"), "Data inceput IC", "Data internare fisa", "Data externare fisa");
                    if (dtpDataSfarsitIC.Value > dtpDataExternare.Value)
                        sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s3DateNepotrivite"), "Data sfarsit IC", "Data internare fisa", "Data externare fisa");

                    if (dtpDataInceputIC.Value >= dtpDataSfarsitIC.Value)
                        sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + string.Format(oUtils.GetResxValue("s2DateNepotrivite"), "Data inceput IC", "Data sfarsit IC");
                }
            }

            if (cboProc.SelectedIndex != -1)
            {
                int nSelectedProc = int.Parse(cboProc.SelectedValue.ToString());

                // A procedure already in Local cannot be added twice, which keeps IdProcedura
                // unique; the delete handler relies on this.
                if (null != _oDC.PacientProceduris.Local.FirstOrDefault(oProc => oProc.IdProcedura == nSelectedProc))
                {
                    sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sMsgExistaProc");
                }
            }
            // An IC procedure needs both IC dates and a count of exactly 1; for example, a count
            // of 2 with EsteIC checked fails, while an empty count is reported by the earlier
            // empty-field check.
            if(chkEsteIC.Checked){
                if (!dtpDataInceputIC.Checked || !dtpDataSfarsitIC.Checked){
                    sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sDateProceduriICIncomplete");
                }
                if (!string.IsNullOrWhiteSpace(mtxtNrProc.Text) && mtxtNrProc.Text.Trim() != "1"){
                    sMesaj += ((!string.IsNullOrEmpty(sMesaj)) ? Environment.NewLine : string.Empty) + oUtils.GetResxValue("sProcICNumarDiferitDe1");
                }
            }

            if (string.IsNullOrEmpty(sMesaj)) return true; else
            {
                Utils.IncompleteDataMessage(sMesaj);
                return false;
            }
        }

        /// <summary>
        /// IC dates are stored only for IC procedures; otherwise they stay null and the grid shows
        /// them empty. The inputs are cleared after the add so the next procedure starts blank.
        /// </summary>
        private void btnAdaugaProc_Click(object sender, EventArgs e)
        {
            if (!ProceduraValida()) return;

            PacientProceduri oPP = new PacientProceduri();
            oPP.IdProcedura = int.Parse(cboProc.SelectedValue.ToString());
            oPP.IdPacientFisa = _oPF.IdPacientFisa;
            oPP.Cantitate = Int16.Parse(mtxtNrProc.Text);
            oPP.EsteIC = chkEsteIC.Checked;

            if (chkEsteIC.Checked)
            {
                oPP.DataInceputIC = dtpDataInceputIC.Value;
                oPP.DataSfarsitIC = dtpDataSfarsitIC.Value;
            }

            _oDC.PacientProceduris.Add(oPP);

            UmpleGridProc(false);
            ResetControls();
        }

        /// <summary>
        /// Unchecking both IC pickers matters because ProceduraValida and the add handler read
        /// their Checked state.
        /// </summary>
        private void ResetControls()
        {
            cboProc.SelectedIndex = -1;
            mtxtNrProc.Text = String.Empty;
            chkEsteIC.Checked = false;
            dtpDataInceputIC.Checked = false;
            dtpDataSfarsitIC.Checked = false;
        }

        private void grdProc_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex == (int)colgrdProc.colBtnSterge && e.RowIndex >= 0)
            {
                if (Utils.DeleteConfirm() == DialogResult.No) return;

                int i = GetColumnIndexByName(grdProc, colgrdProc.colIdProcedura.ToString());
                int nIdProcedura = int.Parse(grdProc.CurrentRow.Cells[i].Value.ToString());

                // Matching on IdProcedura alone finds a single row because ProceduraValida rejects
                // duplicates in Local.
                PacientProceduri oP = _oDC.PacientProceduris.Local.FirstOrDefault(s => s.IdProcedura == nIdProcedura);
                if (oP != null) _oDC.PacientProceduris.Remove(oP);
                UmpleGridProc(false);

            }
        }
        /// <summary>
        /// Uses the same load-once pattern; with AutoGenerateColumns off, only the grid's designed
        /// columns display the CustomProc fields.
        /// </summary>
        private void UmpleGridProc(bool bFirstTime)
        {
            if (bFirstTime)
            {
                _oDC.PacientProceduris.Where(oDS => oDS.IdPacientFisa == _IDPF).Load();
            }

            grdProc.AutoGenerateColumns = false;

            grdProc.DataSource = _oDC.PacientProceduris.Local.Select(oP => new CustomProc
            {
                IdPacientProcedura = oP.IdPacientProcedura,
                IdProcedura = oP.IdProcedura,
                CodProcedura = (oP.ListaProceduri != null) ? oP.ListaProceduri.CodProcedura : Cache.Instance._listaProceduriSec.Find(o => o.IdProcedura == oP.IdProcedura).CodProcedura,
                DenProcedura = (oP.ListaProceduri != null) ? oP.ListaProceduri.DenProcedura : Cache.Instance._listaProceduriSec.Find(o => o.IdProcedura == oP.IdProcedura).DenProcedura,
                Cantitate = oP.Cantitate,
                EsteIC = oP.EsteIC,
                DataInceputIC = (oP.DataInceputIC != null) ? oP.DataInceputIC.Value.ToString("dd/MM/yyyy HH:mm") : String.Empty,
                DataSfarsitIC = (oP.DataSfarsitIC != null) ? oP.DataSfarsitIC.Value.ToString("dd/MM/yyyy HH:mm") : String.Empty
            }).ToList();

        }

        #endregion proceduri

        #region rapoarte
        private void btnRptFOCG_SC_Click(object sender, EventArgs e)
        {
          
         }
        #endregion rapoarte

        /// <summary>
        /// Refills the locality list for the chosen county, then clears the locality selection when
        /// the record's locality belongs to another county or has no county; with no county
        /// selected the locality is cleared as well.
        /// </summary>
        private void cboJudet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboJudet.SelectedIndex != -1)
            {
                var nIdJudet = int.Parse(cboJudet.SelectedValue.ToString());

                UmpleComboLocalitati(nIdJudet);
                var oLocalitate = Cache.Instance._listaLocalitati.SingleOrDefault(oL => oL.IdLocalitate == _oPF.IdLocalitate);
                if (oLocalitate != null)
                if (nIdJudet != oLocalitate.IdJudet || oLocalitate.IdJudet == null )
                {
                    cboLocalitate.SelectedIndex = -1;
                }

            }else
            {
                cboLocalitate.SelectedIndex = -1;
            }

        }

        /// <summary>
        /// Binds only the cached localities of the given county, then tries to reselect the
        /// record's own locality by its id.
        /// </summary>
        private void UmpleComboLocalitati(int nIdJudet)
        {

            var comboSource = from oL in Cache.Instance._listaLocalitati 
                              where oL.IdJudet == nIdJudet 
                              select oL;
            cboLocalitate.DataSource = comboSource.ToList();
            cboLocalitate.SelectedValue = _oPF.IdLocalitate;
        }


        /// <summary>
        /// _IDPF is -1 for a record that has never been saved; after the first save it holds the
        /// real key and the title shows the record's NFO and name.
        /// </summary>
        private string GetFormTitle()
		{

			string sRet = String.Empty;
			if (_IDPF == -1)
				sRet = "Internare continua noua";
			else
				sRet = String.Format("Editare internare continua NFO: {0}; Nume:{1} {2}", _oPF.NFO, _oPF.Nume, _oPF.Prenume);
			return sRet;
		}

        private void fEditSC_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The context is disposed when the form closes, so any changes that were not saved are
            // thrown away. A form shown with ShowDialog is left to its caller: Mono's modal loop
            // never ends once the form's window is destroyed while it runs.
            _oDC.Dispose();
            if (!Modal) Dispose();
        }
        
		private void label3_Click(object sender, EventArgs e)
		{

		}
        

		private void tabPageInt_Enter(object sender, EventArgs e)
		{

		}

		private void tabPageExtDS_Enter(object sender, EventArgs e)
		{

		}

		private void tabPageExt_Enter(object sender, EventArgs e)
		{

		}

		private void tabPageExtProc_Enter(object sender, EventArgs e)
		{

		}


        /// <summary>
        /// Handles the Delete key the same way as cboDiagPrincCod1_KeyUp, passing the combo to
        /// oUtils.ResetCombo.
        /// </summary>
        private void cboDiagPrincCod2_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Delete)
                oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }

        private void cboDiagPrincCod1_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete -> reset combo
            if (e.KeyCode == Keys.Delete)
                oUtils.ResetCombo((ComboBox)sender, e.KeyCode);
        }
		
		private void cboDiagI_KeyUp(object sender, KeyEventArgs e)
		{

		}
	}

}
