/*
 * Loads up to three stored coordination-of-benefits records for the current Rx into numbered form
 * controls, and sends a claim to a secondary insurance plan. getdata clears the form, reads the
 * COB header rows for RxId and, for each header, its detail rows, then writes them into controls
 * it finds by name plus a numeric suffix. ProcessCOBClaim checks the primary claim history in
 * Rx_ClaimTransmission and Rx_Cob and picks an unused patient insurance plan, through a popup when
 * there is a choice. It then builds a COB request from the latest primary request and response,
 * records and transmits it through a wait page, and stores the outcome before showing the
 * response. Both methods work through shared form fields such as RxId, FromRx, TemDt3 and the
 * claim strings; the remaining members handle button focus, styling and disposal.
 */
using System;
using System.Data;
using System.Configuration;
using System.Windows.Forms;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GARLADOR.ClaimProcess;
using GlobalData;
using GARLADOR.Controls;
using System.Drawing.Printing;
using System.Data.SqlClient;

namespace GARLADOR
{
    public partial class Rx_COBNew : System.Windows.Forms.Form
    {
        #region Object Declaration

        #region Read COB data into controls
        /// <summary>
        /// Fills the three COB header slots and their detail slots from the database. Header row i
        /// goes to controls with suffix i+1, and its detail rows go to a block of five detail
        /// suffixes that depends on i. Any exception, including a missing control, is logged and
        /// shown, and the form is left partly filled.
        /// </summary>
        public void getdata()
        {

            try
            {
                // Clearing first means slots with no matching record don't keep values from an
                // earlier load.
                cleardata();
                dt = new DataTable();
                objCob = new RxCob();
                dtCOBDetail = new DataTable();
                // GetID returns the COB header rows for this Rx; each row's Recordid is then used
                // to fetch that header's detail rows.
                dt = objCob.GetID(RxId);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // With five header rows, for example, only rows 0, 1 and 2 are loaded.
                    if (i >= 3) //to restrict to manage upto only 3 COB.
                        break;
                    dtCOBDetail.Clear();
                    cobdetail = dt.Rows[i]["Recordid"].ToString();
                    // dtCOBDetail is replaced here by the result for the current header, so each
                    // header only sees its own detail rows.
                    dtCOBDetail = objCob.GetCOBDetail(cobdetail, GlobalVariables.RPH_RecordID);
                    // Controls.Find searches all nested children; if no control has the built
                    // name, the [0] index throws and the catch block below reports it.
                    ctrlCOBInsPlan = this.Controls.Find("cmbInsurancePlan" + Convert.ToString(i + 1), true);
                    cmbCOBInsPlan = (ComboBox)ctrlCOBInsPlan[0];
                    ctrlCOBCovrageType = this.Controls.Find("cmbCoverageType" + Convert.ToString(i + 1), true);
                    cmbCOBCovrageType = (ComboBox)ctrlCOBCovrageType[0];
                    ctrlCOBOPIdQualifier = this.Controls.Find("cmbIdQualifier" + Convert.ToString(i + 1), true);
                    cmbCOBOPIdQualifier = (ComboBox)ctrlCOBOPIdQualifier[0];
                    ctrlCOBOPId = this.Controls.Find("txtOpID" + Convert.ToString(i + 1), true);
                    txtCOBOPId = (TextBox)ctrlCOBOPId[0];
                    ctrlIsRej = this.Controls.Find("txtIsRej" + Convert.ToString(i + 1), true);
                    txtIsRej = (TextBox)ctrlIsRej[0];
                    ctrlInternalCtrlNo = this.Controls.Find("txtInternalCtrlNo" + Convert.ToString(i + 1), true);
                    txtInternalCtrlNo = (TextBox)ctrlInternalCtrlNo[0];
                    txtInternalCtrlNo.Text = dt.Rows[i]["InternalControlNo"].ToString();
                    // The plan combo holds the InsurancePlanID as its value and keeps
                    // ClaimTransmitID in its Tag, so both travel with the slot.
                    cmbCOBInsPlan.SelectedValue = dt.Rows[i]["InsurancePlanID"].ToString();
                    cmbCOBInsPlan.Tag = dt.Rows[i]["ClaimTransmitID"].ToString();
                    // Coverage type is only assigned when present, so a null or empty column
                    // leaves the combo as cleardata left it.
                    if (dt.Rows[i]["OP_Coverage_Type"] != DBNull.Value && dt.Rows[i]["OP_Coverage_Type"].ToString() != "")
                    {
                        cmbCOBCovrageType.SelectedValue = dt.Rows[i]["OP_Coverage_Type"].ToString();
                    }
                    // DBNull.ToString() yields an empty string, so both null and empty qualifiers
                    // select the "0" entry.
                    cmbCOBOPIdQualifier.SelectedValue = (dt.Rows[i]["OP_Id_Qualifier"].ToString() == "" ? "0" : dt.Rows[i]["OP_Id_Qualifier"].ToString());
                    txtCOBOPId.Text = dt.Rows[i]["OP_Id"].ToString();
                    txtIsRej.Text = dt.Rows[i]["IsRejected"].ToString();
                    // Detail slot numbering is offset by five per header: header 0 uses suffixes
                    // 1–5, header 1 starts at 6 and header 2 at 11.
                    if (i == 0)
                    {
                        // For the first header the detail row index maps directly: row j goes to
                        // suffix j+1, so row 0 fills cmbPaidQualifier1, txtOpAm1 and so on.
                        for (int j = 0; j < dtCOBDetail.Rows.Count; ++j)
                        {
                            ctrlCOBpaidQualifier = this.Controls.Find("cmbPaidQualifier" + Convert.ToString(j + 1), true);
                            cmbCOBpaidQualifier = (ComboBox)ctrlCOBpaidQualifier[0];
                            ctrlCOBOPAmt = this.Controls.Find("txtOpAm" + Convert.ToString(j + 1), true);
                            // Amount fields are NumGARLADORCtrl controls, and their value is
                            // written to the inner textBox1 rather than to the control itself.
                            NumGARLADORCtrl txtOpAm1 = (NumGARLADORCtrl)ctrlCOBOPAmt[0];
                            ctrlCOBResAmt = this.Controls.Find("cmbAmtQualifier" + Convert.ToString(j + 1), true);
                            cmbCOBResAmt = (ComboBox)ctrlCOBResAmt[0];
                            ctrltxtResAmt = this.Controls.Find("txtpaAm" + Convert.ToString(j + 1), true);
                            NumGARLADORCtrl txtpaAm1 = (NumGARLADORCtrl)ctrltxtResAmt[0];
                            ctrlCOBStageQual = this.Controls.Find("cmbStageQualifier" + Convert.ToString(j + 1), true);
                            cmbCOBStageQual = (ComboBox)ctrlCOBStageQual[0];
                            ctrltxtRStageAmt = this.Controls.Find("txtBeAm" + Convert.ToString(j + 1), true);
                            NumGARLADORCtrl txtBeAm1 = (NumGARLADORCtrl)ctrltxtRStageAmt[0];
                            ctrlRejCode = this.Controls.Find("txtRejectCode" + Convert.ToString(j + 1), true);
                            txtRejCode = (TextBox)ctrlRejCode[0];

                            if (dtCOBDetail.Rows.Count > 0)
                            {
                                // Empty qualifier codes map to "0" in the same way as the header
                                // qualifier above.
                                cmbCOBpaidQualifier.SelectedValue = (dtCOBDetail.Rows[j]["AmtPaidQualifier"].ToString() == "" ? "0" : dtCOBDetail.Rows[j]["AmtPaidQualifier"].ToString());
                                txtOpAm1.textBox1.Text = dtCOBDetail.Rows[j]["OPAmountPaid"].ToString();
                                cmbCOBResAmt.SelectedValue = (dtCOBDetail.Rows[j]["OPResponsibilityAmtQuali"].ToString() == "" ? "0" : dtCOBDetail.Rows[j]["OPResponsibilityAmtQuali"].ToString());
                                txtpaAm1.textBox1.Text = dtCOBDetail.Rows[j]["OPResponsibilityAmt"].ToString();
                                cmbCOBStageQual.SelectedValue = (dtCOBDetail.Rows[j]["BenifitStageQualifier"].ToString() == "" ? "0" : dtCOBDetail.Rows[j]["BenifitStageQualifier"].ToString());
                                txtBeAm1.textBox1.Text = dtCOBDetail.Rows[j]["BenifitStageAmt"].ToString();

                                txtRejCode.Text = dtCOBDetail.Rows[j]["OPRejectCode"].ToString();
                            }
                        }
                    }
                    else if (i == 1)
                    {
                        // Starting j at 5 puts the second header's first detail row on suffix 6.
                        int j = 5;
                        for (int k = 0; k < dtCOBDetail.Rows.Count; ++k)
                        {
                            ctrlCOBpaidQualifier = this.Controls.Find("cmbPaidQualifier" + Convert.ToString(j + 1), true);
                            cmbCOBpaidQualifier = (ComboBox)ctrlCOBpaidQualifier[0];
                            ctrlCOBOPAmt = this.Controls.Find("txtOpAm" + Convert.ToString(j + 1), true);
                            NumGARLADORCtrl txtOpAm1 = (NumGARLADORCtrl)ctrlCOBOPAmt[0];
                            ctrlCOBResAmt = this.Controls.Find("cmbAmtQualifier" + Convert.ToString(j + 1), true);
                            cmbCOBResAmt = (ComboBox)ctrlCOBResAmt[0];
                            ctrltxtResAmt = this.Controls.Find("txtpaAm" + Convert.ToString(j + 1), true);
                            NumGARLADORCtrl txtpaAm1 = (NumGARLADORCtrl)ctrltxtResAmt[0];
                            ctrlCOBStageQual = this.Controls.Find("cmbStageQualifier" + Convert.ToString(j + 1), true);
                            cmbCOBStageQual = (ComboBox)ctrlCOBStageQual[0];
                            ctrltxtRStageAmt = this.Controls.Find("txtBeAm" + Convert.ToString(j + 1), true);
                            NumGARLADORCtrl txtBeAm1 = (NumGARLADORCtrl)ctrltxtRStageAmt[0];
                            ctrlRejCode = this.Controls.Find("txtRejectCode" + Convert.ToString(j + 1), true);
                            txtRejCode = (TextBox)ctrlRejCode[0];

                            if (dtCOBDetail.Rows.Count > 0)
                            {
                                cmbCOBpaidQualifier.SelectedValue = (dtCOBDetail.Rows[k]["AmtPaidQualifier"].ToString() == "" ? "0" : dtCOBDetail.Rows[k]["AmtPaidQualifier"].ToString());
                                txtOpAm1.textBox1.Text = dtCOBDetail.Rows[k]["OPAmountPaid"].ToString();
                                cmbCOBResAmt.SelectedValue = (dtCOBDetail.Rows[k]["OPResponsibilityAmtQuali"].ToString() == "" ? "0" : dtCOBDetail.Rows[k]["OPResponsibilityAmtQuali"].ToString());
                                txtpaAm1.textBox1.Text = dtCOBDetail.Rows[k]["OPResponsibilityAmt"].ToString();
                                cmbCOBStageQual.SelectedValue = (dtCOBDetail.Rows[k]["BenifitStageQualifier"].ToString() == "" ? "0" : dtCOBDetail.Rows[k]["BenifitStageQualifier"].ToString());
                                txtBeAm1.textBox1.Text = dtCOBDetail.Rows[k]["BenifitStageAmt"].ToString();

                                txtRejCode.Text = dtCOBDetail.Rows[k]["OPRejectCode"].ToString();
                            }
                            // j moves in step with k, so the suffix is always k + 6; for example,
                            // detail row 2 fills cmbPaidQualifier8.
                            j++;
                        }
                    }
                    else if (i == 2)
                    {
                        // Starting j at 10 gives suffix l + 11, so the third header's detail row 2
                        // fills txtRejectCode13.
                        int j = 10;
                        for (int l = 0; l < dtCOBDetail.Rows.Count; ++l)
                        {
                            ctrlCOBpaidQualifier = this.Controls.Find("cmbPaidQualifier" + Convert.ToString(j + 1), true);
                            cmbCOBpaidQualifier = (ComboBox)ctrlCOBpaidQualifier[0];
                            ctrlCOBOPAmt = this.Controls.Find("txtOpAm" + Convert.ToString(j + 1), true);
                            NumGARLADORCtrl txtOpAm1 = (NumGARLADORCtrl)ctrlCOBOPAmt[0];
                            ctrlCOBResAmt = this.Controls.Find("cmbAmtQualifier" + Convert.ToString(j + 1), true);
                            cmbCOBResAmt = (ComboBox)ctrlCOBResAmt[0];
                            ctrltxtResAmt = this.Controls.Find("txtpaAm" + Convert.ToString(j + 1), true);
                            NumGARLADORCtrl txtpaAm1 = (NumGARLADORCtrl)ctrltxtResAmt[0];
                            ctrlCOBStageQual = this.Controls.Find("cmbStageQualifier" + Convert.ToString(j + 1), true);
                            cmbCOBStageQual = (ComboBox)ctrlCOBStageQual[0];
                            ctrltxtRStageAmt = this.Controls.Find("txtBeAm" + Convert.ToString(j + 1), true);
                            NumGARLADORCtrl txtBeAm1 = (NumGARLADORCtrl)ctrltxtRStageAmt[0];
                            ctrlRejCode = this.Controls.Find("txtRejectCode" + Convert.ToString(j + 1), true);
                            txtRejCode = (TextBox)ctrlRejCode[0];

                            if (dtCOBDetail.Rows.Count > 0)
                            {
                                cmbCOBpaidQualifier.SelectedValue = (dtCOBDetail.Rows[l]["AmtPaidQualifier"].ToString() == "" ? "0" : dtCOBDetail.Rows[l]["AmtPaidQualifier"].ToString());
                                txtOpAm1.textBox1.Text = dtCOBDetail.Rows[l]["OPAmountPaid"].ToString();
                                cmbCOBResAmt.SelectedValue = (dtCOBDetail.Rows[l]["OPResponsibilityAmtQuali"].ToString() == "" ? "0" : dtCOBDetail.Rows[l]["OPResponsibilityAmtQuali"].ToString());
                                txtpaAm1.textBox1.Text = dtCOBDetail.Rows[l]["OPResponsibilityAmt"].ToString();
                                cmbCOBStageQual.SelectedValue = (dtCOBDetail.Rows[l]["BenifitStageQualifier"].ToString() == "" ? "0" : dtCOBDetail.Rows[l]["BenifitStageQualifier"].ToString());
                                txtBeAm1.textBox1.Text = dtCOBDetail.Rows[l]["BenifitStageAmt"].ToString();

                                txtRejCode.Text = dtCOBDetail.Rows[l]["OPRejectCode"].ToString();
                            }
                            j++;
                        }
                    }
                }
            }
            catch (Exception Exp)
            {
                // The error is logged under "Rx_COB"/"getdata" and the message is shown; the
                // method then returns with whatever was already filled.
                Errorlog.WriteError("Rx_COB", "getdata", Exp.Message, Exp);
                v.MsgBox(Exp.Message);
            }
        }
        #endregion

        public void btnCancel_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs one COB transmission for RxId. It returns false when validation fails, no usable
        /// plan or previous claim exists, or the response carries the error marker or "Refresh
        /// RSI". It returns true once a request was sent and any non-empty response was recorded.
        /// An exception thrown while building the request is not caught here and reaches the
        /// caller.
        /// </summary>
        public bool ProcessCOBClaim()
        {
            // Set only when no accepted primary claim exists and the user chooses to go on anyway;
            // it relaxes the plan and previous-claim queries further down.
            bool isPartialSuc = false;
            long rxNumber;
            // These fields are reset so values from an earlier call can't satisfy the checks
            // below.
            ClaimTransID = "";
            NewPatInsplanID = "";
            newTotalAmount = "";
            PreviousClaimRequest = "";
            PreviousClaimResponse = "";
            // The later queries embed RxId, one of them without quotes, so only an RxId that
            // parses as a long and is not "0" gets that far.
            if (RxId == "0" || !long.TryParse(RxId, out rxNumber))
                return false;
            // Counts accepted, non-reversed primary claims of type 'B1' that are neither COB nor
            // partial-fill claims for this Rx.
            TemDt3 = DB.GetData("select count(recordid) total from Rx_ClaimTransmission where TransactionType = 'B1' and IsClaimAccepted= 1 and isnull(isreversed,0)=0  and isnull(ISCOB,0)=0 and  isnull(ISPartialFill,0)=0 and rxid = '" + RxId + "'");
            // An aggregate count normally returns one row, so null or no rows here means the query
            // itself produced nothing.
            if (TemDt3 == null || TemDt3.Rows.Count <= 0)
            {
                v.MsgBox("Select Rx# can not be transmitted for Secondary Insurance plan.\r\n\r\nSince Rx# is not transmitted using it primary plan yet.");
                return false;
            }
            else
            {
                // A count of zero asks the user; answering Yes continues in the relaxed mode.
                if (Convert.ToInt32(TemDt3.Rows[0]["total"]) <= 0)
                {
                    if (v.MsgBoxWarningYesNo("Since Rx# is not transmitted using it primary plan yet.\r\n\r\nDo you want to Transmit to Secondary Insurance ?") == DialogResult.No)
                    {
                        return false;
                    }
                    isPartialSuc = true; 
                }
            }

            ///check if Rx is eligible for transmission.
            if (!isPartialSuc)
            {
                // Active COB rows (not rejected, not reversed) for this Rx; their count decides
                // both the limit check and which plan-selection branch runs.
                TemDt3 = DB.GetData("select recordid from Rx_Cob where isnull(IsRejected,0) = 0 and isnull(isreversed,0) = 0 and  rxid = '" + RxId + "'");
                if (TemDt3 == null || TemDt3.Rows.Count <= 0)
                {
                    v.MsgBox("Select Rx# can not be transmitted for Secondary Insurance plan.\r\n\r\nSince Rx# is not transmitted using it primary plan yet.");
                    return false;
                }
                else if (TemDt3.Rows.Count >= 4) //already transmitted for four times so can't transmit.
                {
                    // When opened from an Rx, this form is passed to ClsGeneral.BackGroundPopup
                    // before the method returns false.
                    v.MsgBox("No more Transmission allowed for Rx#, that is already transmited & accepted for Four times");
                    if (FromRx)
                        ClsGeneral.BackGroundPopup(this);
                    return false;
                }
            }

            // In relaxed mode TemDt3 still holds the single-row count result, so this branch is
            // always taken. Otherwise one active COB row leads here, and two or three lead to the
            // next branch.
            if (TemDt3.Rows.Count == 1)
            ////if claim is previously sent only once then new plan should be selected by user.
            {
                // Relaxed mode excludes every plan already used in Rx_Cob for this Rx, rejected or
                // reversed ones included; the normal query excludes only active ones.
                if (isPartialSuc)
                    dtInsplan = DB.GetData(" select  Row_Number() Over(order by IP.RecordID ) as 'SNo',ins.PlanCode, ins.plan_bin as 'Bin#',IP.RecordId,IP.cardid as 'Card#', IP.PersonCode, m.code as 'Relationship', IP.GroupNo,ins.Processor_Control as 'PCN' from rx_insuranceplan IP inner join rx_insurance ins on ins.recordid = IP.Plan_id  left join rx_master m on m.recordid = IP.relation where IP.status = 1 and IP.recordid not in ( select InsurancePlanId from Rx_Cob where rxid = '" + RxId + "' ) and IP.patientid = (select patientid from rx_process where RECORDID = " + RxId + " )");
                else
                    dtInsplan = DB.GetData(" select  Row_Number() Over(order by IP.RecordID ) as 'SNo',ins.PlanCode, ins.plan_bin as 'Bin#',IP.RecordId,IP.cardid as 'Card#', IP.PersonCode, m.code as 'Relationship', IP.GroupNo,ins.Processor_Control as 'PCN' from rx_insuranceplan IP inner join rx_insurance ins on ins.recordid = IP.Plan_id  left join rx_master m on m.recordid = IP.relation where IP.status = 1 and IP.recordid not in ( select InsurancePlanId from Rx_Cob where isnull(IsRejected,0) = 0 and isnull(isreversed,0) = 0 and  rxid = '" + RxId + "') and IP.patientid = (select patientid from rx_process where RECORDID = " + RxId + " )");
                // Candidate plans must be active, belong to the Rx's patient and not be excluded
                // above.
                if (dtInsplan != null && dtInsplan.Rows.Count > 0)
                {
                    va = new Rx_InsPlans();
                    va.dgvInsPlans.DataSource = dtInsplan;
                    ClsGeneral.BackGroundPopup(va);
                    // Whatever the popup leaves in SelectedInsPlan is checked by the empty-or-zero
                    // test below.
                    NewPatInsplanID = va.SelectedInsPlan;
                }
                else
                {
                    v.MsgBox("No Secondary Insurance Plan found..!!");
                    // Only callers from an Rx stop here; otherwise NewPatInsplanID stays empty and
                    // the plan check below returns false.
                    if (FromRx)
                        return false;
                }
            }
            else if (TemDt3.Rows.Count > 1)
            {
                if (isPartialSuc)
                    dtInsplan = DB.GetData("select  Row_Number() Over(order by IP.RecordID ) as 'SNo', ins.PlanCode, ins.plan_bin as 'Bin#',IP.RecordId,IP.cardid as 'Card#', IP.PersonCode, m.code as 'Relationship', IP.GroupNo,ins.Processor_Control as 'PCN' from rx_insuranceplan IP inner join rx_insurance ins on ins.recordid = IP.Plan_id  left join rx_master m on m.recordid = IP.relation where IP.status = 1 and IP.recordid not in ( select InsurancePlanId from Rx_Cob where isnull(IsRejected,0) = 0 and isnull(isreversed,0) = 0 and  rxid = '" + RxId + "') and IP.patientid = (select patientid from rx_process where RECORDID = " + RxId + " )");
                else
                    dtInsplan = DB.GetData("select  Row_Number() Over(order by IP.RecordID ) as 'SNo', ins.PlanCode, ins.plan_bin as 'Bin#',IP.RecordId,IP.cardid as 'Card#', IP.PersonCode, m.code as 'Relationship', IP.GroupNo,ins.Processor_Control as 'PCN' from rx_insuranceplan IP inner join rx_insurance ins on ins.recordid = IP.Plan_id  left join rx_master m on m.recordid = IP.relation where IP.status = 1 and IP.recordid not in ( select InsurancePlanId from Rx_Cob where isnull(IsRejected,0) = 0 and isnull(isreversed,0) = 0 and  rxid = '" + RxId + "') and IP.patientid = (select patientid from rx_process where RECORDID = " + RxId + " )");
                if (dtInsplan != null && dtInsplan.Rows.Count > 0)
                {
                    va = new Rx_InsPlans();
                    va.dgvInsPlans.DataSource = dtInsplan;
                    // A single candidate is taken directly without a popup; for example, one row
                    // gives that row's RecordID as the new plan.
                    if (dtInsplan.Rows.Count > 1)
                    {
                        ClsGeneral.BackGroundPopup(va);
                        NewPatInsplanID = va.SelectedInsPlan;
                    }
                    else
                    {
                        NewPatInsplanID = dtInsplan.Rows[0]["RecordID"].ToString();
                    }
                }
                else
                {
                    // The message is suppressed for callers from an Rx, but the method returns
                    // false in both cases.
                    if (!FromRx)
                        v.MsgBox("No Secondary Insurance Plan found..!!");
                    return false;
                }
            }


            // Empty or "0" plan IDs stop the transmission, which also covers a popup closed
            // without a choice when it leaves either value.
            if (NewPatInsplanID.Trim() == "" || NewPatInsplanID.Trim() == "0")
            {
                if (!FromRx)
                    v.MsgBox("Invalid Insurance Plan found..!!");
                return false;
            }
            else
            {

                // Takes the most recent matching primary claim by recordid; in relaxed mode the
                // IsClaimAccepted filter is left out so an unaccepted claim can be used.
                TemDt3 = DB.GetData("select top 1 * from Rx_ClaimTransmission where TransactionType = 'B1'  and " + (isPartialSuc? "" : "IsClaimAccepted= 1 and ") + " isnull(isreversed,0)=0 and  isnull(ISCOB,0)=0 and  isnull(IsPartialFill,0)=0  and rxid = '" + RxId + "' order by recordid desc ");
                if (TemDt3 != null && TemDt3.Rows.Count > 0)
                {
                    // A RecordID greater than 1 reads the ParticularRequest column; only a
                    // RecordID of 1 or less uses Request.
                    if (Convert.ToInt32(TemDt3.Rows[0]["RecordID"].ToString()) > 1)
                    {
                        PreviousClaimRequest = TemDt3.Rows[0]["ParticularRequest"].ToString();
                    }
                    else
                    {
                        PreviousClaimRequest = TemDt3.Rows[0]["Request"].ToString();
                    }
                    // The claim's RecordID, request and response are all passed to
                    // CreateCOBRequest below.
                    ClaimTransID = TemDt3.Rows[0]["RecordID"].ToString();
                    PreviousClaimResponse = TemDt3.Rows[0]["Response"].ToString();
                }

                // All four values are required to build the COB request; any one missing ends the
                // transmission.
                if (ClaimTransID.Trim() == "" || ClaimTransID.Trim() == "0" || PreviousClaimRequest == "" || PreviousClaimResponse == "")
                {
                    v.MsgBox("No previous claim request found for selected Rx#..!!\r\n\r\nYou are requested to please trasmit Rx# using primary Insuracne plan first.");

                    if (FromRx)
                        ClsGeneral.BackGroundPopup(this);

                    return false;
                }
                else
                {
                    // The ClaimBillingProcess is kept in a field because the wait page sends
                    // through it and it later judges the response.
                    CBP = new ClaimBillingProcess(BillingType.EBilling_RXP, ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));


                    // The new request is built from the previous primary request and response, the
                    // chosen plan and the relaxed-mode flag.
                    NewCOBRequest = CBP.CreateCOBRequest(
                                        ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString)
                                        , GlobalVariables.DTRxMaster, RxId,
                                                ClaimTransID, NewPatInsplanID, PreviousClaimRequest, PreviousClaimResponse, "", isPartialSuc);
                    Request = NewCOBRequest;
                    ObjRxTransmission = new RxTransmission();
                    // If the Rx lookup returns no rows, patientID and patientName keep whatever
                    // they held before.
                    dtRx = ObjRxTransmission.GetDataByRxID(RxId.ToString());

                    if (dtRx.Rows.Count > 0)
                    {
                        patientID = dtRx.Rows[0]["PatientID"].ToString();
                        patientName = dtRx.Rows[0]["PName"].ToString();
                    }
                    // The error marker in the built request aborts before anything is recorded;
                    // the thrown message is lower-cased with the marker and colons removed.
                    if (Request.ToLower().Contains("$hlserror$"))
                    {
                        throw new Exception(Request.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                    }
                    // The transmission row is inserted before sending. Its returned id links the
                    // later acceptance update, the COB insert, the rejection transaction and the
                    // response form.
                    id = new DB().RXP_Insert_ClaimTranmission(1, "01", patientID, NewPatInsplanID, RxId.ToString(), "1", "",
                                                                        Request, Request, (string)null, patientName,
                                                                        GlobalVariables.UserRID.ToString(), GlobalVariables.RPH_RecordID.ToString());
                    // The response global is cleared before the wait page opens, so a value read
                    // after it closes belongs to this transmission and not an earlier one.
                    GlobalVariables.ClaimRequest = Request;
                    GlobalVariables.ClaimRequestID = id;
                    // The wait page gets the billing process, request, row id and Rx, and is
                    // flagged as a COB transaction.
                    myWaitPage = new WaitPage();
                    myWaitPage.CBP = CBP;
                    myWaitPage.Request = Request;
                    myWaitPage.id = id;
                    myWaitPage.IsCOB = true;
                    myWaitPage.TransType = "COB";
                    myWaitPage.Rxid = RxId;
                    GlobalVariables.ClaimResponse = "";
                    ClsGeneral.BackGroundPopup(myWaitPage);
                    // When started from an Rx, the parent ProcessRx form is closed; a failed cast
                    // or any error while closing is ignored.
                    if (FromRx)
                    {
                        try
                        {
                            ((ProcessRx)this.ParentForm).CloseForm("ProcessRx");
                        }
                        catch { }
                    }

                    // A response with the error marker is shown lower-cased without the marker,
                    // and nothing is recorded.
                    if (GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$"))
                    {
                        v.MsgBox(GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", ""));
                        return false;
                    }
                    else if (GlobalVariables.ClaimResponse.Contains("Refresh RSI"))
                    {
                        // The "Refresh RSI" match is case-sensitive, unlike the marker checks.
                        v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
                        return false;
                    }
                    else
                    {
                        // An empty response skips all recording and display, but the method still
                        // returns true below.
                        if (GlobalVariables.ClaimResponse != "")
                        {

                            if (GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$"))
                            {
                                v.MsgBox(GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                                GlobalVariables.ClaimResponse = "";
                                return false;
                            }
                            // The response form is shown with its print-queue and two other
                            // buttons hidden.
                            frmResonse = new ShowResponse2();
                            ClsGeneral.MDIFormSetting(frmResonse);
                            frmResonse.btnSendToPrintQueue.Visible = false;
                            frmResonse.button2.Visible = false;
                            frmResonse.button3.Visible = false;
                            // If accepted, the inserted row is flagged IsClaimAccepted and a COB
                            // record is added through InsertCOB. Otherwise a ttransactions entry
                            // with TransID 38 and 'COB Rejected' is written, and DUR codes from
                            // the response are stored.
                            if (CBP.IsResponseAccepted(GlobalVariables.ClaimResponse, "01", RxId, true, NewPatInsplanID))
                            {
                                rxTransmit = new RxTransmit(false);
                                DB.GetData("update Rx_ClaimTransmission set IsClaimAccepted=1 where recordid=" + id);
                                rxTransmit.InsertCOB(RxId, id, NewPatInsplanID, GlobalVariables.ClaimResponse, "1", Request, false,0);
                            }
                            else
                            {
                                DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy,claimId) " +
                                    " values('" + GlobalVariables.RPH_RecordID + "', 38," + RxId + ",'COB Rejected','" + GlobalVariables.CurrentDate + "'," + GlobalVariables.UserRID + "," + id + ")"
                                    );
                                rxTransmit = new RxTransmit(false);
                                rxTransmit.InsertDurCodes(RxId, GlobalVariables.ClaimResponse, false);
                            }
                            // The Rxp_UpdateStatus procedure runs for this Rx whatever the
                            // outcome.
                            DB.GetData("Rxp_UpdateStatus", "@RxId", RxId);
                            frmResonse.ClaimIDs = id;
                            frmResonse.IsCOB = true;
                            frmResonse.Rxid = RxId;
                            // The response opens inside the MDI parent when one is set, otherwise
                            // as a popup.
                            if (mdiparent != null)
                            {
                                mdiparent.Addmode();
                                mdiparent.LoadForm(frmResonse);
                            }
                            else
                            {
                                ClsGeneral.BackGroundPopup(frmResonse);
                            }
                            // Clearing the global keeps this response from being read by a later
                            // transmission.
                            GlobalVariables.ClaimResponse = "";
                            this.Close();

                        }
                        return true;
                    }
                }
            }
        }

        private void btnCancel_Click_2(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The form closes only when saveCOB reports success, so a failed save keeps the user's
        /// entries.
        /// </summary>
        private void btnSave_Click_1(object sender, EventArgs e)
        {
            if (saveCOB(true))
            {
                Close();
            }
        }

        /// <summary>
        /// txtRejectCode15 is the last detail slot (third header, fifth row), so leaving it moves
        /// focus to Cancel.
        /// </summary>
        private void txtRejectCode15_Leave(object sender, EventArgs e)
        {
            btnCancel.Focus();
        }

        /// <summary>
        /// Leaving the transmit button sends focus back to the first insurance plan combo, so
        /// tabbing cycles through the form.
        /// </summary>
        private void btnTrasmit_Leave(object sender, EventArgs e)
        {
            cmbInsurancePlan1.Focus();
            cmbInsurancePlan1.Select();
        }
        #endregion

        #region Button Events

        #region EnabledChanged Event
        /// <summary>
        /// Works on whichever Button raised the event through sender, reapplying its style to match
        /// its new enabled state.
        /// </summary>
        private void btnSave_EnabledChanged(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        #region Enter Event
        /// <summary>
        /// Keyboard focus gets the same highlight as mouse hover.
        /// </summary>
        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }
        #endregion

        #region Leave Event
        /// <summary>
        /// Losing focus restores the style in the same way as the mouse leaving.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }
        #endregion

        #region MouseEnter Events
        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        #endregion

        #region MouseLeave Events
        /// <summary>
        /// Restores the normal style for the button's current enabled state, using the same call as
        /// EnabledChanged.
        /// </summary>
        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        #endregion

        /// <summary>
        /// Disposes the designer's component container only when disposing is true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
