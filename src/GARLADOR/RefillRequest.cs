/*
 * Lists the refill requests for the current pharmacy and lets the user answer one. Status and
 * facility filters are turned into an EzMarDrug query. Each returned row becomes a
 * MngRefillRequest card in pnlRequest, and every card's labels are found again by a numeric suffix
 * on control names. Load must bind the facility list before the first GetData, because GetData
 * reads cmbLTC.SelectedValue. Clicking Send on a card prompts through PopRequest, then posts the
 * reply through the web service, records the response, alerts the facility and reloads the list
 * filtered to Sent.
 */
using BelmeRix.GARLADORWebRef;
using GARLADOR.BLL;
using GARLADOR.Utils;
using SerializeIT;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using static GARLADOR.Validation;

namespace GARLADOR
{
    public partial class RefillRequest : Form
    {
        /// <summary>
        /// Holds the facility-list command built in bindTo; it is cleared only after a non-empty
        /// list has been bound.
        /// </summary>
        private SqlCommand cmd = null;
        /// <summary>
        /// Shared by GetData, lnkSendNow_Click and sendAlert, each of which replaces it with a
        /// fresh instance before use.
        /// </summary>
        private EzMarDrug objDrug = null;
        private MngRefillRequest objMngRefill = null;
        private Alerts objAlert = null;
        /// <summary>
        /// Holds the reply prompt from the most recent Send click, so its Flag and text box can be
        /// read after the popup closes.
        /// </summary>
        private PopRequest objPopRequest = null;
        /// <summary>
        /// Scratch result of the last control search in the focus handlers; it is overwritten on
        /// every Enter and Leave.
        /// </summary>
        private Control[] Allctrls;
        //---------------------Variable Or Datatype Start Here ----------
        public string Flag = "";
        /// <summary>
        /// Facility rows used as cmbLTC's data source, with a "-Select all-" row inserted at index
        /// 0.
        /// </summary>
        private DataTable dtLTC = null;
        /// <summary>
        /// Rows from the last GetData call; row i is drawn into the card whose name ends in i + 1.
        /// </summary>
        private DataTable dtGetData = null;
        // AdvancedRx Web Service reference
        private BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef = null;
        /// <summary>
        /// Suffix of the card last filled by GetRefillInfo, which is always the row index plus one.
        /// </summary>
        private int j = 0;
        //---------------------Variable End Here ------------------------

        //---------------------Function Start Here ----------------------
        public RefillRequest()
        {
            // The rights check runs before InitializeComponent, so a user without rights never
            // gets the form's controls built.
            try
            {

                // Tag receives the boxed bool, and Convert.ToBoolean unboxes it for the test
                // below.
                Tag = CheckUserRights();
                if (! Convert.ToBoolean(Tag))
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ae)
            {
                v.MsgBox(ae.Message);
                Errorlog.WriteError("RefillRequest", "RefillRequest", ae.Message, ae);
            }
        }
        /// <summary>
        /// Returns true only for the two accepted rights strings. Any other value shows the message
        /// and returns false, and so does an exception while reading the rights.
        /// </summary>
        private Boolean CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("229");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception ae)
            {
                v.MsgBox(ae.Message);
                Errorlog.WriteError("RefillRequest", "CheckUserRights", ae.Message, ae);
                return false;
            }
        }
        private void RefillRequest_Load(object sender, EventArgs e)
        {
            try
            {
                // With no pharmacy code set, nothing is bound and the form stays empty, because
                // every later query is keyed on that code.
                if (! string.IsNullOrEmpty(GlobalData.GlobalVariables.PharmacyCode) && GlobalData.GlobalVariables.PharmacyCode != null)
                {
                    // bindTo has to run first so that cmbLTC holds a selected value before GetData
                    // reads it.
                    bindTo();
                    cmbStatus.SelectedIndex = 0;
                    // Passing false suppresses the "No Record found" box on first load, so an
                    // empty result is shown only through lblMessage.
                    GetData(false);
                    cmbStatus.Focus();
                    cmbStatus.SelectAll();
                }
                else
                {
                    return;
                }
            }
            catch (Exception ae)
            {
                v.MsgBox(ae.Message);
                Errorlog.WriteError("RefillRequest", "RefillRequest_Load", ae.Message, ae);
            }
        }
        /// <summary>
        /// Loads the pharmacy's facilities through the web service and binds them to cmbLTC. If the
        /// service returns no rows, the combo is left unbound and its SelectedValue stays null.
        /// </summary>
        private void bindTo()
        {
            try
            {
                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "WinRx_GetNursingHomes";
                cmd.Parameters.Add("@PharmacyCode", SqlDbType.VarChar).Value = GlobalData.GlobalVariables.PharmacyCode;

                dtLTC = GARLADORServiceRef.GetMyCommand(cmd.ConnvertToString(), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                if (dtLTC.Rows.Count > 0)
                {
                    // The extra first row has an empty FacilityCode, which GetData sends as the
                    // LTC code when "-Select all-" is chosen.
                    DataRow newRow = dtLTC.NewRow();
                    newRow["NHName"] = "-Select all-";
                    newRow["FacilityCode"] = "";

                    dtLTC.Rows.InsertAt(newRow, 0);
                    // AcceptChanges marks the inserted row as unchanged, so the table holds no
                    // pending edits when it becomes the data source.
                    dtLTC.AcceptChanges();

                    cmbLTC.DataSource = dtLTC;
                    cmbLTC.DisplayMember = "NHName";
                    cmbLTC.ValueMember = "FacilityCode";
                    cmbLTC.SelectedIndex = 0;
                    cmd = null;
                }
            }
            catch (Exception ae)
            {
                v.MsgBox(ae.Message);
                Errorlog.WriteError("RefillRequest", "bindTo", ae.Message, ae);
            }
        }
        /// <summary>
        /// Rebuilds the card list from scratch on each call. showmsg decides whether an empty
        /// result also raises a message box, and the empty-panel label is shown either way.
        /// </summary>
        private void GetData(Boolean showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                String Status = "";
                // The index maps to the designer's items "All", "Pending" and "Sent". For example,
                // index 1 (Pending) sends Status "0", index 2 (Sent) sends "1", and All sends an
                // empty string.
                if (cmbStatus.SelectedIndex == 0)
                    Status = "";
                else if (cmbStatus.SelectedIndex == 1)
                    Status = "0";
                else if (cmbStatus.SelectedIndex == 2)
                    Status = "1";
                else
                {
                    v.MsgBox("Invaild Status.");
                    cmbStatus.Focus();
                    cmbStatus.SelectAll();  
                    return;
                }
                objDrug = new EzMarDrug();
                objDrug.PharmacyCode = GlobalData.GlobalVariables.PharmacyCode;
                objDrug.Status = Status;

                // If bindTo bound nothing, SelectedValue is null and ToString throws, so the catch
                // below reports it instead of loading.
                objDrug.LTCCode = cmbLTC.SelectedValue.ToString().Trim();
                dtGetData = objDrug.getAllMyPHRequests(objDrug);
                // A result with exactly two columns leaves the current cards and labels as they
                // are; only other shapes are rendered or reported as empty.
                if (dtGetData.Columns.Count == 2)
                {
                }
                else
                    if (dtGetData.Rows.Count > 0)
                    {
                        panel2.Visible = true;
                        lblMessage.Visible = false;
                        // Clearing first makes Controls.Count restart at zero, so the suffixes
                        // handed out in the loop run 1, 2, 3 in row order.
                        pnlRequest.Controls.Clear();

                        for (int i = 0; i < dtGetData.Rows.Count; i++)
                        {
                            objMngRefill = new MngRefillRequest();
                            // The suffix is the card count plus one; for the third row, two cards
                            // already exist, so it gets 3. GetRefillInfo and both link handlers
                            // rely on this matching the row index plus one.
                            objMngRefill.resetNames(Convert.ToString(pnlRequest.Controls.Count + 1));
                            // Every card's links share the form's two handlers, which recover the
                            // card from the sender's name suffix.
                            objMngRefill.LnkViewReply.Click += new EventHandler(LnkViewReply_Click);
                            objMngRefill.lnkSendNow.Click += new EventHandler(lnkSendNow_Click);

                            pnlRequest.Visible = true;
                            pnlRequest.Controls.Add(objMngRefill);
                            // The card must be added to pnlRequest before this call, because
                            // GetRefillInfo finds it by name inside pnlRequest.
                            GetRefillInfo(i, dtGetData);
                        }
                    }
                    else
                    {
                        if (showmsg) v.MsgBox("No Record found");
                       
                        pnlRequest.Controls.Clear();
                        pnlRequest.Visible = false;
                     
                        panel2.Visible = false;
                        lblMessage.Visible = true;
                    }
            }
            catch (Exception ae)
            {
                v.MsgBox(ae.Message);
                Errorlog.WriteError("RefillRequest", "GetData", ae.Message, ae);
            }
        }
        /// <summary>
        /// Copies one data row onto the card named "MngRefillRequest" + (i + 1). Each field is
        /// written only when non-empty, so a blank field leaves that label unchanged. A missing
        /// child control makes Find return an empty array, and the [0] index then throws into the
        /// catch.
        /// </summary>
        private void GetRefillInfo(Int32 i, DataTable dt)
        {
            try
            {
                // For example, row 0 fills card 1, whose labels are named "lblDrugName1",
                // "lblDate1" and so on.
                j = i + 1;// control index start from 1

                if (dt.Rows[i]["Drug_Name"].ToString() != "" && dt.Rows[i]["Drug_Name"].ToString() != null)
                {
                    ((Label)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("lblDrugName" + j, true)[0]).Text = dt.Rows[i]["Drug_Name"].ToString();
                }
                // RequestedOn is shown through ToString, so the text follows the current culture's
                // date format.
                if (dt.Rows[i]["RequestedOn"].ToString() != "" && dt.Rows[i]["RequestedOn"].ToString() != null)
                {
                    ((Label)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("lblDate" + j, true)[0]).Text = dt.Rows[i]["RequestedOn"].ToString();
                }
                if (dt.Rows[i]["Status"].ToString() != "" && dt.Rows[i]["Status"].ToString() != null)
                {
                    // The comparison ignores case, so "Pending" or "PENDING" both show the pending
                    // icon and hide View Reply. Any other non-empty status is treated as sent.
                    if (dt.Rows[i]["Status"].ToString().ToLower() == "pending")
                    {
                        ((PictureBox)pnlRequest.Controls["MngRefillRequest" + j].Controls["panel1"].Controls.Find("picSent" + j, true)[0]).Visible = false;
                
                         ((PictureBox)pnlRequest.Controls["MngRefillRequest" + j].Controls["panel1"].Controls.Find("picPending" + j, true)[0]).Visible = true;
                        ((Label)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("lblStatus" + j, true)[0]).Text = dt.Rows[i]["Status"].ToString();                    
                        ((LinkLabel)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("LnkViewReply" + j, true)[0]).Visible = false;
                    }
                    else
                    {
                        ((PictureBox)pnlRequest.Controls["MngRefillRequest" + j].Controls["panel1"].Controls.Find("picSent" + j, true)[0]).Visible = true;
                        ((PictureBox)pnlRequest.Controls["MngRefillRequest" + j].Controls["panel1"].Controls.Find("picPending" + j, true)[0]).Visible = false;
                        
                        ((PictureBox)pnlRequest.Controls["MngRefillRequest" + j].Controls["panel1"].Controls.Find("picSent" + j, true)[0]).Location = new Point(11, 7);
                        ((Label)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("lblStatus" + j, true)[0]).Text = dt.Rows[i]["Status"].ToString();
                        ((LinkLabel)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("LnkViewReply" + j, true)[0]).Visible = true;
                       
                    }
                    ((Label)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("lblReply" + j, true)[0]).Text = dt.Rows[i]["Status"].ToString();
                }
                // The comment is lowercased before the replace, so "<BR/>" also becomes a line
                // break. For example, "Sent<BR/>OK" displays as "sent", a break, then "ok".
                if (dt.Rows[i]["Comment"].ToString() != "" && dt.Rows[i]["Comment"].ToString() != null)
                {
                    ((Label)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("lblMessage" + j, true)[0]).Text = dt.Rows[i]["Comment"].ToString().ToLower().Replace("<br/>", "\n\r").Trim();
                }
                if (dt.Rows[i]["RefilledOn"].ToString() != "" && dt.Rows[i]["RefilledOn"].ToString() != null)
                {
                    ((Label)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("lblRepiledDate" + j, true)[0]).Text = dt.Rows[i]["RefilledOn"].ToString();
                }
                // The record ID label is what lnkSendNow_Click reads later to know which request
                // to answer.
                if (dt.Rows[i]["EzMarID"].ToString() != "" && dt.Rows[i]["EzMarID"].ToString() != null)
                {
                    ((Label)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("lblRecordID" + j, true)[0]).Text = dt.Rows[i]["EzMarID"].ToString();                  
                }
            }
            catch (Exception ae)
            {
                v.MsgBox(ae.Message);
                Errorlog.WriteError("RefillRequest", "GetRefillInfo", ae.Message, ae);
            }
        }
        private void btnStatus_Click(object sender, EventArgs e)
        {
            try
            {
                GetData(true);
            }
            catch (Exception ae)
            {
                v.MsgBox(ae.Message);
                Errorlog.WriteError("RefillRequest", "btnStatus_Click", ae.Message, ae);
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Toggles the card's pnllog panel and swaps the link text between "View Reply" and "Hide
        /// Reply". The card is found by stripping "LnkViewReply" from the sender's name, so
        /// "LnkViewReply4" selects card 4.
        /// </summary>
        private void LnkViewReply_Click(object sender, EventArgs e)
        {
            try
            {
                string i = "";
                i = ((LinkLabel)sender).Name;
                i = i.Replace("LnkViewReply", "");
                
                if (((Panel)pnlRequest.Controls["MngRefillRequest" + i].Controls[0].Controls["pnllog"]).Visible)
                {
                    ((Panel)pnlRequest.Controls["MngRefillRequest" + i].Controls[0].Controls["pnllog"]).Visible = false;
                    ((LinkLabel)pnlRequest.Controls["MngRefillRequest" + i].Controls[0].Controls.Find("LnkViewReply" + i, true)[0]).Text = "View Reply";
                }
                else
                {
                    ((Panel)pnlRequest.Controls["MngRefillRequest" + i].Controls[0].Controls["pnllog"]).Visible = true;
                    ((LinkLabel)pnlRequest.Controls["MngRefillRequest" + i].Controls[0].Controls.Find("LnkViewReply" + i, true)[0]).Text = "Hide Reply";
                }
            }
            catch (Exception ae)
            {
                v.MsgBox(ae.Message);
                Errorlog.WriteError("RefillRequest", "LnkViewReply_Click", ae.Message, ae);
            }
        }
        /// <summary>
        /// Runs only if the popup sets Flag to "Yes". The card suffix comes from the link name, for
        /// example "lnkSendNow2" gives 2. A blank record ID label means nothing is sent, and a
        /// non-numeric one makes ToInt64 throw into the catch.
        /// </summary>
        private void lnkSendNow_Click(object sender, EventArgs e)
        {
            try
            {
                objPopRequest = new PopRequest();
                ClsGeneral.BackGroundPopup(objPopRequest);
                if (objPopRequest.Flag == "Yes")
                {
                    string i = "";
                    i = ((LinkLabel)sender).Name;
                    i = i.Replace("lnkSendNow", "");
                    if (((Label)pnlRequest.Controls["MngRefillRequest" + i].Controls[0].Controls.Find("lblRecordID" + i, true)[0]).Text.Trim() != "" && ((Label)pnlRequest.Controls["MngRefillRequest" + i].Controls[0].Controls.Find("lblRecordID" + i, true)[0]).Text.Trim() != null)
                    {
                        // Only RecordID, ModifiedDate, Message and Status are assigned here. The
                        // other properties read by SendDataTOEzMar keep whatever a new EzMarDrug
                        // holds.
                        objDrug = new EzMarDrug();
                        objDrug.RecordID = Convert.ToInt64(((Label)pnlRequest.Controls["MngRefillRequest" + i].Controls[0].Controls.Find("lblRecordID" + i, true)[0]).Text.Trim());
                        objDrug.ModifiedDate = GlobalData.GlobalVariables.CurrentDate;
                        objDrug.Message = objPopRequest.txtRefillRequest.Text.Trim();
                        // Status "1" is the same code GetData uses for the Sent filter.
                        objDrug.Status = "1";

                        if (SendDataTOEzMar(objDrug))
                        {
                            // Only the result of this first overload is compared with
                            // Result.Success; the second call's return value is not used.
                            string resp = objDrug.ResponceRefillRequest(objDrug);
                            objDrug.ResponceRefillRequest(objDrug, "");
                            if (resp == Result.Success.ToString())
                            {
                                sendAlert(((Label)pnlRequest.Controls["MngRefillRequest" + i].Controls[0].Controls.Find("lblRecordID" + i, true)[0]).Text.Trim().ToString());
                                v.MsgBox("Request fulfilled successfully.");
                                // Switching the filter to Sent before reloading puts the
                                // just-answered request in the refreshed list.
                                cmbStatus.SelectedIndex = 2;
                                GetData(false);
                            }
                            else
                            {
                                v.MsgBox(resp);
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                }
            }
            catch (Exception ae)
            {
                v.MsgBox(ae.Message);
                Errorlog.WriteError("RefillRequest", "lnkSendNow_Click", ae.Message, ae);
            }
        }
        /// <summary>
        /// Builds the RXP_DrugRefill stored-procedure call from the drug's fields, converts it to a
        /// string and runs it through the web service with the configured credentials. Both the
        /// normal path and the catch path return true.
        /// </summary>
        private Boolean SendDataTOEzMar(EzMarDrug _drugs)
        {
            SqlCommand oledbcmd = new SqlCommand();
            try
            {
                oledbcmd.CommandType = CommandType.StoredProcedure;
                oledbcmd.CommandText = "RXP_DrugRefill";

                oledbcmd.CommandType = CommandType.StoredProcedure;
                oledbcmd.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = _drugs.RecordID;
                oledbcmd.Parameters.Add("@Drug_Name", SqlDbType.VarChar).Value = _drugs.BrandName;
                oledbcmd.Parameters.Add("@LTCCode", SqlDbType.VarChar).Value = _drugs.LTCCode;
                oledbcmd.Parameters.Add("@PharmacyCode", SqlDbType.VarChar).Value = _drugs.PharmacyCode;
                oledbcmd.Parameters.Add("@RequestedOn", SqlDbType.DateTime).Value = _drugs.CreatedDate;
                oledbcmd.Parameters.Add("@RefilledOn", SqlDbType.DateTime).Value = _drugs.ModifiedDate;
                oledbcmd.Parameters.Add("@Comment", SqlDbType.VarChar).Value = _drugs.Message;
                oledbcmd.Parameters.Add("@Status", SqlDbType.VarChar).Value = _drugs.Status;
                oledbcmd.Parameters.Add("@func", SqlDbType.VarChar).Value = "DrugRefill.RequestResponce";
                // @ErrorCode is declared as an output parameter, but the returned table is not
                // examined here.
                oledbcmd.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                oledbcmd.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;

                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                DataTable dt = GARLADORServiceRef.GetMyCommand(oledbcmd.ConnvertToString(), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                oledbcmd = null;
                return true;
            }
            catch
            {
                // Every exception in the try is thrown before the command is set to null, so the
                // command is still present here when DB.GetData is called with its Save("1")
                // result.
                DB.GetData(oledbcmd.Save("1"));
                return true;
            }
            finally
            {
                if (oledbcmd != null)
                {
                    oledbcmd = null;
                   
                }
            }
        }
        /// <summary>
        /// Looks up the answered request and sends the facility a "New Refill Request." alert. If
        /// no row matches the ID, nothing is sent.
        /// </summary>
        private void sendAlert(string RecordID)
        {
            try
            {
                objDrug = new EzMarDrug();
                // RecordID is converted to Int64 before it is placed in the SQL text, so a
                // non-numeric ID throws and lands in the catch.
                DataTable dt = DB.GetData("SELECT Drug_Name, RequestedOn,LTCCode FROM dbo.RX_DrugRefill WHERE EzMarid = " + Convert.ToInt64(RecordID));

                if (dt != null && dt.Rows.Count > 0)
                {
                    objAlert = new Alerts();
                    objAlert.Subject = "New Refill Request.";
                    objAlert.SenderID = GlobalData.GlobalVariables.PharmacyCode;
                    objAlert.ReceiverID = dt.Rows[0]["LTCCode"].ToString();
                    // An Int32's hash code is its own value, so this is the numeric value of
                    // Status.New as a string.
                    objAlert.Status = ((int)Status.New).GetHashCode().ToString();
                    // The date text is the request date only, formatted with the current culture's
                    // short date pattern.
                    objAlert.Alertcontent = "Your pharmacy have sent you refill that you requested on " + Convert.ToDateTime(dt.Rows[0]["RequestedOn"].ToString()).ToShortDateString() + " for drug " + dt.Rows[0]["drug_name"].ToString();
                    objAlert.SendAlertToEzmar(objAlert, "");
                }
            }
            catch (Exception ae)
            {
                v.MsgBox(ae.Message);
                Errorlog.WriteError("RefillRequest", "sendAlert", ae.Message, ae);
            }
        }

        /// <summary>
        /// Keyboard focus reuses the hover look, so tabbing onto a button highlights it the same
        /// way as the mouse.
        /// </summary>
        private void btnStatus_Enter(object sender, EventArgs e)
        {
            btnStatus_MouseEnter(sender, e);
        }

        private void btnStatus_Leave(object sender, EventArgs e)
        {
            btnStatus_MouseLeave(sender, e);
        }

        private void btnStatus_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// The sender's current Enabled value is passed back in, so leaving a disabled button does
        /// not enable it.
        /// </summary>
        private void btnStatus_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Shared by both combos. The control is looked up again by the sender's name across all
        /// nested controls, and the first match is colored.
        /// </summary>
        private void cmbStatus_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void cmbStatus_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Enter (char 13) moves focus from the status filter to the facility filter.
        /// cmbLTC_KeyPress moves it on to Get Status, so the user can filter and search from the
        /// keyboard alone.
        /// </summary>
        private void cmbStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)13)
            {
                cmbLTC.Focus();
            }
        }

        private void cmbLTC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)13)
            {
                btnStatus.Focus();
            }
        }

    }
}
