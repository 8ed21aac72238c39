/*
 * Binds each editing control of the form to a matching property of the record held in _oPF, so
 * values flow from that object into the controls and back into it with every change the user
 * makes. Nearly all bindings target _oPF directly. A few show text from the nested objects
 * ListaCoduriDRG, its ListaCoduriMDC, ListaStareValidare and ListaStareValidareCNA, and each of
 * those is bound only when its object exists at the moment BuildDataBindings runs. _oPF must be
 * assigned before the call. A control property accepts only one binding, so calling the method a
 * second time on the same controls would fail.
 */
using System.Windows.Forms;
using System.Data.Common;
using Cnas.Siui.CidGen;


namespace DRGNational
{
    public partial class fEditSC : Form
    {
        /// <summary>
        /// Every binding passes formattingEnabled true, so values are converted between the
        /// property type and the control property type, such as a number shown as text in a text
        /// box. Every binding also uses OnPropertyChanged, so the source property is written as
        /// soon as the control value changes, not when the control loses focus and validates.
        /// </summary>
        private void BuildDataBindings()
        {
            // The last argument is the null value. When IdSpital holds null or DBNull,
            // SelectedValue is set to -1 instead. The same -1 rule applies to every SelectedValue
            // binding below, so a list entry with value -1 would be shown for any record with an
            // empty id.
            cboSpital.DataBindings.Add("SelectedValue", _oPF, "IdSpital", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            txtIdPersoana.DataBindings.Add("Text", _oPF, "IdPersoana", true, DataSourceUpdateMode.OnPropertyChanged);
            // Masked text boxes get string.Empty as their null value, so a null NFO shows as an
            // empty mask rather than failing to format.
            mtxtNFO.DataBindings.Add("Text", _oPF, "NFO", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            cboDiagI.DataBindings.Add("SelectedValue", _oPF, "IdDI", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            dtpDataInternare.DataBindings.Add("Value", _oPF, "DataInternare", true, DataSourceUpdateMode.OnPropertyChanged );
            dtpDataExternare.DataBindings.Add("Value", _oPF, "DataExternare", true, DataSourceUpdateMode.OnPropertyChanged);
            cboTipInternare.DataBindings.Add("SelectedValue", _oPF, "IdTipInternare", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboCriteriuInternare.DataBindings.Add("SelectedValue", _oPF, "IdCriteriuInternare", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboSectieInternare.DataBindings.Add("SelectedValue", _oPF, "IdSectieInternare", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            txtSerieBilet.DataBindings.Add("Text", _oPF, "SerieBilet", true, DataSourceUpdateMode.OnPropertyChanged);
            txtNrBilet.DataBindings.Add("Text", _oPF, "NumarBilet", true, DataSourceUpdateMode.OnPropertyChanged);
            cboSectieExternare.DataBindings.Add("SelectedValue", _oPF, "IdSectieExternare", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboStareExternare.DataBindings.Add("SelectedValue", _oPF, "IdStareExternare", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboTipExternare.DataBindings.Add("SelectedValue", _oPF, "IdTipExternare", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboMedicCurant.DataBindings.Add("SelectedValue", _oPF, "IdMedicCurant", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboAccident.DataBindings.Add("SelectedValue", _oPF, "IdAccident", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboDiagPrincCod1.DataBindings.Add("SelectedValue", _oPF, "IdDP1", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboDiagPrincCod2.DataBindings.Add("SelectedValue", _oPF, "IdDP2", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboIntChirPrinc.DataBindings.Add("SelectedValue", _oPF, "IdICP", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            dtpInceputICP.DataBindings.Add("Value", _oPF, "DataICP", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpSfarsitICP.DataBindings.Add("Value", _oPF, "DataSfarsitICP", true, DataSourceUpdateMode.OnPropertyChanged);
            cboMedicOperator.DataBindings.Add("SelectedValue", _oPF, "IdMedicOperator", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboStatutAsigurat.DataBindings.Add("SelectedValue", _oPF, "IdStatutAsigurat", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboTipAsigurareCNAS.DataBindings.Add("SelectedValue", _oPF, "IdTipAsigurareCNAS", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboCAS.DataBindings.Add("SelectedValue", _oPF, "IdCAS", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboNivelInstruire.DataBindings.Add("SelectedValue", _oPF, "IdNivelInstruire", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboOcupatie.DataBindings.Add("SelectedValue", _oPF, "IdOcupatie", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboTipCetatenie.DataBindings.Add("SelectedValue", _oPF, "IdTipCetatenie", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboCetatenie.DataBindings.Add("SelectedValue", _oPF, "IdCetatenie", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboSursaInternare.DataBindings.Add("SelectedValue", _oPF, "IdSursaInternare", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            cboLocalitate.DataBindings.Add("SelectedValue", _oPF, "IdLocalitate", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            // As with the other DateTimePicker bindings, no null value is given here, unlike the
            // combos and most masked boxes.
            dtpDataNastere.DataBindings.Add("Value", _oPF, "DataNastere", true, DataSourceUpdateMode.OnPropertyChanged);
            txtNume.DataBindings.Add("Text",_oPF,"Nume", true, DataSourceUpdateMode.OnPropertyChanged);
            txtPrenume.DataBindings.Add("Text",_oPF,"Prenume", true, DataSourceUpdateMode.OnPropertyChanged);
            txtStrada.DataBindings.Add("Text", _oPF, "Strada", true, DataSourceUpdateMode.OnPropertyChanged);
            txtNrStrada.DataBindings.Add("Text", _oPF, "NrStrada", true, DataSourceUpdateMode.OnPropertyChanged);
            // Only rdbM is bound, so Sex is read and written through that one radio button's
            // Checked state, converted by the formatting step.
            rdbM.DataBindings.Add("Checked", _oPF, "Sex", true, DataSourceUpdateMode.OnPropertyChanged);
            mtxtCNP.DataBindings.Add("Text", _oPF, "CNP", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            txtSerieCI.DataBindings.Add("Text", _oPF, "SerieCI", true, DataSourceUpdateMode.OnPropertyChanged);
            txtNumarCI.DataBindings.Add("Text", _oPF, "NumarCI", true, DataSourceUpdateMode.OnPropertyChanged);
            txtNrCardNational.DataBindings.Add("Text", _oPF, "NrCardNational", true, DataSourceUpdateMode.OnPropertyChanged);
            txtNrCardEuropean.DataBindings.Add("Text", _oPF, "NrCardEuropean", true, DataSourceUpdateMode.OnPropertyChanged);
            txtNrPasaport.DataBindings.Add("Text", _oPF, "NrPasaport", true, DataSourceUpdateMode.OnPropertyChanged);
            mtxtGreutateInternare.DataBindings.Add("Text", _oPF, "GreutateInternare", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            mtxtGreutateNastere.DataBindings.Add("Text", _oPF, "GreutateNastere", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            mtxtCNPMama.DataBindings.Add("Text", _oPF, "CNPMama", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            mtxtNFOMama.DataBindings.Add("Text", _oPF, "NFOMama", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty);
            dtpDataDeces.DataBindings.Add("Value", _oPF, "DataDeces", true, DataSourceUpdateMode.OnPropertyChanged);
            // Unlike the other masked boxes, OreVentilatie is bound with no null value, so no
            // empty-string substitute is set for it.
            mtxtNrOreVM.DataBindings.Add("Text", _oPF, "OreVentilatie", true, DataSourceUpdateMode.OnPropertyChanged);
            cboTipDecesICP.DataBindings.Add("SelectedValue", _oPF, "IdTipDeces", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            txtCazID.DataBindings.Add("Text", _oPF, "CazID", true, DataSourceUpdateMode.OnPropertyChanged);
            txtReguliIncalcate.DataBindings.Add("Text", _oPF, "RegulaIncalcata", true, DataSourceUpdateMode.OnPropertyChanged);
            // The DRG boxes bind to the ListaCoduriDRG object as it is now. If it is null here,
            // these boxes stay unbound. If the property is later replaced with another object, the
            // bindings keep showing the old one until the bindings are rebuilt.
            if (_oPF.ListaCoduriDRG != null)
            {
                txtCodDRG.DataBindings.Add("Text", _oPF.ListaCoduriDRG, "CodDRG", true, DataSourceUpdateMode.OnPropertyChanged);
                txtDenDRG.DataBindings.Add("Text", _oPF.ListaCoduriDRG, "DenDRG", true, DataSourceUpdateMode.OnPropertyChanged);
                txtTipDRG.DataBindings.Add("Text", _oPF.ListaCoduriDRG, "MC_COD", true, DataSourceUpdateMode.OnPropertyChanged);
                // ListaCoduriMDC is reached through ListaCoduriDRG, so it is tested only after the
                // outer object is known to exist. txtCMD stays unbound when either object is null.
                if(_oPF.ListaCoduriDRG.ListaCoduriMDC!= null)
                    txtCMD.DataBindings.Add("Text", _oPF.ListaCoduriDRG.ListaCoduriMDC, "DenMDC", true, DataSourceUpdateMode.OnPropertyChanged);
            }
            // VR is a direct _oPF property, so it is bound whether or not the DRG lists exist.
            txtVR.DataBindings.Add("Text", _oPF, "VR", true, DataSourceUpdateMode.OnPropertyChanged);
            // Each validation object is checked on its own, so txtConfirmare and txtValidareCNAS
            // can be bound independently. A null on one leaves only its own box empty.
            if (_oPF.ListaStareValidare != null)
            {
                txtConfirmare.DataBindings.Add("Text", _oPF.ListaStareValidare, "DenStareValidare", true, DataSourceUpdateMode.OnPropertyChanged);
            }
            if (_oPF.ListaStareValidareCNA != null)
            {
                txtValidareCNAS.DataBindings.Add("Text", _oPF.ListaStareValidareCNA, "DenStareValidareCNAS", true, DataSourceUpdateMode.OnPropertyChanged);
            }
            // The record state combo follows the same -1 null-value rule as the other combos.
            cboStareRecord.DataBindings.Add("SelectedValue", _oPF, "IdStareRecord", true, DataSourceUpdateMode.OnPropertyChanged, -1);
            // The check boxes bind Checked with no null value, so Finalizat and the three flags
            // after it are passed through the formatting step as they are.
            chkFinalizat.DataBindings.Add("Checked", _oPF, "Finalizat", true, DataSourceUpdateMode.OnPropertyChanged);
            chkExport.DataBindings.Add("Checked", _oPF, "SelectieExport", true, DataSourceUpdateMode.OnPropertyChanged);
            chkAvizComisie.DataBindings.Add("Checked", _oPF, "AvizComisie", true, DataSourceUpdateMode.OnPropertyChanged);
            chkReinternatTransfer.DataBindings.Add("Checked", _oPF, "ReinternatTransfer", true, DataSourceUpdateMode.OnPropertyChanged);

        }
 
    }
}
