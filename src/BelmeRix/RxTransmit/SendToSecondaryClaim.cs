/*
 * Shows one prescription and a chosen secondary insurance plan, prepares a claim request for it
 * and handles the reply. On load the form fills its code lists from the shared master table, lists
 * the patient's active plans that have no standing accepted claim for this Rx, and pre-fills its
 * fields from the Rx view and the Rx's latest claim row. Transmit inserts a claim row, builds the
 * request from that row's id, writes the request to Request.txt under the relay path and to shared
 * globals, opens a wait popup, then reads the reply from GlobalData.GlobalVariables.ClaimResponse.
 * Accepted replies are saved through RxCob and shown in an accepted dialog; other replies are kept
 * on the claim row and shown in a rejected dialog. The caller must set RxID before the form loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Management;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using GARLADOR.Controls;
using GARLADOR.Utils;
using static GARLADOR.Validation;

namespace BelmeRix.RxTransmit
{
    /// <summary>
    /// Form that keeps the Rx id and the chosen plan id as strings, which are placed into SQL text
    /// through SqlText and passed to the claim and COB calls.
    /// </summary>
    public class SendToSecondaryClaim : Form
    {
        /// <summary>
        /// Scratch result of Controls.Find, overwritten by every Enter and Leave handler; only its
        /// first element is used.
        /// </summary>
        private Control[] Allctrls;

        private string[] CtrlNames;

        /// <summary>
        /// Private copy of the shared master table taken on load, so later changes to the global
        /// table do not reach it.
        /// </summary>
        private DataTable DtMaster;

        private Panel panel2;

        private Button btnTransmit;

        private Button btnClose;

        private Panel panel1;

        public Label label30;

        private Label lblPatient;

        private Label lblDrug;

        private Label lblPrescriber;

        private Panel panel3;

        private Panel panel4;

        private Label label9;

        private ComboBox cmbDIN;

        private TextBox txtDIN;

        private Label label10;

        private ComboBox cmbDaw;

        public Label label2;

        public ComboBox cmbSSC;

        public Label label43;

        public Label lblDignosisCodeQualifier;

        public TextBox txtSerDig1;

        public ComboBox cmbDigcodeQul1;

        public ComboBox cmbPriorAuthType;

        public Label lblRXPPriorAuthType;

        private ComboBox cmdIntervention;

        private Label lblIntervention;

        private Panel panel5;

        private Label lblBIN;

        private Label lblProvider;

        private Label lblPersonCode;

        private Label lblCarrierID;

        private Label lblGroup;

        private Label lblCardID;

        private Label label6;

        private GARLADOR.Date dtpServiceDate;

        private Panel panel6;

        public Label lblSubmittedDetail_;

        private Label lblCostCaption;

        private Label lblMarkupCaption;

        private Label lblFeeCaption;

        private Label lblSSFeeCaption;

        private Label lblTotalCaption;

        private Label label1;

        private Label label3;

        private ComboBox cmbInsPlan;

        public GARLADOR.Controls.NumGARLADORCtrl txtCost;

        public GARLADOR.Controls.NumGARLADORCtrl txtmarkup;

        public GARLADOR.Controls.NumGARLADORCtrl txtFees;

        public GARLADOR.Controls.NumGARLADORCtrl txtssFee;

        public GARLADOR.Controls.NumGARLADORCtrl txtTotal;

        public GARLADOR.Controls.NumGARLADORCtrl txtCompoundFee;

        private Label lblRx;

        /// <summary>
        /// Rx_Process RecordID of the prescription. The caller sets it before the form is shown,
        /// since Load and every query key on it; LoadLbl turns a blank value into "0" so the
        /// queries still get a value.
        /// </summary>
        public string RxID = "";

        /// <summary>
        /// Copied from the accepted-claim dialog after that dialog closes, so the caller can read
        /// it once this form returns.
        /// </summary>
        public bool OpenNewRxMode = false;

        /// <summary>
        /// RecordID of the RX_InsurancePlan row the claim is for; set from the plan combo, and "0"
        /// when no plan is listed or the selected value is not numeric.
        /// </summary>
        private string InsurancePlanID = "";

        private IContainer components = null;

        public SendToSecondaryClaim()
        {
            base.Tag = true;
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted T-SQL literal, e.g. O'Neil
        /// becomes O''Neil; null yields an empty string, so the query then compares against ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Looks the sender up by name through all nested controls and gives the first match the
        /// current-control styling; the Leave handler below restores it. With duplicate names, the
        /// first match in search order is the one styled.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(this.Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of the Enter handler: the first control found with the sender's name gets
        /// the normal styling back.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(this.Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus on a button reuses the hover handlers, so tabbing onto Transmit or Exit
        /// looks the same as pointing at it.
        /// </summary>
        private void btnClose_Enter(object sender, EventArgs e)
        {
            this.btnClose_MouseEnter(sender, e);
        }

        private void btnClose_Leave(object sender, EventArgs e)
        {
            this.btnClose_MouseLeave(sender, e);
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            // Hands the button, as a one-element array, and its current Enabled state to
            // ClsGeneral.EnabledButton rather than a fixed state.
            ClsGeneral.EnabledButton(new Button[1]
            {
                (Button) sender
            }, ((Control)sender).Enabled);
        }

        /// <summary>
        /// The order of steps matters: the combos are filled before LoadLbl assigns selections to
        /// them, and the plan id is chosen before LoadLbl reads plan details. An exception stops
        /// the rest of loading, but the finally block still restores the cursor and focuses
        /// Transmit.
        /// </summary>
        private void ReadyToSubmitClaim_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // cmbDIN holds the single designer item "Main DIN", so index 0 is its only valid
                // choice.
                this.cmbDIN.SelectedIndex = 0;
                // Each NumGARLADORCtrl exposes an inner textBox1; stretching it to the control's
                // width lets the amount fill the box, and that inner text is what gets submitted
                // later.
                this.txtCost.textBox1.Width = this.txtCost.Width;
                this.txtmarkup.textBox1.Width = this.txtmarkup.Width;
                this.txtFees.textBox1.Width = this.txtFees.Width;
                this.txtssFee.textBox1.Width = this.txtssFee.Width;
                this.txtCompoundFee.textBox1.Width = this.txtCompoundFee.Width;
                this.txtTotal.textBox1.Width = this.txtTotal.Width;
                this.DtMaster = GlobalData.GlobalVariables.DTRxMaster.Copy();
                // Each code list is built from the master rows of one type and sorted by code;
                // every list except DAW also gets a "00-Select" row with RecordID 0 (see
                // ComboFiller).
                this.ComboFiller(this.cmbPriorAuthType, MasterType.PriorAuthType.ToString(), "code");
                this.ComboFiller(this.cmbDigcodeQul1, MasterType.DiagnosisCodeQualifier.ToString(), "code");
                this.ComboFiller(this.cmbSSC, MasterType.SSC.ToString(), "code");
                this.ComboFiller(this.cmdIntervention, MasterType.InterventionCode.ToString(), "code");
                this.ComboFiller(this.cmbDaw, MasterType.DAW.ToString(), "code");
                // The query text lists active plans (a null status counts as inactive) of the
                // patient who owns this Rx, leaving out any plan that already has a non-reversed
                // accepted transmission for this Rx, so a plan with a standing accepted claim is
                // not offered again. Each row shows the plan code and Primaryplan joined by ' - '.
                DataTable dtPlans = DB.GetData("select RecordID,(select Plancode + ' - ' + Primaryplan from RX_Insurance where RX_Insurance.RecordID=RX_InsurancePlan.Plan_ID) PlanCode from RX_InsurancePlan where isnull(status,0)=1 and PatientID in (select PatientID from RX_Process where RecordID='" + SqlText(this.RxID) + "') and RX_InsurancePlan.RecordID not in (select distinct PatInsPlanID from Rx_AcceptedClaimTransmission where RxID='" + SqlText(this.RxID) + "' and isnull(isreversed,0) = 0 )");
                if (dtPlans.Rows.Count > 0)
                {
                    // Binding the table can raise SelectedIndexChanged before ValueMember is set;
                    // that handler guards against a non-numeric value.
                    this.cmbInsPlan.DataSource = dtPlans;
                    this.cmbInsPlan.DisplayMember = "PlanCode";
                    this.cmbInsPlan.ValueMember = "RecordID";
                    this.cmbInsPlan.SelectedIndex = 0;
                    // Set explicitly from the first row, so the plan id is right whatever the
                    // binding events left behind.
                    this.InsurancePlanID = dtPlans.Rows[0]["RecordID"].ToString().Trim();
                }
                // With no plan rows InsurancePlanID is still empty here, and LoadLbl turns it into
                // "0".
                this.LoadLbl();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                this.btnTransmit.Focus();
                this.btnTransmit.Select();
            }
        }

        /// <summary>
        /// Fills the header and plan labels from the chosen plan row, the Rx labels, DIN, DAW and
        /// service date from rxv_process_new, then overrides the code fields from the newest
        /// Rx_ClaimTransmission row for this Rx, if any. A lookup that returns no row leaves the
        /// existing captions in place.
        /// </summary>
        private void LoadLbl()
        {
            try
            {
                if (this.InsurancePlanID.Trim() == "")
                    this.InsurancePlanID = "0";
                // Same plan query and label text as cmbInsPlan_SelectedIndexChanged; a change to
                // the captions has to be made in both places.
                DataTable dtPlan = DB.GetData("SELECT ins.PlanCode,ins.PlanName,ins.Plan_Bin BIN,ins.Processor_Control Provider,insp.RecordID,insp.PatientID,insp.Plan_ID,insp.Primaryplan,insp.GroupNo,insp.CardID,insp.CarrierID,insp.PersonCode,mr.Code Relation,insp.Cardholder_Name,insp.ExpiryDate,insp.LNameOnCard,insp.FNameOnCard,insp.DOBOnCard,case insp.Status when 1 then 'Active' else 'In-Active' end Status FROM dbo.RX_InsurancePlan insp left outer join rx_insurance ins on ins.recordid = insp.Plan_id left outer join rx_master mr on mr.recordid = insp.Relation WHERE insp.recordid='" + SqlText(this.InsurancePlanID) + "' ");
                if (dtPlan.Rows.Count > 0)
                {
                    this.label30.Text = "Ready To Submit Claim To Insurance   [ " + dtPlan.Rows[0]["PlanCode"].ToString().ToUpper().Trim() + " ]";
                    this.lblBIN.Text = "BIN#  " + dtPlan.Rows[0]["BIN"].ToString().Trim();
                    this.lblProvider.Text = "Provider#  " + dtPlan.Rows[0]["Provider"].ToString().Trim();
                    this.lblCardID.Text = "Card#  " + dtPlan.Rows[0]["CardID"].ToString().Trim();
                    this.lblGroup.Text = "Group#  " + dtPlan.Rows[0]["GroupNo"].ToString().Trim();
                    this.lblCarrierID.Text = "Carrier#  " + dtPlan.Rows[0]["CarrierID"].ToString().Trim();
                    this.lblPersonCode.Text = "PersonCode#  " + dtPlan.Rows[0]["PersonCode"].ToString().Trim();
                }
                // A blank RxID becomes "0" so the Rx and claim queries still get a value.
                if (this.RxID.Trim() == "")
                    this.RxID = "0";
                DataTable dtRx = DB.GetData("select * from rxv_process_new where rxid='" + SqlText(this.RxID) + "' ");
                if (dtRx.Rows.Count > 0)
                {
                    this.lblRx.Text = "Rx# :  " + dtRx.Rows[0]["rxprintid"].ToString().ToUpper().Trim();
                    this.lblPatient.Text = "Patient :  " + dtRx.Rows[0]["pname"].ToString().ToUpper().Trim();
                    this.lblPrescriber.Text = "Doctor :  " + dtRx.Rows[0]["PrescriberName"].ToString().ToUpper().Trim();
                    this.lblDrug.Text = "Drug :  " + dtRx.Rows[0]["Drug_Name"].ToString().ToUpper().Trim();
                    this.txtDIN.Text = dtRx.Rows[0]["NDC_ProductID"].ToString().Trim();
                    this.cmbDIN.SelectedIndex = 0;
                    // The Rx keeps its DAW as the code the list shows. The DAW combo has no
                    // "00-Select" row, so a code that is not in the list leaves no DAW selected.
                    this.cmbDaw.SelectedIndex = this.cmbDaw.FindStringExact(dtRx.Rows[0]["daw"].ToString().Trim());
                    // Convert.ToDateTime throws on an empty or unparsable Fill_Date; the outer
                    // catch then shows the message and the claim-based prefill below is skipped.
                    this.dtpServiceDate.Value = Convert.ToDateTime(dtRx.Rows[0]["Fill_Date"].ToString().Trim());
                }
                // Prior-auth type starts at its first row so it has a selection even when no
                // earlier claim exists.
                this.cmbPriorAuthType.SelectedIndex = 0;
                // Rows are ordered by recordid descending, so row 0 is the most recent claim for
                // this Rx and supplies the last stored values.
                DataTable dtClaim = DB.GetData("select ServiceDate,ProductSelection,SpecialAuthNo,MedicalReasonRef,MedicalCondition,SSC,InterventionCode,RxID from Rx_ClaimTransmission where RxID='" + SqlText(this.RxID) + "' order by recordid desc");
                if (dtClaim.Rows.Count <= 0)
                    return;
                try
                {
                    // A DAW value from the last claim replaces the one found from the Rx. If the
                    // assignment throws, this catch does nothing, so the DAW found from the Rx
                    // stays, and the DAW list has no placeholder row to fall back to.
                    this.cmbDaw.SelectedValue = dtClaim.Rows[0]["ProductSelection"].ToString().Trim();
                }
                catch
                {
                }
                try
                {
                    // Each remaining combo falls back to its first row when the stored value
                    // cannot be assigned.
                    this.cmbPriorAuthType.SelectedValue = dtClaim.Rows[0]["SpecialAuthNo"].ToString().Trim();
                }
                catch
                {
                    this.cmbPriorAuthType.SelectedIndex = 0;
                }
                try
                {
                    this.cmbDigcodeQul1.SelectedValue = dtClaim.Rows[0]["MedicalReasonRef"].ToString().Trim();
                }
                catch
                {
                    this.cmbDigcodeQul1.SelectedIndex = 0;
                }
                // Medical condition text is copied as stored, with no lookup.
                this.txtSerDig1.Text = dtClaim.Rows[0]["MedicalCondition"].ToString().Trim();
                try
                {
                    this.cmbSSC.SelectedValue = dtClaim.Rows[0]["SSC"].ToString().Trim();
                }
                catch
                {
                    this.cmbSSC.SelectedIndex = 0;
                }
                try
                {
                    this.cmdIntervention.SelectedValue = dtClaim.Rows[0]["InterventionCode"].ToString().Trim();
                }
                catch
                {
                    this.cmdIntervention.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Builds a list for one master Type: rows of that type are copied column by column into a
        /// clone of the master table's schema, so the combo binds to its own table and not to the
        /// shared one. RecordID is the bound value and Code the shown text; a failure is shown and
        /// logged and leaves the combo unbound.
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType, string sortcol)
        {
            try
            {
                // Callers pass MasterType enum names, which go into the Select filter as a quoted
                // literal.
                DataRow[] rows = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable table = GlobalData.GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow row in rows)
                {
                    table.Rows.Add();
                    foreach (DataColumn column in table.Columns)
                        table.Rows[table.Rows.Count - 1][column.ColumnName] = row[column.ColumnName];
                }
                // DAW gets no placeholder row, so the DAW combo offers only real codes; every
                // other list gets "00-Select" with RecordID "0", which is the value submitted when
                // nothing real is chosen.
                if (cmb != this.cmbDaw)
                {
                    DataRow row = table.NewRow();
                    table.Rows.InsertAt(row, 0);
                    table.Rows[0]["RecordID"] = "0";
                    table.Rows[0]["Code"] = "00-Select";
                    table.Rows[0]["SortColumn1"] = "00";
                }
                // AcceptChanges marks the copied and inserted rows as unchanged before the view is
                // sorted and bound.
                table.AcceptChanges();
                // Sorting the view by the given column decides the order shown, so the placeholder
                // sits wherever its Code sorts, not necessarily at index 0; the SelectedIndex = 0
                // fallbacks pick the first sorted row.
                table.DefaultView.Sort = sortcol;
                cmb.DataSource = table.DefaultView;
                cmb.DisplayMember = "Code";
                cmb.ValueMember = "RecordID";
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "ComboFiller", ex.Message, ex);
            }
        }

        /// <summary>
        /// Transmit carries DialogResult Cancel in the designer, so when this form is shown modally
        /// it closes after this handler returns, whatever the outcome.
        /// </summary>
        private void btnTransmit_Click(object sender, EventArgs e)
        {
            try
            {
                this.SingleClaimTransmissionProcess(this.RxID);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Runs one claim round trip for the form's Rx and plan and returns true only when a reply
        /// arrived and was handled. The claim row is inserted first because GenerateRequest is
        /// given the id that insert returns; the request text is then stored back on that row.
        /// Exceptions are logged and shown and yield false.
        /// </summary>
        public bool SingleClaimTransmissionProcess(string RxId)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string request = "";
                string claimTransId = "";
                string patientId = "";
                string patientName = "";
                RxTransmission rxTransmission = new RxTransmission();
                // Rx details are fetched by the form's RxID while later calls use the RxId
                // argument; btnTransmit_Click passes the same value.
                DataTable dtRx = rxTransmission.GetDataByRxID(this.RxID);
                if (dtRx.Rows.Count > 0)
                {
                    patientId = dtRx.Rows[0]["PatientID"].ToString();
                    patientName = dtRx.Rows[0]["PName"].ToString();
                }

                // The DSN connection string goes through ClsGeneral.DecodePassword first; this one
                // process object builds the request and later reads the reply.
                ClaimBillingProcess claimBillingProcess = new ClaimBillingProcess(BillingType.PrimaryBilling, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                // Both request arguments are still empty here. Amounts, DIN, the service date as
                // MM/dd/yyyy and the selected values of the code combos go in as trimmed text; a
                // combo with no selection has a null SelectedValue, and ToString on it throws into
                // the catch below.
                claimTransId = new DB().RXP_Insert_ClaimTranmission(claimBillingProcess.MessageDestination.TRANSACTIONCODE, patientId, this.InsurancePlanID, this.RxID, request, request, this.txtCost.textBox1.Text.Trim(), this.txtmarkup.textBox1.Text.Trim(), this.txtFees.textBox1.Text.Trim(), this.txtCompoundFee.textBox1.Text.Trim(), this.txtssFee.textBox1.Text.Trim(), this.txtTotal.textBox1.Text.Trim(), this.txtDIN.Text.Trim(), this.dtpServiceDate.Value.ToString("MM/dd/yyyy"), this.cmbDaw.SelectedValue.ToString().Trim(), this.cmbPriorAuthType.SelectedValue.ToString().Trim(), this.cmbDigcodeQul1.SelectedValue.ToString().Trim(), this.txtSerDig1.Text.Trim(), this.cmbSSC.SelectedValue.ToString().Trim(), this.cmdIntervention.SelectedValue.ToString().Trim(), patientName, GlobalData.GlobalVariables.UserRID.ToString(), GlobalData.GlobalVariables.RPH_RecordID.ToString());
                request = claimBillingProcess.GenerateRequest(claimTransId);
                // The marker check is case-insensitive. The message is lowercased and loses the
                // marker and every colon, e.g. "$HLSERROR$: Plan not found" becomes " plan not
                // found", and is thrown to the catch that logs it, shows it and returns false.
                if (request.ToLower().Contains("$hlserror$"))
                    throw new Exception(request.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                if (request.Trim() == "")
                {
                    v.MsgBox("No Request Generated.");
                    return false;
                }
                // STX and ETX control characters are removed before the text is stored and written
                // out.
                request = request.Replace("\u0002", "").Replace("\u0003", "");
                DB.GetData("update [RX_ClaimTransmission] set Request = '" + SqlText(request) + "' where recordid = '" + claimTransId + "'");
                // An existing non-empty Request.txt is deleted first, so AppendAllText leaves only
                // this request in the file; an existing empty file is appended to, with the same
                // result.
                string path = GlobalData.GlobalVariables.TLSRelayPath + "\\Request.txt";
                if (File.Exists(path) && new FileInfo(path).Length > 0)
                {
                    if (File.Exists(path))
                        File.Delete(path);
                }
                File.AppendAllText(path, request);
                // The request and its claim id are also published on GlobalData, and the wait
                // popup gets the same process object, request, claim id and Rx id.
                GlobalData.GlobalVariables.ClaimRequest = request;
                GlobalData.GlobalVariables.ClaimRequestID = claimTransId;
                ClsGeneral.BackGroundPopup(new WaitPage()
                {
                    CBP = claimBillingProcess,
                    Request = request,
                    id = claimTransId,
                    Rxid = this.RxID,
                    TransType = "CBP"
                });
                // The code after the popup expects the reply in ClaimResponse; an empty value is
                // reported as a relay timeout further down.
                if (GlobalData.GlobalVariables.ClaimResponse != "")
                {
                    // A reply carrying the error marker is shown with the same lowercasing and
                    // colon stripping as above, and nothing is saved for it.
                    if (GlobalData.GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$"))
                    {
                        v.MsgBox(GlobalData.GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                        GlobalData.GlobalVariables.ClaimResponse = "";
                        return false;
                    }
                    // isacc records acceptance so the step after UpdateClaimTransID can pick the
                    // accepted or the rejected dialog.
                    bool isacc = false;
                    // IsResponseAccepted gets the reply, the fixed "01", the Rx id, false and the
                    // plan id. On acceptance the claim row is flagged, status "2" is set, and the
                    // reply is saved through InsertAcceptedClaimDetail with IsCOB "0" and
                    // IsRejected 0.
                    if (claimBillingProcess.IsResponseAccepted(GlobalData.GlobalVariables.ClaimResponse, "01", RxId, false, this.InsurancePlanID))
                    {
                        isacc = true;
                        DB.GetData("update Rx_ClaimTransmission set IsClaimAccepted=1 where recordid=" + claimTransId);
                        rxTransmission.Status = "2";
                        this.InsertAcceptedClaimDetail(RxId, claimTransId, this.InsurancePlanID, GlobalData.GlobalVariables.ClaimResponse, "0", request, true, 0);
                    }
                    else
                    {
                        // A reply that is not accepted is kept in the Response column, and the
                        // transmission status becomes "4".
                        DB.GetData("update Rx_ClaimTransmission set Response='" + SqlText(GlobalData.GlobalVariables.ClaimResponse) + "' where recordid=" + claimTransId);
                        rxTransmission.Status = "4";
                    }

                    // Status was chosen above; these fields complete the RxTransmission passed to
                    // UpdateClaimTransID along with "0" and the pharmacist record id.
                    rxTransmission.ClaimTransID = claimTransId;
                    rxTransmission.RxID = RxId;
                    rxTransmission.CreatedBy = GlobalData.GlobalVariables.UserRID;
                    rxTransmission.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                    rxTransmission.UpdateClaimTransID(rxTransmission, "0", GlobalData.GlobalVariables.RPH_RecordID);
                    if (isacc)
                    {
                        // The response-code letter is compared in upper case, e.g. "b" gives "B -
                        // Accepted With Rx Price Adjustment"; any other letter or an empty code
                        // gives the generic caption, which becomes the accepted dialog's title.
                        string ResponseCode = claimBillingProcess.GetResponseCode(GlobalData.GlobalVariables.ClaimResponse, "01", RxId, false, this.InsurancePlanID);
                        if (ResponseCode.ToUpper() == "A")
                            ResponseCode = "A - Accepted Ss Transmitted - No Adjustments";
                        else if (ResponseCode.ToUpper() == "B")
                            ResponseCode = "B - Accepted With Rx Price Adjustment";
                        else if (ResponseCode.ToUpper() == "C")
                            ResponseCode = "C - Claim Captured For Batch Processing";
                        else if (ResponseCode.ToUpper() == "D")
                            ResponseCode = "D - Pay Cardholder Claim Accepted";
                        else if (ResponseCode.ToUpper() == "R")
                            ResponseCode = "R - Rejected Claim/Reversal";
                        else if (ResponseCode.ToUpper() == "V")
                            ResponseCode = "V - Reversal Accepted";
                        else
                            ResponseCode = "Claim Transmission Response";

                        // The accepted dialog is shown modally, and OpenNewRxMode is read back
                        // only after it closes.
                        TransmitAccepted transmitAccepted = new TransmitAccepted();
                        transmitAccepted.RxID = this.RxID.Trim();
                        transmitAccepted.label30.Text = ResponseCode;
                        ClsGeneral.MDIFormSetting(transmitAccepted);
                        ClsGeneral.FormSetting(transmitAccepted);
                        transmitAccepted.ShowDialog();
                        this.OpenNewRxMode = transmitAccepted.OpenNewRxMode;
                    }
                    else
                    {
                        // Counts accepted transmissions for this Rx that are not reversed (null
                        // counts as not reversed); if at least one exists, rx_process.rxstatus is
                        // set to 3 even though this reply was not accepted.
                        DataTable dtAccepted = DB.GetData("select count(*) Total from Rx_acceptedClaimTransmission where rxid= '" + SqlText(RxId) + "' and isnull(isreversed,0) !=1");
                        if (dtAccepted.Rows.Count > 0)
                        {
                            if (Convert.ToInt32(ClsGeneral.GetDataField(dtAccepted, "Total", 0)) > 0)
                                DB.GetData("update rx_process set rxstatus=3 where recordid='" + SqlText(RxId) + "'");
                        }
                        // Same letter-to-caption mapping as the accepted branch, used here as the
                        // rejected dialog's title.
                        string ResponseCode = claimBillingProcess.GetResponseCode(GlobalData.GlobalVariables.ClaimResponse, "01", RxId, false, this.InsurancePlanID);
                        if (ResponseCode.ToUpper() == "A")
                        {
                            ResponseCode = "A - Accepted Ss Transmitted - No Adjustments";
                        }
                        else if (ResponseCode.ToUpper() == "B")
                        {
                            ResponseCode = "B - Accepted With Rx Price Adjustment";
                        }
                        else if (ResponseCode.ToUpper() == "C")
                        {
                            ResponseCode = "C - Claim Captured For Batch Processing";
                        }
                        else if (ResponseCode.ToUpper() == "D")
                        {
                            ResponseCode = "D - Pay Cardholder Claim Accepted";
                        }
                        else if (ResponseCode.ToUpper() == "R")
                        {
                            ResponseCode = "R - Rejected Claim/Reversal";
                        }
                        else if (ResponseCode.ToUpper() == "V")
                        {
                            ResponseCode = "V - Reversal Accepted";
                        }
                        else
                        {
                            ResponseCode = "Claim Transmission Response";
                        }

                        // The rejected dialog gets the form's Rx id, plan id and this claim id.
                        this.InsertRejectedClaimDetail(RxId, this.InsurancePlanID, GlobalData.GlobalVariables.ClaimResponse, request, claimTransId, ResponseCode);
                    }


                    // ClaimResponse is shared state; clearing it before returning keeps the next
                    // transmission from reading this reply.
                    GlobalData.GlobalVariables.ClaimResponse = "";
                    return true;
                }
                // An empty reply after the popup is reported as a timeout, and the claim row keeps
                // no Response.
                v.MsgBox("System went Time out before Response received from TlsRelay.");
                GlobalData.GlobalVariables.ClaimResponse = "";
                return false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SingleClaimTransmissionProcess", "RxTransmit", ex.Message, ex);
                v.MsgBox(ex.Message);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Shows the rejected-claim dialog modally. It reads the form's own RxID and
        /// InsurancePlanID plus the given claim id, and puts the given caption in the dialog's
        /// header.
        /// </summary>
        public void InsertRejectedClaimDetail(string RxId, string PatientInsPlanID, string Response, string Request, string ClaimTransID, string ResponseCode)
        {
            TransmitRejected transmitRejected = new TransmitRejected();
            transmitRejected.RxID = this.RxID.Trim();
            transmitRejected.InsurancePlanID = this.InsurancePlanID.Trim();
            transmitRejected.ClaimIDs = ClaimTransID.Trim();
            transmitRejected.label30.Text = ResponseCode;
            ClsGeneral.MDIFormSetting(transmitRejected);
            ClsGeneral.FormSetting(transmitRejected);
            transmitRejected.ShowDialog();
        }

        /// <summary>
        /// Parses the raw reply and request into object lists with a new PrimaryBilling process
        /// built from the same decoded DSN, then hands them to COBProcessing, which saves the
        /// accepted claim.
        /// </summary>
        public void InsertAcceptedClaimDetail(string RxId, string ClaimTransmitID, string PatientInsPlanID, string Response, string IsCOB, string Request, bool IsDeleteExisting, int IsRejected)
        {
            ClaimBillingProcess claimBillingProcess = new ClaimBillingProcess(BillingType.PrimaryBilling, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
            ArrayList arrResp = claimBillingProcess.ExtactResponse(Response);
            ArrayList arrRequest = claimBillingProcess.ExtactRequest(Request);
            this.COBProcessing(RxId, ClaimTransmitID, PatientInsPlanID, arrResp, IsCOB, arrRequest, IsDeleteExisting, IsRejected);
        }

        /// <summary>
        /// Builds one RxCob from three sources: the form's submitted fields, the parsed reply
        /// objects read through GetFieldResponse, and the shared user and pharmacist ids; it then
        /// passes it as a one-item list to ProcessAcceptedClaim.
        /// </summary>
        public void COBProcessing(string RxId, string ClaimTransmitID, string PatientInsPlanID, ArrayList arrResp, string IsCOB, ArrayList arrRequest, bool IsDeleteExisting, int IsRejected)
        {
            RxCob rxCob = new RxCob();
            rxCob.RxID = RxId.ToString();
            rxCob.InsurancePlanId = PatientInsPlanID;
            rxCob.ClaimTransmitID = ClaimTransmitID;
            rxCob.IsReversed = "0";
            rxCob.IsRejected = IsRejected.ToString();
            rxCob.Status = "1";
            // IsRejected 1 gives "0" and any other value gives "1"; the transmit path passes 0.
            rxCob.IsClaimAcceptedUpdated = IsRejected == 1 ? "0" : "1";
            rxCob.IsCob = IsCOB;
            // Received amounts come from the ResponseClaimElements object and pass through
            // Formatamount; a missing field reaches Formatamount as an empty string.
            string receivedCost = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "DRUGCOST", ""), "", false);
            string receivedMarkup = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "CostUpcharge", ""), "", false);
            string receivedFee = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "PROFESSIONALFEE", ""), "", false);
            string receivedCompoundFee = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "CompoundingCharge", ""), "", false);
            string receivedSSFee = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "SpecialServiceFee", ""), "", false);
            double cost = 0.0;
            double markup = 0.0;
            double fee = 0.0;
            double ssFee = 0.0;
            // Only values that ClsGeneral.IsNumeric accepts are added; anything else counts as 0.
            if (ClsGeneral.IsNumeric(receivedCost))
                cost = Convert.ToDouble(receivedCost);
            if (ClsGeneral.IsNumeric(receivedMarkup))
                markup = Convert.ToDouble(receivedMarkup);
            if (ClsGeneral.IsNumeric(receivedFee))
                fee = Convert.ToDouble(receivedFee);
            if (ClsGeneral.IsNumeric(receivedSSFee))
                ssFee = Convert.ToDouble(receivedSSFee);
            // The received total adds cost, markup, fee and SS fee only; the compounding charge is
            // stored but not summed. E.g. 10.00 + 1.50 + 8.00 with no SS fee gives 19.5, stored as
            // "19.50".
            double receivedTotal = cost + markup + fee + ssFee;
            // Submitted amounts come from the inner text boxes of the fee controls, trimmed but
            // not reformatted.
            rxCob.Submit_Cost = this.txtCost.textBox1.Text.Trim();
            rxCob.Submit_Markup = this.txtmarkup.textBox1.Text.Trim();
            rxCob.Submit_Fee = this.txtFees.textBox1.Text.Trim();
            rxCob.Submit_CompoundFee = this.txtCompoundFee.textBox1.Text.Trim();
            rxCob.Submit_SSFee = this.txtssFee.textBox1.Text.Trim();
            rxCob.Submit_Total = this.txtTotal.textBox1.Text.Trim();
            rxCob.Deduct = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "DeductibleToCollect", ""), "", false);
            rxCob.Received_Cost = receivedCost;
            rxCob.Received_Markup = receivedMarkup;
            rxCob.Received_Fee = receivedFee;
            rxCob.Received_CompoundFee = receivedCompoundFee;
            rxCob.Received_SSFee = receivedSSFee;
            rxCob.Received_Total = string.Format("{0:0.00}", receivedTotal);
            rxCob.DIN = this.txtDIN.Text.Trim();
            rxCob.ServiceDate = this.dtpServiceDate.Value.ToString("MM/dd/yyyy");
            // Each code combo's SelectedValue is a master RecordID, or "0" for the placeholder
            // row; DAW has no placeholder row.
            rxCob.ProductSelection = this.cmbDaw.SelectedValue.ToString().Trim();
            rxCob.SpecialAuthNo = this.cmbPriorAuthType.SelectedValue.ToString().Trim();
            rxCob.MedicalReasonRef = this.cmbDigcodeQul1.SelectedValue.ToString().Trim();
            rxCob.MedicalCondition = this.txtSerDig1.Text.Trim();
            rxCob.SSC = this.cmbSSC.SelectedValue.ToString().Trim();
            rxCob.InterventionCode = this.cmdIntervention.SelectedValue.ToString().Trim();
            // Text fields from the reply are stored as GetFieldResponse returns them, with no
            // amount formatting; REFERENCENUMBER fills both RefrenceNumber and AuthorizationNo.
            rxCob.AdjudicationDate = this.GetFieldResponse(arrResp, "ResponseClaimElements", "ADJUDICATIONDATE", "");
            rxCob.TraceNo = this.GetFieldResponse(arrResp, "ResponseClaimElements", "TRACENUMBER", "");
            rxCob.TransactionCode = this.GetFieldResponse(arrResp, "ResponseClaimElements", "TRANSACTIONCODE", "");
            rxCob.RefrenceNumber = this.GetFieldResponse(arrResp, "ResponseClaimElements", "REFERENCENUMBER", "");
            rxCob.ResponseStatus = this.GetFieldResponse(arrResp, "ResponseClaimElements", "RESPONSESTATUS", "");
            rxCob.ResponseCode = this.GetFieldResponse(arrResp, "ResponseClaimElements", "RESPONSECODES", "");
            rxCob.DrugCost = this.GetFieldResponse(arrResp, "ResponseClaimElements", "DRUGCOST", "");
            rxCob.rphid = GlobalData.GlobalVariables.UserId;
            rxCob.CopayToCollect = this.GetFieldResponse(arrResp, "ResponseClaimElements", "COPAYTOCOLLECT", "");
            rxCob.AuthorizationNo = this.GetFieldResponse(arrResp, "ResponseClaimElements", "REFERENCENUMBER", "");
            // Amount fields go through Formatamount; DRUGCOST is stored both raw in DrugCost and
            // formatted in Cost.
            rxCob.Fees = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "PROFESSIONALFEE", ""), "", false);
            rxCob.Cost = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "DRUGCOST", ""), "", false);
            rxCob.Copay = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "COPAYTOCOLLECT", ""), "", false);
            rxCob.ApprovedByInsAmt = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "PLANPAYS", ""), "", false);
            rxCob.CoInsuranceToCollect = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "CoInsuranceToCollect", ""), "", false);
            rxCob.CompoundingCharge = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "CompoundingCharge", ""), "", false);
            rxCob.CostUpcharge = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "CostUpcharge", ""), "", false);
            rxCob.DeductibleToCollect = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "DeductibleToCollect", ""), "", false);
            rxCob.GenericIncentive = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "GenericIncentive", ""), "", false);
            rxCob.SpecialServiceFee = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "SpecialServiceFee", ""), "", false);
            rxCob.ProfessionalFee = this.Formatamount(this.GetFieldResponse(arrResp, "ResponseClaimElements", "ProfessionalFee", ""), "", false);
            string messageLine1 = this.GetFieldResponse(arrResp, "ResponseClaimElements", "MessageDataLine1", "");
            string messageLine2 = this.GetFieldResponse(arrResp, "ResponseClaimElements", "MessageDataLine2", "");
            string messageLine3 = this.GetFieldResponse(arrResp, "ResponseClaimElements", "MessageDataLine3", "");
            // Message lines are joined with " , ", skipping a blank second or third line: "A", "",
            // "C" gives "A , C"; a blank first line is kept, so "", "B", "" gives " , B".
            string messageLines = messageLine1;
            if (messageLine2.Trim() != "")
                messageLines = messageLines + " , " + messageLine2;
            if (messageLine3.Trim() != "")
                messageLines = messageLines + " , " + messageLine3;
            rxCob.MessageLines = messageLines;
            rxCob.CreatedBy = GlobalData.GlobalVariables.UserRID;
            rxCob.rphid = GlobalData.GlobalVariables.RPH_RecordID.ToString();
            ArrayList cobList = new ArrayList();
            cobList.Add(rxCob);
            // The same RxCob is both the single list item and the object whose
            // ProcessAcceptedClaim is called, with the pharmacist record id and the Rx id.
            rxCob.ProcessAcceptedClaim(GlobalData.GlobalVariables.RPH_RecordID, cobList, RxId);
        }

        /// <summary>
        /// Returns the public property named fieldname (case-insensitive, names containing '_'
        /// skipped) from the first object in MyArr whose type name contains classname
        /// case-insensitively and that has such a property. A null or empty value gives "",
        /// otherwise prefix plus the trimmed text with "\r\n" and "&lt;1D&gt;" removed; no match
        /// gives "". Each matched type must have a parameterless constructor, since an instance is
        /// created, or the call ends in the catch, which shows and logs the error and returns null.
        /// </summary>
        public string GetFieldResponse(ArrayList MyArr, string classname, string fieldname, string prefix)
        {
            try
            {
                foreach (object item in MyArr)
                {
                    if (item.GetType().ToString().Trim().ToLower().Contains(classname.Trim().ToLower()))
                    {
                        object instance = Activator.CreateInstance(item.GetType());
                        foreach (PropertyInfo property in item.GetType().GetProperties())
                        {
                            if (!property.Name.Contains("_") && property.Name.Trim().ToLower() == fieldname.Trim().ToLower())
                            {
                                string value = property.GetValue(item, null) == null ? string.Empty : property.GetValue(item, null).ToString().Trim();
                                return !string.IsNullOrEmpty(value) ? prefix + value.Replace("\r\n", "").Replace("<1D>", "") : "";
                            }
                        }
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "GetFieldResponse", ex.Message, ex);
                return null;
            }
        }

        public string Formatamount(string str, string prefix, bool ShowDollerSign)
        {
            try
            {
                // Supplies the shared master table to ClsGeneral.Formatamount; on an exception the
                // error is shown and logged and null is returned, which the callers store as is.
                return ClsGeneral.Formatamount(str, prefix, GlobalData.GlobalVariables.DTRxMaster, ShowDollerSign);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "Formatamount", ex.Message, ex);
                return null;
            }
        }

        private void btnSendToTransmitQ_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes InsurancePlanID from the selected plan and redraws the header and plan
        /// labels. While the combo is being bound its SelectedValue can be the row object rather
        /// than a RecordID, so a non-numeric value falls back to "0"; a null SelectedValue throws
        /// into the catch. With no matching plan row the labels keep their previous text.
        /// </summary>
        private void cmbInsPlan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.InsurancePlanID = this.cmbInsPlan.SelectedValue.ToString().Trim();
                if (!ClsGeneral.IsNumeric(this.InsurancePlanID.Trim()))
                    this.InsurancePlanID = "0";
                DataTable dtPlan = DB.GetData("SELECT ins.PlanCode,ins.PlanName,ins.Plan_Bin BIN,ins.Processor_Control Provider,insp.RecordID,insp.PatientID,insp.Plan_ID,insp.Primaryplan,insp.GroupNo,insp.CardID,insp.CarrierID,insp.PersonCode,mr.Code Relation,insp.Cardholder_Name,insp.ExpiryDate,insp.LNameOnCard,insp.FNameOnCard,insp.DOBOnCard,case insp.Status when 1 then 'Active' else 'In-Active' end Status FROM dbo.RX_InsurancePlan insp left outer join rx_insurance ins on ins.recordid = insp.Plan_id left outer join rx_master mr on mr.recordid = insp.Relation WHERE insp.recordid='" + SqlText(this.InsurancePlanID) + "' ");
                if (dtPlan.Rows.Count <= 0)
                    return;
                this.label30.Text = "Ready To Submit Claim To Insurance   [ " + dtPlan.Rows[0]["PlanCode"].ToString().ToUpper().Trim() + " ]";
                this.lblBIN.Text = "BIN#  " + dtPlan.Rows[0]["BIN"].ToString().Trim();
                this.lblProvider.Text = "Provider#  " + dtPlan.Rows[0]["Provider"].ToString().Trim();
                this.lblCardID.Text = "Card#  " + dtPlan.Rows[0]["CardID"].ToString().Trim();
                this.lblGroup.Text = "Group#  " + dtPlan.Rows[0]["GroupNo"].ToString().Trim();
                this.lblCarrierID.Text = "Carrier#  " + dtPlan.Rows[0]["CarrierID"].ToString().Trim();
                this.lblPersonCode.Text = "PersonCode#  " + dtPlan.Rows[0]["PersonCode"].ToString().Trim();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, before the base Form
        /// releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a header panel above panel2, which holds the Rx labels, the plan labels
        /// and plan combo, the claim fields and the submitted amounts. The amount boxes and service
        /// date are disabled and DIN is read-only, so the editable inputs are the plan combo, the
        /// code combos, the DIN choice and the medical condition. Both buttons carry DialogResult
        /// Cancel, and Exit is the CancelButton, so Esc closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.panel6 = new Panel();
            this.txtCompoundFee = new GARLADOR.Controls.NumGARLADORCtrl();
            this.label1 = new Label();
            this.txtTotal = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblTotalCaption = new Label();
            this.txtssFee = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblSSFeeCaption = new Label();
            this.txtFees = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblFeeCaption = new Label();
            this.txtmarkup = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblMarkupCaption = new Label();
            this.txtCost = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblCostCaption = new Label();
            this.lblSubmittedDetail_ = new Label();
            this.panel5 = new Panel();
            this.label3 = new Label();
            this.cmbInsPlan = new ComboBox();
            this.lblPersonCode = new Label();
            this.lblCarrierID = new Label();
            this.lblGroup = new Label();
            this.lblCardID = new Label();
            this.lblProvider = new Label();
            this.lblBIN = new Label();
            this.panel4 = new Panel();
            this.label6 = new Label();
            this.dtpServiceDate = new GARLADOR.Date();
            this.cmdIntervention = new ComboBox();
            this.lblIntervention = new Label();
            this.label2 = new Label();
            this.cmbSSC = new ComboBox();
            this.label43 = new Label();
            this.lblDignosisCodeQualifier = new Label();
            this.txtSerDig1 = new TextBox();
            this.cmbDigcodeQul1 = new ComboBox();
            this.cmbPriorAuthType = new ComboBox();
            this.lblRXPPriorAuthType = new Label();
            this.label10 = new Label();
            this.cmbDaw = new ComboBox();
            this.txtDIN = new TextBox();
            this.label9 = new Label();
            this.cmbDIN = new ComboBox();
            this.panel3 = new Panel();
            this.lblPatient = new Label();
            this.lblDrug = new Label();
            this.lblPrescriber = new Label();
            this.btnTransmit = new Button();
            this.btnClose = new Button();
            this.panel1 = new Panel();
            this.label30 = new Label();
            this.lblRx = new Label();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.btnTransmit);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Location = new Point(3, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1103, 568);
            this.panel2.TabIndex = 3;
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.txtCompoundFee);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.txtTotal);
            this.panel6.Controls.Add(this.lblTotalCaption);
            this.panel6.Controls.Add(this.txtssFee);
            this.panel6.Controls.Add(this.lblSSFeeCaption);
            this.panel6.Controls.Add(this.txtFees);
            this.panel6.Controls.Add(this.lblFeeCaption);
            this.panel6.Controls.Add(this.txtmarkup);
            this.panel6.Controls.Add(this.lblMarkupCaption);
            this.panel6.Controls.Add(this.txtCost);
            this.panel6.Controls.Add(this.lblCostCaption);
            this.panel6.Controls.Add(this.lblSubmittedDetail_);
            this.panel6.Location = new Point(-1, 323);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(1103, 113);
            this.panel6.TabIndex = 23;
            this.txtCompoundFee.BackColor = Color.Transparent;
            this.txtCompoundFee.Enabled = false;
            this.txtCompoundFee.IsValidateFired = true;
            this.txtCompoundFee.Location = new Point(640, 71);
            this.txtCompoundFee.MinValue = 0L;
            this.txtCompoundFee.Name = "txtCompoundFee";
            this.txtCompoundFee.RightToLeft = RightToLeft.Yes;
            this.txtCompoundFee.Size = new Size(85, 18);
            this.txtCompoundFee.TabIndex = 767564986;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label1.ForeColor = Color.DarkSlateGray;
            this.label1.Location = new Point(644, 51);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 15);
            this.label1.TabIndex = 767564987;
            this.label1.Text = "Mixture Fee :";
            this.txtTotal.BackColor = Color.Transparent;
            this.txtTotal.Enabled = false;
            this.txtTotal.IsValidateFired = true;
            this.txtTotal.Location = new Point(732, 71);
            this.txtTotal.MinValue = 0L;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.RightToLeft = RightToLeft.Yes;
            this.txtTotal.Size = new Size(92, 18);
            this.txtTotal.TabIndex = 767564984;
            this.lblTotalCaption.AutoSize = true;
            this.lblTotalCaption.BackColor = Color.Transparent;
            this.lblTotalCaption.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblTotalCaption.ForeColor = Color.DarkSlateGray;
            this.lblTotalCaption.Location = new Point(752, 51);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new Size(59, 15);
            this.lblTotalCaption.TabIndex = 767564985;
            this.lblTotalCaption.Text = "Rx Total : ";
            this.txtssFee.BackColor = Color.Transparent;
            this.txtssFee.Enabled = false;
            this.txtssFee.IsValidateFired = true;
            this.txtssFee.Location = new Point(549, 71);
            this.txtssFee.MinValue = 0L;
            this.txtssFee.Name = "txtssFee";
            this.txtssFee.RightToLeft = RightToLeft.Yes;
            this.txtssFee.Size = new Size(85, 18);
            this.txtssFee.TabIndex = 767564982;
            this.lblSSFeeCaption.AutoSize = true;
            this.lblSSFeeCaption.BackColor = Color.Transparent;
            this.lblSSFeeCaption.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblSSFeeCaption.ForeColor = Color.DarkSlateGray;
            this.lblSSFeeCaption.Location = new Point(549, 51);
            this.lblSSFeeCaption.Name = "lblSSFeeCaption";
            this.lblSSFeeCaption.Size = new Size(79, 15);
            this.lblSSFeeCaption.TabIndex = 767564983;
            this.lblSSFeeCaption.Text = "Add(SS) Fee :";
            this.txtFees.BackColor = Color.Transparent;
            this.txtFees.Enabled = false;
            this.txtFees.IsValidateFired = true;
            this.txtFees.Location = new Point(458, 71);
            this.txtFees.MinValue = 0L;
            this.txtFees.Name = "txtFees";
            this.txtFees.RightToLeft = RightToLeft.Yes;
            this.txtFees.Size = new Size(85, 19);
            this.txtFees.TabIndex = 767564980;
            this.lblFeeCaption.AutoSize = true;
            this.lblFeeCaption.BackColor = Color.Transparent;
            this.lblFeeCaption.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblFeeCaption.ForeColor = Color.DarkSlateGray;
            this.lblFeeCaption.Location = new Point(476, 51);
            this.lblFeeCaption.Name = "lblFeeCaption";
            this.lblFeeCaption.Size = new Size(37, 15);
            this.lblFeeCaption.TabIndex = 767564981;
            this.lblFeeCaption.Text = "Fee : ";
            this.txtmarkup.BackColor = Color.Transparent;
            this.txtmarkup.Enabled = false;
            this.txtmarkup.IsValidateFired = true;
            this.txtmarkup.Location = new Point(367, 71);
            this.txtmarkup.MinValue = 0L;
            this.txtmarkup.Name = "txtmarkup";
            this.txtmarkup.RightToLeft = RightToLeft.Yes;
            this.txtmarkup.Size = new Size(85, 18);
            this.txtmarkup.TabIndex = 767564978;
            this.lblMarkupCaption.AutoSize = true;
            this.lblMarkupCaption.BackColor = Color.Transparent;
            this.lblMarkupCaption.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblMarkupCaption.ForeColor = Color.DarkSlateGray;
            this.lblMarkupCaption.Location = new Point(381, 51);
            this.lblMarkupCaption.Name = "lblMarkupCaption";
            this.lblMarkupCaption.Size = new Size(60, 15);
            this.lblMarkupCaption.TabIndex = 767564979;
            this.lblMarkupCaption.Text = "MarkUp : ";
            this.txtCost.BackColor = Color.Transparent;
            this.txtCost.Enabled = false;
            this.txtCost.IsValidateFired = true;
            this.txtCost.Location = new Point(276, 71);
            this.txtCost.MinValue = 0L;
            this.txtCost.Name = "txtCost";
            this.txtCost.RightToLeft = RightToLeft.Yes;
            this.txtCost.Size = new Size(85, 18);
            this.txtCost.TabIndex = 767564976;
            this.lblCostCaption.AutoSize = true;
            this.lblCostCaption.BackColor = Color.Transparent;
            this.lblCostCaption.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblCostCaption.ForeColor = Color.DarkSlateGray;
            this.lblCostCaption.Location = new Point(284, 51);
            this.lblCostCaption.Name = "lblCostCaption";
            this.lblCostCaption.Size = new Size(70, 15);
            this.lblCostCaption.TabIndex = 767564977;
            this.lblCostCaption.Text = "Drug Cost : ";
            this.lblSubmittedDetail_.AutoSize = true;
            this.lblSubmittedDetail_.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblSubmittedDetail_.ForeColor = Color.Maroon;
            this.lblSubmittedDetail_.Location = new Point(3, 3);
            this.lblSubmittedDetail_.Name = "lblSubmittedDetail_";
            this.lblSubmittedDetail_.Size = new Size(135, 17);
            this.lblSubmittedDetail_.TabIndex = 767564975;
            this.lblSubmittedDetail_.Text = "Submitted Details";
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.cmbInsPlan);
            this.panel5.Controls.Add(this.lblPersonCode);
            this.panel5.Controls.Add(this.lblCarrierID);
            this.panel5.Controls.Add(this.lblGroup);
            this.panel5.Controls.Add(this.lblCardID);
            this.panel5.Controls.Add(this.lblProvider);
            this.panel5.Controls.Add(this.lblBIN);
            this.panel5.Location = new Point(582, -1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(520, 113);
            this.panel5.TabIndex = 22;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Calibri", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label3.ForeColor = Color.DarkSlateBlue;
            this.label3.Location = new Point(13, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(133, 17);
            this.label3.TabIndex = 28;
            this.label3.Text = "Secondary Insurance";
            this.cmbInsPlan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbInsPlan.DropDownWidth = 170;
            this.cmbInsPlan.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cmbInsPlan.FormattingEnabled = true;
            this.cmbInsPlan.Location = new Point(151, 5);
            this.cmbInsPlan.Name = "cmbInsPlan";
            this.cmbInsPlan.Size = new Size(299, 21);
            this.cmbInsPlan.TabIndex = 27;
            this.cmbInsPlan.TabStop = false;
            this.cmbInsPlan.SelectedIndexChanged += new EventHandler(this.cmbInsPlan_SelectedIndexChanged);
            this.cmbInsPlan.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbInsPlan.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.lblPersonCode.AutoSize = true;
            this.lblPersonCode.Font = new Font("Calibri", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblPersonCode.ForeColor = Color.DarkSlateBlue;
            this.lblPersonCode.Location = new Point(251, 90);
            this.lblPersonCode.Name = "lblPersonCode";
            this.lblPersonCode.Size = new Size(89, 17);
            this.lblPersonCode.TabIndex = 26;
            this.lblPersonCode.Text = "Person Code#";
            this.lblCarrierID.AutoSize = true;
            this.lblCarrierID.Font = new Font("Calibri", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblCarrierID.ForeColor = Color.DarkSlateBlue;
            this.lblCarrierID.Location = new Point(13, 90);
            this.lblCarrierID.Name = "lblCarrierID";
            this.lblCarrierID.Size = new Size(67, 17);
            this.lblCarrierID.TabIndex = 25;
            this.lblCarrierID.Text = "CarrierID#";
            this.lblGroup.AutoSize = true;
            this.lblGroup.Font = new Font("Calibri", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblGroup.ForeColor = Color.DarkSlateBlue;
            this.lblGroup.Location = new Point(251, 60);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new Size(53, 17);
            this.lblGroup.TabIndex = 24;
            this.lblGroup.Text = "Group#";
            this.lblCardID.AutoSize = true;
            this.lblCardID.Font = new Font("Calibri", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblCardID.ForeColor = Color.DarkSlateBlue;
            this.lblCardID.Location = new Point(13, 60);
            this.lblCardID.Name = "lblCardID";
            this.lblCardID.Size = new Size(55, 17);
            this.lblCardID.TabIndex = 23;
            this.lblCardID.Text = "CardID#";
            this.lblProvider.AutoSize = true;
            this.lblProvider.Font = new Font("Calibri", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblProvider.ForeColor = Color.DarkSlateBlue;
            this.lblProvider.Location = new Point(251, 32);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.Size = new Size(65, 17);
            this.lblProvider.TabIndex = 22;
            this.lblProvider.Text = "Provider#";
            this.lblBIN.AutoSize = true;
            this.lblBIN.Font = new Font("Calibri", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblBIN.ForeColor = Color.DarkSlateBlue;
            this.lblBIN.Location = new Point(13, 32);
            this.lblBIN.Name = "lblBIN";
            this.lblBIN.Size = new Size(36, 17);
            this.lblBIN.TabIndex = 21;
            this.lblBIN.Text = "BIN#";
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.dtpServiceDate);
            this.panel4.Controls.Add(this.cmdIntervention);
            this.panel4.Controls.Add(this.lblIntervention);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.cmbSSC);
            this.panel4.Controls.Add(this.label43);
            this.panel4.Controls.Add(this.lblDignosisCodeQualifier);
            this.panel4.Controls.Add(this.txtSerDig1);
            this.panel4.Controls.Add(this.cmbDigcodeQul1);
            this.panel4.Controls.Add(this.cmbPriorAuthType);
            this.panel4.Controls.Add(this.lblRXPPriorAuthType);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.cmbDaw);
            this.panel4.Controls.Add(this.txtDIN);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.cmbDIN);
            this.panel4.Location = new Point(-1, 113);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(1103, 209);
            this.panel4.TabIndex = 21;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(654, 13);
            this.label6.Name = "label6";
            this.label6.Size = new Size(142, 15);
            this.label6.TabIndex = 26406;
            this.label6.Text = "Service/Transaction Date";
            this.dtpServiceDate.CustomFormat = "MM/dd/yyyy";
            this.dtpServiceDate.Direction = "right";
            this.dtpServiceDate.Enabled = false;
            this.dtpServiceDate.Font = new Font("Microsoft Sans Serif", 7.25f, FontStyle.Bold);
            this.dtpServiceDate.Format = DateTimePickerFormat.Custom;
            this.dtpServiceDate.Location = new Point(800, 12);
            this.dtpServiceDate.Name = "dtpServiceDate";
            this.dtpServiceDate.Size = new Size(107, 18);
            this.dtpServiceDate.TabIndex = 3;
            this.cmdIntervention.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmdIntervention.FormattingEnabled = true;
            this.cmdIntervention.Location = new Point(376, 172);
            this.cmdIntervention.Name = "cmdIntervention";
            this.cmdIntervention.Size = new Size(531, 21);
            this.cmdIntervention.TabIndex = 9;
            this.cmdIntervention.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmdIntervention.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.lblIntervention.AutoSize = true;
            this.lblIntervention.Font = new Font("Calibri", 9.75f, FontStyle.Bold);
            this.lblIntervention.Location = new Point(193, 175);
            this.lblIntervention.Name = "lblIntervention";
            this.lblIntervention.Size = new Size(175, 15);
            this.lblIntervention.TabIndex = 26403;
            this.lblIntervention.Text = "Intervention && Exception Code";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Calibri", 9.75f, FontStyle.Bold);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(342, 148);
            this.label2.Name = "label2";
            this.label2.Size = new Size(26, 15);
            this.label2.TabIndex = 26402;
            this.label2.Text = "SSC";
            this.cmbSSC.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSSC.DropDownWidth = 350;
            this.cmbSSC.FormattingEnabled = true;
            this.cmbSSC.Location = new Point(376, 145);
            this.cmbSSC.Name = "cmbSSC";
            this.cmbSSC.Size = new Size(531, 21);
            this.cmbSSC.TabIndex = 8;
            this.cmbSSC.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbSSC.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.label43.AutoSize = true;
            this.label43.Font = new Font("Calibri", 9.75f, FontStyle.Bold);
            this.label43.ForeColor = Color.Black;
            this.label43.Location = new Point(263, 122);
            this.label43.Name = "label43";
            this.label43.Size = new Size(105, 15);
            this.label43.TabIndex = 26401;
            this.label43.Text = "Medical Condition";
            this.lblDignosisCodeQualifier.AutoSize = true;
            this.lblDignosisCodeQualifier.Font = new Font("Calibri", 9.75f, FontStyle.Bold);
            this.lblDignosisCodeQualifier.ForeColor = Color.Black;
            this.lblDignosisCodeQualifier.Location = new Point(218, 95);
            this.lblDignosisCodeQualifier.Name = "lblDignosisCodeQualifier";
            this.lblDignosisCodeQualifier.Size = new Size(150, 15);
            this.lblDignosisCodeQualifier.TabIndex = 26400;
            this.lblDignosisCodeQualifier.Text = "Medical Reason Reference";
            this.txtSerDig1.BackColor = Color.White;
            this.txtSerDig1.BorderStyle = BorderStyle.FixedSingle;
            this.txtSerDig1.Location = new Point(376, 119);
            this.txtSerDig1.Name = "txtSerDig1";
            this.txtSerDig1.Size = new Size(531, 20);
            this.txtSerDig1.TabIndex = 7;
            this.cmbDigcodeQul1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDigcodeQul1.DropDownWidth = 350;
            this.cmbDigcodeQul1.FormattingEnabled = true;
            this.cmbDigcodeQul1.Location = new Point(376, 92);
            this.cmbDigcodeQul1.Name = "cmbDigcodeQul1";
            this.cmbDigcodeQul1.Size = new Size(531, 21);
            this.cmbDigcodeQul1.TabIndex = 6;
            this.cmbDigcodeQul1.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbDigcodeQul1.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbPriorAuthType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPriorAuthType.FormattingEnabled = true;
            this.cmbPriorAuthType.Location = new Point(376, 65);
            this.cmbPriorAuthType.Name = "cmbPriorAuthType";
            this.cmbPriorAuthType.Size = new Size(531, 21);
            this.cmbPriorAuthType.TabIndex = 5;
            this.cmbPriorAuthType.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbPriorAuthType.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.lblRXPPriorAuthType.AutoSize = true;
            this.lblRXPPriorAuthType.Font = new Font("Calibri", 9.75f, FontStyle.Bold);
            this.lblRXPPriorAuthType.ForeColor = Color.Black;
            this.lblRXPPriorAuthType.Location = new Point(241, 68);
            this.lblRXPPriorAuthType.Name = "lblRXPPriorAuthType";
            this.lblRXPPriorAuthType.Size = new Size(127, 15);
            this.lblRXPPriorAuthType.TabIndex = 26399;
            this.lblRXPPriorAuthType.Text = "Special Auth No/Code";
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(265, 40);
            this.label10.Name = "label10";
            this.label10.Size = new Size(103, 15);
            this.label10.TabIndex = 26394;
            this.label10.Text = "Product Selection";
            this.cmbDaw.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDaw.DropDownWidth = 200;
            this.cmbDaw.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cmbDaw.FormattingEnabled = true;
            this.cmbDaw.Location = new Point(376, 37);
            this.cmbDaw.Name = "cmbDaw";
            this.cmbDaw.Size = new Size(531, 21);
            this.cmbDaw.TabIndex = 4;
            this.cmbDaw.TabStop = false;
            this.cmbDaw.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbDaw.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtDIN.BorderStyle = BorderStyle.FixedSingle;
            this.txtDIN.Location = new Point(505, 9);
            this.txtDIN.Name = "txtDIN";
            this.txtDIN.ReadOnly = true;
            this.txtDIN.Size = new Size(119, 20);
            this.txtDIN.TabIndex = 2;
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Calibri", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label9.ForeColor = Color.Black;
            this.label9.Location = new Point(341, 12);
            this.label9.Name = "label9";
            this.label9.Size = new Size(27, 15);
            this.label9.TabIndex = 26391;
            this.label9.Text = "DIN";
            this.cmbDIN.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDIN.DropDownWidth = 90;
            this.cmbDIN.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cmbDIN.FormattingEnabled = true;
            this.cmbDIN.Items.AddRange(new object[1]
            {
        "Main DIN"
            });
            this.cmbDIN.Location = new Point(376, 9);
            this.cmbDIN.Name = "cmbDIN";
            this.cmbDIN.Size = new Size(126, 21);
            this.cmbDIN.TabIndex = 1;
            this.cmbDIN.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbDIN.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblRx);
            this.panel3.Controls.Add(this.lblPatient);
            this.panel3.Controls.Add(this.lblDrug);
            this.panel3.Controls.Add(this.lblPrescriber);
            this.panel3.Location = new Point(-1, -1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(582, 113);
            this.panel3.TabIndex = 20;
            this.lblPatient.AutoSize = true;
            this.lblPatient.Font = new Font("Calibri", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblPatient.ForeColor = Color.DarkSlateBlue;
            this.lblPatient.Location = new Point(39, 33);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new Size(60, 17);
            this.lblPatient.TabIndex = 17;
            this.lblPatient.Text = "Patient : ";
            this.lblDrug.AutoSize = true;
            this.lblDrug.Font = new Font("Calibri", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblDrug.ForeColor = Color.DarkOliveGreen;
            this.lblDrug.Location = new Point(39, 85);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Size = new Size(47, 17);
            this.lblDrug.TabIndex = 19;
            this.lblDrug.Text = "Drug : ";
            this.lblPrescriber.AutoSize = true;
            this.lblPrescriber.Font = new Font("Calibri", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblPrescriber.ForeColor = Color.IndianRed;
            this.lblPrescriber.Location = new Point(39, 59);
            this.lblPrescriber.Name = "lblPrescriber";
            this.lblPrescriber.Size = new Size(59, 17);
            this.lblPrescriber.TabIndex = 18;
            this.lblPrescriber.Text = "Doctor : ";
            this.btnTransmit.DialogResult = DialogResult.Cancel;
            this.btnTransmit.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnTransmit.Location = new Point(437, 445);
            this.btnTransmit.Name = "btnTransmit";
            this.btnTransmit.Size = new Size(130, 25);
            this.btnTransmit.TabIndex = 10;
            this.btnTransmit.Text = "&Transmit [F4]";
            this.btnTransmit.UseVisualStyleBackColor = true;
            this.btnTransmit.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            this.btnTransmit.Click += new EventHandler(this.btnTransmit_Click);
            this.btnTransmit.Leave += new EventHandler(this.btnClose_Leave);
            this.btnTransmit.Enter += new EventHandler(this.btnClose_Enter);
            this.btnTransmit.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnClose.Location = new Point(573, 445);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 25);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "&Exit [ESC]";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new EventHandler(this.btnClose_MouseLeave);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new EventHandler(this.btnClose_Leave);
            this.btnClose.Enter += new EventHandler(this.btnClose_Enter);
            this.btnClose.MouseEnter += new EventHandler(this.btnClose_MouseEnter);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label30);
            this.panel1.Location = new Point(3, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1103, 39);
            this.panel1.TabIndex = 2;
            this.label30.AutoSize = true;
            this.label30.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label30.Location = new Point(353, 8);
            this.label30.Name = "label30";
            this.label30.Size = new Size(395, 20);
            this.label30.TabIndex = 767564974;
            this.label30.Text = "Ready To Submit Claim To Secondary Insurance";
            this.lblRx.AutoSize = true;
            this.lblRx.Font = new Font("Calibri", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblRx.ForeColor = Color.DarkSlateBlue;
            this.lblRx.Location = new Point(39, 7);
            this.lblRx.Name = "lblRx";
            this.lblRx.Size = new Size(39, 17);
            this.lblRx.TabIndex = 21;
            this.lblRx.Text = "Rx# : ";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaption;
            this.CancelButton = (IButtonControl)this.btnClose;
            this.ClientSize = new Size(1109, 612);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SendToSecondaryClaim";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ReadyToSubmitClaim";
            this.Load += new EventHandler(this.ReadyToSubmitClaim_Load);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
