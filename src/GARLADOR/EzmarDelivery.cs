/*
 * Lets a user with sufficient rights send a batch of packs for one facility: pick a delivery date,
 * a facility from cmbLTC and a cycle type, tick patient rows in dgvRecord, then press Delivery.
 * The constructor checks rights before building controls, Load fills the facility list through the
 * web service, and changing the cycle type rebinds the grid through objEzmar's list methods and
 * then adds the Check column (plus NoOfPacks for weekly packs) in SetWidth. Delivery reads the
 * ticked rows into a table from GetDeliverySchema, uploads it and sends an alert. The form's
 * objEzmar instance carries the facility id, header fields and per-row values between these steps,
 * so each step overwrites what the one before left.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.Utils;

namespace GARLADOR
{
    /// <summary>
    /// Cycle type index drives every branch: 0 "Select" (nothing bound), 1 weekly packs, 2
    /// cassettes, 3 bingo packs, matching the item order added in InitializeComponent.
    /// </summary>
    public class EzmarDelivery : Form
    {
        /// <summary>
        /// Holds the rights string returned for this screen; only "FullAccess" and "ReadOnly" let
        /// the form open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Shared request object: BindGrid sets NHId on it, and Delivery fills its header and
        /// per-row properties before passing it back to its own upload and alert methods.
        /// </summary>
        Ezmar objEzmar = new Ezmar();

        public EzmarDelivery()
        {
            try
            {
                // The boolean result is kept in Tag so code that creates the form can read it and
                // skip showing a form that refused access.
                Tag = CheckUserRights();

                if ((bool)Tag == false)
                {
                    // When rights fail, InitializeComponent never runs, so none of the child
                    // controls exist on this instance.
                    Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                // Any exception here is both shown and logged; the form is still returned to the
                // caller.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "EzmarDelivery", ex.Message, ex);
            }
        }

        private bool CheckUserRights()
        {
            try
            {
                // Returns the rights string for the screen code passed; any value other than the
                // two accepted ones shows the message and gives false.
                Flag = ClsGeneral.GetUserRights("228");
                if ((Flag != "FullAccess") && (Flag != "ReadOnly"))
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "CheckUserRights", ex.Message, ex);
                // A failure while reading rights counts as no access.
                return false;
            }
        }

        /// <summary>
        /// Created lazily by Load or BindLTC, whichever runs first, and reused afterwards.
        /// </summary>
        private BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;

        /// <summary>
        /// Data table currently bound to dgvRecord; replaced on every cycle-type change and on each
        /// rebind.
        /// </summary>
        private DataTable dtData;

        /// <summary>
        /// Order matters: the service must exist before BindLTC, and setting the cycle type to 0
        /// first means no grid binding happens until a facility and cycle type are both chosen.
        /// </summary>
        private void EzmarDelivery_Load(object sender, EventArgs e)
        {
            try
            {
                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                cmbCycleType.SelectedIndex = 0;
                dtpDate.Value = GlobalData.GlobalVariables.CurrentDate;
                BindLTC();
                dtpDate.Focus();
            }
            catch (Exception ex)
            {
                // Errors here, including those rethrown from BindLTC, are shown but not logged.
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Fills cmbLTC with active facilities for the current pharmacy code; single quotes in the
        /// code are doubled before it goes into the query text.
        /// </summary>
        private void BindLTC()
        {
            try
            {
                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                // The query text is passed through ClsGeneral.EncodePassword and sent with the web
                // service username and password from global data.
                DataTable DT = GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("SELECT NHName,FacilityCode FROM RX_NursingHome  Where PharmacyCode ='" + GlobalData.GlobalVariables.PharmacyCode.ToString().Replace("'", "''") + "' AND Status='1'"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                if (DT != null)
                {
                    // A placeholder row is put at index 0 with display "Select" and value "0";
                    // cmbCycleType_SelectedIndexChanged treats index 0 as no facility chosen.
                    // Column positions 0 and 1 follow the NHName, FacilityCode order of the
                    // SELECT.
                    DataRow dr = DT.NewRow();
                    DT.Rows.InsertAt(dr, 0);
                    DT.Rows[0][0] = "Select";
                    DT.Rows[0][1] = "0";
                    // AcceptChanges marks the inserted row as unchanged so the table holds no
                    // pending edits.
                    DT.AcceptChanges();
                    cmbLTC.DataSource = DT;
                    cmbLTC.DisplayMember = "NHName";
                    cmbLTC.ValueMember = "FacilityCode";
                }
            }
            catch (Exception ex)
            {
                // Rethrown to EzmarDelivery_Load, which displays the message; a null table just
                // leaves the combo unbound.
                throw ex;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disables Delivery first, then rebinds only for a real cycle type with a real facility;
        /// the finally block sets the button from whatever rows the grid holds at the end, even
        /// after an error or an early return.
        /// </summary>
        private void cmbCycleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                btnDelivery.Enabled = false;
                Button[] Btn = { btnDelivery };
                ClsGeneral.EnabledButton(Btn, false);
                // Clears the shared table before any rebind; the grid's DataSource is replaced
                // only when BindGrid runs.
                dtData = new DataTable();
                if (cmbCycleType.SelectedIndex > 0)
                {
                    if (cmbLTC.SelectedIndex == 0)
                    {
                        Validation.v.MsgBox("Invalid LTC..!!");
                        // Resetting to 0 raises this handler again, which does not rebind because
                        // the index is now 0.
                        cmbCycleType.SelectedIndex = 0;
                        cmbLTC.Focus();
                        return;
                    }
                    BindGrid();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "cmbCycleType_SelectedIndexChanged", ex.Message, ex);
            }
            finally
            {
                // For example, binding a facility with three weekly-pack patients leaves three
                // rows and enables Delivery; with no rows the button stays disabled.
                if (dgvRecord.Rows.Count > 0)
                {
                    btnDelivery.Enabled = true;
                    Button[] Btn = { btnDelivery };
                    ClsGeneral.EnabledButton(Btn, true);
                }
                else
                {
                    btnDelivery.Enabled = false;
                    Button[] Btn = { btnDelivery };
                    ClsGeneral.EnabledButton(Btn, false);
                }
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Fetches the list matching the cycle type for the selected facility and binds it, then
        /// SetWidth adds the selection columns.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                dtData = new DataTable();
                // Removes the Check and NoOfPacks columns SetWidth added on a previous bind so
                // they are not added twice.
                if (dgvRecord.Columns.Count > 1)
                {
                    dgvRecord.Columns.Remove("Check");
                    dgvRecord.Columns.Remove("NoOfPacks");
                }
                // SelectedValue is the FacilityCode of the chosen row, never the "0" placeholder
                // here because the caller rejects index 0.
                objEzmar.NHId = cmbLTC.SelectedValue.ToString();
                if (cmbCycleType.SelectedIndex == 1)
                {
                    dtData = objEzmar.WeekDaysList(objEzmar, "");
                    dgvRecord.DataSource = dtData;
                    SetWidth();
                }
                else if (cmbCycleType.SelectedIndex == 2)
                {
                    dtData = objEzmar.CassettesList(objEzmar, "");
                    dgvRecord.DataSource = dtData;
                    SetWidth();
                }
                else if (cmbCycleType.SelectedIndex == 3)
                {
                    dtData = objEzmar.BingoPacksList(objEzmar, "");
                    dgvRecord.DataSource = dtData;
                    SetWidth();
                }
            }
            catch
            {
                // If removal or the first fetch throws, this repeats the same fetch and binding
                // without removing columns; an exception here goes to
                // cmbCycleType_SelectedIndexChanged, which shows and logs it.
                objEzmar.NHId = cmbLTC.SelectedValue.ToString();
                if (cmbCycleType.SelectedIndex == 1)
                {
                    dtData = objEzmar.WeekDaysList(objEzmar, "");
                    dgvRecord.DataSource = dtData;
                    SetWidth();
                }
                else if (cmbCycleType.SelectedIndex == 2)
                {
                    dtData = objEzmar.CassettesList(objEzmar, "");
                    dgvRecord.DataSource = dtData;
                    SetWidth();
                }
                else if (cmbCycleType.SelectedIndex == 3)
                {
                    dtData = objEzmar.BingoPacksList(objEzmar, "");
                    dgvRecord.DataSource = dtData;
                    SetWidth();
                }
            }
        }

        /// <summary>
        /// Adds the unbound selection columns at positions that depend on each list's layout, then
        /// renames, hides and sizes the data columns by name; a column name absent from the bound
        /// table throws and is caught below.
        /// </summary>
        private void SetWidth()
        {
            try
            {
                DataGridViewCheckBoxColumn chk;
                // Weekly packs: Check goes at index 2 and the editable NoOfPacks text column at
                // index 3, and RecordID is hidden because Delivery reads the patient id from it.
                if (cmbCycleType.SelectedIndex == 1)
                {
                    chk = new DataGridViewCheckBoxColumn();
                    chk.Name = "Check";
                    chk.HeaderText = "Select";
                    chk.Width = 50;
                    dgvRecord.Columns.Insert(2, chk);

                    DataGridViewTextBoxColumn a = new DataGridViewTextBoxColumn();
                    a.Name = "NoOfPacks";
                    a.HeaderText = "No.Of Packs";
                    a.Width = 50;
                    dgvRecord.Columns.Insert(3, a);

                    // The grid is made editable after DgvSetting so the Check and NoOfPacks cells
                    // can be changed.
                    ClsGeneral.DgvSetting(dgvRecord, false, "", "Check");
                    dgvRecord.ReadOnly = false;
                    dgvRecord.Columns["RecordID"].Visible = false;
                    dgvRecord.Columns["PName"].Width = 400;
                    dgvRecord.Columns["Check"].Width = 50;
                    dgvRecord.Columns["NoOfPacks"].Width = 120;
                    dgvRecord.Columns["PName"].HeaderText = "Patient Name";
                }
                else if (cmbCycleType.SelectedIndex == 2)//Cassettes
                {
                    chk = new DataGridViewCheckBoxColumn();
                    chk.Name = "Check";
                    chk.HeaderText = "Select";
                    chk.Width = 50;
                    dgvRecord.Columns.Insert(4, chk);
                    ClsGeneral.DgvSetting(dgvRecord, false, "", "Check");
                    dgvRecord.ReadOnly = false;
                    dgvRecord.Columns["PatientID"].Visible = false;
                    dgvRecord.Columns["Name"].Width = 200;
                    dgvRecord.Columns["Generic"].Width = 200;
                    dgvRecord.Columns["Time"].Width = 100;
                    dgvRecord.Columns["Check"].Width = 70;
                    dgvRecord.Columns["Name"].HeaderText = "Patient Name";
                    dgvRecord.Columns["Generic"].HeaderText = "Drugs";
                    dgvRecord.Columns["Time"].HeaderText = "Timings";
                    // Locks the data columns so only the final column stays editable.
                    onlyread();
                }
                else if (cmbCycleType.SelectedIndex == 3)//Bingo Packs
                {
                    chk = new DataGridViewCheckBoxColumn();
                    chk.Name = "Check";
                    chk.HeaderText = "Select";
                    chk.Width = 50;
                    dgvRecord.Columns.Insert(3, chk);
                    ClsGeneral.DgvSetting(dgvRecord, false, "", "Check");
                    dgvRecord.ReadOnly = false;
                    dgvRecord.Columns["Name"].Width = 200;
                    dgvRecord.Columns["Generic"].Width = 200;
                    dgvRecord.Columns["Check"].Width = 100;
                    dgvRecord.Columns["PatientID"].Visible = false;
                    dgvRecord.Columns["Name"].HeaderText = "Patient Name";
                    dgvRecord.Columns["Generic"].HeaderText = "Drugs";
                    onlyread();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "SetWidth", ex.Message, ex);
            }
        }

        /// <summary>
        /// Sets every column except the last one in index order to read-only; with zero or one
        /// column the loop makes no change.
        /// </summary>
        private void onlyread()
        {
            try
            {
                for (int i = 0; i < dgvRecord.Columns.Count - 1; i++)
                {
                    dgvRecord.Columns[i].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "onlyread", ex.Message, ex);
            }
        }

        /// <summary>
        /// Changing the facility returns the cycle type to "Select", which disables Delivery and
        /// forces a fresh cycle-type choice before a rebind.
        /// </summary>
        private void cmbLTC_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbCycleType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "cmbLTC_SelectedIndexChanged", ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds one row per ticked grid row in a table shaped by GetDeliverySchema, all rows
        /// sharing the same header values, and uploads them in one call; any early return leaves
        /// nothing uploaded.
        /// </summary>
        private void Delivery()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int i = 0;
                int flag = 0;
                DataTable dtDelivery = new DataTable();
                dtDelivery = objEzmar.GetDeliverySchema(objEzmar, "");
                // The delivery id is the pharmacy code text followed by the tick count of the
                // current date, for example code "P1" with 5 ticks gives "P15"; every row of this
                // batch carries it.
                objEzmar.DeliveryID = GlobalData.GlobalVariables.PharmacyCode.ToString() + GlobalData.GlobalVariables.CurrentDate.Ticks;
                objEzmar.DeliveryDate = dtpDate.Value.ToString("MM/dd/yyyy");
                objEzmar.CreatedDate = GlobalData.GlobalVariables.CurrentDate;
                objEzmar.LTCID = cmbLTC.SelectedValue.ToString();
                objEzmar.PharmacyID = GlobalData.GlobalVariables.PharmacyCode.ToString();
                // Sender, receiver and overall status all take the string form of
                // Status.Active.GetHashCode().
                objEzmar.SenderStatus = Status.Active.GetHashCode().ToString();
                objEzmar.ReceiverStatus = Status.Active.GetHashCode().ToString();
                objEzmar.DeliveredBy = Convert.ToInt64(GlobalData.GlobalVariables.UserRID.ToString());
                objEzmar.ReceivingDate = GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy");
                // The receiver is the chosen facility and the sender is the pharmacy, so the same
                // codes appear in LTCID and PharmacyID.
                objEzmar.ReceiverID = cmbLTC.SelectedValue.ToString();
                objEzmar.SenderID = GlobalData.GlobalVariables.PharmacyCode.ToString();
                objEzmar.Status = Status.Active.GetHashCode().ToString();
                objEzmar.Subject = "Delivery sent by Pharmacy";
                objEzmar.CreatedDate = GlobalData.GlobalVariables.CurrentDate;
                if (cmbCycleType.SelectedIndex == 1)
                {
                    i = 0;
                    // Weekly packs are sent as cycle type "0" with empty timing and medicine name;
                    // the patient id comes from the hidden RecordID column.
                    objEzmar.CycleType = "0";
                    objEzmar.Timing = "";
                    objEzmar.MedsName = "";
                    for (int j = 0; j < dgvRecord.Rows.Count; j++)
                    {
                        // An unticked or null Check cell converts to false and the row is skipped.
                        if (Convert.ToBoolean(dgvRecord.Rows[j].Cells["Check"].Value))
                        {
                            flag = 1;
                            objEzmar.PatientID = Convert.ToInt64(dgvRecord.Rows[j].Cells["RecordID"].Value.ToString());
                            try
                            {
                                // Packs must be a whole number of at least 1: "3" passes, "0" or
                                // an empty cell shows the message, and a null cell or non-numeric
                                // text fails in conversion and lands in the catch.
                                if (!string.IsNullOrEmpty(dgvRecord.Rows[j].Cells["NoOfPacks"].Value.ToString().Trim()))
                                {
                                    objEzmar.NoOfPacks = Convert.ToInt32(dgvRecord.Rows[j].Cells["NoOfPacks"].Value.ToString().Trim());
                                    if (objEzmar.NoOfPacks < 1)
                                    {
                                        Validation.v.MsgBox("Invalid no. of packs!!");
                                        // Returning here abandons every row built so far in this
                                        // batch, not only the bad one.
                                        return;
                                    }
                                    // Counts valid ticked rows for the alert text; three ticked
                                    // rows with 2, 5 and 1 packs give a count of 3.
                                    i += 1;
                                }
                                else
                                {
                                    Validation.v.MsgBox("Invalid no. of packs!!");
                                    return;
                                }
                            }
                            catch
                            {
                                Validation.v.MsgBox("Invalid no. of packs!!");
                                return;
                            }
                            DataRow dr = dtDelivery.NewRow();
                            // Every row gets RecordID 1 as stored here.
                            dr["RecordID"] = 1;
                            dr["DeliveryID"] = objEzmar.DeliveryID;
                            dr["PharmacyID"] = objEzmar.PharmacyID;
                            dr["LTCID"] = objEzmar.LTCID;
                            dr["PatientID"] = objEzmar.PatientID;
                            dr["CycleType"] = objEzmar.CycleType;
                            dr["SStatus"] = objEzmar.SenderStatus;
                            dr["RStatus"] = objEzmar.ReceiverStatus;
                            dr["DeliveryDate"] = objEzmar.DeliveryDate;
                            dr["CreatedDate"] = objEzmar.CreatedDate;
                            dr["ReceivingDate"] = objEzmar.ReceivingDate;
                            dr["ReceivedBy"] = objEzmar.ReceivedBy;
                            dr["DeliveredBy"] = objEzmar.DeliveredBy;
                            dr["NoOfPacks"] = objEzmar.NoOfPacks;
                            dr["MedsName"] = objEzmar.MedsName;
                            dr["Timing"] = objEzmar.Timing;
                            dtDelivery.Rows.Add(dr);
                            // AcceptChanges after each add leaves the table with no pending
                            // changes when it is handed to the upload.
                            dtDelivery.AcceptChanges();
                        }
                    }
                    // No ticked row means no upload and no alert.
                    if (flag == 0)
                    {
                        Validation.v.MsgBox("Please select record!!");
                        return;
                    }
                    // The success message and the alert are only sent when the upload reports
                    // true; a false result shows nothing.
                    if (objEzmar.UploadNewDeliveries(objEzmar, dtDelivery, ""))
                    {
                        Validation.v.MsgBox("Delivered Successfully..!!");
                        // The alert text is the row count followed by an HTML anchor; the same
                        // wording is used by all three cycle types.
                        objEzmar.Alertcontent = i.ToString() + " weekly delivery(s) have been sent by your Pharmacy";
                        objEzmar.Alertcontent += "<br/><a href='../delivery/mydelivery.aspx?A=1'>Click here</a>";
                        objEzmar.SendAlert(objEzmar, "");
                    }
                    // Reset is redundant within this call because flag is a local, but keeps each
                    // branch self-contained.
                    flag = 0;
                }
                else if (cmbCycleType.SelectedIndex == 2)
                {
                    i = 0;
                    // Cassettes use cycle type "1", with timing and drug name read from each
                    // ticked row and packs fixed at 0.
                    objEzmar.CycleType = "1";
                    for (int j = 0; j < dgvRecord.Rows.Count; j++)
                    {
                        if (Convert.ToBoolean(dgvRecord.Rows[j].Cells["Check"].Value))
                        {
                            flag = 1;
                            objEzmar.PatientID = Convert.ToInt64(dgvRecord.Rows[j].Cells["PatientID"].Value.ToString());
                            // A null Time or Generic cell throws here and the outer catch shows
                            // and logs it, with no upload.
                            objEzmar.Timing = dgvRecord.Rows[j].Cells["Time"].Value.ToString();
                            objEzmar.MedsName = dgvRecord.Rows[j].Cells["Generic"].Value.ToString();
                            objEzmar.NoOfPacks = 0;
                            DataRow dr = dtDelivery.NewRow();
                            dr["RecordID"] = 1;
                            dr["DeliveryID"] = objEzmar.DeliveryID;
                            dr["PharmacyID"] = objEzmar.PharmacyID;
                            dr["LTCID"] = objEzmar.LTCID;
                            dr["PatientID"] = objEzmar.PatientID;
                            dr["CycleType"] = objEzmar.CycleType;
                            dr["SStatus"] = objEzmar.SenderStatus;
                            dr["RStatus"] = objEzmar.ReceiverStatus;
                            dr["DeliveryDate"] = objEzmar.DeliveryDate;
                            dr["CreatedDate"] = objEzmar.CreatedDate;
                            dr["ReceivingDate"] = objEzmar.ReceivingDate;
                            dr["ReceivedBy"] = objEzmar.ReceivedBy;
                            dr["DeliveredBy"] = objEzmar.DeliveredBy;
                            dr["NoOfPacks"] = objEzmar.NoOfPacks;
                            dr["MedsName"] = objEzmar.MedsName;
                            dr["Timing"] = objEzmar.Timing;
                            dtDelivery.Rows.Add(dr);
                            dtDelivery.AcceptChanges();
                            i += 1;
                        }
                    }
                    if (flag == 0)
                    {
                        Validation.v.MsgBox("Please select record!!");
                        return;
                    }
                    if (objEzmar.UploadNewDeliveries(objEzmar, dtDelivery, ""))
                    {
                        Validation.v.MsgBox("Delivered Successfully..!!");
                        objEzmar.Alertcontent = i.ToString() + " weekly delivery(s) have been sent by your Pharmacy";
                        objEzmar.Alertcontent += "<br/><a href='../delivery/mydelivery.aspx?A=1'>Click here</a>";
                        objEzmar.SendAlert(objEzmar, "");
                    }
                    flag = 0;
                }
                else if (cmbCycleType.SelectedIndex == 3)
                {
                    i = 0;
                    // Bingo packs use cycle type "2", empty timing, the drug name from Generic and
                    // packs fixed at 0.
                    objEzmar.CycleType = "2";
                    objEzmar.Timing = "";
                    for (int j = 0; j < dgvRecord.Rows.Count; j++)
                    {
                        if (Convert.ToBoolean(dgvRecord.Rows[j].Cells["Check"].Value))
                        {
                            flag = 1;
                            objEzmar.PatientID = Convert.ToInt64(dgvRecord.Rows[j].Cells["PatientID"].Value.ToString());
                            objEzmar.MedsName = dgvRecord.Rows[j].Cells["Generic"].Value.ToString();
                            objEzmar.NoOfPacks = 0;
                            DataRow dr = dtDelivery.NewRow();
                            dr["RecordID"] = 1;
                            dr["DeliveryID"] = objEzmar.DeliveryID;
                            dr["PharmacyID"] = objEzmar.PharmacyID;
                            dr["LTCID"] = objEzmar.LTCID;
                            dr["PatientID"] = objEzmar.PatientID;
                            dr["CycleType"] = objEzmar.CycleType;
                            dr["SStatus"] = objEzmar.SenderStatus;
                            dr["RStatus"] = objEzmar.ReceiverStatus;
                            dr["DeliveryDate"] = objEzmar.DeliveryDate;
                            dr["CreatedDate"] = objEzmar.CreatedDate;
                            dr["ReceivingDate"] = objEzmar.ReceivingDate;
                            dr["ReceivedBy"] = objEzmar.ReceivedBy;
                            dr["DeliveredBy"] = objEzmar.DeliveredBy;
                            dr["NoOfPacks"] = objEzmar.NoOfPacks;
                            dr["MedsName"] = objEzmar.MedsName;
                            dr["Timing"] = objEzmar.Timing;
                            dtDelivery.Rows.Add(dr);
                            dtDelivery.AcceptChanges();
                            i += 1;
                        }
                    }
                    if (flag == 0)
                    {
                        Validation.v.MsgBox("Please select record!!");
                        return;
                    }
                    if (objEzmar.UploadNewDeliveries(objEzmar, dtDelivery, ""))
                    {
                        Validation.v.MsgBox("Delivered Successfully..!!");
                        objEzmar.Alertcontent = i.ToString() + " weekly delivery(s) have been sent by your Pharmacy";
                        objEzmar.Alertcontent += "<br/><a href='../delivery/mydelivery.aspx?A=1'>Click here</a>";
                        objEzmar.SendAlert(objEzmar, "");
                    }
                    flag = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "Delivery", ex.Message, ex);
            }
        }

        /// <summary>
        /// Delivery catches its own errors, so this catch only sees failures outside it.
        /// </summary>
        private void btnDelivery_Click(object sender, EventArgs e)
        {
            try
            {
                Delivery();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "btnDelivery_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Only for weekly packs, and only for the NoOfPacks cell of a ticked row: any non-digit
        /// character cancels the edit and keeps focus in the cell. For example "12a" is rejected at
        /// "a" and "-2" at "-", while "0" and an empty cell pass here and are rejected later by
        /// Delivery.
        /// </summary>
        private void dgvRecord_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (cmbCycleType.SelectedIndex == 1)
                {
                    if (dgvRecord.Columns[e.ColumnIndex].Name == "NoOfPacks" && Convert.ToBoolean(dgvRecord.Rows[e.RowIndex].Cells["Check"].Value))
                    {
                        DataGridViewTextBoxCell tb = dgvRecord[e.ColumnIndex, e.RowIndex] as DataGridViewTextBoxCell;
                        if (null != tb)
                        {
                            char[] chars = e.FormattedValue.ToString().ToCharArray();
                            foreach (char ch in chars)
                            {
                                if (!char.IsDigit(ch))
                                {
                                    MessageBox.Show("Invalid no.of packs");
                                    e.Cancel = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "dgvRecord_CellValidating", ex.Message, ex);
            }
        }

        private void dgvRecord_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks arrive with row index -1 and are ignored.
                if (e.RowIndex == -1) return;
                if (cmbCycleType.SelectedIndex == 1)
                {
                    if (dgvRecord.Columns[e.ColumnIndex].Name == "Check")
                    {
                        // The tick is toggled in code; ticking a row also moves to its NoOfPacks
                        // cell and starts editing with the text selected so the count can be typed
                        // at once.
                        if (!Convert.ToBoolean(dgvRecord.Rows[e.RowIndex].Cells["Check"].Value))
                        {
                            dgvRecord.Rows[e.RowIndex].Cells["Check"].Value = true;
                            dgvRecord.CurrentCell = dgvRecord.Rows[e.RowIndex].Cells["NoOfPacks"];
                            dgvRecord.BeginEdit(true);
                        }
                        else
                            dgvRecord.Rows[e.RowIndex].Cells["Check"].Value = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "dgvRecord_CellClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// Scratch array refilled by the focus handlers on every Enter and Leave.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Shared by btnDelivery and btnCancel so keyboard focus gets the same highlight as mouse
        /// hover.
        /// </summary>
        private void btnDelivery_Enter(object sender, EventArgs e)
        {
            btnDelivery_MouseEnter(sender, e);
        }

        private void btnDelivery_Leave(object sender, EventArgs e)
        {
            btnDelivery_MouseLeave(sender, e);
        }

        private void btnDelivery_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button look according to whether it is enabled, so a disabled Delivery
        /// button keeps its disabled style after hover.
        /// </summary>
        private void btnDelivery_MouseLeave(object sender, EventArgs e)
        {
            Button[] Btn = { (Button)sender };
            ClsGeneral.EnabledButton(Btn, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Shared by cmbCycleType and cmbLTC; searches nested controls by the sender's name and
        /// colours the first match as the current control.
        /// </summary>
        private void cmbCycleType_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void cmbCycleType_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Enter (character 13) walks focus from date to facility to cycle type to the Delivery
        /// button.
        /// </summary>
        private void dtpDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbLTC.Focus();
            }
        }

        private void cmbLTC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbCycleType.Focus();
            }
        }

        private void cmbCycleType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnDelivery.Focus();
            }
        }

        /// <summary>
        /// Escape closes the form; btnCancel is also the form's CancelButton.
        /// </summary>
        private void EzmarDelivery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Owns toolTip1 so the tooltip is released with the form in Dispose.
        /// </summary>
        private IContainer components = null;
        private Panel groupBox2;
        private ComboBox cmbCycleType;
        private ComboBox cmbLTC;
        private Label label4;
        private Label label3;
        private Date dtpDate;
        private Label label2;
        private Button btnCancel;
        private DataGridView dgvRecord;
        private Button btnDelivery;
        private ToolTip toolTip1;
        private Label label1;

        /// <summary>
        /// Disposes the component container only when called from Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls; runs only from the constructor when rights are granted.
        /// Delivery starts disabled, the cycle-type item order fixes the index mapping used
        /// throughout, and cmbLTC and btnCancel reuse the focus and hover handlers named after
        /// cmbCycleType and btnDelivery.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox2 = new Panel();
            this.cmbCycleType = new ComboBox();
            this.cmbLTC = new ComboBox();
            this.btnCancel = new Button();
            this.label1 = new Label();
            this.btnDelivery = new Button();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.dgvRecord = new DataGridView();
            this.toolTip1 = new ToolTip(this.components);
            this.dtpDate = new Date();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.dgvRecord)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbCycleType);
            this.groupBox2.Controls.Add(this.cmbLTC);
            this.groupBox2.Controls.Add(this.dtpDate);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnDelivery);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new Point(13, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(839, 70);
            this.groupBox2.TabIndex = 1;
            // 
            // cmbCycleType
            // 
            this.cmbCycleType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCycleType.FormattingEnabled = true;
            this.cmbCycleType.Items.AddRange(new object[] {
            "Select",
            "Weekly Packs",
            "Cassettes",
            "Bingo Packs"});
            this.cmbCycleType.Location = new Point(507, 35);
            this.cmbCycleType.Name = "cmbCycleType";
            this.cmbCycleType.Size = new Size(95, 21);
            this.cmbCycleType.TabIndex = 3;
            this.cmbCycleType.SelectedIndexChanged += new EventHandler(this.cmbCycleType_SelectedIndexChanged);
            this.cmbCycleType.Leave += new EventHandler(this.cmbCycleType_Leave);
            this.cmbCycleType.Enter += new EventHandler(this.cmbCycleType_Enter);
            this.cmbCycleType.KeyPress += new KeyPressEventHandler(this.cmbCycleType_KeyPress);
            // 
            // cmbLTC
            // 
            this.cmbLTC.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLTC.FormattingEnabled = true;
            this.cmbLTC.Location = new Point(223, 35);
            this.cmbLTC.Name = "cmbLTC";
            this.cmbLTC.Size = new Size(207, 21);
            this.cmbLTC.TabIndex = 2;
            this.cmbLTC.SelectedIndexChanged += new EventHandler(this.cmbLTC_SelectedIndexChanged);
            this.cmbLTC.Leave += new EventHandler(this.cmbCycleType_Leave);
            this.cmbLTC.Enter += new EventHandler(this.cmbCycleType_Enter);
            this.cmbLTC.KeyPress += new KeyPressEventHandler(this.cmbLTC_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(720, 31);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(104, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close This Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new EventHandler(this.btnDelivery_MouseLeave);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new EventHandler(this.btnDelivery_Leave);
            this.btnCancel.Enter += new EventHandler(this.btnDelivery_Enter);
            this.btnCancel.MouseEnter += new EventHandler(this.btnDelivery_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(114, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "Ezmar Delivery";
            // 
            // btnDelivery
            // 
            this.btnDelivery.Enabled = false;
            this.btnDelivery.Location = new Point(613, 31);
            this.btnDelivery.Name = "btnDelivery";
            this.btnDelivery.Size = new Size(102, 27);
            this.btnDelivery.TabIndex = 4;
            this.btnDelivery.Text = "&Delivery";
            this.toolTip1.SetToolTip(this.btnDelivery, "Delivery\r\nAlt + D");
            this.btnDelivery.UseVisualStyleBackColor = true;
            this.btnDelivery.MouseLeave += new EventHandler(this.btnDelivery_MouseLeave);
            this.btnDelivery.Click += new EventHandler(this.btnDelivery_Click);
            this.btnDelivery.Leave += new EventHandler(this.btnDelivery_Leave);
            this.btnDelivery.Enter += new EventHandler(this.btnDelivery_Enter);
            this.btnDelivery.MouseEnter += new EventHandler(this.btnDelivery_MouseEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(432, 39);
            this.label4.Name = "label4";
            this.label4.Size = new Size(69, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Cycle Type : ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(179, 39);
            this.label3.Name = "label3";
            this.label3.Size = new Size(36, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "LTC : ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new Size(39, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Date : ";
            // 
            // dgvRecord
            // 
            this.dgvRecord.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecord.Location = new Point(13, 84);
            this.dgvRecord.Name = "dgvRecord";
            this.dgvRecord.Size = new Size(839, 523);
            this.dgvRecord.TabIndex = 2;
            this.dgvRecord.TabStop = false;
            this.dgvRecord.CellValidating += new DataGridViewCellValidatingEventHandler(this.dgvRecord_CellValidating);
            this.dgvRecord.CellClick += new DataGridViewCellEventHandler(this.dgvRecord_CellClick);
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "MM/dd/yyyy";
            this.dtpDate.Direction = "right";
            this.dtpDate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.dtpDate.Format = DateTimePickerFormat.Custom;
            this.dtpDate.Location = new Point(54, 37);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(122, 20);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.KeyPress += new KeyPressEventHandler(this.dtpDate_KeyPress);
            // 
            // EzmarDelivery
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(928, 649);
            this.Controls.Add(this.dgvRecord);
            this.Controls.Add(this.groupBox2);
            this.Name = "EzmarDelivery";
            this.Text = "EzmarDelivery";
            this.Load += new EventHandler(this.EzmarDelivery_Load);
            this.KeyDown += new KeyEventHandler(this.EzmarDelivery_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.dgvRecord)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
