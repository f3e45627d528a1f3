/*
 * Edits one pharmacy record in a Windows Forms dialog. Load fills the state, service-type and
 * speciality combos, and GetTopId then copies the first pharmacy returned by objPharmacy into the
 * controls. SaveClick checks the entries in a fixed order and calls SavePharmacy. SavePharmacy
 * copies the controls back into the shared objPharmacy, sends a serialized stored-procedure
 * command to the remote web service through EzMarDataUpdate, and then adds or updates the local
 * row depending on whether txtPhrmRecno holds a record id. A second group of helpers builds and
 * reads SureScript.Classes directory messages from a pharmacy row or from objPharmacy. Almost
 * every handler catches its own exceptions, logs them through Errorlog.WriteError and shows the
 * message, so errors seldom reach the caller.
 */
using System;

namespace GARLADOR {
    /// <summary>
    /// The form holds its state in the instance fields below. The dt table and objPharmacy are
    /// overwritten by many methods, so the order in which handlers run decides what they contain.
    /// </summary>
    public class NewPharmacyInfo : System.Windows.Forms.Form {
        #region "Declaration"
        /// <summary>
        /// One business object is shared for the form's whole life. Save, search and delete all
        /// write into it, so a value set by one call stays until another call overwrites it.
        /// GenerateUpdateRequest reads what SavePharmacy last copied in.
        /// </summary>
        GARLADOR.BLL.Pharmacy objPharmacy = new GARLADOR.BLL.Pharmacy();
        Validation objValidation = new Validation();
        /// <summary>
        /// Its OnKeyPress handler is attached in Load to the numeric fields. It runs alongside the
        /// designer's Enter-key navigation handlers on the same boxes.
        /// </summary>
        NumericTextBox objNumericTextBox = new NumericTextBox();
        /// <summary>
        /// Used only by ComboFiller's second lookup path, which loads master rows by type.
        /// </summary>
        GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        /// <summary>
        /// Scratch table shared by the load methods. GetTopId, GetID, BindGrid and visiblePharmacy
        /// each replace it, and txtPharmacyName_LostFocus clears its rows before reloading.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Starts true. Only btnCancel_Click sets it to false before closing. Escape or Save and
        /// exit leave it true.
        /// </summary>
        public bool isSaved = true;
        /// <summary>
        /// Created lazily on first use, in SavePharmacy, EzMarDataUpdate or SaveClick. The same
        /// proxy is then reused for every later remote call from this form.
        /// </summary>
        BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;
        /// <summary>
        /// Holds the mail settings table fetched after a successful add. The code reads only row 0.
        /// </summary>
        System.Data.DataTable dtTemp;

        /// <summary>
        /// Scratch result of Controls.Find, overwritten on every Enter and Leave event of a wired
        /// control.
        /// </summary>
        System.Windows.Forms.Control[] Allctrls;

        /// <summary>
        /// Public so that code holding the form can set it. Load only compares it with the empty
        /// string.
        /// </summary>
        public string saverecord = "";
        /// <summary>
        /// Holds the rights string from CheckUserRights. Load's finally block reads it to lock the
        /// Save and Delete buttons when it is "ReadOnly". An admin user leaves it empty, which
        /// leaves the buttons enabled.
        /// </summary>
        public string Flag = "";


        /// <summary>
        /// Service-level codes from the loaded row's SS_ServiceLevel column, set by GetTopId.
        /// GenerateUpdateRequest sends this value instead of anything read from the checklist.
        /// </summary>
        string SSLevel = "";
        System.Windows.Forms.Panel grrpPharmacyDetails;
        System.Windows.Forms.Button btnClear;
        System.Windows.Forms.TextBox txtPhrmRecno;
        System.Windows.Forms.Button btnPSearch;
        System.Windows.Forms.Label lblRecno;
        /// <summary>
        /// Date is a date picker control whose Value is read as a DateTime. Its Text is also
        /// assigned directly from the database column in txtPharmacyName_LostFocus.
        /// </summary>
        Date dtpLastPriceUpdate;
        System.Windows.Forms.Button btnPhmyDelete;
        System.Windows.Forms.Label lblLastPriceUpdate;
        System.Windows.Forms.Button btnPhmySave;
        System.Windows.Forms.TextBox txtMediCaidPin;
        System.Windows.Forms.Label lblMediCaidPin;
        System.Windows.Forms.TextBox txtSoftwareVenderId;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Panel grpUnvisibleControl;
        System.Windows.Forms.ToolTip toolTip1;
        System.Windows.Forms.Panel groupBox4;
        System.Windows.Forms.Label lblNyMagSupplier;
        System.Windows.Forms.TextBox txtNyMagSupplier;
        System.Windows.Forms.Label lblNyMagSerial;
        System.Windows.Forms.Label label13;
        System.Windows.Forms.TextBox txtPhrmRmk;
        System.Windows.Forms.TextBox txtNyMagSerial;
        System.Windows.Forms.TextBox txtPhrmNcpop;
        System.Windows.Forms.Label lblNextMadicaidInv;
        System.Windows.Forms.TextBox txtNextMadicaidInvoice;
        System.Windows.Forms.Label label15;
        System.Windows.Forms.Label label16;
        System.Windows.Forms.Label label17;
        System.Windows.Forms.TextBox txtPhrmNPI;
        System.Windows.Forms.Label label18;
        System.Windows.Forms.Label label19;
        System.Windows.Forms.Label label20;
        System.Windows.Forms.Label label21;
        System.Windows.Forms.ComboBox cmbPharmacyServiceType;
        System.Windows.Forms.TextBox txtPhrmDea;
        System.Windows.Forms.TextBox txtPhrmDPS;
        System.Windows.Forms.TextBox txtMedicaidProv;
        System.Windows.Forms.CheckBox chkAssignment;
        System.Windows.Forms.Panel groupBox3;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.TextBox txtPharmacyName;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.ComboBox cmbPhrmState;
        System.Windows.Forms.TextBox txtPhrmCity;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.MaskedTextBox txtPhrmPhone;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.MaskedTextBox txtPhrmFax;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.TextBox txtPhrmZip;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.TextBox txtPhrmNameAddress;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.TextBox txtEmailID;
        System.Windows.Forms.Button btnCancel;
        System.Windows.Forms.Panel grpEzMAr;
        System.Windows.Forms.TextBox txtUserName;
        System.Windows.Forms.Label label14;
        System.Windows.Forms.TextBox txtFirstName;
        System.Windows.Forms.Label label12;
        System.Windows.Forms.TextBox txtpass;
        System.Windows.Forms.Label label11;
        System.Windows.Forms.TextBox txtLastName;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.TextBox txtFacilityID;
        System.Windows.Forms.Panel grpHeader;
        System.Windows.Forms.Label lblHeader;
        System.Windows.Forms.Label lblEzmarUniqueID;
        System.Windows.Forms.Label lblSS_ServiceLvl;
        System.Windows.Forms.Label lbl_SSActiveEndTime;
        System.Windows.Forms.Label lbl_SSActiveStrtTime;
        System.Windows.Forms.TextBox txtServiceLevel;
        private Date dtpActiveEndTime;
        private Date dtpActiveStartTime;
        private System.Windows.Forms.Label lblStoreNo;
        private System.Windows.Forms.TextBox txtStoreNo;
        /// <summary>
        /// Filled by GetChkBox, one item per service level, with the item checked when its code is
        /// among the pharmacy's codes.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chkListSLevel;
        private System.Windows.Forms.ComboBox cmbSpeciality;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtShortName;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region "Constructor"
        /// <summary>
        /// The rights check runs before InitializeComponent. A user without rights therefore gets a
        /// form that has no controls and has already been asked to close.
        /// </summary>
        public NewPharmacyInfo() {
            try {
                // Tag stores the rights result as a boxed bool, so code holding the form can read
                // whether it was built. The next line casts it back.
                this.Tag = CheckUserRights();
                if ((bool)this.Tag == false) {
                    // InitializeComponent is skipped on this path, so every control field stays
                    // null. The Load handler is also never wired.
                    this.Close();
                } else {
                    this.InitializeComponent();
                }
            } catch (Exception ex) {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "PharmacyInfo", ex.Message, ex);
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Copies every editable control into objPharmacy and writes the remote record first, then
        /// the local one. On a successful add with grpEzMAr visible, it also e-mails the
        /// registration details. The form closes only after a successful write.
        /// </summary>
        private void SavePharmacy()
        {
            string result;
            try {
                // An empty record box means a new pharmacy. In that case RecordID is not set here
                // and keeps whatever value objPharmacy last held.
                if (txtPhrmRecno.Text.Trim() != "" && txtPhrmRecno.Text.Trim() != null)
                    objPharmacy.RecordID = System.Convert.ToInt64(txtPhrmRecno.Text.Trim());
                objPharmacy.Address = txtPhrmNameAddress.Text.Trim();
                objPharmacy.City = txtPhrmCity.Text.Trim();
                objPharmacy.ShortnameOfPharmacy = txtShortName.Text.Trim();
                objPharmacy.EmailId = txtEmailID.Text.Trim();
                objPharmacy.DEA = txtPhrmDea.Text.Trim();
                // The masked box's Text keeps the literal dashes and blanks even when nothing was
                // typed. The helper strips them, so an untouched box is stored as an empty string
                // and not as "   -   -".
                if (this.MaskTextBoxNotEmpty(txtPhrmFax.Text))
                    objPharmacy.Fax = txtPhrmFax.Text.Trim();
                else
                    objPharmacy.Fax = "";
                objPharmacy.Medicaid_Pin = txtMediCaidPin.Text.Trim();
                objPharmacy.Medicaid_Provider = txtMedicaidProv.Text.Trim();
                objPharmacy.Name = txtPharmacyName.Text.Trim();
                DateTime date = dtpLastPriceUpdate.Value;
                // Only the date picker's value is taken here; the local copied just above is not
                // passed on.
                objPharmacy.Last_Price_Update = System.Convert.ToDateTime(dtpLastPriceUpdate.Value);
                objPharmacy.NCPDP = txtPhrmNcpop.Text.Trim();
                // Every save stores the Active status in the form of the enum's GetHashCode
                // string. The delete handler writes InActive the same way.
                objPharmacy.Status = GARLADOR.Utils.Status.Active.GetHashCode().ToString();
                objPharmacy.Next_Ny_Medicaid_Invoice = txtNextMadicaidInvoice.Text.Trim();
                objPharmacy.NPI = txtPhrmNPI.Text.Trim();
                objPharmacy.NY_Magnetic_Serial = txtNyMagSerial.Text.Trim();
                objPharmacy.NY_Magnetic_Supplier = txtNyMagSupplier.Text.Trim();
                if (this.MaskTextBoxNotEmpty(txtPhrmPhone.Text))
                    objPharmacy.Phone = txtPhrmPhone.Text.Trim();
                else
                    objPharmacy.Phone = "";
                objPharmacy.Remark = txtPhrmRmk.Text.Trim();
                // SelectedValue is the RecordID value member set by ComboFiller, so the state is
                // stored as a record id string. "0" is stored when the Select placeholder is
                // chosen.
                objPharmacy.State = cmbPhrmState.SelectedValue.ToString();
                objPharmacy.ServiceType = cmbPharmacyServiceType.SelectedValue.ToString();
                objPharmacy.State_License_DPS = txtPhrmDPS.Text.Trim();
                objPharmacy.Zip = txtPhrmZip.Text.Trim();

                objPharmacy.SoftwareVenderId = txtSoftwareVenderId.Text.Trim();
                // Stored as the string "1" or "0". GetTopId and GetID read it back with
                // Convert.ToInt32 and treat only 1 as checked.
                if (chkAssignment.Checked == true)
                {
                    objPharmacy.IsAcceptsAssignment = "1";
                }
                else
                {
                    objPharmacy.IsAcceptsAssignment = "0";
                }
                objPharmacy.StoreNo = txtStoreNo.Text.Trim().ToString();

                // Formatting to a date-only string and parsing it again drops the time of day. For
                // example, a picker value of 14:30 on a given day is stored as midnight of that
                // day.
                objPharmacy.SSActiveStrtTime = Convert.ToDateTime(dtpActiveStartTime.Value.ToString("MM/dd/yyyy"));
                objPharmacy.SSactiveEndTime = Convert.ToDateTime(dtpActiveEndTime.Value.ToString("MM/dd/yyyy"));
                
                // Still "0" when the speciality placeholder row is selected, which is the state
                // Load leaves it in.
                objPharmacy.SpecialityID = cmbSpeciality.SelectedValue.ToString();

                // The finally block below resets the cursor to Arrow. SaveClick's own finally then
                // sets it to Default.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                result = "";
                // The same record-box test picks the path. A filled box runs a remote update keyed
                // on the stored facility id, then a local Update. An empty box makes a new
                // facility id, runs a remote insert, then a local Add.
                if (txtPhrmRecno.Text.Trim() != "" && txtPhrmRecno.Text.Trim() != null)
                {
                    if (EzMarDataUpdate(objPharmacy, txtFacilityID.Text, true))
                    {
                        objPharmacy.faclityId = txtFacilityID.Text;
                        result = objPharmacy.Update(objPharmacy);
                    }
                }
                else
                {
                    // New facility ids are "PH" followed by DB.GetUniqueKey(). The id is stored on
                    // objPharmacy only after the remote step returns true.
                    string strFacilityId = "PH" + GARLADOR.BLL.DB.GetUniqueKey();
                    if (EzMarDataUpdate(objPharmacy, strFacilityId, false))
                    {
                        objPharmacy.faclityId = strFacilityId;
                        result = objPharmacy.Add(objPharmacy);
                    }
                }
                // result stays "" when EzMarDataUpdate returned false. That path shows nothing
                // more here, because EzMarDataUpdate already showed its own message, and the form
                // stays open.
                if (result == GARLADOR.Utils.Result.Success.ToString())
                {
                    if (txtPhrmRecno.Text.Trim() != "" && txtPhrmRecno.Text.Trim() != null)
                    {
                        Validation.v.MsgBox("Pharmacy updated successfully.");
                    }
                    else
                    {
                        // Load hides grpEzMAr. While it stays hidden, this mail branch is skipped.
                        if (grpEzMAr.Visible && GlobalData.GlobalVariables.IsEzMARImplemented)
                        {
                            if (GARLADORServiceRef == null)
                                GARLADORServiceRef  = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                            // The query text is encoded with ClsGeneral.EncodePassword before it
                            // is sent. The web service returns the mail settings table that the
                            // send call below reads by column name.
                            dtTemp = GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("Select * from WinRx_EzMarEmail"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                            string strEmail = objPharmacy.EmailId.Trim();
                            string InConID = txtLastName.Text.Trim() + "," + txtFirstName.Text;
                            string userPass = txtpass.Text.ToString().Trim();
                            string IAdminPharmacy = objPharmacy.Name.Trim();
                            string FacilityName = "Pharmacy";
                            string MailTemplate = "NewUser.htm";
                            // These keys name the fields that TemplateParser.Parser fills into the
                            // NewUser.htm template. The pharmacy's own e-mail is used both as a
                            // field and as the recipient.
                            System.Collections.Hashtable fields = new System.Collections.Hashtable();
                            fields.Add("username", txtUserName.Text.Trim());
                            fields.Add("password", userPass);
                            fields.Add("email", strEmail);
                            fields.Add("pharmacy", IAdminPharmacy);
                            fields.Add("FacilityName", FacilityName);

                            TemplateParser.Parser parser = new TemplateParser.Parser(MailTemplate, fields);
                            string message = parser.Parse();

                            // The sender, Bcc, Cc, SMTP server, port and SSL setting all come from
                            // row 0 of dtTemp. The stored password is decoded with
                            // ClsGeneral.DecodePassword before use, and the attachment list is a
                            // single empty string.
                            ClsGeneral.SendMyMail(objPharmacy.EmailId.Trim(), ClsGeneral.GetDataField(dtTemp, "EmailFrom", 0), "EzMaronline Registration Info", ClsGeneral.GetDataField(dtTemp, "BccTo", 0), ClsGeneral.GetDataField(dtTemp, "CCTo", 0), message, true, ClsGeneral.DecodePassword(ClsGeneral.GetDataField(dtTemp, "Password", 0)), ClsGeneral.GetDataField(dtTemp, "SMTPServer", 0), ClsGeneral.GetDataField(dtTemp, "PORT", 0), ClsGeneral.GetDataField(dtTemp, "EnableSSL", 0), new string[] { "" });
                        }
                        Validation.v.MsgBox("Pharmacy added successfully.");
                    }
                    // Both the add and the update path close the form only on a Success result. A
                    // failed result leaves the dialog open with the entered data.
                    this.Close();

                }
                else if (result != "")
                {
                    // A non-empty, non-success result string from Update or Add is shown as it is.
                    System.Windows.Forms.MessageBox.Show(result);
                }
            } catch (Exception ex) {
                // The exception is logged and shown here, so SaveClick never sees it and still
                // returns true.
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "SavePharmacy", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            } finally {
                // Runs on every exit, including after Close on success, so the cursor is always
                // reset.
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Builds a SqlCommand for a stored procedure but never runs it locally. The command is
        /// serialized to a string and passed to the web service's GetMyCommand. It returns true
        /// when the remote step succeeded or was not needed, and false after showing an error.
        /// </summary>
        private bool EzMarDataUpdate(GARLADOR.BLL.Pharmacy objPharmacy, string faclityid, bool IsUpdate)
        {
            System.Data.SqlClient.SqlCommand objCmd = new System.Data.SqlClient.SqlCommand();
            try {
                // Only the procedure name and parameters matter; the command has no connection
                // because it is sent serialized.
                objCmd.CommandType = System.Data.CommandType.StoredProcedure;
                if (IsUpdate) {
                    // Updates skip the remote call entirely when EzMAR is not implemented. The
                    // caller still goes on to the local Update.
                    if (!GlobalData.GlobalVariables.IsEzMARImplemented)
                        return true;

                    objCmd.CommandText = "WinRx_UpdatePharmacy";
                    objCmd.Parameters.Add("@FacilityCode", System.Data.SqlDbType.VarChar).Value = txtFacilityID.Text;
                } else {
                    // Inserts go remote only when the admin panel is visible and EzMAR is
                    // implemented. Otherwise returning true lets the local Add run alone.
                    if (grpEzMAr.Visible == false || !GlobalData.GlobalVariables.IsEzMARImplemented)
                        return true;

                    objCmd.CommandText = "WinRx_InsertPharmacy";
                    objCmd.Parameters.Add("@PHName", System.Data.SqlDbType.VarChar).Value = objPharmacy.Name;
                    objCmd.Parameters.Add("@FacilityCode", System.Data.SqlDbType.VarChar).Value = faclityid;
                    objCmd.Parameters.Add("@LastName", System.Data.SqlDbType.VarChar).Value = txtLastName.Text.Trim();
                    objCmd.Parameters.Add("@FirstName", System.Data.SqlDbType.VarChar).Value = txtFirstName.Text.Trim();
                    objCmd.Parameters.Add("@UserName", System.Data.SqlDbType.VarChar).Value = txtUserName.Text.Trim();
                    // The password is encrypted with Utils.Encrypt.encryptPassword before it goes
                    // into the command. The plain text is still read from txtpass for the mail
                    // template in SavePharmacy.
                    objCmd.Parameters.Add("@Password", System.Data.SqlDbType.VarChar).Value = GARLADOR.Utils.Encrypt.encryptPassword(txtpass.Text);
                    // Initial is the first character of the first name followed by the first
                    // character of the last name. For example, "Sam" and "Tan" give "ST".
                    // SaveClick rejects empty names first, because Substring(0, 1) throws on an
                    // empty string.
                    objCmd.Parameters.Add("@Initial", System.Data.SqlDbType.VarChar).Value = txtFirstName.Text.Substring(0, 1) + txtLastName.Text.Substring(0, 1);
                }
                objCmd.Parameters.Add("@Address", System.Data.SqlDbType.VarChar).Value = objPharmacy.Address;
                objCmd.Parameters.Add("@CityName", System.Data.SqlDbType.VarChar).Value = objPharmacy.City;
                long stateId = 0;
                // TryParse leaves stateId at 0 when the selected value is not a number. The lookup
                // below then asks for record 0 and gets whatever GetDataField returns for no row.
                long.TryParse(cmbPhrmState.SelectedValue.ToString().Trim(), out stateId);
                // The remote side gets the state's description text, not the local record id that
                // the combo holds.
                objCmd.Parameters.Add("@StateName", System.Data.SqlDbType.VarChar).Value = GARLADOR.BLL.DB.GetDataField("select isnull(description,'') state from rx_master where recordid = " + stateId.ToString(), "state", 0);
                objCmd.Parameters.Add("@Zip", System.Data.SqlDbType.VarChar).Value = objPharmacy.Zip;
                objCmd.Parameters.Add("@Phone", System.Data.SqlDbType.VarChar).Value = objPharmacy.Phone;
                objCmd.Parameters.Add("@Fax", System.Data.SqlDbType.VarChar).Value = objPharmacy.Fax;
                objCmd.Parameters.Add("@Remark", System.Data.SqlDbType.VarChar).Value = objPharmacy.Remark;
                objCmd.Parameters.Add("@Email", System.Data.SqlDbType.VarChar).Value = objPharmacy.EmailId;

                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                // The remote call runs before the local write in SavePharmacy. If the local Update
                // or Add then fails, the remote change stays in place.
                GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(objCmd), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                objCmd = null;

                return true;
            } catch (Exception ex) {
                // Connection failures are recognised only by message text. Either of these two
                // messages shows a connectivity notice without logging; any other error is shown
                // and logged.
                if (ex.Message.Contains("A network-related or instance-specific error occurred") || (ex.Message == "Object reference not set to an instance of an object."))
                {
                  Validation.v.MsgBox("No Network/Internet connectivity found ..!!\r\n\r\nPlease contact your network administrator");
                    
                }
                else
                {
                    Validation.v.MsgBox(ex.Message);
                    GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "EzMarDataUpdate", ex.Message, ex);
                }
                // false makes SavePharmacy skip the local Add or Update, leaving result empty.
                return false;
            } finally {
                if (objCmd != null) {
                    objCmd = null;
                }
            }
        }

        /// <summary>
        /// Returns whether a masked phone, fax or zip string holds anything besides dashes and
        /// spaces. For example, "   -   -" gives false and "12 -   -" gives true.
        /// </summary>
        private bool MaskTextBoxNotEmpty(string str)
        {
            try {
                // Removing dashes first and then spaces is what turns an unfilled "999-000-0000"
                // mask into an empty string.
                string str1 = str.Replace("-", "");
                string strMyString = str1.Replace(" ", "");
                if (string.IsNullOrEmpty(strMyString)) {
                    return false;
                } else {
                    return true;
                }
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "MaskTextBoxNotEmpty", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            // Reached only after an exception, for example a null string, which is logged and
            // shown. The method then reports the box as not empty.
            return true;
        }

        private void BindGrid(System.Data.DataTable dt)
        {
        }

        /// <summary>
        /// btnPSearch sits in grpUnvisibleControl, which the designer and Load keep hidden.
        /// </summary>
        private void btnPSearch_Click(object sender, System.EventArgs e)
        {
            try {
                BindGrid();
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "btnPSearch_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// A non-empty name runs objPharmacy.Search on that name; otherwise the full list is
        /// loaded. Either way the result replaces the shared dt.
        /// </summary>
        private void BindGrid()
        {
            try {
                // The name box upper-cases input, so the search receives upper-case text.
                if (txtPharmacyName.Text.Trim() != "") {
                    objPharmacy.Name = txtPharmacyName.Text.Trim();
                    dt = objPharmacy.Search(txtPharmacyName.Text.ToString());
                } else {
                    dt = objPharmacy.List();
                }
                PharmacyGridColumnWidth();
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "BindGrid", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void PharmacyGridColumnWidth()
        {
        }

        private void btnsearch()
        {
            try {
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "btnsearch", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Returns true for the ADMIN user or for a rights string of FullAccess or ReadOnly.
        /// Anything else, or an exception, returns false after showing a message.
        /// </summary>
        private bool CheckUserRights()
        {
            try {
                // ToUpper makes the admin check case-insensitive, so "admin" also passes. This
                // path never sets Flag.
                if (GlobalData.GlobalVariables.UserId.ToUpper() == "ADMIN")
                {
                    return true;
                }

                // The rights string is kept in Flag for Load's finally block, which turns ReadOnly
                // into disabled Save and Delete buttons.
                this.Flag = ClsGeneral.GetUserRights("14");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "CheckUserRights", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Wired to Enter on most input controls. It looks the sender up by name through the whole
        /// control tree and applies the current-control back colour to the first match.
        /// </summary>
        void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            // With a recursive Find, a duplicate control name anywhere in the form would make the
            // first match, not necessarily the sender, receive the colour.
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)(sender)).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)(sender)).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        #region "Events"

        /// <summary>
        /// Rebuilds chkListSLevel from the ss_master service levels in recordid order. Each item is
        /// checked when its code appears in ClsGeneral.GetServiceCodes(SLevel).
        /// </summary>
        private void GetChkBox(string SLevel)
        {
            // This local dt hides the shared field, so building the list does not touch the form's
            // table.
            System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select Description,code from ss_master where type = 'ServiceLevel' order by recordid");
            // The codes come from splitting SLevel in ClsGeneral.GetServiceCodes. The names are
            // matched below as strings.
            System.Collections.ArrayList arrayNurseCode = ClsGeneral.GetServiceCodes(SLevel);
            // A null code list returns before Items.Clear, so the checklist keeps its earlier
            // items.
            if (arrayNurseCode == null) return;
            
            bool isChk = false;
            chkListSLevel.Items.Clear();
            // For example, with codes A and C and rows A, B, C, the items come out checked,
            // unchecked, checked, in row order.
            foreach (System.Data.DataRow dr in dt.Rows) {
                isChk = false;
                foreach (object obj in arrayNurseCode) {
                    if (obj.ToString() == dr["Code"].ToString()) {
                        isChk = true;

                        break;
                    }

                }
                // The item text is the description, so the codes are not kept in the list itself.
                chkListSLevel.Items.Add(dr["Description"].ToString().ToString(), isChk);
            }



        }

        /// <summary>
        /// Load order matters. The combos are bound before GetTopId sets their SelectedValue,
        /// PhrmState runs after the state is chosen, and the KeyPress and Leave handlers are added
        /// once the controls are filled.
        /// </summary>
        private void PharmacyInfo_Load(object sender, System.EventArgs e)
        {
            try {
                // With the SureScript setting "0", NCPDP is made editable here. With "1", GetTopId
                // may lock it for a SureScript pharmacy.
                if (GlobalData.GlobalVariables.SureScriptEnabled.Trim() == "0") {
                    txtPhrmNcpop.Enabled = true;
                    txtPhrmNcpop.ReadOnly = false;
                }
                // Binding the state combo raises SelectedIndexChanged, which already runs
                // PhrmState once during FillCombo.
                FillCombo();
                fillSpecCombo();
                // Overrides fillSpecCombo's choice of the first real row and selects the Select
                // placeholder. GetTopId changes it only when the row has a SpecialityID.
                cmbSpeciality.SelectedIndex = 0;
                // Loads the pharmacy and sets txtPhrmRecno when exactly one row comes back, which
                // makes a later save an update.
                GetTopId();
                grpUnvisibleControl.Visible = false;
                // Called after GetTopId so that the NY-only fields follow the state that was just
                // loaded.
                PhrmState();
                // These numeric handlers are added in code, on top of the designer's
                // Enter-to-next-field KeyPress handlers on the same boxes.
                txtPhrmFax.KeyPress += objNumericTextBox.OnKeyPress;
                txtPhrmNcpop.KeyPress += objNumericTextBox.OnKeyPress;
                txtPhrmNPI.KeyPress += objNumericTextBox.OnKeyPress;
                txtPhrmPhone.KeyPress += objNumericTextBox.OnKeyPress;
                txtPhrmZip.KeyPress += objNumericTextBox.OnKeyPress;
                txtMedicaidProv.KeyPress += objNumericTextBox.OnKeyPress;
                txtNyMagSerial.KeyPress += objNumericTextBox.OnKeyPress;
                txtNextMadicaidInvoice.KeyPress += objNumericTextBox.OnKeyPress;
                // The validators run on Leave and check only boxes that hold more than mask
                // characters, so an empty phone, fax or zip is accepted.
                txtPhrmFax.Leave += txtPhrmFax_Validate;
                txtPhrmZip.Leave += txtPhrmZip_Validate;
                txtPhrmPhone.Leave += txtPhrmPhone_Validate;
                txtPharmacyName.Focus();
                txtPharmacyName.SelectAll();
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                if (saverecord != "") {
                }
                // Hiding the panel here turns off the admin-name checks in SaveClick, the remote
                // insert in EzMarDataUpdate and the registration mail in SavePharmacy.
                grpEzMAr.Visible = false;
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "PharmacyInfo_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            } finally {
                // This runs even when loading failed, so a ReadOnly user always gets disabled Save
                // and Delete buttons. Everyone else gets them enabled.
                if (Flag == "ReadOnly")
                {
                    btnPhmySave.Enabled = false;
                    btnPhmyDelete.Enabled = false;
                    ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnPhmySave, btnPhmyDelete }, false);
                }
                else
                {
                    btnPhmySave.Enabled = true;
                    btnPhmyDelete.Enabled = true;
                    ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnPhmySave, btnPhmyDelete }, true);
                }
                txtPharmacyName.Focus();
                txtPharmacyName.Select();
            }
        }



        /// <summary>
        /// GetData first loads the record with id GlobalVariables.iRecord and then reloads the full
        /// list into dt.
        /// </summary>
        private void dgvSearch_GridEvent(object sender, System.EventArgs e)
        {
            try {
                GetData();
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "dgvSearch_GridEvent", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the fields for the record in txtPhrmRecno. It does nothing when that box is
        /// empty.
        /// </summary>
        private void txtPharmacyName_LostFocus(object sender, System.EventArgs e)
        {
            try {
                // Clears the previous result's rows before GetID replaces the table.
                dt.Rows.Clear();
                if (txtPhrmRecno.Text.Trim() != "" && txtPhrmRecno.Text.Trim() != null)
                {

                    dt = objPharmacy.GetID(System.Convert.ToInt64(txtPhrmRecno.Text.Trim()));
                    // A two-column table counts as the not-found result and shows a message. Any
                    // other shape with exactly one row fills the controls, and zero or several
                    // rows blank them.
                    if (!(dt.Columns.Count == 2))
                    {
                        if (dt.Rows.Count == 1)
                        {
                            txtMediCaidPin.Text = dt.Rows[0]["Medicaid_Pin"].ToString();
                            txtMedicaidProv.Text = dt.Rows[0]["Medicaid_Provider"].ToString();
                            txtNextMadicaidInvoice.Text = dt.Rows[0]["Next_Ny_Medicaid_Invoice"].ToString();
                            txtNyMagSerial.Text = dt.Rows[0]["NY_Magnetic_Serial"].ToString();
                            txtNyMagSupplier.Text = dt.Rows[0]["NY_Magnetic_Supplier"].ToString();
                            txtPhrmCity.Text = dt.Rows[0]["City"].ToString();
                            txtShortName.Text = dt.Rows[0]["NickName"].ToString();
                            txtPhrmDea.Text = dt.Rows[0]["DEA"].ToString();
                            txtPhrmDPS.Text = dt.Rows[0]["State_License_DPS"].ToString();
                            txtPhrmFax.Text = dt.Rows[0]["Fax"].ToString();
                            // Collapses runs of blank lines by replacing five, four, three, then
                            // two CRLFs with one. For example, six CRLFs become two after the
                            // first replace and one after the last. The single space pass turns
                            // four spaces into two, not one.
                            txtPhrmNameAddress.Text = (dt.Rows[0]["Address"].ToString()).Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ").Trim();
                            txtPhrmNcpop.Text = dt.Rows[0]["NCPDP"].ToString();
                            txtPhrmNPI.Text = dt.Rows[0]["npi"].ToString();
                            txtPhrmPhone.Text = dt.Rows[0]["Phone"].ToString();
                            txtPhrmRmk.Text = dt.Rows[0]["Remark"].ToString();
                            // Text selects the item whose displayed Code equals the stored State.
                            // GetTopId and GetID instead match State against the RecordID value
                            // member.
                            cmbPhrmState.Text = dt.Rows[0]["State"].ToString();

                            // Empty service type, speciality and SureScript dates leave the
                            // current selection unchanged here, unlike GetTopId, which resets the
                            // combos to index 0.
                            if (!string.IsNullOrEmpty(dt.Rows[0]["ServiceType"].ToString()))
                            {
                                cmbPharmacyServiceType.SelectedValue = dt.Rows[0]["ServiceType"].ToString();
                            }

                            if (!string.IsNullOrEmpty(dt.Rows[0]["SpecialityID"].ToString()))
                            {
                                cmbSpeciality.SelectedValue = dt.Rows[0]["SpecialityID"].ToString();
                            }
                            // Convert.ToDateTime parses the column's string form, so a value that
                            // cannot be parsed goes to the catch below.
                            if (!string.IsNullOrEmpty(dt.Rows[0]["SS_ActiveStartTime"].ToString()))
                            {
                                dtpActiveStartTime.Value = Convert.ToDateTime(dt.Rows[0]["SS_ActiveStartTime"].ToString());
                            }
                            if (!string.IsNullOrEmpty(dt.Rows[0]["SS_ActiveEndTime"].ToString()))
                            {
                                dtpActiveEndTime.Value = Convert.ToDateTime(dt.Rows[0]["SS_ActiveEndTime"].ToString());
                            }

                            txtPhrmZip.Text = dt.Rows[0]["Zip"].ToString();
                            dtpLastPriceUpdate.Text = dt.Rows[0]["Last_Price_Update"].ToString();
                        }
                        else
                        {
                            // Called when the id matches zero or several rows. It also clears the
                            // name box.
                            BlankField();
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Pharmacy Not Found.");
                    }
                }
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "txtPharmacyName_LostFocus", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }



        /// <summary>
        /// Binds cmbSpeciality to the SpecialtyID rows of SS_master, ordered by description, with a
        /// Select row whose code is "0" inserted first.
        /// </summary>
        private void fillSpecCombo()
        {
            System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select code,description from SS_master where type='SpecialtyID' order by description asc");
            if (dt != null) {
                System.Data.DataRow dr;
                dr = dt.NewRow();
                // InsertAt puts the placeholder at index 0, so real rows start at index 1.
                dt.Rows.InsertAt(dr, 0);
                dt.Rows[0]["code"] = "0";
                dt.Rows[0]["description"] = "Select";
                dt.AcceptChanges();
                cmbSpeciality.DataSource = dt;
                cmbSpeciality.DisplayMember = "description";
                cmbSpeciality.ValueMember = "code";
                // Picks the first real speciality when one exists, otherwise the placeholder. Load
                // then resets it to index 0.
                cmbSpeciality.SelectedIndex = dt.Rows.Count > 1 ? 1 : 0;
            }
        }
        /// <summary>
        /// Both combos use ComboFiller, so each gets a Select row with RecordID "0" at the top.
        /// SaveClick rejects "0" for the service type.
        /// </summary>
        private void FillCombo()
        {
            try {
                ComboFiller(cmbPhrmState, GARLADOR.Utils.MasterType.State.ToString());
                ComboFiller(cmbPharmacyServiceType, GARLADOR.Utils.MasterType.PharmacyServiceType.ToString());
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "FillCombo", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Builds the combo's table from the cached GlobalVariables.DTRxMaster rows of the given
        /// type rather than querying again. It adds a Select placeholder and binds Code for display
        /// and RecordID for value.
        /// </summary>
        private void ComboFiller(System.Windows.Forms.ComboBox cmb, string strMasterType)
        {
            try {
                System.Data.DataTable dt=null;
                // Select returns rows that still belong to the cached table, so they are copied
                // into a clone below. This keeps the placeholder row out of the shared cache.
                System.Data.DataRow[] masterRows = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                // Clone copies only the schema, so every column of the cache is present and can be
                // filled by name.
                System.Data.DataTable dtMaster = GlobalData.GlobalVariables.DTRxMaster.Clone();
                // Each row is added empty and then filled one column at a time from the matching
                // cached row.
                foreach (System.Data.DataRow masterRow in masterRows) {
                    dtMaster.Rows.Add();
                    foreach (System.Data.DataColumn col in dtMaster.Columns) {
                        dtMaster.Rows[dtMaster.Rows.Count - 1][col.ColumnName] = masterRow[col.ColumnName];
                    }
                }
                // dtMaster comes from Clone and is never null, so the objMaster.List lookup that
                // follows runs only if this assignment changes.
                dt = dtMaster;
                if (dt == null)
                    dt = objMaster.List(strMasterType);
                if (dt != null) {
                    System.Data.DataRow dr;
                    dr = dt.NewRow();
                    // The placeholder goes to index 0. AcceptChanges then marks all rows unchanged
                    // before binding.
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0]["recordid"] = "0";
                    dt.Rows[0]["code"] = "Select";
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    // The display and value member names differ in case from the column names set
                    // just above. Data binding looks up column names without regard to case.
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                } else {
                    System.Data.DataTable objDt = null;
                    objDt = new System.Data.DataTable();
                    System.Data.DataRow dr;
                    dr = objDt.NewRow();
                    objDt.Rows.InsertAt(dr, 0);
                    objDt.Rows[0]["recordid"] = "0";
                    objDt.Rows[0]["code"] = "Select";
                    objDt.AcceptChanges();
                    cmb.DataSource = objDt;
                }
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "ComboFiller", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }



        /// <summary>
        /// Runs on Leave, and only when the masked phone holds more than its dashes and spaces.
        /// Validation.PhoneValidation then checks the box.
        /// </summary>
        private void txtPhrmPhone_Validate(object sender, System.EventArgs e)
        {
            try {
                if (MaskTextBoxNotEmpty(txtPhrmPhone.Text))
                    objValidation.PhoneValidation(txtPhrmPhone);
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "txtPhrmPhone_Validate", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Same check as the phone handler, applied to the fax box.
        /// </summary>
        private void txtPhrmFax_Validate(object sender, System.EventArgs e)
        {
            try {
                if (MaskTextBoxNotEmpty(txtPhrmFax.Text))
                    objValidation.PhoneValidation(txtPhrmFax);
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "txtPhrmFax_Validate", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Runs Validation.ZipValidation only when the zip box is not empty. MaskTextBoxNotEmpty
        /// also serves this plain text box because it only strips dashes and spaces.
        /// </summary>
        private void txtPhrmZip_Validate(object sender, System.EventArgs e)
        {
            try {
                if (MaskTextBoxNotEmpty(txtPhrmZip.Text))
                    objValidation.ZipValidation(txtPhrmZip);
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "txtPhrmZip_Validate", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Clears the visible fields and sets the combos to their placeholders. txtPhrmRecno,
        /// txtFacilityID, txtStoreNo, the dates and the speciality are left as they are, so a Save
        /// after Clear still updates the loaded record.
        /// </summary>
        private void BlankField()
        {
            try {
                txtMediCaidPin.Text = "";
                txtMedicaidProv.Text = "";
                txtNextMadicaidInvoice.Text = "";
                txtNyMagSerial.Text = "";
                txtNyMagSupplier.Text = "";
                txtPharmacyName.Text = "";
                txtPhrmCity.Text = "";
                txtShortName.Text = "";
                txtPhrmDea.Text = "";
                txtPhrmDPS.Text = "";
                txtPhrmFax.Text = "";
                txtPhrmNameAddress.Text = "";
                txtPhrmNcpop.Text = "";
                txtPhrmNPI.Text = "";
                txtPhrmPhone.Text = "";
                txtPhrmRmk.Text = "";
                // The int 0 is compared with the combo's RecordID values when it is used as the
                // selected value.
                cmbPhrmState.SelectedValue = 0;
                cmbPharmacyServiceType.SelectedIndex = 0;
                txtPhrmZip.Text = "";

                txtSoftwareVenderId.Text = "";
                chkAssignment.Checked = false;

                txtEmailID.Clear();

                txtLastName.Text = "";
                txtFirstName.Text = "";
                txtpass.Text = "";
                txtUserName.Text = "";
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "BlankField", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }

        private void dgvSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void dgvSearch_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Listing reloads the full pharmacy list into dt through visiblePharmacy.
        /// </summary>
        private void Listing()
        {
            try {
                visiblePharmacy();
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "Listing", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }



        /// <summary>
        /// Replaces the shared dt with objPharmacy.List() and passes it to BindGrid(DataTable).
        /// </summary>
        private void visiblePharmacy()
        {
            try {
                dt = objPharmacy.List();
                BindGrid(dt);
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "visiblePharmacy", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The order matters. GetID fills the controls from its own result, and visiblePharmacy
        /// then overwrites dt with the full list.
        /// </summary>
        private void GetData()
        {
            try {
                GetID();
                visiblePharmacy();
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "GetData", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Loads the pharmacy returned by objPharmacy.GetPharmacyName into every control, including
        /// the record id and facility id that decide how SavePharmacy saves. It also sets the
        /// SureScript lock state of the store number, NCPDP and dates.
        /// </summary>
        private void GetTopId()
        {
            try {
                // A two-column result means nothing was found. Exactly one row fills the form, and
                // any other row count blanks it.
                dt = objPharmacy.GetPharmacyName();
                if (dt.Columns.Count!=2)
                {
                    if (dt.Rows.Count == 1)
                    {
                        // Setting the record id here makes the next save take the update path.
                        // txtFacilityID gives that update its remote facility code.
                        txtPhrmRecno.Text = dt.Rows[0]["RecordId"].ToString();
                        txtFacilityID.Text = dt.Rows[0]["EzMarFacilityID"].ToString();
                        txtPharmacyName.Text = dt.Rows[0]["Name"].ToString();
                        txtPhrmCity.Text = dt.Rows[0]["City"].ToString();
                        txtShortName.Text = dt.Rows[0]["NickName"].ToString();
                        txtPhrmDea.Text = dt.Rows[0]["DEA"].ToString();
                        txtPhrmDPS.Text = dt.Rows[0]["State_License_DPS"].ToString();
                        txtPhrmFax.Text = dt.Rows[0]["Fax"].ToString();
                        txtEmailID.Text = dt.Rows[0]["EmailId"].ToString();
                        txtPhrmNameAddress.Text = (dt.Rows[0]["Address"].ToString()).Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ").Trim();
                        txtPhrmNcpop.Text = dt.Rows[0]["NCPDP"].ToString();
                        txtPhrmNPI.Text = dt.Rows[0]["NPI"].ToString();
                        txtPhrmPhone.Text = dt.Rows[0]["Phone"].ToString();
                        txtPhrmRmk.Text = dt.Rows[0]["Remark"].ToString();
                        txtPhrmZip.Text = dt.Rows[0]["Zip"].ToString();
                        // State is matched against the RecordID value member. Service type and
                        // speciality fall back to index 0 when the column is empty.
                        cmbPhrmState.SelectedValue = dt.Rows[0]["State"].ToString();
                        if (!string.IsNullOrEmpty(dt.Rows[0]["ServiceType"].ToString()))
                        {
                            cmbPharmacyServiceType.SelectedValue = dt.Rows[0]["ServiceType"].ToString();
                        }
                        else
                        {
                            cmbPharmacyServiceType.SelectedIndex = 0;
                        }
                        if (!string.IsNullOrEmpty(dt.Rows[0]["SpecialityID"].ToString()))
                        {
                            cmbSpeciality.SelectedValue = dt.Rows[0]["SpecialityID"].ToString();
                        }
                        else
                        {
                            cmbSpeciality.SelectedIndex = 0;
                        }
                        if (!string.IsNullOrEmpty(dt.Rows[0]["SS_ActiveStartTime"].ToString()))
                        {
                            dtpActiveStartTime.Value = Convert.ToDateTime(dt.Rows[0]["SS_ActiveStartTime"].ToString());
                        }
                        if (!string.IsNullOrEmpty(dt.Rows[0]["SS_ActiveEndTime"].ToString()))
                        {
                            dtpActiveEndTime.Value = Convert.ToDateTime(dt.Rows[0]["SS_ActiveEndTime"].ToString());
                        }

                        txtMedicaidProv.Text = dt.Rows[0]["Medicaid_Provider"].ToString();
                        txtMediCaidPin.Text = dt.Rows[0]["Medicaid_Pin"].ToString();
                        txtNyMagSupplier.Text = dt.Rows[0]["Ny_Magnetic_Supplier"].ToString();
                        txtNyMagSerial.Text = dt.Rows[0]["Ny_Magnetic_Serial"].ToString();
                        txtNextMadicaidInvoice.Text = dt.Rows[0]["Next_Ny_Medicaid_Invoice"].ToString();
                        txtSoftwareVenderId.Text = dt.Rows[0]["SoftwareVendorID"].ToString();
                        txtStoreNo.Text = dt.Rows[0]["StoreNumber"].ToString();
                        // Kept in a field because GenerateUpdateRequest sends this loaded value,
                        // not the checklist.
                        SSLevel = dt.Rows[0]["SS_ServiceLevel"].ToString();
                        
                        // The service-level checklist is rebuilt only when the SureScript setting
                        // is "1".
                        if (GlobalData.GlobalVariables.SureScriptEnabled.Trim() == "1") {
                            GetChkBox(SSLevel);
                        }
                        int intAcceptsAssignment = 0;

                        // An empty column counts as 0. A value that cannot be converted goes to
                        // the catch.
                        if (!string.IsNullOrEmpty(dt.Rows[0]["IsAcceptsAssignment"].ToString()))
                        {
                            intAcceptsAssignment = Convert.ToInt32(dt.Rows[0]["IsAcceptsAssignment"].ToString());
                        }
                        
                        if (intAcceptsAssignment == 1)
                        {
                            chkAssignment.Checked = true;
                        }
                        else
                        {
                            chkAssignment.Checked = false;
                        }

                        // A SureScript pharmacy, with the setting also on, locks the store number,
                        // NCPDP and dates. With the setting off, this branch leaves their state
                        // unchanged.
                        if (dt.Rows[0]["IsSurescript"].ToString().Trim() == "1") {
                            if (GlobalData.GlobalVariables.SureScriptEnabled.Trim() == "1") {
                                txtStoreNo.ReadOnly = true;
                                txtPhrmNcpop.ReadOnly = true;
                                dtpActiveStartTime.Enabled = false;
                                dtpActiveEndTime.Enabled = false;
                                chkListSLevel.Enabled = true;
                            }

                        }
                        else
                        {
                            // Every other pharmacy gets these controls unlocked, whatever the
                            // SureScript setting.
                            txtStoreNo.ReadOnly = false;
                            txtPhrmNcpop.ReadOnly = false;
                            dtpActiveStartTime.Enabled = true;
                            dtpActiveEndTime.Enabled = true;
                            chkListSLevel.Enabled = true;
                        }
                    }
                    else
                    {
                        // Zero or several rows blank the form without changing txtPhrmRecno.
                        BlankField();
                    }
                }
                else
                {
                    // A two-column result shows a not-found message and leaves the controls as
                    // they were.
                    Validation.v.MsgBox("Patient Not Found.");
                }

            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "GetTopId", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Fills the form from the record with id GlobalVariables.iRecord, with fewer fields than
        /// GetTopId. It leaves the facility id, e-mail, store number, speciality and SureScript
        /// controls untouched.
        /// </summary>
        private void GetID()
        {
            try {
                dt.Rows.Clear();
                // Clearing the old rows first matters only for the old table object, since GetID
                // returns a new one.
                dt = objPharmacy.GetID(GlobalData.GlobalVariables.iRecord);
                if (!(dt.Columns.Count == 2))
                {
                    if (dt.Rows.Count == 1)
                    {
                        txtPhrmRecno.Text = dt.Rows[0]["RecordId"].ToString();
                        txtPharmacyName.Text = dt.Rows[0]["Name"].ToString();
                        txtPhrmCity.Text = dt.Rows[0]["City"].ToString();
                        txtShortName.Text = dt.Rows[0]["NickName"].ToString();
                        txtPhrmDea.Text = dt.Rows[0]["DEA"].ToString();
                        txtPhrmDPS.Text = dt.Rows[0]["State_License_DPS"].ToString();
                        txtPhrmFax.Text = dt.Rows[0]["Fax"].ToString();
                        txtPhrmNameAddress.Text = (dt.Rows[0]["Address"].ToString()).Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ").Trim();
                        txtPhrmNcpop.Text = dt.Rows[0]["NCPDP"].ToString();
                        txtPhrmNPI.Text = dt.Rows[0]["NPI"].ToString();
                        txtPhrmPhone.Text = dt.Rows[0]["Phone"].ToString();
                        txtPhrmRmk.Text = dt.Rows[0]["Remark"].ToString();
                        txtPhrmZip.Text = dt.Rows[0]["Zip"].ToString();
                        cmbPhrmState.SelectedValue = dt.Rows[0]["State"].ToString();
                        // Unlike GetTopId, an empty ServiceType is assigned as it is, not replaced
                        // by index 0.
                        cmbPharmacyServiceType.SelectedValue = dt.Rows[0]["ServiceType"].ToString();
                        txtMedicaidProv.Text = dt.Rows[0]["Medicaid_Provider"].ToString();
                        txtMediCaidPin.Text = dt.Rows[0]["Medicaid_Pin"].ToString();
                        txtNyMagSupplier.Text = dt.Rows[0]["Ny_Magnetic_Supplier"].ToString();
                        txtNyMagSerial.Text = dt.Rows[0]["Ny_Magnetic_Serial"].ToString();
                        txtNextMadicaidInvoice.Text = dt.Rows[0]["Next_Ny_Medicaid_Invoice"].ToString();
                        txtSoftwareVenderId.Text = dt.Rows[0]["SoftwareVendorID"].ToString();
                        int intAcceptsAssignment = 0;
                        if (!string.IsNullOrEmpty(dt.Rows[0]["IsAcceptsAssignment"].ToString()))
                        {
                            intAcceptsAssignment = Convert.ToInt32(dt.Rows[0]["IsAcceptsAssignment"].ToString());
                        }
                        if (intAcceptsAssignment == 1)
                        {
                            chkAssignment.Checked = true;
                        }
                        else
                        {
                            chkAssignment.Checked = false;
                        }
                    }
                    else
                    {
                        BlankField();
                    }
                }
                else
                {
                    Validation.v.MsgBox("Patient Not Found.");
                }
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "GetID", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Only empties the name box, which makes a later BindGrid list all pharmacies.
        /// </summary>
        private void btnDisplayAll_Click(object sender, System.EventArgs e)
        {
            try {
                txtPharmacyName.Text = string.Empty;
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "btnDisplayAll_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Wired to the Save button's Click. SaveClick does the validating and saving, and this
        /// handler puts the form in front and resets the cursor afterwards.
        /// </summary>
        private void btnPhmySaveExit_Click(object sender, System.EventArgs e)
        {
            try {
                SaveClick();
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "btnPhmySaveExit_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            } finally {
                this.BringToFront();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Checks the entries in a fixed order and stops at the first failure, after focusing and
        /// selecting the failing control. It calls SavePharmacy only when every check passes. It
        /// returns true once SavePharmacy has run, whatever the save's outcome.
        /// </summary>
        private bool SaveClick()
        {
            GARLADOR.Utils.Verify ObjectVerify = new GARLADOR.Utils.Verify();
            try {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // The name is the only field checked for presence among the main pharmacy details.
                if (txtPharmacyName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invaild pharmacy name. ");
                    txtPharmacyName.Focus();
                    txtPharmacyName.SelectAll();
                    return false;
                }

                // "0" is the RecordID of the Select placeholder that ComboFiller inserts, so
                // choosing the placeholder is rejected the same way as an empty value.
                if (cmbPharmacyServiceType.SelectedValue.ToString().Trim() == "" || cmbPharmacyServiceType.SelectedValue.ToString().Trim() == "0")
                {
                    Validation.v.MsgBox("Invaild Service Type. ");
                    cmbPharmacyServiceType.Focus();
                    cmbPharmacyServiceType.SelectAll();
                    return false;
                }

                // Validation.EmailValidation is called on the e-mail box, and only its false
                // result is acted on here.
                if (objValidation.EmailValidation(txtEmailID) == false)
                {
                    txtEmailID.Focus();
                    txtEmailID.SelectAll();
                    return false;
                } 
                // An unfilled mask such as "   -   -" trims to "-   -", loses its dashes and trims
                // to empty. An empty phone therefore skips the format check.
                if (!string.IsNullOrEmpty(txtPhrmPhone.Text.Trim().Replace("-", "").Trim()))
                {
                    if (ObjectVerify.IsPhoneFormate(txtPhrmPhone.Text) == false)
                    {
                        Validation.v.MsgBox("Invaild phone.");
                        txtPhrmPhone.Focus();
                        txtPhrmPhone.SelectAll();
                        return false;
                    }
                }
                if (!string.IsNullOrEmpty(txtPhrmFax.Text.Trim().Replace("-", "").Trim()))
                {
                    if (ObjectVerify.IsPhoneFormate(txtPhrmFax.Text) == false)
                    {
                        Validation.v.MsgBox("Invaild fax no.");
                        txtPhrmFax.Focus();
                        txtPhrmFax.SelectAll();
                        return false;
                    }
                } 
                // NPI is always passed to Verify.IsInteger, without the emptiness test used for
                // phone and fax.
                if (ObjectVerify.IsInteger(txtPhrmNPI.Text) == false)
                {
                    Validation.v.MsgBox("Invaild NPI.");
                    txtPhrmNPI.Focus();
                    txtPhrmNPI.SelectAll();
                    return false;
                    
                }
                // The admin fields are checked only while the registration panel is both enabled
                // and visible, the same condition that lets EzMarDataUpdate insert remotely.
                if (grpEzMAr.Enabled && grpEzMAr.Visible)
                {
                    if (txtLastName.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invaild admin last name. ");
                        txtLastName.Focus();
                        txtLastName.SelectAll();
                        return false;
                    }
                    if (txtFirstName.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invaild admin first name. ");
                        txtFirstName.Focus();
                        txtFirstName.SelectAll();
                        return false;
                    }
                    if (txtUserName.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invaild username for Ezmaronline.");
                        txtUserName.Focus();
                        txtUserName.SelectAll();
                        return false;
                    }
                    if (txtpass.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invaild password for Ezmaronline");
                        txtpass.Focus();
                        txtpass.SelectAll();
                        return false;
                    }
                    try
                    {
                        if (GARLADORServiceRef == null)
                            GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                        // Single quotes in the username are doubled before it goes into the
                        // encoded query; for example, a'b becomes a''b. The remote table returns a
                        // count in the AdminID column.
                        System.Data.DataTable dt1 = GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("SELECT count(AdminID) AdminID FROM RX_Admin WHERE Username = '" + txtUserName.Text.Replace("'", "''") + "'"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);

                        // Any count above zero means the username is already taken remotely, and
                        // the save stops.
                        if (Convert.ToInt32(ClsGeneral.GetDataField(dt1, "AdminID", 0)) > 0)
                        {
                            Validation.v.MsgBox("User name already exists at EzMarOnline");
                            txtUserName.Focus();
                            txtUserName.SelectAll();
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The same message-text test as in EzMarDataUpdate. Any failure of the
                        // remote check stops the save.
                        if (ex.Message.Contains("A network-related or instance-specific error occurred") || (ex.Message == "Object reference not set to an instance of an object."))
                        {
                            Validation.v.MsgBox("No Network/Internet connectivity found ..!!\r\n\r\nPlease contact your network administrator");

                        }
                        else
                        {
                            Validation.v.MsgBox(ex.Message);
                            GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "SaveClick", ex.Message, ex);
                        }
                        return false;
                    }
                }
                // By now every check has passed. SavePharmacy handles its own errors and closes
                // the form on success.
                SavePharmacy();
                // True means only that the checks passed and the save was attempted.
                return true;
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "SaveClick", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            } finally {
                this.BringToFront();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Needs a name and a record id, and asks for confirmation. It then sets the record's
        /// status to InActive through UpdateStatus.
        /// </summary>
        private void btnPhmyDelete_Click(object sender, System.EventArgs e)
        {
            try {
                // The form is blanked at the end whenever the name is not empty, even when there
                // is no record id or the user answers No.
                if (txtPharmacyName.Text != "" && txtPharmacyName.Text != null) {
                    // A loaded record is required. With an empty record box, nothing is written.
                    if (txtPhrmRecno.Text.Trim() != "") {
                        if (objValidation.MsgBoxDelete() == System.Windows.Forms.DialogResult.Yes) {
                            objPharmacy.RecordID = System.Convert.ToInt64(txtPhrmRecno.Text.Trim());
                            objPharmacy.Name = txtPharmacyName.Text.Trim();
                            // Written in the same GetHashCode string form that SavePharmacy uses
                            // for Active.
                            objPharmacy.Status = GARLADOR.Utils.Status.InActive.GetHashCode().ToString();
                            string result = objPharmacy.UpdateStatus(objPharmacy);
                            if (result == GARLADOR.Utils.Result.Success.ToString())
                            {
                                Validation.v.MsgBox("Record deleted successfully.");
                            } else {
                                Validation.v.MsgBox(string.IsNullOrEmpty(result) ? "Unknown Error" : result);
                            }
                        }
                    }
                    // BlankField leaves txtPhrmRecno set, so the deactivated record's id stays in
                    // the form.
                    BlankField();
                } else {
                    Validation.v.MsgBox("Please select Pharmacy to delete");
                }
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "btnPhmyDelete_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Runs BlankField, which keeps the record id, store number, dates and speciality.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            try {
                BlankField();
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "btnClear_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Closes without changing isSaved.
        /// </summary>
        private void btnBackToMain_Click(object sender, System.EventArgs e)
        {
            try {
                Close();
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "btnBackToMain_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Copies the state combo's text into GlobalVariables.SateName and hides the NY-only
        /// supplier, serial and invoice controls for any state other than NY.
        /// </summary>
        private void PhrmState()
        {
            try {
                // Runs on every selection change, including those made while the combo is bound
                // and loaded, so the global always follows the combo's display text.
                GlobalData.GlobalVariables.SateName = cmbPhrmState.Text;
                // Compares the selected index with the index of the item displayed exactly as
                // "NY". Choosing NY leaves the controls as they are, since nothing here makes them
                // visible.
                if (cmbPhrmState.SelectedIndex == cmbPhrmState.FindStringExact("NY")) {
                } else {
                    txtNyMagSupplier.Visible = false;
                    this.lblNyMagSupplier.Visible = false;
                    this.txtNextMadicaidInvoice.Visible = false;
                    this.lblNextMadicaidInv.Visible = false;
                    this.txtNyMagSerial.Visible = false;
                    this.lblNyMagSerial.Visible = false;
                }
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "PhrmState", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Wired to the state combo's SelectedIndexChanged event by the designer.
        /// </summary>
        private void cmbPhrmState_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try {
                PhrmState();
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "cmbPhrmState_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Saves and then always closes, even when SaveClick stopped at a failed check.
        /// </summary>
        private void btnPhmySaveExit_Click_1(object sender, System.EventArgs e)
        {
            try {
                // SaveClick's return value is ignored here.
                SaveClick();
                Close();
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "btnPhmySaveExit_Click_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            } finally {
                this.BringToFront();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// The only path that sets isSaved to false. Code holding the form can read it after Close.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            try {
                // Set before Close so the flag is already false when closing events run.
                isSaved = false;
                Close();
            } catch (Exception ex) {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "btnCancel_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// This override never calls the base method, so the form's MouseMove event is not raised
        /// for mouse moves over the form itself.
        /// </summary>
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs mouseEv)
        {
        }
        #endregion

        #region "Kepy Press"
        /// <summary>
        /// The Enter key moves focus along a fixed chain: name, short name, store number, address,
        /// city, state, zip, e-mail, phone, fax, assignment, service type, speciality, NCPDP,
        /// Medicaid provider, NPI, DPS, DEA, remark, start date, end date, service-level list,
        /// Save. Focus does not move to a control the designer left hidden, such as this check box.
        /// </summary>
        private void chkAssignment_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbPharmacyServiceType.Focus();
                cmbPharmacyServiceType.Select();
            }
        }

        private void cmbPharmacyServiceType_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbSpeciality.Focus();
                cmbSpeciality.Select();
            }
        }
        private void cmbSpeciality_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPhrmNcpop.Focus();
                txtPhrmNcpop.Select();
            }
        }

        private void txtPhrmNcpop_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtMedicaidProv.Focus();
                txtMedicaidProv.Select();
            }
        }
        private void txtMedicaidProv_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPhrmNPI.Focus();
                txtPhrmNPI.Select();
            }
        }
        private void txtPhrmNPI_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPhrmDPS.Focus();
                txtPhrmDPS.Select();
            }
        }
        private void txtPhrmDPS_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPhrmDea.Focus();
                txtPhrmDea.Select();
            }
        }
        private void txtPhrmDea_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPhrmRmk.Focus();
                txtPhrmRmk.Select();
            }
        }
        private void txtPhrmRmk_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpActiveStartTime.Focus();
                dtpActiveStartTime.Select();
            }
        }
        private void dtpActiveStartTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpActiveEndTime.Focus();
                dtpActiveEndTime.Select();
            }
        }
        private void dtpActiveEndTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkListSLevel.Focus();
                chkListSLevel.Select();
            }
        }
        private void chkListSLevel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnPhmySave.Focus();
                btnPhmySave.Select();
            }
        }
        /// <summary>
        /// Applies ClsGeneral.MouseHoverSelect to whichever button raised the event. All three
        /// bottom buttons share it for MouseEnter.
        /// </summary>
        private void btnClear_MouseEnter(object sender, System.EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)sender);
        }

        /// <summary>
        /// Keyboard focus on a button gets the same highlight as hovering.
        /// </summary>
        private void btnPhmySave_Enter(object sender, System.EventArgs e)
        {
            btnClear_MouseEnter(sender, e);
        }

        /// <summary>
        /// Restores the normal look by passing the button's own Enabled state to EnabledButton, so
        /// a disabled Save stays shown as disabled.
        /// </summary>
        private void btnPhmySave_MouseLeave(object sender, System.EventArgs e)
        {
            ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { ((System.Windows.Forms.Button)sender) }, ((System.Windows.Forms.Button)sender).Enabled);
        }

        /// <summary>
        /// Losing keyboard focus restores the look the same way as mouse leave.
        /// </summary>
        private void btnPhmySave_Leave(object sender, System.EventArgs e)
        {
            btnPhmySave_MouseLeave(sender, e);
        }
        #endregion

        #region "Pharmacy Management System"

        /// <summary>
        /// Reloads the pharmacy through GetTopId, which also refreshes the SureScript lock state
        /// and the service-level checklist.
        /// </summary>
        private void btnAddToSurescript_Click(object sender, System.EventArgs e)
        {
            try {
                GetTopId();
            } catch (Exception ex) {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("NewPharmacyInfo", "btnAddToSurescript_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Lists the SureScript fields that are missing, one per line, with a closing line added;
        /// it returns "" when nothing is missing. Row 0 must exist, because Rows[0] throws on an
        /// empty table.
        /// </summary>
        private string ValidatePharmacyRequest(System.Data.DataTable dtPharmacy, bool isUpdate)
        {
            string str = "";
            // The add path takes every field from the pharmacy row.
            if (isUpdate == false) {
                if (dtPharmacy.Rows[0]["SS_ServiceLevel"].ToString().Trim() == "")
                    str += "Service Level \r\n";
                if (dtPharmacy.Rows[0]["SS_ActiveStartTime"].ToString().Trim() == "")
                    str += "Active Start Time \r\n";
                if (dtPharmacy.Rows[0]["SS_ActiveEndTime"].ToString().Trim() == "")
                    str += "Active End Time \r\n";
                if (dtPharmacy.Rows[0]["SpecialityID"].ToString().Trim() == "")
                    str += "Speciality ID \r\n";
                if (dtPharmacy.Rows[0]["StoreNumber"].ToString().Trim() == "")
                    str += "Store Number \r\n";
            }
            // The update path takes speciality and store number from objPharmacy instead, so
            // SavePharmacy's copy must run first. A speciality of "0" from the placeholder row is
            // not empty and passes.
            if (isUpdate == true) {
                if (dtPharmacy.Rows[0]["SS_ServiceLevel"].ToString().Trim() == "")
                    str += "Service Level \r\n";
                if (dtPharmacy.Rows[0]["SS_ActiveStartTime"].ToString().Trim() == "")
                    str += "Active Start Time \r\n";
                if (dtPharmacy.Rows[0]["SS_ActiveEndTime"].ToString().Trim() == "")
                    str += "Active End Time \r\n";
                if (objPharmacy.SpecialityID.ToString().Trim() == "")
                    str += "Speciality ID \r\n";
                if (objPharmacy.StoreNo.ToString().Trim() == "")
                    str += "Store Number \r\n";
            }
            // For example, a missing end date and store number give "Active End Time", "Store
            // Number", a blank line and the mandatory note. Trim then removes the trailing line
            // break.
            if (str != "") {
                str += "\r\n Manadatory for Surescript";
            }
            return str.Trim();
        }

        /// <summary>
        /// Builds an AddPharmacy directory message from row 0 of the pharmacy table and the account
        /// row in dtSS. It returns the XML produced by DirectoryMessageXML, or "" on an empty dtSS
        /// or a build error.
        /// </summary>
        private string GenerateAddPharmacyRequest(System.Data.DataTable dtPharmacy, System.Data.DataTable dtSS)
        {
            // The validation exception is thrown outside the try below, so it reaches the caller
            // instead of being shown and logged here.
            string str = ValidatePharmacyRequest(dtPharmacy, false);
            if (str != "") {
                throw new Exception(str);
            }
            try {
                SureScript.Classes.Message AddPharmacyMessage = new SureScript.Classes.Message();
                SureScript.Classes.Body body = new SureScript.Classes.Body("AddPharmacy");


                SureScript.Classes.AddPharmacy addPharmacy = new SureScript.Classes.AddPharmacy();
                SureScript.Classes.Pharmacy pharmacy = new SureScript.Classes.Pharmacy();

                SureScript.Classes.DirectoryInformation dirInfo = new SureScript.Classes.DirectoryInformation();

                string PharmacyAccountID = "";
                string PharmacyPortalID = "";
                string SureScriptID = "";
                string BackupPortalID = "";

                // An empty settings table returns "" before any ids are read.
                if (dtSS.Rows.Count <= 0)
                    return ""; ;

                // SS_Live "1" selects the Production_ account, portal and provider columns; any
                // other value uses the SS_ ones. The backup portal column is the same in both
                // cases.
                if (dtSS.Rows[0]["SS_Live"].ToString().Trim() == "1") //Production
                {
                    PharmacyAccountID = dtSS.Rows[0]["Production_AccountID"].ToString().Trim();
                    PharmacyPortalID = dtSS.Rows[0]["Production_PortalID"].ToString().Trim();
                    SureScriptID = dtSS.Rows[0]["Production_ProviderID"].ToString().Trim();
                    BackupPortalID = dtSS.Rows[0]["SS_BackupPortalID"].ToString().Trim();
                }
                else
                {
                    PharmacyAccountID = dtSS.Rows[0]["SS_AccountID"].ToString().Trim();
                    PharmacyPortalID = dtSS.Rows[0]["SS_PortalID"].ToString().Trim();
                    SureScriptID = dtSS.Rows[0]["SureScriptID"].ToString().Trim();
                    BackupPortalID = dtSS.Rows[0]["SS_BackupPortalID"].ToString().Trim();
                }

                dirInfo.PortalID = PharmacyPortalID;
                dirInfo.AccountID = PharmacyAccountID;
                dirInfo.BackupPortalID = BackupPortalID;


                dirInfo.ServiceLevel = dtPharmacy.Rows[0]["SS_ServiceLevel"].ToString().Trim();
                // The dates are parsed from the row's strings and converted by
                // SureScript.ClsGeneral.FormatDateTimeToUTC.
                dirInfo.ActiveStartTime = SureScript.ClsGeneral.FormatDateTimeToUTC(Convert.ToDateTime(dtPharmacy.Rows[0]["SS_ActiveStartTime"].ToString().Trim()));
                dirInfo.ActiveEndTime = SureScript.ClsGeneral.FormatDateTimeToUTC(Convert.ToDateTime(dtPharmacy.Rows[0]["SS_ActiveEndTime"].ToString().Trim()));
               dirInfo.SpecialtyID = dtPharmacy.Rows[0]["SpecialityID"].ToString().Trim();
                
                pharmacy.DirectoryInformation = dirInfo;

                SureScript.Classes.Identification ident = new SureScript.Classes.Identification();
                // NCPDP is always sent. NPI, DEA and the state license are set only when the row
                // holds them.
                ident.NCPDPID = dtPharmacy.Rows[0]["NCPDP"].ToString().Trim();
                if (dtPharmacy.Rows[0]["npi"].ToString().Trim() != "") ident.NPI = dtPharmacy.Rows[0]["npi"].ToString().Trim();
                if (dtPharmacy.Rows[0]["DEA"].ToString().Trim() != "") ident.DEANumber = dtPharmacy.Rows[0]["DEA"].ToString().Trim();
                if (dtPharmacy.Rows[0]["State_License_DPS"].ToString().Trim() != "") ident.StateLicenseNumber = dtPharmacy.Rows[0]["State_License_DPS"].ToString().Trim();
                pharmacy.Identification = ident;
                pharmacy.StoreName = dtPharmacy.Rows[0]["Name"].ToString().Trim();
                pharmacy.StoreNumber = dtPharmacy.Rows[0]["StoreNumber"].ToString().Trim();

                SureScript.Classes.Address add = new SureScript.Classes.Address();

                add.AddressLine1 = dtPharmacy.Rows[0]["Address"].ToString().Trim();
                add.City = dtPharmacy.Rows[0]["City"].ToString().Trim();
                // The row's State holds a record id, which GetStateCode turns into that state's
                // TransmitCode.
                add.State = GetStateCode(dtPharmacy.Rows[0]["State"].ToString().Trim());
                add.ZipCode = dtPharmacy.Rows[0]["Zip"].ToString().Trim();

                pharmacy.Address = add;

                // check the count
                string[] strPhoneMendatory = { "Phone", "Fax" };
                // Counting first sizes the array exactly. For example, a phone without a fax gives
                // one TE entry at index 0, and both give TE at 0 and FX at 1.
                int PhoneNoCnt = 0;
                foreach (string str1 in strPhoneMendatory) {
                    if (dtPharmacy.Rows[0][str1].ToString().Trim() != "") {
                        PhoneNoCnt += 1;
                    }
                }

                SureScript.Classes.PhoneNumbers phnNo = new SureScript.Classes.PhoneNumbers();
                // The indexes filled below match this count because both use the same
                // trimmed-empty test.
                phnNo.Phone = new SureScript.Classes.Phone[PhoneNoCnt];
                int x = 0;
                if (dtPharmacy.Rows[0]["Phone"].ToString().Trim() != "") {
                    phnNo.Phone[x] = new SureScript.Classes.Phone();
                    phnNo.Phone[x].Number = dtPharmacy.Rows[0]["Phone"].ToString().Trim().Replace("-", "");
                    phnNo.Phone[x].Qualifier = "TE";
                    x += 1;
                }
                if (dtPharmacy.Rows[0]["Fax"].ToString().Trim() != "") {
                    phnNo.Phone[x] = new SureScript.Classes.Phone();
                    phnNo.Phone[x].Number = dtPharmacy.Rows[0]["Fax"].ToString().Trim().Replace("-", "");
                    phnNo.Phone[x].Qualifier = "FX";
                    x += 1;
                }

                pharmacy.PhoneNumbers = phnNo;
                addPharmacy.Pharmacy = pharmacy;
                body.AddPharmacy = addPharmacy;

                AddPharmacyMessage.Body = body;

                // The DSN connection string from the configuration file is decoded with
                // SureScript.ClsGeneral.DecodePassword before that object is built.
                SureScript.ClsGeneral objDSN = new SureScript.ClsGeneral(SureScript.ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));

                return objDSN.DirectoryMessageXML(AddPharmacyMessage);
            } catch (Exception ex) {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("NewPharmacyInfo", "GenerateAddPharmacyRequest", ex.Message, ex);
                return "";
            }
        }

        /// <summary>
        /// Reads a directory reply. Text without "Message" counts as success. Otherwise the reply
        /// is deserialized and its Error, Status or Verify part decides the outcome.
        /// </summary>
        private bool AddPharmacyResponse(string ResponseString)
        {

            // The substring test is the only check made before deserializing.
            if (!(ResponseString.Contains("Message"))) {
                return true;
            } else {
                string strMsgType = "";
                string strCode = "";
                string strDesc = "";
                string strDescCode = "";

                SureScript.DeserialiseXMLtoObject DeserializeXML = new SureScript.DeserialiseXMLtoObject();

                SureScript.Classes.Message XMLString;
                // The cast assumes ReadXMLHeaderString returns a SureScript.Classes.Message.
                XMLString = (SureScript.Classes.Message)(DeserializeXML.ReadXMLHeaderString(ResponseString));

                // The first non-null part among Error, Status and Verify decides the kind, by its
                // runtime type name. A reply with none of them yields "" and returns false.
                if (strMsgType == "")
                    strMsgType = GetClassName(XMLString.Body.Error);
                if (strMsgType == "")
                    strMsgType = GetClassName(XMLString.Body.Status);
                if (strMsgType == "")
                    strMsgType = GetClassName(XMLString.Body.Verify);
                // The type name is compared in lower case with error, status and verify, so this
                // relies on those class names. An error throws with its description and the
                // matching SS_Dir_ErrorCode headers.
                if (strMsgType.ToLower().Trim() == "error") {
                    strDescCode = GetNodeValue(XMLString.Body.Error.DescriptionCode);
                    strCode = GetNodeValue(XMLString.Body.Error.Code);
                    strDesc = GetNodeValue(XMLString.Body.Error.Description);
                    throw new Exception("Error - \r\n" + strDesc + "\r\n" + getErrorDescription(strMsgType, strDescCode));
                } else if (strMsgType.ToLower().Trim() == "status") {
                    strDescCode = GetNodeValue(XMLString.Body.Status.DescriptionCode);
                    strCode = GetNodeValue(XMLString.Body.Status.Code);
                    strDesc = GetNodeValue(XMLString.Body.Status.Description);
                    return true;
                } else if (strMsgType.ToLower().Trim() == "verify") {
                    strDesc = GetNodeValue(XMLString.Body.Verify.VerifyStatus);
                    return true;
                } else {
                    return false;
                }

            }
        }

        /// <summary>
        /// Builds an UpdatePharmacy message mostly from objPharmacy and the SSLevel field rather
        /// than from dtPharmacy. SavePharmacy's copy and GetTopId must therefore have run for the
        /// values to be current.
        /// </summary>
        private string GenerateUpdateRequest(System.Data.DataTable dtPharmacy, System.Data.DataTable dtSS)
        {
            // As in the add request, a validation failure is thrown outside the try and reaches
            // the caller.
            string str = ValidatePharmacyRequest(dtPharmacy, true);
            if (str != "") {
                throw new Exception(str);
            }
            try {
                SureScript.Classes.Message UpdatePharmacyMessage = new SureScript.Classes.Message();
                SureScript.Classes.Body body = new SureScript.Classes.Body("UpdatePharmacy");


                SureScript.Classes.UpdatePharmacy updatePharmacy = new SureScript.Classes.UpdatePharmacy();
                SureScript.Classes.Pharmacy pharmacy = new SureScript.Classes.Pharmacy();

                SureScript.Classes.DirectoryInformation dirInfo = new SureScript.Classes.DirectoryInformation();

                string PharmacyAccountID = "";
                string PharmacyPortalID = "";
                string SureScriptID = "";
                string BackupPortalID = "";

                if (dtSS.Rows.Count <= 0)
                    return ""; ;

                if (dtSS.Rows[0]["SS_Live"].ToString().Trim() == "1") //Production
                {
                    PharmacyAccountID = dtSS.Rows[0]["Production_AccountID"].ToString().Trim();
                    PharmacyPortalID = dtSS.Rows[0]["Production_PortalID"].ToString().Trim();
                    SureScriptID = dtSS.Rows[0]["Production_ProviderID"].ToString().Trim();
                    BackupPortalID = dtSS.Rows[0]["SS_BackupPortalID"].ToString().Trim();
                }
                else
                {
                    PharmacyAccountID = dtSS.Rows[0]["SS_AccountID"].ToString().Trim();
                    PharmacyPortalID = dtSS.Rows[0]["SS_PortalID"].ToString().Trim();
                    SureScriptID = dtSS.Rows[0]["SureScriptID"].ToString().Trim();
                    BackupPortalID = dtSS.Rows[0]["SS_BackupPortalID"].ToString().Trim();
                }

                dirInfo.PortalID = PharmacyPortalID;
                dirInfo.AccountID = PharmacyAccountID;
                dirInfo.BackupPortalID = BackupPortalID;

                // The service level sent is the value loaded by GetTopId, not the checklist's
                // current items.
                dirInfo.ServiceLevel = SSLevel.ToString();
                // Start and end come from SavePharmacy's date-only values, turned to text and
                // parsed again before the UTC formatting.
                dirInfo.ActiveStartTime = SureScript.ClsGeneral.FormatDateTimeToUTC(Convert.ToDateTime(objPharmacy.SSActiveStrtTime.ToString().Trim()));
                dirInfo.ActiveEndTime = SureScript.ClsGeneral.FormatDateTimeToUTC(Convert.ToDateTime(objPharmacy.SSactiveEndTime.ToString().Trim()));
                dirInfo.SpecialtyID = objPharmacy.SpecialityID;
                pharmacy.DirectoryInformation = dirInfo;

                SureScript.Classes.Identification ident = new SureScript.Classes.Identification();
                ident.NCPDPID = objPharmacy.NCPDP.Trim().ToString();
                if (objPharmacy.NPI.ToString().Trim() != "") ident.NPI = objPharmacy.NPI.ToString();
                if (objPharmacy.DEA.ToString().Trim() != "") ident.DEANumber = objPharmacy.DEA.ToString().Trim();
                if (objPharmacy.State_License_DPS.ToString().Trim() != "") ident.StateLicenseNumber = objPharmacy.State_License_DPS.ToString().Trim();
                pharmacy.Identification = ident;
                pharmacy.StoreName = objPharmacy.Name;
                pharmacy.StoreNumber = objPharmacy.StoreNo;

                SureScript.Classes.Address add = new SureScript.Classes.Address();

                // The address line is cut to its first 35 characters. For example, a 50-character
                // address sends only characters 0 to 34. The add request sends the full address.
                if (objPharmacy.Address.Length > 35)
                    add.AddressLine1 = objPharmacy.Address.Substring(0, 35);
                else
                    add.AddressLine1 = objPharmacy.Address;
                add.City = objPharmacy.City;
                add.State = GetStateCode(objPharmacy.State.ToString().Trim());
                add.ZipCode = objPharmacy.Zip.ToString().Trim();

                pharmacy.Address = add;
                // Only the update request sets an e-mail on the pharmacy.
                pharmacy.Email = objPharmacy.EmailId.ToString().Trim();
                string[] strPhoneMendatory = { "Phone", "Fax","EmailId" };
                int PhoneNoCnt = 0;
                // SavePharmacy stores Phone and Fax already trimmed, or as "" for an unfilled
                // mask, so this untrimmed count agrees with the trimmed tests that fill the array.
                if(objPharmacy.Phone!="")PhoneNoCnt += 1;
                if(objPharmacy.Fax!="")PhoneNoCnt += 1;
                SureScript.Classes.PhoneNumbers phnNo = new SureScript.Classes.PhoneNumbers();
                // An array of length zero is sent when neither phone nor fax is present.
                phnNo.Phone = new SureScript.Classes.Phone[PhoneNoCnt];
                int x = 0;
                if (objPharmacy.Phone.ToString().Trim() != "") {
                    phnNo.Phone[x] = new SureScript.Classes.Phone();
                    phnNo.Phone[x].Number = objPharmacy.Phone.ToString().Trim().Replace("-", "");
                    phnNo.Phone[x].Qualifier = "TE";
                    x += 1;
                }
                if (objPharmacy.Fax.ToString().Trim() != "") {
                    phnNo.Phone[x] = new SureScript.Classes.Phone();
                    phnNo.Phone[x].Number = objPharmacy.Fax.ToString().Trim().Replace("-", "");
                    phnNo.Phone[x].Qualifier = "FX";
                    x += 1;
                }

                pharmacy.PhoneNumbers = phnNo;

                updatePharmacy.Pharmacy = pharmacy;
                body.UpdatePharmacy = updatePharmacy;

                UpdatePharmacyMessage.Body = body;

                // The update message is serialized by the same DSN-backed helper as the add
                // message.
                SureScript.ClsGeneral objDSN = new SureScript.ClsGeneral(SureScript.ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));

                return objDSN.DirectoryMessageXML(UpdatePharmacyMessage);
            } catch (Exception ex) {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("NewPharmacyInfo", "GenerateUpdatePharmacyRequest", ex.Message, ex);
                return "";
            }
        }

        /// <summary>
        /// Turns a deserialized node into trimmed text, with null giving "".
        /// </summary>
        private string GetNodeValue(object obj)
        {
            if (obj == null)
                return "";
            else
                return obj.ToString().Trim();
        }

        /// <summary>
        /// Returns the runtime type name of a reply part, or "" for null. AddPharmacyResponse uses
        /// it to tell which part is present.
        /// </summary>
        private string GetClassName(object obj)
        {
            if (obj == null)
                return "";
            else {
                return obj.GetType().Name.ToString().Trim();
            }
        }

        /// <summary>
        /// Maps a state record id to its TransmitCode. It returns "" for an empty id or when no
        /// State row matches.
        /// </summary>
        private string GetStateCode(string str)
        {
            if (str == "")
                return "";
            else {
                // Single quotes are doubled before the id is placed in the query text.
                System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_master where [type] = 'State' and Recordid='" + str.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0) {
                    return dt.Rows[0]["TransmitCode"].ToString().Trim();
                } else
                    return "";
            }
        }

        /// <summary>
        /// The reverse of GetStateCode: it maps a TransmitCode to a state RecordID and returns "0",
        /// the placeholder value, when the code is empty or unknown.
        /// </summary>
        private string GetStateRecordid(string str)
        {
            if (str == "")
                return "0";
            else {
                System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_master where [type] = 'State' and TransmitCode='" + str.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0) {
                    return dt.Rows[0]["RecordID"].ToString().Trim();
                } else
                    return "0";
            }
        }

        /// <summary>
        /// Like GetStateCode but without the type filter, so any rx_master row with that record id
        /// answers.
        /// </summary>
        private string GetSpecialtyCode(string str)
        {
            if (str == "")
                return "";
            else {
                System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_master where Recordid='" + str.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0) {
                    return dt.Rows[0]["TransmitCode"].ToString().Trim();
                } else
                    return "";
            }
        }

        /// <summary>
        /// Collects the Header of every SS_Dir_ErrorCode row matching the reply kind and code, each
        /// followed by a line break, or "" when no row matches.
        /// </summary>
        private string getErrorDescription(string MsgType, string code)
        {
            string str = "";
            // MsgType is the runtime class name from GetClassName, so the table must hold that
            // exact spelling.
            System.Data.DataTable tbl = GARLADOR.BLL.DB.GetData("select * from SS_Dir_ErrorCode where MsgType='" + MsgType.Replace("'", "''") + "' and code='" + code.Replace("'", "''") + "'");
            if (tbl.Rows.Count > 0) {
                foreach (System.Data.DataRow dr in tbl.Rows) {
                    str += dr["Header"].ToString().Trim() + "\r\n";
                }
            }
            return str;
        }
        #endregion  

        /// <summary>
        /// First step of the Enter-key chain: the name moves focus to the short name.
        /// </summary>
        private void txtPharmacyName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtShortName.Focus();
                txtShortName.Select();
            }
            
        }

        private void txtStoreNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPhrmNameAddress.Focus();
                txtPhrmNameAddress.Select();
            }
        }

        private void txtPhrmNameAddress_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPhrmCity.Focus();
                txtPhrmCity.Select();
            }
        }

        private void txtPhrmCity_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbPhrmState.Focus();
                cmbPhrmState.Select();
            }

        }

        private void cmbPhrmState_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            if (e.KeyChar == '\r')
            {
                txtPhrmZip.Focus();
                txtPhrmZip.Select();
            }

        }

        private void txtPhrmZip_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtEmailID.Focus();
                txtEmailID.Select();
            }
        }

        private void txtEmailID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPhrmPhone.Focus();
                txtPhrmPhone.Select();
            }
        }

        private void txtPhrmPhone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPhrmFax.Focus();
                txtPhrmFax.Select();
            }
        }

        private void txtPhrmFax_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkAssignment.Focus();
                chkAssignment.Select();
            }
        }

        /// <summary>
        /// Wired to the form's KeyDown. A KeyValue of 27 closes the form without changing isSaved,
        /// unlike the Cancel button.
        /// </summary>
        private void NewPharmacyInfo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        private void txtShortName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtStoreNo.Focus();
                txtStoreNo.Select();
            }
        }

        #region "Designer"
        /// <summary>
        /// components holds toolTip1, the only component created with the container. base.Dispose
        /// then disposes the child controls.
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
        /// Designer-built layout. It hides grpUnvisibleControl, which holds the record id, Delete
        /// and search, and hides several license fields. It wires Save to btnPhmySaveExit_Click and
        /// Load to PharmacyInfo_Load. It gives Clear and Cancel DialogResult.Cancel, which ends a
        /// ShowDialog call when either is clicked. In the phone and fax mask 999-000-0000, 9 is an
        /// optional digit and 0 a required one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtFacilityID = new System.Windows.Forms.TextBox();
            this.grpEzMAr = new System.Windows.Forms.Panel();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.chkListSLevel = new System.Windows.Forms.CheckedListBox();
            this.lblSS_ServiceLvl = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtpass = new System.Windows.Forms.TextBox();
            this.lbl_SSActiveEndTime = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_SSActiveStrtTime = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.txtShortName = new System.Windows.Forms.TextBox();
            this.lblStoreNo = new System.Windows.Forms.Label();
            this.lblEzmarUniqueID = new System.Windows.Forms.Label();
            this.txtStoreNo = new System.Windows.Forms.TextBox();
            this.txtEmailID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPharmacyName = new System.Windows.Forms.TextBox();
            this.cmbPhrmState = new System.Windows.Forms.ComboBox();
            this.txtPhrmPhone = new System.Windows.Forms.MaskedTextBox();
            this.txtPhrmZip = new System.Windows.Forms.TextBox();
            this.grpUnvisibleControl = new System.Windows.Forms.Panel();
            this.lblMediCaidPin = new System.Windows.Forms.Label();
            this.txtMediCaidPin = new System.Windows.Forms.TextBox();
            this.lblRecno = new System.Windows.Forms.Label();
            this.btnPhmyDelete = new System.Windows.Forms.Button();
            this.txtPhrmRecno = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPSearch = new System.Windows.Forms.Button();
            this.txtSoftwareVenderId = new System.Windows.Forms.TextBox();
            this.lblLastPriceUpdate = new System.Windows.Forms.Label();
            this.txtPhrmNameAddress = new System.Windows.Forms.TextBox();
            this.txtPhrmCity = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPhrmFax = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.grrpPharmacyDetails = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPhmySave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.txtNextMadicaidInvoice = new System.Windows.Forms.TextBox();
            this.lblNextMadicaidInv = new System.Windows.Forms.Label();
            this.txtNyMagSupplier = new System.Windows.Forms.TextBox();
            this.lblNyMagSupplier = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.Panel();
            this.cmbSpeciality = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtServiceLevel = new System.Windows.Forms.TextBox();
            this.txtPhrmRmk = new System.Windows.Forms.TextBox();
            this.cmbPharmacyServiceType = new System.Windows.Forms.ComboBox();
            this.txtPhrmDPS = new System.Windows.Forms.TextBox();
            this.txtMedicaidProv = new System.Windows.Forms.TextBox();
            this.chkAssignment = new System.Windows.Forms.CheckBox();
            this.lblNyMagSerial = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtNyMagSerial = new System.Windows.Forms.TextBox();
            this.txtPhrmNcpop = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtPhrmNPI = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtPhrmDea = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpHeader = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dtpActiveStartTime = new Date();
            this.dtpActiveEndTime = new Date();
            this.dtpLastPriceUpdate = new Date();
            this.grpEzMAr.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpUnvisibleControl.SuspendLayout();
            this.grrpPharmacyDetails.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grpHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFacilityID
            // 
            this.txtFacilityID.Location = new System.Drawing.Point(978, 10);
            this.txtFacilityID.Name = "txtFacilityID";
            this.txtFacilityID.ReadOnly = true;
            this.txtFacilityID.Size = new System.Drawing.Size(52, 20);
            this.txtFacilityID.TabIndex = 5;
            this.txtFacilityID.Visible = false;
            // 
            // grpEzMAr
            // 
            this.grpEzMAr.Controls.Add(this.txtUserName);
            this.grpEzMAr.Controls.Add(this.label14);
            this.grpEzMAr.Controls.Add(this.chkListSLevel);
            this.grpEzMAr.Controls.Add(this.lblSS_ServiceLvl);
            this.grpEzMAr.Controls.Add(this.txtFirstName);
            this.grpEzMAr.Controls.Add(this.label12);
            this.grpEzMAr.Controls.Add(this.txtpass);
            this.grpEzMAr.Controls.Add(this.lbl_SSActiveEndTime);
            this.grpEzMAr.Controls.Add(this.label11);
            this.grpEzMAr.Controls.Add(this.txtLastName);
            this.grpEzMAr.Controls.Add(this.label3);
            this.grpEzMAr.Controls.Add(this.lbl_SSActiveStrtTime);
            this.grpEzMAr.Controls.Add(this.dtpActiveStartTime);
            this.grpEzMAr.Controls.Add(this.dtpActiveEndTime);
            this.grpEzMAr.Location = new System.Drawing.Point(13, 497);
            this.grpEzMAr.Name = "grpEzMAr";
            this.grpEzMAr.Size = new System.Drawing.Size(740, 12);
            this.grpEzMAr.TabIndex = 3;
            this.grpEzMAr.Text = "EzMar Registration Details";
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName.Location = new System.Drawing.Point(156, 33);
            this.txtUserName.Margin = new System.Windows.Forms.Padding(0);
            this.txtUserName.MaxLength = 20;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(156, 20);
            this.txtUserName.TabIndex = 26;
            this.txtUserName.Tag = "";
            this.toolTip1.SetToolTip(this.txtUserName, "Enter the username");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(91, 36);
            this.label14.Margin = new System.Windows.Forms.Padding(0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 13);
            this.label14.TabIndex = 26;
            this.label14.Text = "Username";
            // 
            // chkListSLevel
            // 
            this.chkListSLevel.Enabled = false;
            this.chkListSLevel.FormattingEnabled = true;
            this.chkListSLevel.Location = new System.Drawing.Point(373, 6);
            this.chkListSLevel.MultiColumn = true;
            this.chkListSLevel.Name = "chkListSLevel";
            this.chkListSLevel.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.chkListSLevel.Size = new System.Drawing.Size(252, 34);
            this.chkListSLevel.TabIndex = 11;
            this.chkListSLevel.Visible = false;
            this.chkListSLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkListSLevel_KeyPress);
            // 
            // lblSS_ServiceLvl
            // 
            this.lblSS_ServiceLvl.AutoSize = true;
            this.lblSS_ServiceLvl.Location = new System.Drawing.Point(416, 19);
            this.lblSS_ServiceLvl.Margin = new System.Windows.Forms.Padding(0);
            this.lblSS_ServiceLvl.Name = "lblSS_ServiceLvl";
            this.lblSS_ServiceLvl.Size = new System.Drawing.Size(72, 13);
            this.lblSS_ServiceLvl.TabIndex = 767564881;
            this.lblSS_ServiceLvl.Text = "Service Level";
            this.lblSS_ServiceLvl.Visible = false;
            // 
            // txtFirstName
            // 
            this.txtFirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFirstName.Location = new System.Drawing.Point(469, 6);
            this.txtFirstName.Margin = new System.Windows.Forms.Padding(0);
            this.txtFirstName.MaxLength = 20;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(156, 20);
            this.txtFirstName.TabIndex = 25;
            this.txtFirstName.Tag = "";
            this.toolTip1.SetToolTip(this.txtFirstName, "Enter first name of admin");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(372, 8);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "Admin First Name";
            // 
            // txtpass
            // 
            this.txtpass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtpass.Location = new System.Drawing.Point(469, 33);
            this.txtpass.Margin = new System.Windows.Forms.Padding(0);
            this.txtpass.MaxLength = 20;
            this.txtpass.Name = "txtpass";
            this.txtpass.PasswordChar = '#';
            this.txtpass.Size = new System.Drawing.Size(156, 20);
            this.txtpass.TabIndex = 27;
            this.txtpass.Tag = "";
            this.toolTip1.SetToolTip(this.txtpass, "Create new password");
            // 
            // lbl_SSActiveEndTime
            // 
            this.lbl_SSActiveEndTime.AutoSize = true;
            this.lbl_SSActiveEndTime.Location = new System.Drawing.Point(404, 27);
            this.lbl_SSActiveEndTime.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SSActiveEndTime.Name = "lbl_SSActiveEndTime";
            this.lbl_SSActiveEndTime.Size = new System.Drawing.Size(101, 13);
            this.lbl_SSActiveEndTime.TabIndex = 767564880;
            this.lbl_SSActiveEndTime.Text = "SureScript EndTime";
            this.lbl_SSActiveEndTime.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(374, 33);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Create Password";
            // 
            // txtLastName
            // 
            this.txtLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLastName.Location = new System.Drawing.Point(156, 6);
            this.txtLastName.Margin = new System.Windows.Forms.Padding(0);
            this.txtLastName.MaxLength = 20;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(156, 20);
            this.txtLastName.TabIndex = 24;
            this.txtLastName.Tag = "";
            this.toolTip1.SetToolTip(this.txtLastName, "Enter last name of admin");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(56, 9);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Admin Last Name";
            // 
            // lbl_SSActiveStrtTime
            // 
            this.lbl_SSActiveStrtTime.AutoSize = true;
            this.lbl_SSActiveStrtTime.Location = new System.Drawing.Point(417, 14);
            this.lbl_SSActiveStrtTime.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SSActiveStrtTime.Name = "lbl_SSActiveStrtTime";
            this.lbl_SSActiveStrtTime.Size = new System.Drawing.Size(104, 13);
            this.lbl_SSActiveStrtTime.TabIndex = 767564879;
            this.lbl_SSActiveStrtTime.Text = "SureScript StartTime";
            this.lbl_SSActiveStrtTime.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.txtShortName);
            this.groupBox3.Controls.Add(this.lblStoreNo);
            this.groupBox3.Controls.Add(this.txtStoreNo);
            this.groupBox3.Controls.Add(this.txtEmailID);
            this.groupBox3.Controls.Add(this.txtPhrmRmk);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txtPharmacyName);
            this.groupBox3.Controls.Add(this.cmbPhrmState);
            this.groupBox3.Controls.Add(this.txtPhrmPhone);
            this.groupBox3.Controls.Add(this.txtPhrmZip);
            this.groupBox3.Controls.Add(this.grpUnvisibleControl);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtPhrmNameAddress);
            this.groupBox3.Controls.Add(this.txtPhrmCity);
            this.groupBox3.Controls.Add(this.txtPhrmNcpop);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtPhrmFax);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Location = new System.Drawing.Point(13, 53);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1087, 371);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.Text = "Pharmacy Info";
            this.toolTip1.SetToolTip(this.groupBox3, "Enter Email Id");
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(170, 66);
            this.label23.Margin = new System.Windows.Forms.Padding(0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(63, 13);
            this.label23.TabIndex = 767564885;
            this.label23.Text = "Short Name";
            // 
            // txtShortName
            // 
            this.txtShortName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShortName.Location = new System.Drawing.Point(245, 63);
            this.txtShortName.Margin = new System.Windows.Forms.Padding(0);
            this.txtShortName.MaxLength = 5;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(166, 20);
            this.txtShortName.TabIndex = 767564884;
            this.txtShortName.Tag = "";
            this.txtShortName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtShortName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShortName_KeyPress);
            this.txtShortName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblStoreNo
            // 
            this.lblStoreNo.AutoSize = true;
            this.lblStoreNo.Location = new System.Drawing.Point(489, 66);
            this.lblStoreNo.Margin = new System.Windows.Forms.Padding(0);
            this.lblStoreNo.Name = "lblStoreNo";
            this.lblStoreNo.Size = new System.Drawing.Size(46, 13);
            this.lblStoreNo.TabIndex = 767564883;
            this.lblStoreNo.Text = "StoreNo";
            // 
            // lblEzmarUniqueID
            // 
            this.lblEzmarUniqueID.AutoSize = true;
            this.lblEzmarUniqueID.Location = new System.Drawing.Point(833, 13);
            this.lblEzmarUniqueID.Margin = new System.Windows.Forms.Padding(0);
            this.lblEzmarUniqueID.Name = "lblEzmarUniqueID";
            this.lblEzmarUniqueID.Size = new System.Drawing.Size(16, 13);
            this.lblEzmarUniqueID.TabIndex = 767564879;
            this.lblEzmarUniqueID.Text = "---";
            this.lblEzmarUniqueID.Visible = false;
            // 
            // txtStoreNo
            // 
            this.txtStoreNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStoreNo.Location = new System.Drawing.Point(544, 63);
            this.txtStoreNo.Margin = new System.Windows.Forms.Padding(0);
            this.txtStoreNo.MaxLength = 20;
            this.txtStoreNo.Name = "txtStoreNo";
            this.txtStoreNo.Size = new System.Drawing.Size(166, 20);
            this.txtStoreNo.TabIndex = 1;
            this.txtStoreNo.Tag = "";
            this.toolTip1.SetToolTip(this.txtStoreNo, "Enter DEA");
            this.txtStoreNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtStoreNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStoreNo_KeyPress);
            this.txtStoreNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtEmailID
            // 
            this.txtEmailID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmailID.ForeColor = System.Drawing.Color.Blue;
            this.txtEmailID.Location = new System.Drawing.Point(554, 163);
            this.txtEmailID.MaxLength = 50;
            this.txtEmailID.Name = "txtEmailID";
            this.txtEmailID.Size = new System.Drawing.Size(156, 20);
            this.txtEmailID.TabIndex = 6;
            this.txtEmailID.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtEmailID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmailID_KeyPress);
            this.txtEmailID.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(514, 167);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Email";
            // 
            // txtPharmacyName
            // 
            this.txtPharmacyName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPharmacyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPharmacyName.Location = new System.Drawing.Point(245, 37);
            this.txtPharmacyName.Margin = new System.Windows.Forms.Padding(0);
            this.txtPharmacyName.MaxLength = 30;
            this.txtPharmacyName.Name = "txtPharmacyName";
            this.txtPharmacyName.Size = new System.Drawing.Size(465, 20);
            this.txtPharmacyName.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtPharmacyName, "Enter Pharmacy Name");
            this.txtPharmacyName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPharmacyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPharmacyName_KeyPress);
            this.txtPharmacyName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbPhrmState
            // 
            this.cmbPhrmState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPhrmState.FormattingEnabled = true;
            this.cmbPhrmState.Location = new System.Drawing.Point(554, 136);
            this.cmbPhrmState.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPhrmState.Name = "cmbPhrmState";
            this.cmbPhrmState.Size = new System.Drawing.Size(156, 21);
            this.cmbPhrmState.TabIndex = 4;
            this.toolTip1.SetToolTip(this.cmbPhrmState, "Select State");
            this.cmbPhrmState.SelectedIndexChanged += new System.EventHandler(this.cmbPhrmState_SelectedIndexChanged);
            this.cmbPhrmState.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPhrmState.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPhrmState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPhrmState_KeyPress);
            // 
            // txtPhrmPhone
            // 
            this.txtPhrmPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmPhone.Location = new System.Drawing.Point(246, 189);
            this.txtPhrmPhone.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmPhone.Mask = "999-000-0000";
            this.txtPhrmPhone.Name = "txtPhrmPhone";
            this.txtPhrmPhone.Size = new System.Drawing.Size(156, 20);
            this.txtPhrmPhone.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtPhrmPhone, "Enter Phone");
            this.txtPhrmPhone.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPhrmPhone.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPhrmPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmPhone_KeyPress);
            // 
            // txtPhrmZip
            // 
            this.txtPhrmZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmZip.Location = new System.Drawing.Point(246, 163);
            this.txtPhrmZip.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmZip.MaxLength = 5;
            this.txtPhrmZip.Name = "txtPhrmZip";
            this.txtPhrmZip.Size = new System.Drawing.Size(156, 20);
            this.txtPhrmZip.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtPhrmZip, "Enter Zip");
            this.txtPhrmZip.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPhrmZip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmZip_KeyPress);
            this.txtPhrmZip.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // grpUnvisibleControl
            // 
            this.grpUnvisibleControl.Controls.Add(this.lblMediCaidPin);
            this.grpUnvisibleControl.Controls.Add(this.txtMediCaidPin);
            this.grpUnvisibleControl.Controls.Add(this.lblRecno);
            this.grpUnvisibleControl.Controls.Add(this.btnPhmyDelete);
            this.grpUnvisibleControl.Controls.Add(this.txtPhrmRecno);
            this.grpUnvisibleControl.Controls.Add(this.label1);
            this.grpUnvisibleControl.Controls.Add(this.btnPSearch);
            this.grpUnvisibleControl.Controls.Add(this.txtSoftwareVenderId);
            this.grpUnvisibleControl.Controls.Add(this.dtpLastPriceUpdate);
            this.grpUnvisibleControl.Controls.Add(this.lblLastPriceUpdate);
            this.grpUnvisibleControl.Location = new System.Drawing.Point(1023, 314);
            this.grpUnvisibleControl.Name = "grpUnvisibleControl";
            this.grpUnvisibleControl.Size = new System.Drawing.Size(39, 34);
            this.grpUnvisibleControl.TabIndex = 767564878;
            this.grpUnvisibleControl.Text = "groupBox4";
            this.grpUnvisibleControl.Visible = false;
            // 
            // lblMediCaidPin
            // 
            this.lblMediCaidPin.AutoSize = true;
            this.lblMediCaidPin.Location = new System.Drawing.Point(6, 23);
            this.lblMediCaidPin.Name = "lblMediCaidPin";
            this.lblMediCaidPin.Size = new System.Drawing.Size(79, 13);
            this.lblMediCaidPin.TabIndex = 24;
            this.lblMediCaidPin.Text = "MediCaid Pin #";
            // 
            // txtMediCaidPin
            // 
            this.txtMediCaidPin.Location = new System.Drawing.Point(91, 17);
            this.txtMediCaidPin.Name = "txtMediCaidPin";
            this.txtMediCaidPin.Size = new System.Drawing.Size(114, 20);
            this.txtMediCaidPin.TabIndex = 13;
            // 
            // lblRecno
            // 
            this.lblRecno.AutoSize = true;
            this.lblRecno.Location = new System.Drawing.Point(6, 76);
            this.lblRecno.Name = "lblRecno";
            this.lblRecno.Size = new System.Drawing.Size(44, 13);
            this.lblRecno.TabIndex = 767564854;
            this.lblRecno.Text = "RecNo.";
            // 
            // btnPhmyDelete
            // 
            this.btnPhmyDelete.Location = new System.Drawing.Point(71, 41);
            this.btnPhmyDelete.Name = "btnPhmyDelete";
            this.btnPhmyDelete.Size = new System.Drawing.Size(75, 23);
            this.btnPhmyDelete.TabIndex = 21;
            this.btnPhmyDelete.TabStop = false;
            this.btnPhmyDelete.Tag = "25";
            this.btnPhmyDelete.Text = "Delete";
            this.btnPhmyDelete.UseVisualStyleBackColor = true;
            this.btnPhmyDelete.Click += new System.EventHandler(this.btnPhmyDelete_Click);
            // 
            // txtPhrmRecno
            // 
            this.txtPhrmRecno.Location = new System.Drawing.Point(56, 76);
            this.txtPhrmRecno.Name = "txtPhrmRecno";
            this.txtPhrmRecno.ReadOnly = true;
            this.txtPhrmRecno.Size = new System.Drawing.Size(114, 20);
            this.txtPhrmRecno.TabIndex = 767564853;
            this.txtPhrmRecno.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 767564870;
            this.label1.Text = "Software Vender Id";
            // 
            // btnPSearch
            // 
            this.btnPSearch.Location = new System.Drawing.Point(170, 76);
            this.btnPSearch.Name = "btnPSearch";
            this.btnPSearch.Size = new System.Drawing.Size(28, 23);
            this.btnPSearch.TabIndex = 1;
            this.btnPSearch.UseVisualStyleBackColor = true;
            this.btnPSearch.Click += new System.EventHandler(this.btnPSearch_Click);
            // 
            // txtSoftwareVenderId
            // 
            this.txtSoftwareVenderId.Location = new System.Drawing.Point(98, 43);
            this.txtSoftwareVenderId.MaxLength = 10;
            this.txtSoftwareVenderId.Name = "txtSoftwareVenderId";
            this.txtSoftwareVenderId.Size = new System.Drawing.Size(100, 20);
            this.txtSoftwareVenderId.TabIndex = 767564871;
            // 
            // lblLastPriceUpdate
            // 
            this.lblLastPriceUpdate.AutoSize = true;
            this.lblLastPriceUpdate.Location = new System.Drawing.Point(3, 59);
            this.lblLastPriceUpdate.Name = "lblLastPriceUpdate";
            this.lblLastPriceUpdate.Size = new System.Drawing.Size(92, 13);
            this.lblLastPriceUpdate.TabIndex = 32;
            this.lblLastPriceUpdate.Text = "Last Price Update";
            // 
            // txtPhrmNameAddress
            // 
            this.txtPhrmNameAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmNameAddress.Location = new System.Drawing.Point(245, 89);
            this.txtPhrmNameAddress.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmNameAddress.MaxLength = 200;
            this.txtPhrmNameAddress.Multiline = true;
            this.txtPhrmNameAddress.Name = "txtPhrmNameAddress";
            this.txtPhrmNameAddress.Size = new System.Drawing.Size(465, 40);
            this.txtPhrmNameAddress.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtPhrmNameAddress, "Enter Pharmacy Address");
            this.txtPhrmNameAddress.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPhrmNameAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmNameAddress_KeyPress);
            this.txtPhrmNameAddress.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtPhrmCity
            // 
            this.txtPhrmCity.AcceptsReturn = true;
            this.txtPhrmCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmCity.Location = new System.Drawing.Point(246, 136);
            this.txtPhrmCity.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmCity.MaxLength = 30;
            this.txtPhrmCity.Name = "txtPhrmCity";
            this.txtPhrmCity.Size = new System.Drawing.Size(156, 20);
            this.txtPhrmCity.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtPhrmCity, "Enter City");
            this.txtPhrmCity.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPhrmCity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmCity_KeyPress);
            this.txtPhrmCity.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(210, 140);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "City";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(522, 193);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Fax";
            // 
            // txtPhrmFax
            // 
            this.txtPhrmFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmFax.Location = new System.Drawing.Point(554, 189);
            this.txtPhrmFax.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmFax.Mask = "999-000-0000";
            this.txtPhrmFax.Name = "txtPhrmFax";
            this.txtPhrmFax.Size = new System.Drawing.Size(156, 20);
            this.txtPhrmFax.TabIndex = 8;
            this.toolTip1.SetToolTip(this.txtPhrmFax, "Enter Fax");
            this.txtPhrmFax.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPhrmFax.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPhrmFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmFax_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(145, 39);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Pharmacy Name";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(517, 140);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "State";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(196, 193);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Phone";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(175, 167);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Postal Code";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(188, 92);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Address";
            // 
            // grrpPharmacyDetails
            // 
            this.grrpPharmacyDetails.Controls.Add(this.btnCancel);
            this.grrpPharmacyDetails.Controls.Add(this.btnPhmySave);
            this.grrpPharmacyDetails.Controls.Add(this.btnClear);
            this.grrpPharmacyDetails.Location = new System.Drawing.Point(13, 609);
            this.grrpPharmacyDetails.Name = "grrpPharmacyDetails";
            this.grrpPharmacyDetails.Size = new System.Drawing.Size(1087, 38);
            this.grrpPharmacyDetails.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(609, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Tag = "";
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPhmySave_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnPhmySave_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnPhmySave_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            // 
            // btnPhmySave
            // 
            this.btnPhmySave.Location = new System.Drawing.Point(373, 6);
            this.btnPhmySave.Name = "btnPhmySave";
            this.btnPhmySave.Size = new System.Drawing.Size(105, 27);
            this.btnPhmySave.TabIndex = 0;
            this.btnPhmySave.Tag = "";
            this.btnPhmySave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnPhmySave, "Save Data\r\nAlt + S");
            this.btnPhmySave.UseVisualStyleBackColor = true;
            this.btnPhmySave.MouseLeave += new System.EventHandler(this.btnPhmySave_MouseLeave);
            this.btnPhmySave.Click += new System.EventHandler(this.btnPhmySaveExit_Click);
            this.btnPhmySave.Leave += new System.EventHandler(this.btnPhmySave_Leave);
            this.btnPhmySave.Enter += new System.EventHandler(this.btnPhmySave_Enter);
            this.btnPhmySave.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            // 
            // btnClear
            // 
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.Location = new System.Drawing.Point(491, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(105, 27);
            this.btnClear.TabIndex = 1;
            this.btnClear.Tag = "";
            this.btnClear.Text = "Clea&r";
            this.toolTip1.SetToolTip(this.btnClear, "Clear All Control\r\nAlt + R");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.MouseLeave += new System.EventHandler(this.btnPhmySave_MouseLeave);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Leave += new System.EventHandler(this.btnPhmySave_Leave);
            this.btnClear.Enter += new System.EventHandler(this.btnPhmySave_Enter);
            this.btnClear.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            // 
            // txtNextMadicaidInvoice
            // 
            this.txtNextMadicaidInvoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNextMadicaidInvoice.Location = new System.Drawing.Point(233, 146);
            this.txtNextMadicaidInvoice.MaxLength = 20;
            this.txtNextMadicaidInvoice.Name = "txtNextMadicaidInvoice";
            this.txtNextMadicaidInvoice.Size = new System.Drawing.Size(97, 20);
            this.txtNextMadicaidInvoice.TabIndex = 23;
            this.txtNextMadicaidInvoice.Tag = "";
            this.toolTip1.SetToolTip(this.txtNextMadicaidInvoice, "Enter Next Ny Medicaid Invoice");
            this.txtNextMadicaidInvoice.Visible = false;
            // 
            // lblNextMadicaidInv
            // 
            this.lblNextMadicaidInv.AutoSize = true;
            this.lblNextMadicaidInv.Location = new System.Drawing.Point(497, 149);
            this.lblNextMadicaidInv.Name = "lblNextMadicaidInv";
            this.lblNextMadicaidInv.Size = new System.Drawing.Size(129, 13);
            this.lblNextMadicaidInv.TabIndex = 30;
            this.lblNextMadicaidInv.Text = "Next Ny Medicaid Invoice";
            this.lblNextMadicaidInv.Visible = false;
            // 
            // txtNyMagSupplier
            // 
            this.txtNyMagSupplier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNyMagSupplier.Location = new System.Drawing.Point(167, 147);
            this.txtNyMagSupplier.MaxLength = 20;
            this.txtNyMagSupplier.Name = "txtNyMagSupplier";
            this.txtNyMagSupplier.Size = new System.Drawing.Size(102, 20);
            this.txtNyMagSupplier.TabIndex = 22;
            this.txtNyMagSupplier.Tag = "";
            this.toolTip1.SetToolTip(this.txtNyMagSupplier, "Enter Ny Magnetic Supplier");
            this.txtNyMagSupplier.Visible = false;
            // 
            // lblNyMagSupplier
            // 
            this.lblNyMagSupplier.AutoSize = true;
            this.lblNyMagSupplier.Location = new System.Drawing.Point(158, 149);
            this.lblNyMagSupplier.Name = "lblNyMagSupplier";
            this.lblNyMagSupplier.Size = new System.Drawing.Size(108, 13);
            this.lblNyMagSupplier.TabIndex = 26;
            this.lblNyMagSupplier.Text = "Ny Magnetic Supplier";
            this.lblNyMagSupplier.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbSpeciality);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.txtNyMagSupplier);
            this.groupBox4.Controls.Add(this.txtNextMadicaidInvoice);
            this.groupBox4.Controls.Add(this.lblNextMadicaidInv);
            this.groupBox4.Controls.Add(this.lblNyMagSupplier);
            this.groupBox4.Controls.Add(this.txtServiceLevel);
            this.groupBox4.Controls.Add(this.cmbPharmacyServiceType);
            this.groupBox4.Controls.Add(this.txtPhrmDPS);
            this.groupBox4.Controls.Add(this.txtMedicaidProv);
            this.groupBox4.Controls.Add(this.chkAssignment);
            this.groupBox4.Controls.Add(this.lblNyMagSerial);
            this.groupBox4.Controls.Add(this.txtNyMagSerial);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.txtPhrmNPI);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.txtPhrmDea);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Location = new System.Drawing.Point(13, 425);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(740, 183);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.Text = "License Info";
            // 
            // cmbSpeciality
            // 
            this.cmbSpeciality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeciality.DropDownWidth = 280;
            this.cmbSpeciality.FormattingEnabled = true;
            this.cmbSpeciality.Location = new System.Drawing.Point(161, 30);
            this.cmbSpeciality.Margin = new System.Windows.Forms.Padding(0);
            this.cmbSpeciality.Name = "cmbSpeciality";
            this.cmbSpeciality.Size = new System.Drawing.Size(156, 21);
            this.cmbSpeciality.TabIndex = 2;
            this.cmbSpeciality.Tag = "";
            this.toolTip1.SetToolTip(this.cmbSpeciality, "Select Service Type");
            this.cmbSpeciality.Visible = false;
            this.cmbSpeciality.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbSpeciality.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSpeciality.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSpeciality_KeyPress);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(94, 32);
            this.label22.Margin = new System.Windows.Forms.Padding(0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(52, 13);
            this.label22.TabIndex = 767564884;
            this.label22.Text = "Speciality";
            this.label22.Visible = false;
            // 
            // txtServiceLevel
            // 
            this.txtServiceLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtServiceLevel.Location = new System.Drawing.Point(666, 123);
            this.txtServiceLevel.MaxLength = 20;
            this.txtServiceLevel.Name = "txtServiceLevel";
            this.txtServiceLevel.Size = new System.Drawing.Size(67, 20);
            this.txtServiceLevel.TabIndex = 767564878;
            this.txtServiceLevel.Tag = "";
            this.toolTip1.SetToolTip(this.txtServiceLevel, "Enter Ny Magnetic Serial");
            this.txtServiceLevel.Visible = false;
            // 
            // txtPhrmRmk
            // 
            this.txtPhrmRmk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmRmk.Location = new System.Drawing.Point(246, 239);
            this.txtPhrmRmk.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmRmk.MaxLength = 200;
            this.txtPhrmRmk.Multiline = true;
            this.txtPhrmRmk.Name = "txtPhrmRmk";
            this.txtPhrmRmk.Size = new System.Drawing.Size(603, 63);
            this.txtPhrmRmk.TabIndex = 8;
            this.txtPhrmRmk.Tag = "";
            this.toolTip1.SetToolTip(this.txtPhrmRmk, "Enter Remark");
            this.txtPhrmRmk.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPhrmRmk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmRmk_KeyPress);
            this.txtPhrmRmk.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbPharmacyServiceType
            // 
            this.cmbPharmacyServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPharmacyServiceType.DropDownWidth = 280;
            this.cmbPharmacyServiceType.FormattingEnabled = true;
            this.cmbPharmacyServiceType.Location = new System.Drawing.Point(469, 7);
            this.cmbPharmacyServiceType.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPharmacyServiceType.Name = "cmbPharmacyServiceType";
            this.cmbPharmacyServiceType.Size = new System.Drawing.Size(156, 21);
            this.cmbPharmacyServiceType.TabIndex = 1;
            this.cmbPharmacyServiceType.Tag = "";
            this.toolTip1.SetToolTip(this.cmbPharmacyServiceType, "Select Pharmacy Service Type");
            this.cmbPharmacyServiceType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPharmacyServiceType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPharmacyServiceType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPharmacyServiceType_KeyPress);
            // 
            // txtPhrmDPS
            // 
            this.txtPhrmDPS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmDPS.Location = new System.Drawing.Point(161, 81);
            this.txtPhrmDPS.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmDPS.MaxLength = 20;
            this.txtPhrmDPS.Name = "txtPhrmDPS";
            this.txtPhrmDPS.Size = new System.Drawing.Size(156, 20);
            this.txtPhrmDPS.TabIndex = 6;
            this.txtPhrmDPS.Tag = "";
            this.toolTip1.SetToolTip(this.txtPhrmDPS, "Enter State Licenses / DPS");
            this.txtPhrmDPS.Visible = false;
            this.txtPhrmDPS.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPhrmDPS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmDPS_KeyPress);
            this.txtPhrmDPS.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtMedicaidProv
            // 
            this.txtMedicaidProv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMedicaidProv.Location = new System.Drawing.Point(161, 57);
            this.txtMedicaidProv.Margin = new System.Windows.Forms.Padding(0);
            this.txtMedicaidProv.MaxLength = 20;
            this.txtMedicaidProv.Name = "txtMedicaidProv";
            this.txtMedicaidProv.Size = new System.Drawing.Size(156, 20);
            this.txtMedicaidProv.TabIndex = 4;
            this.txtMedicaidProv.Tag = "";
            this.toolTip1.SetToolTip(this.txtMedicaidProv, "Enter Medicaid Provider");
            this.txtMedicaidProv.Visible = false;
            this.txtMedicaidProv.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtMedicaidProv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMedicaidProv_KeyPress);
            this.txtMedicaidProv.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // chkAssignment
            // 
            this.chkAssignment.AutoSize = true;
            this.chkAssignment.Location = new System.Drawing.Point(161, 7);
            this.chkAssignment.Name = "chkAssignment";
            this.chkAssignment.Size = new System.Drawing.Size(15, 14);
            this.chkAssignment.TabIndex = 0;
            this.chkAssignment.Tag = "";
            this.toolTip1.SetToolTip(this.chkAssignment, "Select Accepts Assignments");
            this.chkAssignment.UseVisualStyleBackColor = true;
            this.chkAssignment.Visible = false;
            this.chkAssignment.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkAssignment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkAssignment_KeyPress);
            this.chkAssignment.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblNyMagSerial
            // 
            this.lblNyMagSerial.AutoSize = true;
            this.lblNyMagSerial.Location = new System.Drawing.Point(638, 126);
            this.lblNyMagSerial.Name = "lblNyMagSerial";
            this.lblNyMagSerial.Size = new System.Drawing.Size(96, 13);
            this.lblNyMagSerial.TabIndex = 28;
            this.lblNyMagSerial.Text = "Ny Magnetic Serial";
            this.lblNyMagSerial.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(165, 217);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = "Pharmacist ID";
            // 
            // txtNyMagSerial
            // 
            this.txtNyMagSerial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNyMagSerial.Location = new System.Drawing.Point(666, 51);
            this.txtNyMagSerial.MaxLength = 20;
            this.txtNyMagSerial.Name = "txtNyMagSerial";
            this.txtNyMagSerial.Size = new System.Drawing.Size(63, 20);
            this.txtNyMagSerial.TabIndex = 21;
            this.txtNyMagSerial.Tag = "";
            this.toolTip1.SetToolTip(this.txtNyMagSerial, "Enter Ny Magnetic Serial");
            // 
            // txtPhrmNcpop
            // 
            this.txtPhrmNcpop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmNcpop.Location = new System.Drawing.Point(246, 215);
            this.txtPhrmNcpop.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmNcpop.MaxLength = 20;
            this.txtPhrmNcpop.Name = "txtPhrmNcpop";
            this.txtPhrmNcpop.Size = new System.Drawing.Size(156, 20);
            this.txtPhrmNcpop.TabIndex = 3;
            this.txtPhrmNcpop.Tag = "";
            this.toolTip1.SetToolTip(this.txtPhrmNcpop, "Enter NCPDP ");
            this.txtPhrmNcpop.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPhrmNcpop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmNcpop_KeyPress);
            this.txtPhrmNcpop.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(437, 61);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(25, 13);
            this.label15.TabIndex = 16;
            this.label15.Text = "NPI";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(190, 248);
            this.label17.Margin = new System.Windows.Forms.Padding(0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 13);
            this.label17.TabIndex = 34;
            this.label17.Text = "Remark";
            // 
            // txtPhrmNPI
            // 
            this.txtPhrmNPI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmNPI.Location = new System.Drawing.Point(469, 57);
            this.txtPhrmNPI.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmNPI.MaxLength = 10;
            this.txtPhrmNPI.Name = "txtPhrmNPI";
            this.txtPhrmNPI.Size = new System.Drawing.Size(156, 20);
            this.txtPhrmNPI.TabIndex = 5;
            this.txtPhrmNPI.Tag = "";
            this.toolTip1.SetToolTip(this.txtPhrmNPI, "Enter NPI");
            this.txtPhrmNPI.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPhrmNPI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmNPI_KeyPress);
            this.txtPhrmNPI.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(432, 84);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 13);
            this.label20.TabIndex = 20;
            this.label20.Text = "DEA";
            // 
            // txtPhrmDea
            // 
            this.txtPhrmDea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmDea.Location = new System.Drawing.Point(469, 81);
            this.txtPhrmDea.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmDea.MaxLength = 20;
            this.txtPhrmDea.Name = "txtPhrmDea";
            this.txtPhrmDea.Size = new System.Drawing.Size(156, 20);
            this.txtPhrmDea.TabIndex = 7;
            this.txtPhrmDea.Tag = "";
            this.toolTip1.SetToolTip(this.txtPhrmDea, "Enter DEA");
            this.txtPhrmDea.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPhrmDea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmDea_KeyPress);
            this.txtPhrmDea.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(38, 7);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(108, 13);
            this.label16.TabIndex = 767564875;
            this.label16.Text = "Accepts Assignments";
            this.label16.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(334, 11);
            this.label18.Margin = new System.Windows.Forms.Padding(0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(120, 13);
            this.label18.TabIndex = 767564873;
            this.label18.Text = "Pharmacy Service Type";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(48, 84);
            this.label19.Margin = new System.Windows.Forms.Padding(0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(99, 13);
            this.label19.TabIndex = 22;
            this.label19.Text = "State License/DPS";
            this.label19.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(54, 60);
            this.label21.Margin = new System.Windows.Forms.Padding(0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(92, 13);
            this.label21.TabIndex = 18;
            this.label21.Text = "Medicaid Provider";
            this.label21.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.txtFacilityID);
            this.grpHeader.Controls.Add(this.lblEzmarUniqueID);
            this.grpHeader.Location = new System.Drawing.Point(13, 16);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1087, 36);
            this.grpHeader.TabIndex = 767564879;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(14, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(126, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Pharmacy Setup";
            // 
            // dtpActiveStartTime
            // 
            this.dtpActiveStartTime.CustomFormat = "MM/dd/yyyy";
            this.dtpActiveStartTime.Direction = "right";
            this.dtpActiveStartTime.Enabled = false;
            this.dtpActiveStartTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpActiveStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpActiveStartTime.Location = new System.Drawing.Point(407, 20);
            this.dtpActiveStartTime.Name = "dtpActiveStartTime";
            this.dtpActiveStartTime.Size = new System.Drawing.Size(98, 20);
            this.dtpActiveStartTime.TabIndex = 9;
            this.dtpActiveStartTime.Visible = false;
            this.dtpActiveStartTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpActiveStartTime_KeyPress);
            // 
            // dtpActiveEndTime
            // 
            this.dtpActiveEndTime.CustomFormat = "MM/dd/yyyy";
            this.dtpActiveEndTime.Direction = "right";
            this.dtpActiveEndTime.Enabled = false;
            this.dtpActiveEndTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpActiveEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpActiveEndTime.Location = new System.Drawing.Point(419, 12);
            this.dtpActiveEndTime.Name = "dtpActiveEndTime";
            this.dtpActiveEndTime.Size = new System.Drawing.Size(98, 20);
            this.dtpActiveEndTime.TabIndex = 10;
            this.dtpActiveEndTime.Visible = false;
            this.dtpActiveEndTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpActiveEndTime_KeyPress);
            // 
            // dtpLastPriceUpdate
            // 
            this.dtpLastPriceUpdate.CustomFormat = "MM/dd/yyyy";
            this.dtpLastPriceUpdate.Direction = "right";
            this.dtpLastPriceUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpLastPriceUpdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpLastPriceUpdate.Location = new System.Drawing.Point(91, 59);
            this.dtpLastPriceUpdate.Name = "dtpLastPriceUpdate";
            this.dtpLastPriceUpdate.Size = new System.Drawing.Size(100, 18);
            this.dtpLastPriceUpdate.TabIndex = 17;
            // 
            // NewPharmacyInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1104, 673);
            this.Controls.Add(this.grpEzMAr);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grrpPharmacyDetails);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Name = "NewPharmacyInfo";
            this.Text = "PharmacyInfo";
            this.Load += new System.EventHandler(this.PharmacyInfo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NewPharmacyInfo_KeyDown);
            this.grpEzMAr.ResumeLayout(false);
            this.grpEzMAr.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpUnvisibleControl.ResumeLayout(false);
            this.grpUnvisibleControl.PerformLayout();
            this.grrpPharmacyDetails.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
