/*
 * Provides a Windows form that merges one patient record into another. The user picks a source and
 * a target patient, and each lookup fills name, address and birth-date labels, while the source's
 * active prescriptions are listed in a grid. The constructor checks the user's rights for this
 * screen before building any controls, and a read-only right leaves the merge button disabled.
 * Clicking merge runs ValidatePatient, then hands both IDs and the target's name and address to
 * BLL.MergePatient. On success it calls EzMarDataUpdate to carry the merge into the MAR data
 * through a web service or AddMAR, and it then clears every field for the next merge.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GlobalData;
using GARLADOR.Utils;
using SerializeIT;
using BelmeRix.GARLADORWebRef;

namespace GARLADOR.MergePatient
{
    public partial class MergePatient : Form
    {
        /// <summary>
        /// Holds the rights text from GetUserRights("16"). CheckUserRights lets only "FullAccess"
        /// or "ReadOnly" through, and the finally block of MergePatient_Load disables the merge
        /// button for "ReadOnly".
        /// </summary>
        public String Flag1 = "";
        /// <summary>
        /// Shared by GetPatientInfo and GetPatientInfo1, so it holds whichever lookup ran last;
        /// each method reads its first row right after the query.
        /// </summary>
        System.Data.DataTable DtGetPatient = null;
        System.Data.DataTable DtRxPatient = null;
        /// <summary>
        /// One instance is reused for every merge, and BtnMergePatient_Click overwrites all its
        /// properties before each UpdateMergePatient call.
        /// </summary>
        BLL.MergePatient objMergePatient = new BLL.MergePatient();
        /// <summary>
        /// Created on the first web-service call in EzMarDataUpdate and reused after that.
        /// </summary>
        private GARLADORWebService GARLADORServiceRef;
        #region Contructor
        public MergePatient()
        {
            try
            {
                // Rights are checked before InitializeComponent, so a denied user gets the message
                // and Close without the form's controls being built; the bool result is kept in
                // Tag.
                this.Tag = CheckUserRights();
                if (((bool)this.Tag) == false)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MergePatient", "MergePatient", ex.Message, ex);
            }
        }
        #endregion
        #region DgvSetting
        void DGvSetting()
        {
            try
            {
                // Applies the grid look through ClsGeneral.DgvSetting, and GetPatientInfo calls it
                // only after binding a table that has rows.
                ClsGeneral.DgvSetting(DgvSearch, false, "", "");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MergePatient", "DGvSetting", ex.Message, ex);
            }
        }

        #endregion

        #region SqlID
        /// <summary>
        /// Every ID concatenated into SQL on this form passes through here. Text that parses as a
        /// long comes back in plain digits, and anything else becomes "0". Example: " 42" parses,
        /// because the default integer style allows surrounding spaces, and gives "42"; "12a" fails
        /// and gives "0", so the query looks for RecordID 0 and finds nothing.
        /// </summary>
        static string SqlID(string ID)
        {
            long value;
            return long.TryParse(ID, out value) ? value.ToString() : "0";
        }
        #endregion

        #region Property Setting for all control Backcolor
        Control[] Allctrls;
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches the whole control tree recursively for the sender's name, and only the
            // first match gets the current-control color.
            Allctrls = this.Controls.Find(((Control)sender).Name.ToString(), true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // The same lookup on leave restores the normal color.
            Allctrls = this.Controls.Find(((Control)sender).Name.ToString(), true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        //Check User Rights
        #region Check User Rights
        private bool CheckUserRights()
        {
            try
            {
                Flag1 = ClsGeneral.GetUserRights("16");
                // Any other value, including an empty one, denies access.
                if ((Flag1 != "FullAccess") && (Flag1 != "ReadOnly"))
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MergePatient", "CheckUserRights", ex.Message, ex);
                // An exception while reading rights also denies access, so the constructor closes
                // the form.
                return false;
            }
        }
        #endregion
        #region MergePatient_Load
        private void MergePatient_Load(object sender, EventArgs e)
        {
            try
            {
                // The handlers go on the inner TextBox1 of each patient picker rather than on the
                // composite control. As a result, pressing Enter moves focus and leaving the box
                // triggers the lookup.
                txtFromPatientName.TextBox1.KeyPress += new KeyPressEventHandler(txtFromPatientName_KeyPress);
                txtToPName.TextBox1.KeyPress += new KeyPressEventHandler(txtToPName_KeyPress);
                txtFromPatientName.TextBox1.Leave += new EventHandler(txtPatientName_Leave);
                txtToPName.TextBox1.Leave += new EventHandler(txtPName_Leave);
                // Both pickers are set to "Patient" here and again after each successful merge.
                txtToPName.CtrlType = "Patient";
                txtFromPatientName.CtrlType = "Patient";
                // Starts with empty labels, an empty grid and focus on the source box.
                BlankField();
                // Stretches each inner text box to the width of its composite control.
                txtFromPatientName.TextBox1.Width = txtFromPatientName.Width;
                txtToPName.TextBox1.Width = txtToPName.Width;
            }

            catch (Exception ex)
            {
                Errorlog.WriteError("MergePatient", "MergePatient_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // This is in finally, so the button state is set even if the wiring above threw.
                if (Flag1 == "ReadOnly")
                {
                    BtnMergePatient.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { BtnMergePatient }, false);
                }
                else
                {
                    BtnMergePatient.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { BtnMergePatient }, true);
                }
            }
        }
        #endregion
        #region GetPatientInfo
        /// <summary>
        /// Runs when the source box loses focus. If the text or GetID is empty, nothing changes and
        /// the earlier labels and grid stay. Otherwise it runs two queries on the same ID: one for
        /// patient details and one for active prescriptions.
        /// </summary>
        void GetPatientInfo()
        {
            try
            {
                if (txtFromPatientName.TextBox1.Text != "")
                {
                    if (txtFromPatientName.GetID != "")
                    {
                        // Only patients with Status '1' match, and a NULL status counts as '0'.
                        // Style 101 formats DOB as mm/dd/yyyy. Under SQL Server's default NULL
                        // concatenation, a NULL address part or an unmatched state (left join)
                        // makes the whole Address NULL, so the label shows empty.
                        DtGetPatient = DB.GetData("select p.PName,convert(varchar(15),p.DOB ,101) as DOB,(p.Address + ' , ' + p.City + ' , ' + m.Description + ' -' + p.zip + '\r\nPh: ' + p.Phone) as Address " +
                                                    "from rx_patient p left join rx_master m " +
                                                    "on m.recordid = p.state where isnull(p.Status,'0') = '1' and p.RecordID = " + SqlID(txtFromPatientName.GetID));
                        // Lists the source's active prescriptions with their status text. The
                        // Status condition sits in the ON clause of an inner join, so it filters
                        // rows just as a WHERE would. The column aliases become the grid headers.
                        DtRxPatient = DB.GetData("select rx.RxprintID as 'Rx#',rx.Written_Date,m2.Status as RxStatus from rx_Process rx inner join mRxStatus m2 on rx.RxStatus = m2.ID " +
                                                    "and isnull(rx.Status,'0') = '1' and rx.PatientID = " + SqlID(txtFromPatientName.GetID));

                        if (DtGetPatient.Rows.Count > 0)
                        {
                            lblFromName.Text = DtGetPatient.Rows[0]["PName"].ToString();
                            // Turns the newline before the phone into a space, then collapses runs
                            // of 5, 4, 3 and 2 spaces in that order. Example: a run of 6 spaces
                            // loses 5 to one space, leaving 2, and the 2-space pass then leaves 1.
                            lblFromAddress.Text = DtGetPatient.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                            lblFromDOB.Text = DtGetPatient.Rows[0]["DOB"].ToString();
                        }
                        else
                        {
                            // No active patient has that ID, so the labels are blanked, and
                            // ValidatePatient rejects the empty name.
                            lblFromName.Text = "";
                            lblFromAddress.Text = "";
                            lblFromDOB.Text = "";
                        }

                        if (DtRxPatient.Rows.Count > 0)
                        {
                            // The grid is bound and styled only when rows exist; otherwise it is
                            // cleared.
                            DgvSearch.DataSource = DtRxPatient;
                            DGvSetting();
                        }
                        else
                        {
                            DgvSearch.DataSource = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MergePatient", "GetPatientInfo", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }

        private void txtPatientName_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only forwards the call; GetPatientInfo logs its own errors.
                GetPatientInfo();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MergePatient", "txtPatientName_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region txtPName_Leave
        private void txtPName_Leave(object sender, EventArgs e)
        {
            try
            {
                GetPatientInfo1();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MergePatient", "txtPName_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region Method GetPatientInfo1
        /// <summary>
        /// Runs the same patient query for the target side but fills no grid, because only the
        /// source's prescriptions are shown. It uses the same skip rules for empty text or an empty
        /// GetID.
        /// </summary>
        void GetPatientInfo1()
        {
            try
            {
                if (txtToPName.TextBox1.Text != "")
                {
                    if (txtToPName.GetID != "")
                    {
                        DtGetPatient = DB.GetData("select p.PName,convert(varchar(15),p.DOB ,101) as DOB,(p.Address + ' , ' + p.City + ' , ' + m.Description + ' -' + p.zip + '\r\nPh: ' + p.Phone) as Address " +
                                                    "from rx_patient p left join rx_master m " +
                                                    "on m.recordid = p.state where isnull(p.Status,'0') = '1' and p.RecordID = " + SqlID(txtToPName.GetID));
                        if (DtGetPatient.Rows.Count > 0)
                        {
                            lblToPatientName.Text = DtGetPatient.Rows[0]["PName"].ToString();
                            lblToAddress.Text = DtGetPatient.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                            lblToDOB.Text = DtGetPatient.Rows[0]["DOB"].ToString();
                        }
                        else
                        {
                            lblToPatientName.Text = "";
                            lblToAddress.Text = "";
                            lblToDOB.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MergePatient", "GetPatientInfo1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region BtnCancel_Click
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MergePatient", "BtnCancel_Click", ex.Message, ex);
            }
        }
        #endregion

        #region ValidatePatient
        Boolean ValidatePatient()
        {
            try
            {
                // Each picker's Tag must be set and its name label non-empty; the label is empty
                // when the lookup found no active patient.
                if (txtFromPatientName.Tag == null || txtFromPatientName.Tag.ToString() == "" || lblFromName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invaild patient");
                    txtFromPatientName.TextBox1.Focus();
                    txtFromPatientName.TextBox1.SelectAll();
                    return false;
                }
                if (txtToPName.Tag == null || txtToPName.Tag.ToString() == "" || lblToPatientName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invaild patient");
                    txtToPName.TextBox1.Focus();
                    txtToPName.TextBox1.SelectAll();
                    return false;
                }
                // This first confirmation comes before the same-patient and birth-date checks, so
                // a Yes can still be followed by an error. The second confirmation near the end
                // appears only after every check passes.
                if (Validation.v.MsgBoxWarningYesNo("Do You want to merge patient '" + txtFromPatientName.TextBox1.Text + "' to patient '" + txtToPName.TextBox1.Text + "' ?") == DialogResult.No)
                    return false;
                // Compares the trimmed Tag text of the two pickers, not their GetID values.
                if (txtFromPatientName.Tag.ToString().Trim() == txtToPName.Tag.ToString().Trim())
                {
                    Validation.v.MsgBox("Patient can not be same");
                    txtToPName.TextBox1.Focus();
                    txtToPName.TextBox1.SelectAll();
                    return false;
                }
                // The DOB label is empty when the lookup failed or the stored DOB is NULL.
                if (lblFromDOB.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invaild birthdate");
                    txtFromPatientName.TextBox1.Focus();
                    txtFromPatientName.TextBox1.SelectAll();
                    return false;
                }
                if (lblToDOB.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invaild birthdate");
                    txtToPName.TextBox1.Focus();
                    txtToPName.TextBox1.SelectAll();
                    return false;
                }
                if (Validation.v.MsgBoxWarningYesNo("Are You sure to merge patient '" + txtFromPatientName.TextBox1.Text + "' to patient '" + txtToPName.TextBox1.Text + "' ?") == DialogResult.No)
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MergePatient", "ValidatePatient", ex.Message, ex);
                // Any exception counts as failed validation, so no merge happens.
                return false;
            }
        }
        #endregion

        #region BtnMergePatient_Click
        private void BtnMergePatient_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidatePatient())
                {
                    // The GetID strings are passed as they are, and UpdateMergePatient receives
                    // the same object it is called on.
                    objMergePatient.FromPatientID = txtFromPatientName.GetID;
                    objMergePatient.ToPatientID = txtToPName.GetID;
                    objMergePatient.PatientName = lblToPatientName.Text;
                    objMergePatient.Address = lblToAddress.Text;
                    objMergePatient.UserID = GlobalVariables.UserRID;
                    objMergePatient.RPHID = GlobalVariables.RPH_RecordID;
                    if (objMergePatient.UpdateMergePatient(objMergePatient))
                    {
                        // Runs only after the database merge reports success. The success message
                        // follows whatever this call returns.
                        EzMarDataUpdate(txtFromPatientName.GetID, txtToPName.GetID);
                        Validation.v.MsgBox("Patient merged Successfully");
                        // The grid is unbound here, and BlankField below clears it again along
                        // with the labels and boxes.
                        DgvSearch.DataSource = null;
                        BlankField();
                        txtToPName.CtrlType = "Patient";
                        txtFromPatientName.CtrlType = "Patient";
                    }
                    else
                    {
                        Validation.v.MsgBox("Patient merging failed");
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MergePatient", "BtnMergePatient_Click", ex.Message, ex);
            }
        }
        #endregion


        #region BlankField
        /// <summary>
        /// Used at load, by Clear and after a successful merge. Focus is set at the start and again
        /// at the end, so the source box ends up focused after the clears.
        /// </summary>
        void BlankField()
        {
            try
            {
                txtFromPatientName.TextBox1.Focus();
                lblFromName.Text = "";
                lblFromAddress.Text = "";
                lblFromDOB.Text = "";
                lblToPatientName.Text = "";
                lblToAddress.Text = "";
                lblToDOB.Text = "";
                txtToPName.TextBox1.Clear();
                txtFromPatientName.TextBox1.Clear();
                DgvSearch.DataSource = null;
                txtFromPatientName.TextBox1.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MergePatient", "BlankField", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            
        }
        #endregion


        #region BtnClear_Click
        private void BtnClear_Click(object sender, EventArgs e)
        {
            try
            {
                BlankField();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MergePatient", "BtnClear_Click", ex.Message, ex);
            }
        }
        #endregion

        #region EzMarPatientUpdate
        /// <summary>
        /// Returns true at once when GlobalVariables.IsEzMARImplemented is false. Otherwise it
        /// reads each patient's EzmarUniqueID (NULL becomes "") and picks a case by which IDs are
        /// present: neither means no change; both calls WinRx_UpdateMergePatient; only the target
        /// calls AddMAR; only the source calls WinRx_UpdateMergePatient_Case2.
        /// </summary>
        private bool EzMarDataUpdate(string FromPatientID, string ToPatientID)
        {
            if (!GlobalVariables.IsEzMARImplemented)
            {
                return true;
            }

            System.Data.SqlClient.SqlCommand objCmd = new SqlCommand();
            try
            {
                // Rows[0] needs the patient row to exist; if it is missing, this throws and
                // control goes to the catch block.
                string FromPatientName = DB.GetData("Select IsNull(EzmarUniqueID,'') from rx_patient where recordid=" + SqlID(FromPatientID)).Rows[0][0].ToString();
                string ToPatientName = DB.GetData("Select IsNull(EzmarUniqueID,'') from rx_patient where recordid=" + SqlID(ToPatientID)).Rows[0][0].ToString();
                //If both patients do not exists in MAR database, then it will not make any change in MAR
                if (FromPatientName == "" && ToPatientName == "")
                { return true; }
                //When both patients exists in Mar Database.
                if (FromPatientName != "" && ToPatientName != "")
                {
                    // No connection is set on this command. It is serialized to text by
                    // SerializeIT and sent with the GlobalVariables web-service credentials, so it
                    // runs on the service side.
                    objCmd.CommandType = CommandType.StoredProcedure;
                    objCmd.CommandText = "WinRx_UpdateMergePatient";
                    objCmd.Parameters.Add("@FromPatientName", SqlDbType.VarChar).Value = FromPatientName;
                    objCmd.Parameters.Add("@ToPatientName", SqlDbType.BigInt).Value = ToPatientName;
                    if (GARLADORServiceRef == null) GARLADORServiceRef = new GARLADORWebService();
                    DataTable dtResult = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(objCmd), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                    objCmd = null;
                    return true;
                }
                else if (FromPatientName == "" && ToPatientName != "")
                {
                    // Adds the source's prescriptions under the target's MAR ID; after this
                    // branch, control reaches the final return false.
                    AddMAR(FromPatientID, ToPatientID, ToPatientName);
                }
                else if (FromPatientName != "" && ToPatientName == "")
                {
                    // Used when only the source has a MAR ID, and it is sent through the same
                    // serialize-and-call path as the first case.
                    objCmd.CommandType = CommandType.StoredProcedure;
                    objCmd.CommandText = "WinRx_UpdateMergePatient_Case2";
                    objCmd.Parameters.Add("@FromPatientName", SqlDbType.VarChar).Value = FromPatientName;
                    objCmd.Parameters.Add("@ToPatientName", SqlDbType.BigInt).Value = ToPatientName;
                    if (GARLADORServiceRef == null) GARLADORServiceRef = new GARLADORWebService();
                    DataTable dtResult = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(objCmd), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                    objCmd = null;
                    return true;

                }
            }
            catch
            {
                // Any exception in the lookups or the service call ends here. The command, as
                // produced by SerializeIT.Save with "1", is passed to DB.GetData, and true is
                // returned. If the ID lookup was what failed, objCmd still has no command text.
                DB.GetData(SerializeIT.SerializeIT.Save(objCmd, "1"));

                return true;
            }
            finally
            {
                if (objCmd != null)
                {
                    objCmd = null;
                }
            }
            return false;
        }
        #endregion

        #region AddMAR
        /// <summary>
        /// For each of the source's non-refill rows in RxV_process marked PrintOnMar "1", builds a
        /// Mars record under the target's unique ID and sends it through AddEzMar with "MAR.Add".
        /// Each row has its own try with an empty catch, so a failing row is skipped and the rest
        /// continue.
        /// </summary>
        public void AddMAR(string FromPatientID, string ToPatientID, string UniqueIDforToPatient)
        {
            Mars m;
            DataTable Rp;
            //Select RxProcess table to find records to add into the Mar Web Service
            DataTable dt = DB.GetData("Select * from RxV_process where IsRefill='0' and PatientID = " + SqlID(FromPatientID));
            string strSql;

            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    // Only the text "1" passes, compared in lower case.
                    if (dr["PrintOnMar"].ToString().ToLower() != "1")
                        continue;

                    m = new Mars();
                    m.IsDeleteRx = "0";
                    m.IsNewGenerated = "0";
                    m.StatusBy = GlobalVariables.PharmacyCode;
                    // The Rx's own EzMarUniqueID, also passed as the last AddEzMar argument.
                    m.WinRxRecID = dr["EzMarUniqueID"].ToString();
                    m.Time = "";
                    // The view holds no IsPRN, so it is read from the Rx itself.
                    SqlCommand prn = new SqlCommand("select IsPRN from rx_process where recordid = @Rx");
                    prn.Parameters.AddWithValue("@Rx", dr["recordid"]);
                    // Picks one of three cases. PRN without other timings gives PRNType "anyday".
                    // Other timings, whether or not the Rx is PRN, use the OtherTimings text.
                    // Anything else is scheduled by Timings. Both PRN cases set Time to "," and
                    // the reminder from Status 1, while the scheduled case uses Status 0.
                    if (ClsGeneral.GetDataField(DB.GetData(prn), "IsPRN", 0) == "1" && dr["IsOtherTime"].ToString().ToLower() != "1")
                    {
                        m.IsPRN = "YES";
                        m.RefillReminder = ((Status)1).GetHashCode().ToString();
                        m.Time = ",";
                        m.PRNType = "anyday";
                    }
                    else if (dr["IsOtherTime"].ToString().ToLower() == "1")
                    {
                        m.IsPRN = "YES";
                        m.RefillReminder = ((Status)1).GetHashCode().ToString();
                        m.Time = ",";
                        m.PRNType = dr["OtherTimings"].ToString();
                    }
                    else
                    {
                        m.Time = dr["Timings"].ToString();
                        m.IsPRN = "No";
                        m.RefillReminder = ((Status)0).GetHashCode().ToString();
                    }
                    // Points the record at the target's unique ID, so the source's prescriptions
                    // appear under the target.
                    m.PatientID = UniqueIDforToPatient;

                    // RXCONTROLCLASS "1" gives "NO"; any other value, including empty, gives
                    // "YES".
                    if (dr["RXCONTROLCLASS"].ToString().ToLower() == "1") m.IsControlled = "NO"; else m.IsControlled = "YES";

                    Rp = DB.GetData("Select * from rx_drug where recordid in (" + dr["drugID"].ToString() + ")");
                    m.MedName = ClsGeneral.GetDataField(Rp, "drug_name", 0);

                    // Gives "Gen. for <name>" when a brand link has a drug name, and an empty
                    // string otherwise.
                    Rp = DB.GetData("select case isnull(D.Drug_Name,'') when '' then '' else 'Gen. for ' + isnull(D.Drug_Name,'') end  GenericDrug from RX_GenDrugBrand G " +
                                    " left join rx_drug D on D.Recordid=G.Drugid where refrecordid in (" + dr["DrugID"].ToString() + ")");
                    strSql = ClsGeneral.GetDataField(Rp, "GenericDrug", 0);

                    // A blank generic label falls back to MedName. Example: with no
                    // RX_GenDrugBrand row, Generic equals MedName.
                    m.Generic = (strSql.Trim() == "" ? m.MedName : strSql);

                    Rp = DB.GetData("Select * from rx_Prescriber where recordid in (" + dr["PrescriberID"].ToString() + ")");
                    m.Prescriber = ClsGeneral.GetDataField(Rp, "PrescriberName", 0);

                    // The sig text fills both Instructions and Description.
                    m.Instructions = dr["SigInfo"].ToString();
                    m.Description = dr["SigInfo"].ToString();

                    // Both dates are reformatted as MM/dd/yyyy. Text that does not parse,
                    // including an empty value, throws, and the row's catch skips that Rx.
                    m.StartDateTime = Convert.ToDateTime(dr["Fill_Date"].ToString()).ToString("MM/dd/yyyy");
                    m.EndDateTime = Convert.ToDateTime(dr["Refill_Exp_Date"].ToString()).ToString("MM/dd/yyyy");
                    m.Status = "1";
                    try
                    {
                        // Strips dashes before parsing: "12-3456" becomes 123456, and text that
                        // does not parse becomes 0.
                        m.RxID = Convert.ToInt64(dr["RxPrintID"].ToString().Replace("-", "").Trim());
                    }
                    catch { m.RxID = 0; }

                    if (m.IsPRN != "YES")
                    {
                        // Days are set only for non-PRN records. An empty expiry gives all seven
                        // days, "1,2,3,4,5,6,7", and otherwise the raw expiry text is used.
                        if (dr["Refill_Exp_Date"] == System.DBNull.Value || dr["Refill_Exp_Date"] == null || dr["Refill_Exp_Date"].ToString().Trim() == "")
                        {
                            m.Days = "1,2,3,4,5,6,7";
                        }
                        else
                        {
                            m.Days = (dr["Refill_Exp_Date"].ToString());
                        }
                    }
                    m.AddEzMar(m, "MAR.Add", "", m.WinRxRecID);
                }
                catch { }
            }
        }

        #endregion
        private void BtnClear_Leave(object sender, EventArgs e)
        {
        }

        private void BtnCancel_MouseEnter(object sender, EventArgs e)
        {
            // Applies the hover look through ClsGeneral; the merge button's Enter handler reuses
            // this for keyboard focus.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void BtnMergePatient_Enter(object sender, EventArgs e)
        {
            BtnCancel_MouseEnter(sender, e);
        }

        private void BtnMergePatient_MouseLeave(object sender, EventArgs e)
        {
            // Reapplies the style for the button's current Enabled state, so a disabled merge
            // button keeps its disabled look after hover or focus leaves.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void BtnMergePatient_Leave(object sender, EventArgs e)
        {
            BtnMergePatient_MouseLeave(sender, e);
        }

        private void txtFromPatientName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the source box moves to the target box with its text selected; Enter in the
            // target box moves on to the merge button.
            if (e.KeyChar == '\r')
            {
                txtToPName.TextBox1.Focus();
                txtToPName.TextBox1.SelectAll();
            }
        }

        private void txtToPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                BtnMergePatient.Focus();
                BtnMergePatient.Select();
            }
        }

        private void MergePatient_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void DgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Reapplies the grid's sort setting on a header click, and any exception is
                // ignored.
                ClsGeneral.DgvSortingSetting(DgvSearch);
            }
            catch { }
        }


    }
}
