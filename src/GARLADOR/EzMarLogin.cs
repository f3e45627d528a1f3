/*
 * Lets a user pull one pharmacy record from a remote service into the local tables, and can also
 * copy a facility's pending admin users and nursing homes. btnOk_Click checks the typed
 * credentials with a remote query, inserts the matching pharmacy row through ReturnInsertQuery and
 * ExecuteQuery, and only then flags that row as downloaded remotely. AutomaticSaveData follows the
 * same insert-then-flag order for each row, so a row whose insert fails stays unflagged and is
 * returned again on the next run. Remote calls all go through GetDataEzMar with SQL text passed
 * through EncodePassword plus the GlobalVariables service credentials. The shared service field is
 * created on first use and reused after that.
 */
using GlobalData;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace GARLADOR
{
    public partial class EzMarLogin : Form
    {
        /// <summary>
        /// Created on first use by whichever method needs it and kept for later calls on the same
        /// form instance.
        /// </summary>
        private BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef = null;
        /// <summary>
        /// Reset to false on Load and set to true only after a successful pharmacy insert, so a
        /// caller can read it after the form closes.
        /// </summary>
        public bool isSaved = false;
        /// <summary>
        /// Holds the remote login result; btnOk_Click reads row 0 of it both for the insert and for
        /// the remote update that follows.
        /// </summary>
        DataTable TempDt = null;
        public EzMarLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cancel also has DialogResult.Cancel and is the form's CancelButton, so Escape ends up
        /// here too.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The Ok button is the form's AcceptButton, so Enter runs this as well.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            
            try
            {
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                // Set before validation; the finally block restores the arrow cursor even on the
                // early returns below.
                this.Cursor = Cursors.WaitCursor;

                // Trim means input made only of spaces counts as empty.
                if (txtUserName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid User Name..!!");
                    txtUserName.Focus();
                    txtUserName.Select();
                    return;
                }

                if (txtPass.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid User Password..!!");
                    txtPass.Focus();
                    txtPass.Select();
                    return;
                }

                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                // Username and password must match one row with status '1' and type '3'. The
                // password is trimmed and passed through encryptPassword before the comparison,
                // and single quotes are doubled, so O'Neil becomes O''Neil.
                TempDt = GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("Select P.*,S.StateName State,C.CityName City from RX_pharmacy P left join States s on s.ID = p.StateName left join Cities c on c.ID = p.CityName   where  P.FacilityCode = (select FacilityCode from RX_Admin where status = '1' and [type] = '3' and Username = '" + txtUserName.Text.Trim().Replace("'", "''") + @"' and Password ='" + Utils.Encrypt.encryptPassword(txtPass.Text.Trim()).Replace("'", "''") + "')"), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);

                // Both zero and several matching rows are treated as an unknown user, so the
                // insert below always works from exactly one row.
                if (TempDt == null || TempDt.Rows.Count != 1)
                {
                    Validation.v.MsgBox("User not found..!!");
                    txtUserName.Focus();
                    txtUserName.Select();
                    return;
                }

               string Query = ClsGeneral.ReturnInsertQuery("RX_pharmacy",
                                    "Name", TempDt.Rows[0]["PHName"].ToString(),"false",
                                    "Address", 
                                            TempDt.Rows[0]["AddressLine1"].ToString() + "\r\n" + 
                                            TempDt.Rows[0]["AddressLine2"].ToString(),"false",
                                    "City", TempDt.Rows[0]["City"].ToString(),"false",
                                    "State", ClsGeneral.GetDataField(BLL.DB.GetData("select recordid from rx_master where type = 'state' and description like '" + TempDt.Rows[0]["State"].ToString().Trim().Replace("\r", "").Replace("\n", "").Replace("'", "''") + "'"), "RecordId", 0),"false",
                                    "Zip", TempDt.Rows[0]["Zip"].ToString(),"false",
                                    "Phone", TempDt.Rows[0]["Phone"].ToString(),"false",
                                    "Fax", TempDt.Rows[0]["Fax"].ToString(),"false",
                                    "Remark", TempDt.Rows[0]["Remark"].ToString(),"false", 
                                    "EmailId", TempDt.Rows[0]["Email"].ToString(),"false", 
                                    "EzMarFacilityID", TempDt.Rows[0]["FacilityCode"].ToString(),"false",
                                    "Status", "1","false", 
                                    "Createddate", GlobalData.GlobalVariables.CurrentDate.Date.ToString("MM/dd/yyyy"),"false");

                // The remote row is flagged only after ExecuteQuery reports success, so a failed
                // local insert never marks the pharmacy as downloaded.
                if (BLL.DB.ExecuteQuery(Query))
                {
                    if (GARLADORServiceRef == null)
                        GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                    // The return value is ignored; an exception thrown here is handled by the
                    // catch below even though the local insert has already happened.
                    GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("update RX_pharmacy set IsPhrmDownloaded = 1 where FacilityCode ='" + TempDt.Rows[0]["FacilityCode"].ToString().Replace("'", "''") + "'"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword); 

                    Validation.v.MsgBox("Pharmacy data updated Successfully from EzmarOnline.\r\n\r\nYou are requested to please verify pharmacy data after login");
                    isSaved = true;
                    Close();
                }
                else  
                {
                    // A false result from ExecuteQuery is reported with the same connectivity
                    // message as a network error.
                    Validation.v.MsgBox("No Network/Internet connectivity found ..!!\r\n\r\nPlease contact your network administrator");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Network errors and null-reference messages both get the connectivity message and
                // are not written to the error log; any other exception is shown as it is and
                // logged.
                if (ex.Message.Contains("A network-related or instance-specific error occurred") || ex.Message == "Object reference not set to an instance of an object.")
                {
                    Validation.v.MsgBox("No Network/Internet connectivity found ..!!\r\n\r\nPlease contact your network administrator");
                    return;
                }
                else
                {
                    Validation.v.MsgBox(ex.Message);
                    BLL.Errorlog.WriteError("EzMarLogin", "btnOk_Click", ex.Message, ex);
                }
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Copies pending admin users into RX_User and then pending nursing homes into
        /// rx_nursinghome for one facility code. Each copied row is flagged remotely after its own
        /// insert succeeds.
        /// </summary>
        public void AutomaticSaveData(string PharmacyFacilityCode)
        {
            // This local variable hides the TempDt field, so running this method leaves
            // btnOk_Click's data untouched.
            DataTable TempDt = null;
            try
            { 

                // Empty or blank codes return before the Isupdating flag is set, but the finally
                // block still writes 0.
                if (PharmacyFacilityCode.Trim() == "")
                    return;

                // Marks the run as in progress; the finally block clears the mark whether the run
                // ends normally or through an exception.
                BLL.DB.GetData("update mModuleConfig set Isupdating = 1 where modulename = 'IsEzmarDataDownloaded'");

                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                // isnull(...,0) = 0 selects rows whose flag is either NULL or 0.
                TempDt = GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("select * from Rx_Admin where isnull(IsPhrmDownloaded,0) = 0 and FacilityCode = '" + PharmacyFacilityCode.Replace("'", "''") + "'"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);

                if (TempDt.Rows.Count > 0)
                {
                    foreach (DataRow dr in TempDt.Rows)
                    {
                        string Query = "", FName="", LName="";
                        FName = dr["Name"].ToString();
                        // Splits at commas: "Smith,John" gives FName "Smith" and LName "John";
                        // "A,B,C" gives "A" and "B" and drops "C". With no comma the whole name
                        // stays in FName and LName is empty.
                        if (FName.Contains(","))
                        {
                            LName = FName.Split(Convert.ToChar(","))[1].ToString();
                            FName = FName.Split(Convert.ToChar(","))[0].ToString();
                        }

                        // EzMarID carries the remote AdminID, which the update below uses to flag
                        // this same row.
                        Query = ClsGeneral.ReturnInsertQuery("RX_User",
                                                "EzMarID", dr["AdminID"].ToString(), "true",
                                                "UserID", dr["Username"].ToString(), "false",
                                                "Username", dr["Username"].ToString(), "false",
                                                "FirstName", FName, "false",
                                                "LastName", LName, "false",
                                                "Pass", dr["Password"].ToString(), "false",
                                                "Rph_Initials", dr["Initial"].ToString(), "false",
                                                "EmailID", dr["Email"].ToString(), "false",
                                                "Status", dr["Status"].ToString(), "false",
                                                "Created_Date", dr["CreatedDate"].ToString(), "false");

                        // A failed insert skips the remote flag, so that row stays pending for the
                        // next run.
                        if (!BLL.DB.ExecuteQuery(Query))
                            continue;

                        if (GARLADORServiceRef == null)
                            GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                        // AdminID goes into the update unquoted, so this relies on it being
                        // numeric.
                        GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("update Rx_Admin set IsPhrmDownloaded = 1 where AdminID =" + dr["AdminID"].ToString()), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                    }

                }

                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                // Same selection rule as the admin pass, applied to nursing homes of the same
                // facility.
                TempDt = GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("select * from Rx_nursinghome where isnull(IsPhrmDownloaded,0) = 0 and FacilityCode = '" + PharmacyFacilityCode.Replace("'", "''") + "'"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);

                if (TempDt.Rows.Count > 0)
                {
                    foreach (DataRow dr in TempDt.Rows)
                    {
                        string Query = "", FName = "", LName = "";
                        FName = dr["ContactName"].ToString();
                        if (FName.Contains(","))
                        {
                            LName = FName.Split(Convert.ToChar(","))[1].ToString();
                            FName = FName.Split(Convert.ToChar(","))[0].ToString();
                        }
                            
                        // ContactName is split into AdminFName and AdminLName by the comma rule
                        // above.
                        Query = ClsGeneral.ReturnInsertQuery("rx_nursinghome",
                                                "EzMarID", dr["RecordID"].ToString(), "true",
                                                "Nursing_HomeName", dr["NHName"].ToString(), "false",
                                                "FacilityCode", dr["FacilityCode"].ToString(), "false",
                                                "AdminFName", FName, "false",
                                                "AdminLName", LName, "false",
                                                "Address1", dr["AddressLine1"].ToString(), "false",
                                                "Address2", dr["AddressLine2"].ToString(), "false",
                                                "City", dr["City"].ToString(), "false",
                                                "State", dr["State"].ToString(), "false",
                                                "Zip", dr["Zip"].ToString(), "false",
                                                "Phone", dr["Phone"].ToString(), "false",
                                                "Fax", dr["Fax"].ToString(), "false",
                                                "Alt_Phone1", dr["AltPhone1"].ToString(), "false",
                                                "Alt_Phone2", dr["AltPhone2"].ToString(), "false",
                                                "Default_Attending_Phy", dr["FirstPhysician"].ToString(), "false",
                                                "IsPassMedicines", dr["PassMedsToAll"].ToString(), "true",
                                                "Default_Alternate_Phy", dr["SecondPhysician"].ToString(), "false",
                                                "Status", dr["Status"].ToString(), "false",
                                                "Remark", dr["Remark"].ToString(), "false",
                                                "Created_Date", dr["CreatedDate"].ToString(), "false",
                                                "EmailId", dr["Email"].ToString(), "false"
                                                );

                        // As in the admin pass, the row is flagged remotely only when the local
                        // insert succeeds.
                        if (!BLL.DB.ExecuteQuery(Query))
                            continue;

                        if (GARLADORServiceRef == null)
                            GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                        GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("update Rx_nursinghome set IsPhrmDownloaded = 1 where RecordID =" + dr["RecordID"].ToString()), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Errors are shown but not logged here, and any rows already copied stay copied.
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs on every exit path, including the blank-code return, so the in-progress
                // flag is cleared in all cases.
                BLL.DB.GetData("update mModuleConfig set Isupdating = 0 where modulename = 'IsEzmarDataDownloaded'");
            }
        }
      
        /// <summary>
        /// Keeps typed text as entered, which matters because the password is encrypted exactly as
        /// typed, apart from trimming.
        /// </summary>
        private void DefaultSettings()
        {
            txtUserName.CharacterCasing = CharacterCasing.Normal;
            txtPass.CharacterCasing = CharacterCasing.Normal;
        }

        /// <summary>
        /// Resetting isSaved means a reused form instance starts from false even if an earlier use
        /// saved data.
        /// </summary>
        private void EzMarLogin_Load(object sender, EventArgs e)
        {

            try
            {
                isSaved = false;
                txtUserName.Focus();
                txtUserName.Select();
                DefaultSettings();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("EzMarLogin", "EzMarLogin_Load", ex.Message, ex);
            }
        }
    }
}
