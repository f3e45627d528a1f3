/*
 * Lets a user file a support ticket and look up earlier ones for the current pharmacy, switching
 * two views inside one panel. On load it shows the entry view and copies the pharmacy name and
 * NCPDP from GlobalData into fields. Sending validates the form, reads mail settings from the
 * first RX_Miscellaneous row, looks up a remote-support client ID, inserts the ticket through the
 * GARLADOR web service to get its record id, then mails an HTML summary with any browsed
 * attachment. If mailing fails or throws, the service is asked to delete that record. The search
 * view queries tickets by the stored NCPDP into the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace GARLADOR
{
    /// <summary>
    /// One form whose add and search modes come from toggling control visibility in AddSetting and
    /// DisplaySetting rather than from separate forms or panels.
    /// </summary>
    public class Tickets : Form
    {
        /// <summary>
        /// Instance used by txtEmail_Validate, the one place in this form that calls
        /// EmailValidation.
        /// </summary>
        Validation objValidation = new Validation();

        public Tickets()
        {
            this.Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Load handler, wired in InitializeComponent. Index 0 of cmbType is the "Select"
        /// placeholder, which ValidateForm rejects, so the form opens unsendable until a real type
        /// is picked.
        /// </summary>
        private void Help_Load(object sender, EventArgs e)
        {

            try
            {
                cmbType.SelectedIndex = 0;
                // Email validation is hooked to LostFocus here rather than in the designer code.
                txtEmail.LostFocus += new EventHandler(txtEmail_Validate);
                AddSetting();
                // Stored at load so a search can filter by NCPDP before any ticket is sent;
                // btnSave_Click reads both values again before inserting.
                FromPharmacy = GlobalData.GlobalVariables.PharmacyName;
                FromNcpDp = GlobalData.GlobalVariables.PharmacyNCPDP;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Help", "Help_Load", ex.Message, ex);
            }
        }

        /// <summary>
        /// Ends running processes with the remote-support name, starts the executable at a fixed
        /// path, then reads ClientID from the registry and returns it as text. If starting that
        /// executable throws, the catch repeats the registry probe, starts the executable from the
        /// InstallationDirectory value instead and appends a note to the ID. Returns an empty
        /// string when no version key holds a ClientID.
        /// </summary>
        private string getTeamViewerID()
        {
            // Shutdown teamViewer Services if they are running
            foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcessesByName("TeamViewer"))
            {
                if (process.ProcessName != "")
                {
                    process.Kill();
                }
            }

            // TeamViewer run AdvancedRx Version only
            try
            {
                System.Diagnostics.Process proc = System.Diagnostics.Process.Start(@"C:\AdvancedRx\AdvancedrxQuickSupport\TeamViewer.exe");
                // Reversed order is 9, 8, 7, 6, 5.1, 5, 4, so the highest version key with a
                // ClientID wins; if both Version7 and Version9 hold one, Version9's value is
                // returned.
                var versions = new List<string>() { "4", "5", "5.1", "6", "7", "8", "9" }.AsEnumerable().Reverse().ToList();
                // The plain SOFTWARE root is tried before the Wow6432Node root, and a root that
                // doesn't exist is skipped.
                foreach (string subkey in new[] { "SOFTWARE\\TeamViewer", "SOFTWARE\\Wow6432Node\\TeamViewer" })
                {
                    if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subkey) != null)
                    {
                        foreach (string version in versions)
                        {
                            // Builds keys such as SOFTWARE\TeamViewer\Version5.1.
                            string fullPath = string.Format("{0}\\Version{1}", subkey, version);
                            if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(fullPath) != null)
                            {
                                // A version key that has no ClientID value is passed over and the
                                // next lower version is tried.
                                var clientIdValue = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(fullPath).GetValue("ClientID");
                                if (clientIdValue != null)
                                {
                                    return clientIdValue.ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // Same probe as the try block, used when the fixed-path executable couldn't be
                // started.
                var versions = new List<string>() { "4", "5", "5.1", "6", "7", "8", "9" }.AsEnumerable().Reverse().ToList();
                foreach (string subkey in new[] { "SOFTWARE\\TeamViewer", "SOFTWARE\\Wow6432Node\\TeamViewer" })
                {
                    if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subkey) != null)
                    {
                        foreach (string version in versions)
                        {
                            string fullPath = string.Format("{0}\\Version{1}", subkey, version);
                            if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(fullPath) != null)
                            {
                                var clientIdValue = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(fullPath).GetValue("ClientID");
                                var InstallDir = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(fullPath).GetValue("InstallationDirectory");
                                if (clientIdValue != null)
                                {
                                    // In this path the returned value is the ID plus a note, and
                                    // btnSave_Click stores that whole text in the ticket row and
                                    // mail body.
                                    System.Diagnostics.Process proc = System.Diagnostics.Process.Start(InstallDir + @"\TeamViewer.exe");
                                    return clientIdValue.ToString() + " Quick Support Setup not found..Plz call and ask for password";
                                }
                            }
                        }
                    }
                }

            }

            // Reached when no root or version key holds a ClientID; the ticket is still inserted
            // with an empty ID.
            return "";
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal. Null becomes
        /// empty. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Send button: validate, insert the ticket, then mail it. The ticket number shown to the
        /// user comes from the insert, so the insert must finish before the body is built.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateForm())
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Only the first row is used. If the table has no rows, nothing is inserted or
                    // mailed and no message is shown.
                    dtmail = BLL.DB.GetData("select top 1 * from RX_Miscellaneous");
                    FromPharmacy = GlobalData.GlobalVariables.PharmacyName;
                    FromNcpDp = GlobalData.GlobalVariables.PharmacyNCPDP;
                    // This runs before the settings row is checked, so the remote-support
                    // processes are restarted even when mailing settings are missing.
                    TeamviewerID = getTeamViewerID();

                    if (dtmail.Rows.Count > 0)
                    {
                        Subject = txtSubject.Text.Trim();
                        Message = txtMessage.Text.Trim();
                        Remark = "";
                        mail = dtmail.Rows[0]["EmailFrom"].ToString();
                        EmailTo = dtmail.Rows[0]["DatabaseUpdateEmail"].ToString();
                        // The VALUES list is positional, so it depends on the column order of the
                        // tickets table. The trailing scope_identity select returns the new
                        // RecordID as the single result row that InsertTicket reads.
                        string query = "iNSERT into tickets values ('" + EscapeSql(FromPharmacy.ToString()) + "','" + EscapeSql(FromNcpDp.ToString()) + "','" + EscapeSql(Subject.ToString()) + "','" + EscapeSql(Message.ToString()) + "','1',getdate(),'','','" + EscapeSql(Remark.ToString()) + "','" + EscapeSql(TeamviewerID) + "') ; select scope_identity() as Recordid;";

                        // InsertTicket has already shown or logged the problem, so the handler
                        // just stops.
                        if (InsertTicket(query) == false)
                        {
                            return;
                        }
                        try
                        {
                            // Fields are separated by <br/> because IsBodyHTML is set to true
                            // below.
                            Body = "Date : " + ClsGeneral.ServerDate().Date.ToString("MM/dd/yyyy") + "<br/> From Pharmacy : " + GlobalData.GlobalVariables.PharmacyName + "<br/> TicketNo : " + NewGenTicket.ToString() + "<br/> TeamviewerID : " + TeamviewerID.ToString() + "<br/> Type : " + cmbType.SelectedItem.ToString() + "<br/> RPH : " + GlobalData.GlobalVariables.UserId + "<br/> Subject : " + txtSubject.Text.Trim() + "<br/> Message : " + txtMessage.Text.Trim();
                            // The same DatabaseUpdateEmail address is passed as both recipient and
                            // Bcc.
                            string MailToSend = EmailTo;
                            string MailFromSend = dtmail.Rows[0]["EmailFrom"].ToString();
                            string MailSubj = "Advanced Rx : " + GlobalData.GlobalVariables.PharmacyName + " - " + cmbType.SelectedItem.ToString();
                            // SendMyMail takes two body arguments; the empty strbody goes in one
                            // slot and the HTML text in the other.
                            string strbody = "";
                            string strMailToBcc = EmailTo;
                            string strBody = Body;
                            bool IsBodyHTML = true;
                            // The stored password column goes through ClsGeneral.DecodePassword
                            // before it is handed to the mail call.
                            string Password = ClsGeneral.DecodePassword(dtmail.Rows[0]["EmailPassword"].ToString());
                            string SMTPServer = dtmail.Rows[0]["SMTPServer"].ToString();
                            string SMTPPort = dtmail.Rows[0]["SMTPPort"].ToString();
                            string EnableSSL = dtmail.Rows[0]["EnableSSL"].ToString();

                            // fileToOpen is an empty string when nothing was browsed; it is still
                            // passed as a one-element array.
                            if (ClsGeneral.SendMyMail(MailToSend, MailFromSend, MailSubj, strbody, strMailToBcc, strBody, IsBodyHTML, Password, SMTPServer, SMTPPort, EnableSSL, new string[] { fileToOpen }))
                            {
                                Validation.v.MsgBox("Your Ticket No is :- " + NewGenTicket + "\r\n We will get back to you shortly..!! ");
                                // Clearing happens only after a successful send, so after a
                                // failure the user can retry without retyping.
                                BlankControl();
                            }
                            else
                            {
                                // The inserted row is removed by record id so no ticket remains
                                // for a request that wasn't mailed.
                                Validation.v.MsgBox("Error in sending mail..!! \r\n Please contact your administrator..!!");
                                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                                DataTable dtdelete = GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("delete from tickets where recordid = " + NewGenTicket), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Exceptions while building or sending the mail also remove the
                            // inserted ticket.
                            Validation.v.MsgBox(ex.Message);
                            BLL.Errorlog.WriteError("Help", "btnSave_Click", ex.Message, ex);
                            GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("delete from tickets where recordid = " + NewGenTicket), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures in validation, the settings read, the registry probe or the
                // insert; no ticket is deleted here.
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Help", "btnSave_Click", ex.Message, ex);
            }
            finally
            {
                // Runs on every path, including the early return after a failed insert, so the
                // wait cursor is reset.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs the query through the web service and stores the first column of the first result
        /// row in NewGenTicket. Returns false when no rows come back, after a message, or when the
        /// call throws, after logging only.
        /// </summary>
        private bool InsertTicket(string Query)
        {

            try
            {
                // The service reference is created on first use and then shared with the delete
                // and search calls.
                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                DataTable dtrecord = GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword(Query), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                if (dtrecord.Rows.Count > 0)
                {
                    NewGenTicket = dtrecord.Rows[0][0].ToString();
                }
                else
                {
                    Validation.v.MsgBox("Network Error In Generating Ticket..!!");
                    return false;
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Help", "InsertTicket", ex.Message, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets the entry view after a successful send; the type goes back to the placeholder.
        /// </summary>
        private void BlankControl()
        {
            cmbType.SelectedIndex = 0;
            txtSubject.Text = "";
            txtMessage.Text = "";
            txtAttechmentPath.Text = "";
            // Clearing fileToOpen keeps the next ticket from reattaching the previous file.
            fileToOpen = "";
            chkIsUrgent.Checked = false;
        }

        void txtEmail_Validate(object sender, EventArgs e)
        {
            try
            {

                objValidation.EmailValidation(txtEmail);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Help", "txtEmail_Validate", ex.Message, ex);
            }
      
        }
        /// <summary>
        /// Checks type, subject and message in that order. The first failure focuses its control
        /// and returns false; text that is only whitespace counts as empty once trimmed.
        /// </summary>
        private bool ValidateForm()
        {
            try
            {
                if (cmbType.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid type");
                    cmbType.Focus();
                    return false;
                }
                // Both comparisons test the same value, since "" equals string.Empty.
                if (txtSubject.Text.Trim() == "" || txtSubject.Text.Trim() == string.Empty)
                {
                    Validation.v.MsgBox("Invalid Subject");
                    txtSubject.Focus();
                    return false;
                }
                if (txtMessage.Text.Trim() == "" || txtMessage.Text.Trim() == string.Empty)
                {
                    Validation.v.MsgBox("Invalid Message");
                    txtMessage.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Help", "ValidateForm", ex.Message, ex);
                return false;
            }

        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard focus reuses the mouse handlers, so tabbing onto a button gets the same
        /// highlight as hovering. All buttons on the form share these four handlers.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        /// <summary>
        /// Escape closes the form from either view.
        /// </summary>
        private void Help_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("AddNewPrescriber", "AddNewPrescriber_KeyDown", ex.Message, ex);
            }
        }

        /// <summary>
        /// Switches to entry mode: hides the grid and search controls, shows the ticket fields and
        /// focuses the type list. pnlSearch stays hidden in both modes.
        /// </summary>
        private void AddSetting()
        {
            dgvtickets.Visible = false;
            lblSearchTic.Visible = false;
            pnlSearch.Visible = false;
            pnlSearch.SendToBack();
            txtSearchTicket.Visible = false;
            btnSearchTicket.Visible = false;
            btnClose.Visible = false;
            pnlAdd.Visible = true;
            pnlAdd.BringToFront();
            lblAddMultiple.Visible = true;
            lblattechfile.Visible = true;
            lblMessage.Visible = true;
            lblSub.Visible = true;
            lblSearchTic.Visible = false;
            cmbType.Visible = true;
            txtSubject.Visible = true;
            txtMessage.Visible = true;
            txtAttechmentPath.Visible = true;
            btnBrowse.Visible = true;
            cmbType.Focus();
        }
        /// <summary>
        /// Switches to search mode, the inverse of AddSetting. It also hides chkIsUrgent and
        /// lblEmail and brings the grid to the front so it covers the entry area.
        /// </summary>
        private void DisplaySetting()
        {
            pnlSearch.Visible = false;
            pnlSearch.BringToFront();
            lblAddMultiple.Visible = false;
            lblattechfile.Visible = false;
            lblEmail.Visible = false;
            lblMessage.Visible = false;
            lblSub.Visible = false;
            lblSearchTic.Visible = true;
            cmbType.Visible = false; 
            chkIsUrgent.Visible = false; 
            txtSubject.Visible = false;
            txtMessage.Visible = false;
            txtAttechmentPath.Visible = false;
            btnBrowse.Visible = false;
            lblSearchTic.Visible = true;
            txtSearchTicket.Visible = true;
            btnSearchTicket.Visible = true;
            btnClose.Visible = true;
            dgvtickets.Visible = true;
            dgvtickets.BringToFront();
            txtSearchTicket.Focus();
            txtSearchTicket.Select();
        }


        private void btnDisplay_Click(object sender, EventArgs e)
        {
            DisplaySetting();        
        }

        /// <summary>
        /// A cancelled dialog leaves the previous path and fileToOpen unchanged.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fileToOpen = openFileDialog1.FileName;
                txtAttechmentPath.Text = fileToOpen;                
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddSetting();
        }

        /// <summary>
        /// Wired to btnClose, the Cancel button of the search view; it returns to entry mode
        /// instead of closing the form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            AddSetting();
        }

        /// <summary>
        /// Searches tickets for this pharmacy's NCPDP, either one ticket by number or all of them
        /// when the box is empty.
        /// </summary>
        private void btnSearchTicket_Click(object sender, EventArgs e)
        {
            try
            {
                // FromNcpDp is empty when GlobalData held no NCPDP at load, so there would be
                // nothing to filter on.
                if (FromNcpDp == "")
                {
                    Validation.v.MsgBox("Invalid Pharmacy Setting..!!\r\n Please Contact Your Administrator..!!");
                    txtSearchTicket.Focus();
                    txtSearchTicket.Select();
                    return;
                }
                string TicketNo = txtSearchTicket.Text.Trim();
                string query = "";
                if (TicketNo != "")
                {
                    long ticketId;
                    // Input that isn't a whole number is reported as no record, and only the
                    // parsed number goes into the SQL. For example, "12A" gives "No Record Found",
                    // while "123" gives recordid = 123.
                    if (!long.TryParse(TicketNo, out ticketId))
                    {
                        Validation.v.MsgBox("No Record Found..!!");
                        dgvtickets.DataSource = null;
                        txtSearchTicket.Focus();
                        txtSearchTicket.Select();
                        return;
                    }
                    // IsOpen is cast to bit so the grid receives a boolean column, and style 101
                    // formats CreatedDate as mm/dd/yyyy. The column aliases must match the names
                    // DgvWidth looks up.
                    query = "select RecordID as 'TicketNo',Subject,Message,convert(bit,IsOpen) as IsOpen,convert(varchar(50),CreatedDate,101) CreatedDate,Remark from tickets where recordid = " + ticketId + " and FromNcpDP = '" + EscapeSql(FromNcpDp) + "'";
                }
                else
                {
                    // An empty box lists every ticket stored for this NCPDP.
                    query = "select RecordID as 'TicketNo',Subject,Message,convert(bit,IsOpen) as IsOpen,convert(varchar(50),CreatedDate,101) CreatedDate,Remark from tickets where FromNcpDP = '" + EscapeSql(FromNcpDp) + "'";
                }

                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                DataTable dtsearch = GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword(query), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                if (dtsearch.Rows.Count > 0)
                {
                    dgvtickets.DataSource = dtsearch;
                    txtSearchTicket.Focus();
                    txtSearchTicket.Select();
                    DgvWidth();
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                    dgvtickets.DataSource = null;
                    txtSearchTicket.Focus();
                    txtSearchTicket.Select();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Search errors are only logged; the user sees no message and the grid keeps its
                // previous contents.
                BLL.Errorlog.WriteError("Tickets", "btnSearchTicket_Click", ex.Message, ex);
            }

        }
        /// <summary>
        /// Applies the shared grid styling, then fixed widths by column name. Renaming an alias in
        /// the search query would break these lookups.
        /// </summary>
        private void DgvWidth()
        {
            ClsGeneral.DgvSetting(dgvtickets, false, "", "");
            dgvtickets.Columns["TicketNo"].Width = 35;
            dgvtickets.Columns["Subject"].Width = 80;
            dgvtickets.Columns["Message"].Width = 180;
            dgvtickets.Columns["IsOpen"].Width = 35;
            dgvtickets.Columns["CreatedDate"].Width = 55;
            dgvtickets.Columns["Remark"].Width = 160;
        }

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. The subject and message boxes reuse the search box's Enter and Leave
        /// handlers, so they also switch to upper case when focused.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.pnlAdd = new System.Windows.Forms.Panel();
            this.btnSearchTicket = new System.Windows.Forms.Button();
            this.lblAddMultiple = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.lblSearchTic = new System.Windows.Forms.Label();
            this.txtSearchTicket = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtAttechmentPath = new System.Windows.Forms.TextBox();
            this.lblattechfile = new System.Windows.Forms.Label();
            this.lblSub = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.chkIsUrgent = new System.Windows.Forms.CheckBox();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lbltype = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dgvtickets = new System.Windows.Forms.DataGridView();
            this.panel2.SuspendLayout();
            this.pnlAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvtickets)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnDisplay);
            this.panel2.Location = new System.Drawing.Point(14, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1090, 42);
            this.panel2.TabIndex = 0;
            this.panel2.TabStop = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(395, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(137, 32);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Send\r\nAlt + S");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnAdd.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnAdd.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 20);
            this.label1.TabIndex = 14;
            this.label1.Text = "Generate Ticket";
            // 
            // btnDisplay
            // 
            this.btnDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplay.Location = new System.Drawing.Point(585, 5);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(127, 31);
            this.btnDisplay.TabIndex = 1;
            this.btnDisplay.Text = "Display";
            this.toolTip1.SetToolTip(this.btnDisplay, "Send\r\nAlt + S");
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            this.btnDisplay.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnDisplay.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnDisplay.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // pnlAdd
            // 
            this.pnlAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlAdd.Controls.Add(this.btnSearchTicket);
            this.pnlAdd.Controls.Add(this.lblAddMultiple);
            this.pnlAdd.Controls.Add(this.btnClose);
            this.pnlAdd.Controls.Add(this.pnlSearch);
            this.pnlAdd.Controls.Add(this.lblSearchTic);
            this.pnlAdd.Controls.Add(this.txtSearchTicket);
            this.pnlAdd.Controls.Add(this.btnBrowse);
            this.pnlAdd.Controls.Add(this.txtAttechmentPath);
            this.pnlAdd.Controls.Add(this.lblattechfile);
            this.pnlAdd.Controls.Add(this.lblSub);
            this.pnlAdd.Controls.Add(this.txtSubject);
            this.pnlAdd.Controls.Add(this.chkIsUrgent);
            this.pnlAdd.Controls.Add(this.txtMessage);
            this.pnlAdd.Controls.Add(this.txtEmail);
            this.pnlAdd.Controls.Add(this.lblMessage);
            this.pnlAdd.Controls.Add(this.lblEmail);
            this.pnlAdd.Controls.Add(this.btnCancel);
            this.pnlAdd.Controls.Add(this.btnSave);
            this.pnlAdd.Controls.Add(this.cmbType);
            this.pnlAdd.Controls.Add(this.lbltype);
            this.pnlAdd.Location = new System.Drawing.Point(14, 52);
            this.pnlAdd.Name = "pnlAdd";
            this.pnlAdd.Size = new System.Drawing.Size(1090, 461);
            this.pnlAdd.TabIndex = 0;
            this.pnlAdd.TabStop = true;
            // 
            // btnSearchTicket
            // 
            this.btnSearchTicket.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchTicket.Location = new System.Drawing.Point(546, 26);
            this.btnSearchTicket.Name = "btnSearchTicket";
            this.btnSearchTicket.Size = new System.Drawing.Size(101, 30);
            this.btnSearchTicket.TabIndex = 11545454;
            this.btnSearchTicket.Text = "Search";
            this.toolTip1.SetToolTip(this.btnSearchTicket, "Send\r\nAlt + S");
            this.btnSearchTicket.UseVisualStyleBackColor = true;
            this.btnSearchTicket.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnSearchTicket.Click += new System.EventHandler(this.btnSearchTicket_Click);
            this.btnSearchTicket.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnSearchTicket.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnSearchTicket.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // lblAddMultiple
            // 
            this.lblAddMultiple.AutoSize = true;
            this.lblAddMultiple.BackColor = System.Drawing.Color.Transparent;
            this.lblAddMultiple.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddMultiple.Location = new System.Drawing.Point(299, 284);
            this.lblAddMultiple.Name = "lblAddMultiple";
            this.lblAddMultiple.Size = new System.Drawing.Size(195, 13);
            this.lblAddMultiple.TabIndex = 19;
            this.lblAddMultiple.Text = "For Multiple Files, Add to Zip and attach.";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(670, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(98, 31);
            this.btnClose.TabIndex = 125656546;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Close \r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.button1_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlSearch.Location = new System.Drawing.Point(17, 294);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(72, 25);
            this.pnlSearch.TabIndex = 20;
            // 
            // lblSearchTic
            // 
            this.lblSearchTic.AutoSize = true;
            this.lblSearchTic.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchTic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchTic.Location = new System.Drawing.Point(285, 33);
            this.lblSearchTic.Name = "lblSearchTic";
            this.lblSearchTic.Size = new System.Drawing.Size(81, 15);
            this.lblSearchTic.TabIndex = 13;
            this.lblSearchTic.Text = "Search Ticket";
            // 
            // txtSearchTicket
            // 
            this.txtSearchTicket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchTicket.Location = new System.Drawing.Point(373, 31);
            this.txtSearchTicket.Name = "txtSearchTicket";
            this.txtSearchTicket.Size = new System.Drawing.Size(166, 20);
            this.txtSearchTicket.TabIndex = 55656;
            this.txtSearchTicket.Leave += new System.EventHandler(this.txtSearchTicket_Leave);
            this.txtSearchTicket.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchTicket_KeyPress);
            this.txtSearchTicket.Enter += new System.EventHandler(this.txtSearchTicket_Enter);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(663, 258);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(83, 21);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnBrowse, "Send\r\nAlt + S");
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.btnBrowse.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnBrowse.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnBrowse.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // txtAttechmentPath
            // 
            this.txtAttechmentPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAttechmentPath.Enabled = false;
            this.txtAttechmentPath.Location = new System.Drawing.Point(378, 259);
            this.txtAttechmentPath.Name = "txtAttechmentPath";
            this.txtAttechmentPath.Size = new System.Drawing.Size(278, 20);
            this.txtAttechmentPath.TabIndex = 17;
            // 
            // lblattechfile
            // 
            this.lblattechfile.AutoSize = true;
            this.lblattechfile.BackColor = System.Drawing.Color.Transparent;
            this.lblattechfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblattechfile.Location = new System.Drawing.Point(299, 260);
            this.lblattechfile.Name = "lblattechfile";
            this.lblattechfile.Size = new System.Drawing.Size(63, 15);
            this.lblattechfile.TabIndex = 16;
            this.lblattechfile.Text = "Attach File";
            // 
            // lblSub
            // 
            this.lblSub.AutoSize = true;
            this.lblSub.BackColor = System.Drawing.Color.Transparent;
            this.lblSub.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSub.Location = new System.Drawing.Point(313, 97);
            this.lblSub.Name = "lblSub";
            this.lblSub.Size = new System.Drawing.Size(48, 15);
            this.lblSub.TabIndex = 12;
            this.lblSub.Text = "Subject";
            // 
            // txtSubject
            // 
            this.txtSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubject.Location = new System.Drawing.Point(378, 96);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(367, 20);
            this.txtSubject.TabIndex = 1;
            this.txtSubject.Leave += new System.EventHandler(this.txtSearchTicket_Leave);
            this.txtSubject.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSubject_KeyPress);
            this.txtSubject.Enter += new System.EventHandler(this.txtSearchTicket_Enter);
            // 
            // chkIsUrgent
            // 
            this.chkIsUrgent.AutoSize = true;
            this.chkIsUrgent.Location = new System.Drawing.Point(679, 63);
            this.chkIsUrgent.Name = "chkIsUrgent";
            this.chkIsUrgent.Size = new System.Drawing.Size(66, 17);
            this.chkIsUrgent.TabIndex = 8;
            this.chkIsUrgent.Text = "IsUrgent";
            this.chkIsUrgent.UseVisualStyleBackColor = true;
            this.chkIsUrgent.Visible = false;
            // 
            // txtMessage
            // 
            this.txtMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMessage.Location = new System.Drawing.Point(378, 127);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(367, 115);
            this.txtMessage.TabIndex = 2;
            this.txtMessage.Leave += new System.EventHandler(this.txtSearchTicket_Leave);
            this.txtMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMessage_KeyPress);
            this.txtMessage.Enter += new System.EventHandler(this.txtSearchTicket_Enter);
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.Location = new System.Drawing.Point(11, 226);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(59, 20);
            this.txtEmail.TabIndex = 2;
            this.txtEmail.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(303, 132);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(58, 15);
            this.lblMessage.TabIndex = 9;
            this.lblMessage.Text = "Message";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Location = new System.Drawing.Point(12, 257);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(54, 15);
            this.lblEmail.TabIndex = 9;
            this.lblEmail.Text = "Email ID";
            this.lblEmail.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(539, 326);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 31);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close \r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(408, 326);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 31);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&Send";
            this.toolTip1.SetToolTip(this.btnSave, "Send\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnSave.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "Select",
            "Complaint",
            "Description",
            "Suggestion",
            "Other"});
            this.cmbType.Location = new System.Drawing.Point(378, 60);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(291, 21);
            this.cmbType.TabIndex = 0;
            this.cmbType.Leave += new System.EventHandler(this.cmbType_Leave);
            this.cmbType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbType_KeyPress);
            // 
            // lbltype
            // 
            this.lbltype.AutoSize = true;
            this.lbltype.BackColor = System.Drawing.Color.Transparent;
            this.lbltype.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltype.Location = new System.Drawing.Point(322, 62);
            this.lbltype.Name = "lbltype";
            this.lbltype.Size = new System.Drawing.Size(33, 15);
            this.lbltype.TabIndex = 2;
            this.lbltype.Text = "Type";
            // 
            // dgvtickets
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtickets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvtickets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvtickets.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvtickets.Location = new System.Drawing.Point(14, 93);
            this.dgvtickets.Name = "dgvtickets";
            this.dgvtickets.Size = new System.Drawing.Size(894, 420);
            this.dgvtickets.TabIndex = 21;
            this.dgvtickets.TabStop = false;
            this.dgvtickets.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvtickets_ColumnHeaderMouseClick);
            // 
            // Tickets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1240, 530);
            this.Controls.Add(this.pnlAdd);
            this.Controls.Add(this.dgvtickets);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Tickets";
            this.Load += new System.EventHandler(this.Help_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Help_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlAdd.ResumeLayout(false);
            this.pnlAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvtickets)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Finds the control by name across all nested containers and highlights the first match.
        /// </summary>
        private void cmbType_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Enter (character 13) moves focus on to the subject box.
        /// </summary>
        private void cmbType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtSubject.Focus();
                txtSubject.Select();
            }
        }

        private void cmbType_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Besides highlighting, it forces upper-case input on whichever text box received focus.
        /// </summary>
        private void txtSearchTicket_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
        }

        private void txtSearchTicket_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void txtSubject_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtMessage.Focus();
                txtMessage.Select();
            }
        }

        /// <summary>
        /// Enter moves focus to the Browse button, following the type, subject, message chain.
        /// </summary>
        private void txtMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnBrowse.Focus();
                btnBrowse.Select();
            }
        }

        /// <summary>
        /// Enter moves focus to the Search button rather than running the search.
        /// </summary>
        private void txtSearchTicket_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnSearchTicket.Focus();
                btnSearchTicket.Select();
            }
        }

        /// <summary>
        /// Sorting is delegated to ClsGeneral.DgvSortingSetting; any exception it raises is
        /// ignored.
        /// </summary>
        private void dgvtickets_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvtickets);
            }
            catch { }
        }
        /// <summary>
        /// State shared between btnSave_Click and its helpers; most of it is overwritten on each
        /// send.
        /// </summary>
        string mail;
        string Body = "";
        DataTable dtmail = null;
        string FromPharmacy = "";
        string FromNcpDp = "";
        string Subject = "";
        string Message = "";
        string Remark = "";
        string EmailTo = "";
        string TeamviewerID = "";
        /// <summary>
        /// Set by InsertTicket and read afterwards by the mail body, the confirmation message and
        /// the delete request.
        /// </summary>
        string NewGenTicket = "";
        /// <summary>
        /// Path chosen through Browse, passed as the attachment and cleared by BlankControl.
        /// </summary>
        string fileToOpen = "";
        BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;
        /// <summary>
        /// Scratch array reused by the focus handlers for their Controls.Find results.
        /// </summary>
        Control[] Allctrls;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlAdd;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lbltype;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblSub;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.CheckBox chkIsUrgent;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.TextBox txtAttechmentPath;
        private System.Windows.Forms.Label lblattechfile;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.DataGridView dgvtickets;
        private System.Windows.Forms.Label lblAddMultiple;
        private System.Windows.Forms.TextBox txtSearchTicket;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSearchTicket;
        private System.Windows.Forms.Label lblSearchTic;
        #endregion
    }
}
