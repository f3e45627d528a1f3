/*
 * Shows the insurance claims recorded as accepted for one prescription, and lets the user write
 * the received amounts and a chosen customer payment back to that prescription. LoadAcceptedPlan
 * reads the unreversed accepted rows, clears every per-plan box and resets the running totals held
 * in class fields, then calls LoadGropuPlan once per row (up to four), which fills one plan column
 * and adds its amounts to those fields. LoadAcceptedPlan then derives the received totals, the
 * remaining balances and four suggested customer payments from the fields. Each accept button
 * passes one suggested payment to updateAccptedCostToRx, which updates rx_process and closes the
 * form. When no accepted rows exist, the prescription is reopened for editing in the parent form
 * instead.
 */
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BelmeRix.RxTransmit
{
    public partial class TransmitAccepted : Form
    {
        /// <summary>
        /// Prepares a value for embedding inside a single-quoted SQL literal: null becomes an empty
        /// string and each single quote is doubled, so "a'b" becomes "a''b". Every query in this
        /// file passes its concatenated values through it.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the whole accepted-claims view for the prescription RxID, or hands control back
        /// to the prescription screen when nothing is accepted. The running total fields must be
        /// zeroed before any LoadGropuPlan call, because that method only adds to them.
        /// </summary>
        private void LoadAcceptedPlan(string RxID)
        {
            try
            {
                // Both action buttons start disabled and are turned back on below only when the
                // data allows it, so a reload never leaves them enabled from an earlier
                // prescription.
                btnTransmitSecondary.Enabled = false;
                btnReverse.Enabled = false;
                ClsGeneral.EnabledButton(new Button[2] { btnTransmitSecondary, btnReverse }, false);
                //Load Acceptes Claims From DB
                DataTable dt = DB.GetData("select * from Rx_acceptedClaimTransmission where rxid='" + SqlText(RxID) + "' and isnull(isreversed,0) = 0 ");
                // Only rows whose isreversed is 0 or null were selected, so a reversed claim never
                // shows here and never counts toward the plan limit below.
                if (dt.Rows.Count > 0)
                {
                    // Any unreversed accepted claim makes the reverse action available.
                    btnReverse.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[1] { btnReverse }, true);
                    DataTable dtpatinsplan = new DataTable();
                    // The prescription row is read only to get its PatientID; if it is missing,
                    // the secondary button simply stays disabled and loading continues.
                    DataTable dtrx = DB.GetData("select * from rx_process where recordid='" + SqlText(RxID) + "'");
                    if (dtrx.Rows.Count > 0)
                    {
                        // Counts the patient's active insurance plans (status 1), so a further
                        // claim is offered only when there is another plan to bill.
                        dtpatinsplan = DB.GetData("SELECT Recordid FROM dbo.RX_InsurancePlan WHERE isnull(status,0)='1' and PatientID='" + SqlText(dtrx.Rows[0]["PatientID"].ToString().Trim()) + "' ");
                        // A secondary transmission needs at least two active plans and fewer than
                        // four accepted claims, since the form has only four plan columns. For
                        // example, two active plans with one accepted claim enable it; two active
                        // plans with four accepted claims do not.
                        if (dtpatinsplan.Rows.Count > 1)//Has More Then One Active Plan
                        {
                            if (dt.Rows.Count < 4)
                            {
                                btnTransmitSecondary.Enabled = true;
                                ClsGeneral.EnabledButton(new Button[1] { btnTransmitSecondary }, true);
                            }
                        }
                    }


                    // Every per-plan box is reset before filling, so a column for a plan that is
                    // no longer accepted never keeps amounts from an earlier load; LoadGropuPlan
                    // then overwrites only the columns it is given.
                    txtSCost1.Text = "0.00";
                    txtSCost2.Text = "0.00";
                    txtSCost3.Text = "0.00";
                    txtSCost4.Text = "0.00";

                    txtSMarkup1.Text = "0.00";
                    txtSMarkup2.Text = "0.00";
                    txtSMarkup3.Text = "0.00";
                    txtSMarkup4.Text = "0.00";

                    txtSFee1.Text = "0.00";
                    txtSFee2.Text = "0.00";
                    txtSFee3.Text = "0.00";
                    txtSFee4.Text = "0.00";

                    txtSSSFee1.Text = "0.00";
                    txtSSSFee2.Text = "0.00";
                    txtSSSFee3.Text = "0.00";
                    txtSSSFee4.Text = "0.00";


                    txtSMixture1.Text = "0.00";
                    txtSMixture2.Text = "0.00";
                    txtSMixture3.Text = "0.00";
                    txtSMixture4.Text = "0.00";

                    txtSTotal1.Text = "0.00";
                    txtSTotal2.Text = "0.00";
                    txtSTotal3.Text = "0.00";
                    txtSTotal4.Text = "0.00";

                    txtSBilled1.Text = "0.00";
                    txtSBilled2.Text = "0.00";
                    txtSBilled3.Text = "0.00";
                    txtSBilled4.Text = "0.00";


                    txtRCost1.Text = "0.00";
                    txtRCost2.Text = "0.00";
                    txtRCost3.Text = "0.00";
                    txtRCost4.Text = "0.00";

                    txtRMarkup1.Text = "0.00";
                    txtRMarkup2.Text = "0.00";
                    txtRMarkup3.Text = "0.00";
                    txtRMarkup4.Text = "0.00";

                    txtRFee1.Text = "0.00";
                    txtRFee2.Text = "0.00";
                    txtRFee3.Text = "0.00";
                    txtRFee4.Text = "0.00";


                    txtRSSFee1.Text = "0.00";
                    txtRSSFee2.Text = "0.00";
                    txtRSSFee3.Text = "0.00";
                    txtRSSFee4.Text = "0.00";

                    txtRMixture1.Text = "0.00";
                    txtRMixture2.Text = "0.00";
                    txtRMixture3.Text = "0.00";
                    txtRMixture4.Text = "0.00";

                    txtRTotal1.Text = "0.00";
                    txtRTotal2.Text = "0.00";
                    txtRTotal3.Text = "0.00";
                    txtRTotal4.Text = "0.00";

                    txtDeduct1.Text = "0.00";
                    txtDeduct2.Text = "0.00";
                    txtDeduct3.Text = "0.00";
                    txtDeduct4.Text = "0.00";


                    txtRBilled1.Text = "0.00";
                    txtRBilled2.Text = "0.00";
                    txtRBilled3.Text = "0.00";
                    txtRBilled4.Text = "0.00";

                    //IDs
                    lblClaimID1.Text = "";
                    // Claim and plan ID labels are cleared too; updateAccptedCostToRx does not
                    // read them, but a hidden column keeps blank IDs rather than stale ones.
                    lblClaimID2.Text = "";
                    lblClaimID3.Text = "";
                    lblClaimID4.Text = "";

                    lblInsurancePlanID1.Text = "";
                    lblInsurancePlanID2.Text = "";
                    lblInsurancePlanID3.Text = "";
                    lblInsurancePlanID4.Text = "";

                    //plans
                    btnPlan1.Text = "....";
                    btnPlan2.Text = "....";
                    btnPlan3.Text = "....";
                    btnPlan4.Text = "....";

                    // These fields are the sums that LoadGropuPlan adds into; S-fields hold the
                    // submitted amounts, R-fields the received amounts and TDeduct the deductions,
                    // all across every plan loaded in this call.
                    SCost = 0;
                    SMarkup = 0;
                    SFee = 0;
                    SSSFee = 0;
                    SCompoundFee = 0;
                    STotal = 0;
                    TDeduct = 0;
                    RCost = 0;
                    RMarkup = 0;
                    RFee = 0;
                    RCompoundFee = 0;
                    RSSFee = 0;
                    RTotal = 0;
                    // Rows are loaded in the order the query returns them, row n into plan column
                    // n, and only columns that received a row are shown.
                    if (dt.Rows.Count == 1)//1 Claim Accepted
                    {
                        LoadGropuPlan(dt.Rows[0], 1);
                        grpPlan1.Visible = true;
                        grpPlan2.Visible = false;
                        grpPlan3.Visible = false;
                        grpPlan4.Visible = false;
                    }
                    else if (dt.Rows.Count == 2)//2 Claim Accepted
                    {
                        LoadGropuPlan(dt.Rows[0], 1);
                        LoadGropuPlan(dt.Rows[1], 2);
                        grpPlan1.Visible = true;
                        grpPlan2.Visible = true;
                        grpPlan3.Visible = false;
                        grpPlan4.Visible = false;
                    }
                    else if (dt.Rows.Count == 3)//3 Claim Accepted
                    {
                        LoadGropuPlan(dt.Rows[0], 1);
                        LoadGropuPlan(dt.Rows[1], 2);
                        LoadGropuPlan(dt.Rows[2], 3);
                        grpPlan1.Visible = true;
                        grpPlan2.Visible = true;
                        grpPlan3.Visible = true;
                        grpPlan4.Visible = false;
                    }
                    else//4
                    {
                        // This branch runs for four or more rows, but only the first four are
                        // loaded and added to the totals; any further rows are ignored.
                        LoadGropuPlan(dt.Rows[0], 1);
                        LoadGropuPlan(dt.Rows[1], 2);
                        LoadGropuPlan(dt.Rows[2], 3);
                        LoadGropuPlan(dt.Rows[3], 4);
                        grpPlan1.Visible = true;
                        grpPlan2.Visible = true;
                        grpPlan3.Visible = true;
                        grpPlan4.Visible = true;
                    }

                    //Total Received
                    txtTCost.Text = String.Format("{0:0.00}", RCost);
                    txtTMarkup.Text = String.Format("{0:0.00}", RMarkup);
                    txtTFee.Text = String.Format("{0:0.00}", RFee);
                    txtTMixture.Text = String.Format("{0:0.00}", RCompoundFee);
                    txtTSSFee.Text = String.Format("{0:0.00}", RSSFee);
                    txtTTotal.Text = String.Format("{0:0.00}", RTotal);
                    txtTBilled.Text = String.Format("{0:0.00}", RTotal);
                    txtTDeduct.Text = String.Format("{0:0.00}", TDeduct);

                    //Total Remaining
                    txtBCost.Text = String.Format("{0:0.00}", SCost - RCost);
                    txtBMarkup.Text = String.Format("{0:0.00}", SMarkup - RMarkup);
                    txtBFee.Text = String.Format("{0:0.00}", SFee - RFee);
                    txtBMixture.Text = String.Format("{0:0.00}", SCompoundFee - RCompoundFee);
                    txtBSSFee.Text = String.Format("{0:0.00}", SSSFee - RSSFee);
                    txtBTotal.Text = String.Format("{0:0.00}", STotal - RTotal);
                    txtBBilled.Text = String.Format("{0:0.00}", STotal - RTotal);

                    //Show Recom Pay Item Billed
                    txtAccept1Pay.Text = String.Format("{0:0.00}", TDeduct);
                    txtAccept2Pay.Text = String.Format("{0:0.00}", SCost - RCost + SMarkup - RMarkup + TDeduct);
                    txtAccept3Pay.Text = String.Format("{0:0.00}", SFee - RFee + TDeduct);
                    txtAccept4Pay.Text = String.Format("{0:0.00}", STotal - RTotal + TDeduct);
                }
                else
                {
                    try
                    {
                        // With no accepted claims, the prescription is reopened in the hosting
                        // screen, taken from ParentForm or, failing that, mdiparent; with neither
                        // there is nothing to reopen and the method just returns.
                        Form f = this.ParentForm;
                        if (f == null)
                        {
                            if (mdiparent != null) f = mdiparent;
                        }
                        if (f == null) return;
                        // A single-entry RefillAction array carries the prescription ID, and the
                        // same ID is set as the edit target, the compare target and the array for
                        // the hosting form.
                        GARLADOR.RefillAction[] ArrRx = new GARLADOR.RefillAction[1];
                        ArrRx[0] = new GARLADOR.RefillAction();
                        ArrRx[0].OpenMode = "2";
                        ArrRx[0].RxRecordIDForEdit = RxID;

                        // The host must be a GARLADOR.ProcessRx; any other form type makes this
                        // cast throw, and the catch below logs the error instead of showing it.
                        GARLADOR.ProcessRx OpenRx = (GARLADOR.ProcessRx)f;
                        OpenRx.OpenMode = 2;
                        OpenRx.FromProfile = 1;
                        OpenRx.RxRecordIDForEdit = ArrRx[0].RxRecordIDForEdit;
                        OpenRx.ArrRxIDs = ArrRx;
                        OpenRx.RxRecordIDForCompare = ArrRx[0].RxRecordIDForEdit;

                        // ControlRemoved is set to false before LoadRxForm runs, so the reload
                        // starts from that flag value.
                        GlobalVariables.ControlRemoved = false;
                        OpenRx.LoadRxForm();
                        OpenRx.SetCursor(true);
                    }
                    catch (Exception ex)
                    {
                        // Errors from reopening are written to the error log together with the
                        // name of the current method.
                        Errorlog.WriteError("TransmitAccepted", new System.Diagnostics.StackTrace().GetFrame(0).GetMethod().Name, ex.Message, ex);
                    }

                }
            }
            catch (Exception ex)
            {
                // Any error while loading the accepted view is passed to Validation.v.MsgBox and
                // the method stops; buttons already disabled stay disabled.
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Fills plan column PlanNo from one accepted-claim row and adds its amounts to the shared
        /// total fields. A PlanNo outside 1 to 4 still adds to the totals but displays nothing.
        /// </summary>
        private void LoadGropuPlan(DataRow dr, int PlanNo)
        {
            try
            {
                DataTable dt;
                //Load Insurance Plan Name & ID
                dt = DB.GetData("SELECT ins.PlanCode,ins.PlanName FROM dbo.RX_InsurancePlan insp left outer join rx_insurance ins on ins.recordid = insp.Plan_id  WHERE insp.recordid='" + SqlText(dr["PatInsPlanID"].ToString().Trim()) + "' ");
                if (dt.Rows.Count > 0)
                {
                    if (PlanNo == 1)
                    {
                        btnPlan1.Text = dt.Rows[0]["PlanCode"].ToString().Trim() + "  -  " + dt.Rows[0]["PlanName"].ToString().Trim();
                        lblInsurancePlanID1.Text = dr["PatInsPlanID"].ToString().Trim();
                    }
                    else if (PlanNo == 2)
                    {
                        btnPlan2.Text = dt.Rows[0]["PlanCode"].ToString().Trim() + "  -  " + dt.Rows[0]["PlanName"].ToString().Trim();
                        lblInsurancePlanID2.Text = dr["PatInsPlanID"].ToString().Trim();
                    }
                    else if (PlanNo == 3)
                    {
                        btnPlan3.Text = dt.Rows[0]["PlanCode"].ToString().Trim() + "  -  " + dt.Rows[0]["PlanName"].ToString().Trim();
                        lblInsurancePlanID3.Text = dr["PatInsPlanID"].ToString().Trim();
                    }
                    else if (PlanNo == 4)
                    {
                        btnPlan4.Text = dt.Rows[0]["PlanCode"].ToString().Trim() + "  -  " + dt.Rows[0]["PlanName"].ToString().Trim();
                        lblInsurancePlanID4.Text = dr["PatInsPlanID"].ToString().Trim();
                    }
                }
                //Claim SubmitData
                double S_Cost = 0;
                double S_Markup = 0;
                double S_Fee = 0;
                double S_Mixture = 0;
                double S_SSFee = 0;
                double S_Total = 0;



                double S_Deduct = 0;

                double R_Cost = 0;
                double R_Markup = 0;
                double R_Fee = 0;
                double R_SSFee = 0;
                double R_Mixture = 0;
                double R_Total = 0;

                if (ClsGeneral.IsNumeric(dr["Submit_Cost"].ToString()))
                {
                    S_Cost = Convert.ToDouble(dr["Submit_Cost"].ToString().Trim());
                }
                if (ClsGeneral.IsNumeric(dr["Submit_Markup"].ToString()))
                {
                    S_Markup = Convert.ToDouble(dr["Submit_Markup"].ToString().Trim());
                }
                if (ClsGeneral.IsNumeric(dr["Submit_Fee"].ToString()))
                {
                    S_Fee = Convert.ToDouble(dr["Submit_Fee"].ToString().Trim());
                }
                if (ClsGeneral.IsNumeric(dr["Submit_CompoundFee"].ToString()))
                {
                    S_Mixture = Convert.ToDouble(dr["Submit_CompoundFee"].ToString().Trim());
                }
                if (ClsGeneral.IsNumeric(dr["Submit_SSFee"].ToString()))
                {
                    S_SSFee = Convert.ToDouble(dr["Submit_SSFee"].ToString().Trim());
                }
                if (ClsGeneral.IsNumeric(dr["Submit_Total"].ToString()))
                {
                    S_Total = Convert.ToDouble(dr["Submit_Total"].ToString().Trim());
                }
                if (ClsGeneral.IsNumeric(dr["Deduct"].ToString()))
                {
                    S_Deduct = Convert.ToDouble(dr["Deduct"].ToString().Trim());
                }
                if (ClsGeneral.IsNumeric(dr["Received_Cost"].ToString()))
                {
                    R_Cost = Convert.ToDouble(dr["Received_Cost"].ToString().Trim());
                }
                if (ClsGeneral.IsNumeric(dr["Received_Markup"].ToString()))
                {
                    R_Markup = Convert.ToDouble(dr["Received_Markup"].ToString().Trim());
                }
                if (ClsGeneral.IsNumeric(dr["Received_Fee"].ToString()))
                {
                    R_Fee = Convert.ToDouble(dr["Received_Fee"].ToString().Trim());
                }
                if (ClsGeneral.IsNumeric(dr["Received_CompoundFee"].ToString()))
                {
                    R_Mixture = Convert.ToDouble(dr["Received_CompoundFee"].ToString().Trim());
                }
                if (ClsGeneral.IsNumeric(dr["Received_SSFee"].ToString()))
                {
                    R_SSFee = Convert.ToDouble(dr["Received_SSFee"].ToString().Trim());
                }
                if (ClsGeneral.IsNumeric(dr["Received_Total"].ToString()))
                {
                    R_Total = Convert.ToDouble(dr["Received_Total"].ToString().Trim());
                }
                // Adding into the fields is what lets LoadAcceptedPlan compute combined totals;
                // calling this method twice for the same row would count that row twice until the
                // fields are reset.
                SCost += S_Cost;
                SMarkup += S_Markup;
                SFee += S_Fee;
                SCompoundFee += S_Mixture;
                SSSFee += S_SSFee;
                STotal += S_Total;

                TDeduct += S_Deduct;

                RCost += R_Cost;
                RMarkup += R_Markup;
                RFee += R_Fee;
                RCompoundFee += R_Mixture;
                RSSFee += R_SSFee;
                RTotal += R_Total;



                // The submitted and received Billed boxes repeat their totals, matching the layout
                // of the total rows.
                if (PlanNo == 1)
                {
                    lblClaimID1.Text = dr["ClaimTransmitID"].ToString().Trim();
                    txtSCost1.Text = String.Format("{0:0.00}", S_Cost);
                    txtSMarkup1.Text = String.Format("{0:0.00}", S_Markup);
                    txtSFee1.Text = String.Format("{0:0.00}", S_Fee);
                    txtSMixture1.Text = String.Format("{0:0.00}", S_Mixture);
                    txtSSSFee1.Text = String.Format("{0:0.00}", S_SSFee);
                    txtSTotal1.Text = String.Format("{0:0.00}", S_Total);
                    txtSBilled1.Text = String.Format("{0:0.00}", S_Total);
                    txtDeduct1.Text = String.Format("{0:0.00}", S_Deduct);
                    txtRCost1.Text = String.Format("{0:0.00}", R_Cost);
                    txtRMarkup1.Text = String.Format("{0:0.00}", R_Markup);
                    txtRFee1.Text = String.Format("{0:0.00}", R_Fee);
                    txtRMixture1.Text = String.Format("{0:0.00}", R_Mixture);
                    txtRSSFee1.Text = String.Format("{0:0.00}", R_SSFee);
                    txtRTotal1.Text = String.Format("{0:0.00}", R_Total);
                    txtRBilled1.Text = String.Format("{0:0.00}", R_Total);

                }
                if (PlanNo == 2)
                {
                    lblClaimID2.Text = dr["ClaimTransmitID"].ToString().Trim();
                    txtSCost2.Text = String.Format("{0:0.00}", S_Cost);
                    txtSMarkup2.Text = String.Format("{0:0.00}", S_Markup);
                    txtSFee2.Text = String.Format("{0:0.00}", S_Fee);
                    txtSMixture2.Text = String.Format("{0:0.00}", S_Mixture);
                    txtSSSFee2.Text = String.Format("{0:0.00}", S_SSFee);
                    txtSTotal2.Text = String.Format("{0:0.00}", S_Total);
                    txtSBilled2.Text = String.Format("{0:0.00}", S_Total);
                    txtDeduct2.Text = String.Format("{0:0.00}", S_Deduct);
                    txtRCost2.Text = String.Format("{0:0.00}", R_Cost);
                    txtRMarkup2.Text = String.Format("{0:0.00}", R_Markup);
                    txtRFee2.Text = String.Format("{0:0.00}", R_Fee);
                    txtRMixture2.Text = String.Format("{0:0.00}", R_Mixture);
                    txtRSSFee2.Text = String.Format("{0:0.00}", R_SSFee);
                    txtRTotal2.Text = String.Format("{0:0.00}", R_Total);
                    txtRBilled2.Text = String.Format("{0:0.00}", R_Total);
                }
                if (PlanNo == 3)
                {
                    lblClaimID3.Text = dr["ClaimTransmitID"].ToString().Trim();
                    txtSCost3.Text = String.Format("{0:0.00}", S_Cost);
                    txtSMarkup3.Text = String.Format("{0:0.00}", S_Markup);
                    txtSFee3.Text = String.Format("{0:0.00}", S_Fee);
                    txtSMixture3.Text = String.Format("{0:0.00}", S_Mixture);
                    txtSSSFee3.Text = String.Format("{0:0.00}", S_SSFee);
                    txtSTotal3.Text = String.Format("{0:0.00}", S_Total);
                    txtSBilled3.Text = String.Format("{0:0.00}", S_Total);
                    txtDeduct3.Text = String.Format("{0:0.00}", S_Deduct);
                    txtRCost3.Text = String.Format("{0:0.00}", R_Cost);
                    txtRMarkup3.Text = String.Format("{0:0.00}", R_Markup);
                    txtRFee3.Text = String.Format("{0:0.00}", R_Fee);
                    txtRMixture3.Text = String.Format("{0:0.00}", R_Mixture);
                    txtRSSFee3.Text = String.Format("{0:0.00}", R_SSFee);
                    txtRTotal3.Text = String.Format("{0:0.00}", R_Total);
                    txtRBilled3.Text = String.Format("{0:0.00}", R_Total);
                }
                if (PlanNo == 4)
                {
                    lblClaimID4.Text = dr["ClaimTransmitID"].ToString().Trim();
                    txtSCost4.Text = String.Format("{0:0.00}", S_Cost);
                    txtSMarkup4.Text = String.Format("{0:0.00}", S_Markup);
                    txtSFee4.Text = String.Format("{0:0.00}", S_Fee);
                    txtSMixture4.Text = String.Format("{0:0.00}", S_Mixture);
                    txtSSSFee4.Text = String.Format("{0:0.00}", S_SSFee);
                    txtSTotal4.Text = String.Format("{0:0.00}", S_Total);
                    txtSBilled4.Text = String.Format("{0:0.00}", S_Total);
                    txtDeduct4.Text = String.Format("{0:0.00}", S_Deduct);
                    txtRCost4.Text = String.Format("{0:0.00}", R_Cost);
                    txtRMarkup4.Text = String.Format("{0:0.00}", R_Markup);
                    txtRFee4.Text = String.Format("{0:0.00}", R_Fee);
                    txtRMixture4.Text = String.Format("{0:0.00}", R_Mixture);
                    txtRSSFee4.Text = String.Format("{0:0.00}", R_SSFee);
                    txtRTotal4.Text = String.Format("{0:0.00}", R_Total);
                    txtRBilled4.Text = String.Format("{0:0.00}", R_Total);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Each accept button sends the trimmed text of its suggested payment box, so a value the
        /// user typed over the suggestion is what gets saved.
        /// </summary>
        private void btnAccept1_Click(object sender, EventArgs e)
        {
            updateAccptedCostToRx(txtAccept1Pay.Text.Trim()); //1-No Charge
        }

        private void btnAccept2_Click(object sender, EventArgs e)
        {
            updateAccptedCostToRx(txtAccept2Pay.Text.Trim());//2-Cost
        }

        private void btnAccept3_Click(object sender, EventArgs e)
        {
            updateAccptedCostToRx(txtAccept3Pay.Text.Trim());//3-Fee
        }

        private void btnAccept4_Click(object sender, EventArgs e)
        {
            updateAccptedCostToRx(txtAccept4Pay.Text.Trim());//4-Total
        }

        /// <summary>
        /// Saves the received totals, deductions and chosen customer payment to the rx_process
        /// record keyed by RxID, then closes the form. The values written are the formatted text of
        /// the Total Received boxes, not the double fields, so they must have been filled by
        /// LoadAcceptedPlan first.
        /// </summary>
        private void updateAccptedCostToRx(string CustomerPay)
        {
            try
            {
                // A non-numeric payment becomes "0.00", and the discount and customer charge boxes
                // are rewritten to "0.00" on screen as well, so the form shows the values that are
                // saved.
                if (!ClsGeneral.IsNumeric(CustomerPay))
                {
                    CustomerPay = "0.00";
                }
                if (!ClsGeneral.IsNumeric(txtDiscount.Text.Trim()))
                {
                    txtDiscount.Text = "0.00";
                }
                if (!ClsGeneral.IsNumeric(txtCustomerCharges.Text.Trim()))
                {
                    txtCustomerCharges.Text = "0.00";
                }
                // The UPDATE is run through DB.GetData, and every value is passed through SqlText
                // before being placed in quotes.
                DB.GetData("update rx_process set Received_Cost='" + SqlText(txtTCost.Text.Trim()) + "',Received_Markup='" + SqlText(txtTMarkup.Text.Trim()) + "',Received_Fee='" + SqlText(txtTFee.Text.Trim()) + "',Received_CompoundFee='" + SqlText(txtTMixture.Text.Trim()) + "',Received_SSFee='" + SqlText(txtTSSFee.Text.Trim()) + "',Received_Total='" + SqlText(txtTTotal.Text.Trim()) + "',Deduct='" + SqlText(txtTDeduct.Text.Trim()) + "',CustomerPay='" + SqlText(CustomerPay) + "',DiscountAmt='" + SqlText(txtDiscount.Text.Trim()) + "',CustomerCharges='" + SqlText(txtCustomerCharges.Text.Trim()) + "' where recordid='" + SqlText(RxID) + "'");
                // OpenNewRxMode is set only after the update succeeds; if the update throws, the
                // form stays open and neither the flag nor the close happens.
                OpenNewRxMode = true;
                this.Close();
            }
            catch (Exception ex)
            {
                // Errors are passed to Validation.v.MsgBox and the form stays open so the user can
                // retry.
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called with disposing true, then lets
        /// the base Form release its own resources; with disposing false only the base call runs.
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
