/*
 * Loads, clears and saves a form of RxCob records laid out as three insurance blocks, each owning
 * five detail rows, so controls are numbered 1–3 for block headers and 1–15 for detail rows and
 * are looked up by name with Controls.Find. Loading fills the three plan combos from a per-patient
 * plan table cached in TemDt2, then calls getdata and GetFocus, while fillCombos fills every
 * qualifier combo from GlobalVariables.DTRxMaster filtered by type. Every combo gets a leading
 * "Select" row whose value "0" means nothing chosen, and saveCOB relies on that to skip incomplete
 * blocks. The ctrl*, cmb*, TemDt3 and DtCombo fields are reused as scratch by several methods, so
 * their values only hold until the next lookup or fill.
 */
#region "Using Directives"

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GlobalData;
using GARLADOR.BLL;
using GARLADOR.Utils;

#endregion

namespace GARLADOR
{
    public partial class Rx_COBNew : Form
    {

        #region "Functions"

        /// <summary>
        /// Builds the ordered control name list held in CtrlNames and then hands it to
        /// ChangeControlonEnter.
        /// </summary>
        private void GetFocus()
        {
            try
            {
                // Order matters: per block, the plan, coverage type, ID qualifier and ID come
                // first, then its five detail rows of seven controls each (rows 1–5, 6–10, 11–15),
                // and finally the Save and Cancel buttons, giving 3 × (4 + 35) + 2 = 119 names.
                CtrlNames = new string[]{                    
                    "cmbInsurancePlan1","cmbCoverageType1","cmbIdQualifier1","txtOpID1",
			        "cmbPaidQualifier1","txtOpAm1","cmbAmtQualifier1","txtpaAm1","cmbStageQualifier1","txtBeAm1","txtRejectCode1",
			        "cmbPaidQualifier2","txtOpAm2","cmbAmtQualifier2","txtpaAm2","cmbStageQualifier2","txtBeAm2","txtRejectCode2",				
			        "cmbPaidQualifier3","txtOpAm3","cmbAmtQualifier3","txtpaAm3","cmbStageQualifier3","txtBeAm3","txtRejectCode3",			
			        "cmbPaidQualifier4","txtOpAm4","cmbAmtQualifier4","txtpaAm4","cmbStageQualifier4","txtBeAm4","txtRejectCode4",			
			        "cmbPaidQualifier5","txtOpAm5","cmbAmtQualifier5","txtpaAm5","cmbStageQualifier5","txtBeAm5","txtRejectCode5"	,
                   
                    "cmbInsurancePlan2","cmbCoverageType2","cmbIdQualifier2","txtOpID2",			
			        "cmbPaidQualifier6","txtOpAm6","cmbAmtQualifier6","txtpaAm6","cmbStageQualifier6","txtBeAm6","txtRejectCode6",			
			        "cmbPaidQualifier7","txtOpAm7","cmbAmtQualifier7","txtpaAm7","cmbStageQualifier7","txtBeAm7","txtRejectCode7",			
			        "cmbPaidQualifier8","txtOpAm8","cmbAmtQualifier8","txtpaAm8","cmbStageQualifier8","txtBeAm8","txtRejectCode8",			
			        "cmbPaidQualifier9","txtOpAm9","cmbAmtQualifier9","txtpaAm9","cmbStageQualifier9","txtBeAm9","txtRejectCode9",			
			        "cmbPaidQualifier10","txtOpAm10","cmbAmtQualifier10","txtpaAm10","cmbStageQualifier10","txtBeAm10","txtRejectCode10"	,

                    "cmbInsurancePlan3","cmbCoverageType3","cmbIdQualifier3","txtOpID3",
			        "cmbPaidQualifier11","txtOpAm11","cmbAmtQualifier11","txtpaAm11","cmbStageQualifier11","txtBeAm11","txtRejectCode11",			
			        "cmbPaidQualifier12","txtOpAm12","cmbAmtQualifier12","txtpaAm12","cmbStageQualifier12","txtBeAm12","txtRejectCode12",				
			        "cmbPaidQualifier13","txtOpAm13","cmbAmtQualifier13","txtpaAm13","cmbStageQualifier13","txtBeAm13","txtRejectCode13",			
			        "cmbPaidQualifier14","txtOpAm14","cmbAmtQualifier14","txtpaAm14","cmbStageQualifier14","txtBeAm14","txtRejectCode14",			
			        "cmbPaidQualifier15","txtOpAm15","cmbAmtQualifier15","txtpaAm15","cmbStageQualifier15","txtBeAm15","txtRejectCode15",
			        
			        "btnSave","btnCancel"
                    };

                // Runs only after CtrlNames is assigned, because it is called with no arguments
                // and the list is the only thing prepared here.
                ChangeControlonEnter();
                               
            }
            catch (Exception ex)
            {
                // A failure is both shown to the user and written to the error log, and the form
                // stays open.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_COB", "GetFocus", ex.Message, ex);
            }
        }

        #endregion

        #region "Page Events"

        /// <summary>
        /// When FromRx is set, nothing is loaded here, so the caller must call LoadData itself
        /// before the form is usable.
        /// </summary>
        private void Rx_COBNew_Load(object sender, EventArgs e)
        {
            if (FromRx)
            {
            }
            else
            {
                try
                {
                    LoadData();
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("Rx_COB", "Rx_COB_Load", ex.Message, ex); Validation.v.MsgBox(ex.Message);
                }
                finally
                {
                    // Runs in finally, so the first ID qualifier combo gets focus even when
                    // LoadData threw.
                    cmbIdQualifier1.Focus();
                    cmbIdQualifier1.Select();
                }
            }
        }

        /// <summary>
        /// Returns false only when an exception escapes the steps below; the message is shown but,
        /// unlike the other handlers here, nothing is logged.
        /// </summary>
        public bool LoadData()
        {
            try
            {
                // Resetting the cache forces the first FillComboInsurance call to fetch the
                // patient's plans again; the next two calls reuse that single result.
                TemDt2 = null;
                for (int i = 0; i < 3; i++)
                {
                    // Controls.Find searches child containers too; indexing [0] throws if no
                    // control of that name exists, which lands in the catch below.
                    ctrlCOBInsPlan = this.Controls.Find("cmbInsurancePlan" + Convert.ToString(i + 1), true);
                    cmbCOBInsPlan = ((ComboBox)ctrlCOBInsPlan[0]);
                    FillComboInsurance(cmbCOBInsPlan, "PlanCode", "RecordId");
                    // Plan combos are disabled after filling, so the user cannot change the plan
                    // directly on this form.
                    cmbCOBInsPlan.Enabled = false;
                }
                getdata();
                GetFocus();
                // Disabling panel1 blocks editing of everything inside it when the form is
                // read-only.
                panel1.Enabled = !IsFormReadOnly;
                // The ampersand makes Alt+O the button's keyboard shortcut.
                if (FromRx) btnSave.Text = "&OK";
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }
      //End of Load 
            private void cleardata()
            {
                // Resets all three block headers and all fifteen detail rows; unlike the other
                // methods it has no try/catch, so a missing control propagates the exception to
                // the caller.
                for (int i = 0; i < 3; i++)
                {
                    ctrlCOBInsPlan = this.Controls.Find("cmbInsurancePlan" + Convert.ToString(i + 1), true);
                    cmbCOBInsPlan = ((ComboBox)ctrlCOBInsPlan[0]);
    
                    ctrlCOBCovrageType = this.Controls.Find("cmbCoverageType" + Convert.ToString(i + 1), true);
                    cmbCOBCovrageType = ((ComboBox)ctrlCOBCovrageType[0]);
    
                    ctrlCOBOPIdQualifier = this.Controls.Find("cmbIdQualifier" + Convert.ToString(i + 1), true);
                    cmbCOBOPIdQualifier = ((ComboBox)ctrlCOBOPIdQualifier[0]);
   
                    ctrlCOBOPId = this.Controls.Find("txtOpID" + Convert.ToString(i + 1), true);
                    txtCOBOPId = ((TextBox)ctrlCOBOPId[0]);

                    ctrlIsRej = this.Controls.Find("txtIsRej" + Convert.ToString(i + 1), true);
                    txtIsRej = ((TextBox)ctrlIsRej[0]);

                    ctrlInternalCtrlNo = this.Controls.Find("txtInternalCtrlNo" + Convert.ToString(i + 1), true);
                    txtInternalCtrlNo = ((TextBox)ctrlInternalCtrlNo[0]);


                    // ComboReset leaves combos with one item or fewer untouched, so a combo
                    // holding only "Select" keeps its current state.
                    ComboReset(cmbCOBInsPlan); ComboReset(cmbCOBCovrageType); ComboReset(cmbCOBOPIdQualifier);
                    // "0" is what saveCOB later reads as IsRejected for this block.
                    txtIsRej.Text = "0";
                    txtCOBOPId.Text = "";
                    txtInternalCtrlNo.Text = "";
                }

                // Amount fields are emptied to "" here, not reset to "0.00" as TextValidation
                // does.
                for (int i = 0; i < 15; i++)
                {
                    ctrlCOBpaidQualifier = this.Controls.Find("cmbPaidQualifier" + Convert.ToString(i + 1), true);
                    cmbCOBpaidQualifier = ((ComboBox)ctrlCOBpaidQualifier[0]);

                    ctrlCOBOPAmt = this.Controls.Find("txtOpAm" + Convert.ToString(i + 1), true);
                    GARLADOR.Controls.NumGARLADORCtrl dtpCOBOPAmt = ((GARLADOR.Controls.NumGARLADORCtrl)ctrlCOBOPAmt[0]);

                    ctrlCOBResAmt = this.Controls.Find("cmbAmtQualifier" + Convert.ToString(i + 1), true);
                    cmbCOBResAmt = ((ComboBox)ctrlCOBResAmt[0]);

                    ctrltxtResAmt = this.Controls.Find("txtpaAm" + Convert.ToString(i + 1), true);
                    GARLADOR.Controls.NumGARLADORCtrl dtptxtResAmt = ((GARLADOR.Controls.NumGARLADORCtrl)ctrltxtResAmt[0]);

                    ctrlCOBStageQual = this.Controls.Find("cmbStageQualifier" + Convert.ToString(i + 1), true);
                    cmbCOBStageQual = ((ComboBox)ctrlCOBStageQual[0]);

                    ctrltxtRStageAmt = this.Controls.Find("txtBeAm" + Convert.ToString(i + 1), true);
                    GARLADOR.Controls.NumGARLADORCtrl dtptxtRStageAmt = ((GARLADOR.Controls.NumGARLADORCtrl)ctrltxtRStageAmt[0]);

                    ctrlRejCode = this.Controls.Find("txtRejectCode" + Convert.ToString(i + 1), true);
                    txtRejCode = ((TextBox)ctrlRejCode[0]);

                    ComboReset(cmbCOBpaidQualifier); ComboReset(cmbCOBResAmt); ComboReset(cmbCOBStageQual);

                    // The text sits in the custom control's inner textBox1, so the wrapper's own
                    // Text is not used.
                    dtpCOBOPAmt.textBox1.Text = "";
                    dtptxtResAmt.textBox1.Text = "";
                    dtptxtRStageAmt.textBox1.Text = "";
                    txtRejCode.Text = "";

                }
            }

            //End of Clear 
        private void ComboReset(ComboBox ctrl)
        {
            try
            {
                // Guard against combos that have no real entries beyond the placeholder; index 0
                // is the "Select" row added by the fill methods.
                if (ctrl.Items.Count > 1)
                    ctrl.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Errors from this helper are logged under the "ProcessRx" name rather than this
                // form's.
                Errorlog.WriteError("ProcessRx", "ComboReset", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Re-initialises the amount fields and refills every master-data combo; it does not refill
        /// the plan combos.
        /// </summary>
        public void Loaddata()
        {
            TextValidation();
            objInsuranceplan = new BLL.InsurancePlan();
            // Clear keeps TemDt2 as a non-null table with no rows, so a following
            // FillComboInsurance call binds that empty table instead of querying again; TemDt2
            // must already be non-null here or Clear throws.
            TemDt2.Clear();
            fillCombos();
        }

        /// <summary>
        /// Binds one combo to the patient's insurance plans, fetching them from objInsuranceplan
        /// only when TemDt2 is null.
        /// </summary>
        private void FillComboInsurance(ComboBox cmbname, string dispmem, string valuemem)
        {
            try
            {
                // Lazy load: with TemDt2 null the plans are listed for PatientID once, and later
                // calls in the same fill reuse them.
                if (TemDt2 == null)
                {
                    TemDt2 = objInsuranceplan.ListCombo(PatientID);
                    if (TemDt2 != null)
                    {
                        // The placeholder writes column 0 = "0" and column 1 = "Select" by
                        // position, so it only reads as "Select" with value 0 when column 0 is the
                        // value member and column 1 the display member.
                        DataRow dr = TemDt2.NewRow();
                        TemDt2.Rows.InsertAt(dr, 0);
                        TemDt2.Rows[0][0] = "0";
                        TemDt2.Rows[0][1] = "Select";
                        // AcceptChanges marks the inserted row as unchanged, so the cached table
                        // carries no pending edits.
                        TemDt2.AcceptChanges();
                    }
                }
                if (TemDt2 != null)
                {
                    TemDt3 = null;
                    // Each combo binds its own copy; binding the same DataTable to several combos
                    // on one BindingContext would share one currency position, so choosing a plan
                    // in one block would move the others.
                    TemDt3 = TemDt2.Copy();
                    cmbname.DataSource = TemDt3;
                    // SelectedIndex 0 starts every plan combo on "Select", which saveCOB treats as
                    // "no plan".
                    cmbname.DisplayMember = dispmem; cmbname.ValueMember = valuemem; cmbname.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_COB", "FillComboInsurance", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Closes without saving; nothing entered on the form is kept.
        /// </summary>
        public void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the five kinds of master-data combos; each group of 3 or 15 numbered combos uses
        /// one master type.
        /// </summary>
        public void fillCombos()
        {
            try
            {
                // ComboFiller overwrites DtCombo on every call, so these resets only matter if a
                // call fails before assigning it.
                DtCombo = null;
                for (int i = 0; i < 3; i++)
                {
                    ctrlConvergeType = this.Controls.Find("cmbCoverageType" + Convert.ToString(i + 1), true);
                    cmbCoverageType = ((ComboBox)ctrlConvergeType[0]);
                    // Coverage type combos are disabled after filling, as the plan combos are in
                    // LoadData.
                    ComboFiller(cmbCoverageType, "OP_Coverage_Type"); cmbCoverageType.Enabled = false;
                }
                DtCombo = null;
                for (int i = 0; i < 3; i++)
                {
                    ctrlIdQualifier = this.Controls.Find("cmbIdQualifier" + Convert.ToString(i + 1), true);
                    cmbIdQualifier = ((ComboBox)ctrlIdQualifier[0]);
                    ComboFiller(cmbIdQualifier, MasterType.OPIdQualifier.ToString());
                }
                DtCombo = null;
                for (int i = 0; i < 15; i++)
                {
                    ctrlPaidQualifier = this.Controls.Find("cmbPaidQualifier" + Convert.ToString(i + 1), true);
                    cmbPaidQualifier = ((ComboBox)ctrlPaidQualifier[0]);
                    ComboFiller(cmbPaidQualifier, MasterType.AMTPaidQualifier.ToString());
                }
                DtCombo = null;
                for (int i = 0; i < 15; i++)
                {
                    ctrlAmtQualifier = this.Controls.Find("cmbAmtQualifier" + Convert.ToString(i + 1), true);
                    cmbAmtQualifier = ((ComboBox)ctrlAmtQualifier[0]);
                    ComboFiller(cmbAmtQualifier, "OP_Patient_Res_Amt_Qualifier");
                }
                DtCombo = null;
                for (int i = 0; i < 15; i++)
                {
                    ctrlStageQualifier = this.Controls.Find("cmbStageQualifier" + Convert.ToString(i + 1), true);
                    cmbStageQualifier = ((ComboBox)ctrlStageQualifier[0]);
                    ComboFiller(cmbStageQualifier, MasterType.BenifitStageQualifier.ToString());
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_COB", "fillCombos", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Builds a combo's item list from the rows of GlobalVariables.DTRxMaster whose Type equals
        /// strMasterType, plus a leading "Select" row, and binds a private copy to the combo.
        /// </summary>
        public void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataRow dr;

                // The type value is placed inside single quotes in a DataTable filter expression.
                DataRow[] filterRows = GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable tempDT = null;

                // Clone copies only the schema, so tempDT starts empty and receives just the
                // matching rows.
                tempDT = GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow row in filterRows)
                {
                    tempDT.Rows.Add();
                    foreach (DataColumn column in tempDT.Columns)
                    {
                        // Copies column by column into the newly added last row; for example, two
                        // rows of type "OP_Coverage_Type" give a two-row tempDT.
                        tempDT.Rows[tempDT.Rows.Count - 1][column.ColumnName] = row[column.ColumnName];
                    }
                }

                DtCombo = tempDT;

                if (DtCombo == null)
                    DtCombo = objMaster.List(strMasterType);

                if (DtCombo != null)
                {
                    // With those two rows the bound list becomes "Select" (RecordID 0) followed by
                    // the two codes; a type with no rows yields only "Select", which ComboReset
                    // then leaves alone.
                    dr = DtCombo.NewRow();
                    DtCombo.Rows.InsertAt(dr, 0);
                    DtCombo.Rows[0]["recordid"] = "0";
                    DtCombo.Rows[0]["code"] = "Select";
                    DtCombo.AcceptChanges();
                }
                if (DtCombo != null)
                {
                    TemDt3 = null;
                    // As in FillComboInsurance, each combo gets its own copy so selections in
                    // sibling combos stay independent.
                    TemDt3 = DtCombo.Copy();
                    cmb.DataSource = TemDt3;
                    // DisplayMember and ValueMember are set without choosing an index; the
                    // placeholder written as "recordid"/"code" lines up with these because
                    // DataTable column lookup falls back to case-insensitive matching.
                    cmb.DisplayMember = "Code"; cmb.ValueMember = "RecordID";
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_COB", "ComboFiller", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Prepares the three amount controls of each of the 15 detail rows: marks them validated,
        /// configures decimals, sets "0.00", regular font, and an inner box 10 pixels narrower than
        /// the control.
        /// </summary>
        public void TextValidation()
        {
            try
            {
                for (int i = 0; i < 15; i++)
                {
                    ctrltxtOpAm1 = this.Controls.Find("txtOpAm" + Convert.ToString(i + 1), true);
                    dtpCOBtxtOpAm = ((GARLADOR.Controls.NumGARLADORCtrl)ctrltxtOpAm1[0]); dtpCOBtxtOpAm.IsValidateFired = true;
                    // Called with the same arguments (2, 999999999) for all three amount fields.
                    dtpCOBtxtOpAm.SetDecimalPoint(2, 999999999);
                    dtpCOBtxtOpAm.textBox1.Text = "0.00";
                    dtpCOBtxtOpAm.textBox1.Font = new System.Drawing.Font(dtpCOBtxtOpAm.textBox1.Font, FontStyle.Regular);
                    // A new Font is built from the current one, so only the style changes to
                    // Regular and family and size are kept.
                    dtpCOBtxtOpAm.textBox1.Width = (dtpCOBtxtOpAm.Width - 10);

                    ctrltxtpaAm = this.Controls.Find("txtpaAm" + Convert.ToString(i + 1), true);
                    dtpCOBtxtpaAm = ((GARLADOR.Controls.NumGARLADORCtrl)ctrltxtpaAm[0]); dtpCOBtxtpaAm.IsValidateFired = true;
                    dtpCOBtxtpaAm.SetDecimalPoint(2, 999999999);
                    dtpCOBtxtpaAm.textBox1.Width = (dtpCOBtxtpaAm.Width - 10);
                    dtpCOBtxtpaAm.textBox1.Text = "0.00";
                    dtpCOBtxtpaAm.textBox1.Font = new System.Drawing.Font(dtpCOBtxtpaAm.textBox1.Font, FontStyle.Regular);

                    ctrltxtBeAm = this.Controls.Find("txtBeAm" + Convert.ToString(i + 1), true);
                    dtpCOBtxtBeAm = ((GARLADOR.Controls.NumGARLADORCtrl)ctrltxtBeAm[0]); dtpCOBtxtBeAm.IsValidateFired = true;
                    dtpCOBtxtBeAm.SetDecimalPoint(2, 999999999);
                    dtpCOBtxtBeAm.textBox1.Width = (dtpCOBtxtBeAm.Width - 10);
                    dtpCOBtxtBeAm.textBox1.Text = "0.00";
                    dtpCOBtxtBeAm.textBox1.Font = new System.Drawing.Font(dtpCOBtxtBeAm.textBox1.Font, FontStyle.Regular);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_COB", "TextValidation", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion
        #region "Events"

        /// <summary>
        /// Handler with an empty body; leaving the reject code box does nothing.
        /// </summary>
        public void txtRejectCode8_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the Cancel button, the last name in CtrlNames, sends focus back to the first
        /// plan combo.
        /// </summary>
        public void btnCancel_Leave(object sender, EventArgs e)
        {
            cmbInsurancePlan1.Focus();
        }
        #endregion

        #region "Save"

        /// <summary>
        /// Saves the form's blocks through RxCob.Process and returns true only when at least one
        /// complete block was built and Process succeeded; showmessage controls the success
        /// message.
        /// </summary>
        public bool saveCOB(bool showmessage)
        {
            // Validation runs before the try, so a failed validation returns false without
            // changing the cursor or building anything.
            if (!ValidateForm())
            {
                return false;
            }


            try
            {
                // Collects one RxCob per complete block; a new list each call means earlier
                // attempts never carry over.
                arr = new ArrayList();
                Cursor.Current = Cursors.WaitCursor;
               
                string[] strInsPlan = new string[3];
                string[] strClaimId = new string[3];

                string[] strInternalCtrlNo = new string[3];
                string[] strCOBCovrageType = new string[3];
                string[] strCOBOPIdQualifier = new string[3];
                string[] strCOBOPId = new string[3];
                string[] strIsRej = new string[3];

                for (int ct37 = 0; ct37 < 3; ct37++)
                {
                    ctrlCOBInsPlan = this.Controls.Find("cmbInsurancePlan" + Convert.ToString(ct37 + 1), true);
                    cmbCOBInsPlan = ((ComboBox)ctrlCOBInsPlan[0]);
                    // Index 0 is the "Select" row, so it maps to "0" regardless of its bound
                    // value.
                    strInsPlan[ct37] = cmbCOBInsPlan.SelectedIndex == 0 ? "0" : cmbCOBInsPlan.SelectedValue.ToString();
                    // The claim ID comes from the plan combo's Tag; with no Tag the block is saved
                    // with an empty ClaimTransmitID.
                    strClaimId[ct37] = cmbCOBInsPlan.Tag == null ? "" : cmbCOBInsPlan.Tag.ToString();

                    ctrlCOBCovrageType = this.Controls.Find("cmbCoverageType" + Convert.ToString(ct37 + 1), true);
                    cmbCOBCovrageType = ((ComboBox)ctrlCOBCovrageType[0]);
                    strCOBCovrageType[ct37] = cmbCOBCovrageType.SelectedIndex == 0 ? "0" : cmbCOBCovrageType.SelectedValue.ToString();
                    
                    ctrlCOBOPIdQualifier = this.Controls.Find("cmbIdQualifier" + Convert.ToString(ct37 + 1), true);
                    cmbCOBOPIdQualifier = ((ComboBox)ctrlCOBOPIdQualifier[0]);
                    strCOBOPIdQualifier[ct37] = cmbCOBOPIdQualifier.SelectedIndex == 0 ? "0" : cmbCOBOPIdQualifier.SelectedValue.ToString();
                    
                    ctrlCOBOPId = this.Controls.Find("txtOpID" + Convert.ToString(ct37 + 1), true);
                    txtCOBOPId = ((TextBox)ctrlCOBOPId[0]);
                    strCOBOPId[ct37] = txtCOBOPId.Text.Trim();

                    ctrlIsRej = this.Controls.Find("txtIsRej" + Convert.ToString(ct37 + 1), true);
                    txtIsRej = ((TextBox)ctrlIsRej[0]);
                    // Read as text here; it is checked for being numeric only when the block is
                    // built.
                    strIsRej[ct37] = txtIsRej.Text.Trim();

                    ctrlInternalCtrlNo = this.Controls.Find("txtInternalCtrlNo" + Convert.ToString(ct37 + 1), true);
                    txtInternalCtrlNo = ((TextBox)ctrlInternalCtrlNo[0]);
                    strInternalCtrlNo[ct37] = txtInternalCtrlNo.Text.Trim();


                    // A block is saved only when plan, coverage type and ID qualifier are chosen
                    // and the ID is non-blank; otherwise the whole block, including its five
                    // detail rows, is left out of the save.
                    if (strInsPlan[ct37] != "0" && strCOBCovrageType[ct37] != "0" && strCOBOPIdQualifier[ct37] != "0" &&  txtCOBOPId.Text.Trim() != "" )
                    {
                        objCob = new RxCob();

                        objCob.RxID = RxId.ToString();
                        objCob.InsurancePlanId = strInsPlan[ct37];
                        objCob.ClaimTransmitID = strClaimId[ct37]; 
                        objCob.InternalControlNo = strInternalCtrlNo[ct37];
                        objCob.IsReversed = "0";
                        objCob.Status = "1";
                        objCob.IsClaimAcceptedUpdated = "0";

                        objCob.OP_Coverage_Type = strCOBCovrageType[ct37];
                        objCob.OP_Id_Qualifier = strCOBOPIdQualifier[ct37];
                        objCob.OP_Id = strCOBOPId[ct37];
                        // Any non-numeric value, including blank, is sent as "0".
                        objCob.IsRejected = (ClsGeneral.IsNumeric(strIsRej[ct37]) == false) ? "0" : strIsRej[ct37];
                        objCob.Status = "1";
                        int i = 0;

                        // Block ct37 owns detail rows 5·ct37+1 to 5·ct37+5; block 0 reads rows 1–5
                        // into arrCOBDetail[0..4] through the running index i.
                        if (ct37 == 0)
                        {
                            objCob.arrCOBDetail = new RxCobDetail[5];
                            for (int ct101 = 0; ct101 < 5; ct101++)
                            {         
                                ctrlCOBpaidQualifier = this.Controls.Find("cmbPaidQualifier" + Convert.ToString(ct101 + 1), true);
                                cmbCOBpaidQualifier = ((ComboBox)ctrlCOBpaidQualifier[0]);

                                ctrlCOBOPAmt = this.Controls.Find("txtOpAm" + Convert.ToString(ct101 + 1), true);
                                GARLADOR.Controls.NumGARLADORCtrl dtpCOBOPAmt = ((GARLADOR.Controls.NumGARLADORCtrl)ctrlCOBOPAmt[0]);

                                ctrlCOBResAmt = this.Controls.Find("cmbAmtQualifier" + Convert.ToString(ct101 + 1), true);
                                cmbCOBResAmt = ((ComboBox)ctrlCOBResAmt[0]);

                                ctrltxtResAmt = this.Controls.Find("txtpaAm" + Convert.ToString(ct101 + 1), true);
                                GARLADOR.Controls.NumGARLADORCtrl dtptxtResAmt = ((GARLADOR.Controls.NumGARLADORCtrl)ctrltxtResAmt[0]);

                                ctrlCOBStageQual = this.Controls.Find("cmbStageQualifier" + Convert.ToString(ct101 + 1), true);
                                cmbCOBStageQual = ((ComboBox)ctrlCOBStageQual[0]);

                                ctrltxtRStageAmt = this.Controls.Find("txtBeAm" + Convert.ToString(ct101 + 1), true);
                                GARLADOR.Controls.NumGARLADORCtrl dtptxtRStageAmt = ((GARLADOR.Controls.NumGARLADORCtrl)ctrltxtRStageAmt[0]);

                                ctrlRejCode = this.Controls.Find("txtRejectCode" + Convert.ToString(ct101 + 1), true);
                                txtRejCode = ((TextBox)ctrlRejCode[0]);

                                objCobDetail = new RxCobDetail();
                                objCobDetail.RxID = RxId.ToString();
                                // Detail combos use SelectedValue directly, so a row left on
                                // "Select" is sent with value "0"; all five rows are always
                                // included, even untouched ones.
                                objCobDetail.AmtPaidQualifier = cmbCOBpaidQualifier.SelectedValue.ToString();
                                objCobDetail.OPAmountPaid = dtpCOBOPAmt.textBox1.Text.Trim();
                                objCobDetail.OPResponsibilityAmtQuali = cmbCOBResAmt.SelectedValue.ToString();
                                objCobDetail.OPResponsibilityAmt = dtptxtResAmt.textBox1.Text.Trim();
                                objCobDetail.BenifitStageQualifier = cmbCOBStageQual.SelectedValue.ToString();
                                objCobDetail.BenifitStageAmt = dtptxtRStageAmt.textBox1.Text.Trim();
                                objCobDetail.OPRejectCode = txtRejCode.Text.Trim();
                                objCobDetail.Status = "1";
                                objCob.arrCOBDetail[i] = objCobDetail;
                                i++;
                            }
                        }

                        if (ct37 == 1)
                        {
                            objCob.arrCOBDetail = new RxCobDetail[5];
                            // Block 1 reads rows 6–10 but still writes arrCOBDetail[0..4] because
                            // i restarts at 0 for each block.
                            for (int ct102 = 5; ct102 < 10; ct102++)
                            {
                                ctrlCOBpaidQualifier = this.Controls.Find("cmbPaidQualifier" + Convert.ToString(ct102 + 1), true);
                                cmbCOBpaidQualifier = ((ComboBox)ctrlCOBpaidQualifier[0]);

                                ctrlCOBOPAmt = this.Controls.Find("txtOpAm" + Convert.ToString(ct102 + 1), true);
                                GARLADOR.Controls.NumGARLADORCtrl dtpCOBOPAmt = ((GARLADOR.Controls.NumGARLADORCtrl)ctrlCOBOPAmt[0]);

                                ctrlCOBResAmt = this.Controls.Find("cmbAmtQualifier" + Convert.ToString(ct102 + 1), true);
                                cmbCOBResAmt = ((ComboBox)ctrlCOBResAmt[0]);

                                ctrltxtResAmt = this.Controls.Find("txtpaAm" + Convert.ToString(ct102 + 1), true);
                                GARLADOR.Controls.NumGARLADORCtrl dtptxtResAmt = ((GARLADOR.Controls.NumGARLADORCtrl)ctrltxtResAmt[0]);

                                ctrlCOBStageQual = this.Controls.Find("cmbStageQualifier" + Convert.ToString(ct102 + 1), true);
                                cmbCOBStageQual = ((ComboBox)ctrlCOBStageQual[0]);

                                ctrltxtRStageAmt = this.Controls.Find("txtBeAm" + Convert.ToString(ct102 + 1), true);
                                GARLADOR.Controls.NumGARLADORCtrl dtptxtRStageAmt = ((GARLADOR.Controls.NumGARLADORCtrl)ctrltxtRStageAmt[0]);

                                ctrlRejCode = this.Controls.Find("txtRejectCode" + Convert.ToString(ct102 + 1), true);
                                txtRejCode = ((TextBox)ctrlRejCode[0]);

                                objCobDetail = new RxCobDetail();
                                objCobDetail.RxID = RxId.ToString();
                                objCobDetail.AmtPaidQualifier = cmbCOBpaidQualifier.SelectedValue.ToString();
                                objCobDetail.OPAmountPaid = dtpCOBOPAmt.textBox1.Text.Trim();
                                objCobDetail.OPResponsibilityAmtQuali = cmbCOBResAmt.SelectedValue.ToString();
                                objCobDetail.OPResponsibilityAmt = dtptxtResAmt.textBox1.Text.Trim();
                                objCobDetail.BenifitStageQualifier = cmbCOBStageQual.SelectedValue.ToString();
                                objCobDetail.BenifitStageAmt = dtptxtRStageAmt.textBox1.Text.Trim();
                                objCobDetail.OPRejectCode = txtRejCode.Text.Trim();
                                objCobDetail.Status = "1";
                                objCob.arrCOBDetail[i] = objCobDetail;
                                i++;
                            }
                        }

                        if (ct37 == 2)
                        {
                            objCob.arrCOBDetail = new RxCobDetail[5];
                            // Block 2 reads rows 11–15; for example, ct103 = 10 looks up
                            // "cmbPaidQualifier11".
                            for (int ct103 = 10; ct103 < 15; ct103++)
                            {
                                ctrlCOBpaidQualifier = this.Controls.Find("cmbPaidQualifier" + Convert.ToString(ct103 + 1), true);
                                cmbCOBpaidQualifier = ((ComboBox)ctrlCOBpaidQualifier[0]);

                                ctrlCOBOPAmt = this.Controls.Find("txtOpAm" + Convert.ToString(ct103 + 1), true);
                                GARLADOR.Controls.NumGARLADORCtrl dtpCOBOPAmt = ((GARLADOR.Controls.NumGARLADORCtrl)ctrlCOBOPAmt[0]);

                                ctrlCOBResAmt = this.Controls.Find("cmbAmtQualifier" + Convert.ToString(ct103 + 1), true);
                                cmbCOBResAmt = ((ComboBox)ctrlCOBResAmt[0]);

                                ctrltxtResAmt = this.Controls.Find("txtpaAm" + Convert.ToString(ct103 + 1), true);
                                GARLADOR.Controls.NumGARLADORCtrl dtptxtResAmt = ((GARLADOR.Controls.NumGARLADORCtrl)ctrltxtResAmt[0]);

                                ctrlCOBStageQual = this.Controls.Find("cmbStageQualifier" + Convert.ToString(ct103 + 1), true);
                                cmbCOBStageQual = ((ComboBox)ctrlCOBStageQual[0]);

                                ctrltxtRStageAmt = this.Controls.Find("txtBeAm" + Convert.ToString(ct103 + 1), true);
                                GARLADOR.Controls.NumGARLADORCtrl dtptxtRStageAmt = ((GARLADOR.Controls.NumGARLADORCtrl)ctrltxtRStageAmt[0]);

                                ctrlRejCode = this.Controls.Find("txtRejectCode" + Convert.ToString(ct103 + 1), true);
                                txtRejCode = ((TextBox)ctrlRejCode[0]);

                                objCobDetail = new RxCobDetail();
                                objCobDetail.RxID = RxId.ToString();
                                objCobDetail.AmtPaidQualifier = cmbCOBpaidQualifier.SelectedValue.ToString();
                                objCobDetail.OPAmountPaid = dtpCOBOPAmt.textBox1.Text.Trim();
                                objCobDetail.OPResponsibilityAmtQuali = cmbCOBResAmt.SelectedValue.ToString();
                                objCobDetail.OPResponsibilityAmt = dtptxtResAmt.textBox1.Text.Trim();
                                objCobDetail.BenifitStageQualifier = cmbCOBStageQual.SelectedValue.ToString();
                                objCobDetail.BenifitStageAmt = dtptxtRStageAmt.textBox1.Text.Trim();
                                objCobDetail.OPRejectCode = txtRejCode.Text.Trim();
                                objCobDetail.Status = "1";
                                objCob.arrCOBDetail[i] = objCobDetail;
                                i++;
                            }

                        }
                        // Added only inside the completeness check, so arr.Count is the number of
                        // complete blocks, from 0 to 3.
                        arr.Add(objCob);

                    }
                }
               

                // With no complete block nothing is sent, and the method returns false without any
                // message.
                if (arr.Count > 0)
                {

                    // Process receives all complete blocks at once together with the current
                    // pharmacist record ID and RxId.
                    if (new RxCob().Process(GlobalData.GlobalVariables.RPH_RecordID, arr,RxId))
                    {
                        if (showmessage)
                        {
                            if (!FromRx)
                                Validation.v.MsgBox("COB Saved Successfully..!!");
                        }
                        return true;
                    }
                }
                // Reached when there is nothing to save or Process returned false; no message is
                // shown for either case.
                return false;

            }
            catch (Exception ex)
            {
                // Unexpected errors are shown and logged under "ProcessRx"/"btnAddPatient_Click",
                // and the method reports failure.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ProcessRx", "btnAddPatient_Click", ex.Message, ex);
                return false;
            }

            finally
            {
                // finally restores the default cursor after every path inside the try, including
                // the successful return.
                Cursor.Current = Cursors.Default;
            }

        }
      //End of Save
        #endregion
    }
}
