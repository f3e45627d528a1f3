/*
 * A patient mass-mail form that opens only for users whose rights check passes. The Search button
 * loads patients into dgvPatData, either every patient or the one picked in the search combo. The
 * user ticks rows by clicking cells or with Select All and UnSelect All. Send Mail checks the
 * subject and message, reads SMTP settings from rx_miscellaneous, and joins the ticked rows'
 * emails with semicolons. It then passes them to ClsGeneral.SendMyMail along with the optional
 * attachment path that Browse stored in fileToOpen.
 */
using GARLADOR.BLL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms; using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;

namespace GARLADOR
{
    public class SendMassMail : Form
    {
        Panel groupBox1;
        Button btnClose;
        Button btnSearchRx;
        GARLADOR.Controls.SearchCombo txtPatientName;
        Label label1;

        private DataGridView dataGridView1;
        private PrintDocument printDocument1;
        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components = null;
        private Label label3;
        private DataGridView dgvPatData;
        private Button btnSendMail;

        /// <summary>
        /// Holds the rights string returned for this form; only "FullAccess" and "ReadOnly" let it
        /// open, and the shown code treats both the same way.
        /// </summary>
        public string Flag = "";
        private Button btnSendTextMsg;
        private RichTextBox txtMessage;
        private RichTextBox txtSubject;
        private Label label2;
        private Label label4;
        private Label lblAddMultiple;
        private Button btnBrowse;
        private TextBox txtAttechmentPath;
        private Label lblattechfile;
        /// <summary>
        /// Set from the ticked rows' Recordid values during sending; it is only tested for
        /// emptiness, to tell whether any row is ticked.
        /// </summary>
        string selectedRecordid = "";
        Button btnUnselectAll;
        Button btnSelectAll; private System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Attachment path chosen through Browse; it stays empty until a file is picked and is
        /// always sent as the single element of the attachment array.
        /// </summary>
        string fileToOpen = "";
        public SendMassMail()
        {
            // Tag keeps the boolean result of the rights check. InitializeComponent and
            // FormSetting run only when it is true, so a refused form never builds its controls.
            this.Tag = CheckUserRights();
            if (!Convert.ToBoolean(this.Tag))
            {
                Close();
            }
            else
            {
                InitializeComponent();
                FormSetting();
            }
        }

        /// <summary>
        /// Returns true only for FullAccess or ReadOnly. Any other value, or an exception while
        /// reading rights, shows a message and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("243");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator"); return false;
                }
                else { return true; }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PaidPrescriptionLog", "CheckUserRights", ex.Message, ex); return false;
            }
        }
        /// <summary>
        /// Builds the layout: groupBox1 holds the search bar, dgvPatData lists patients, and
        /// dataGridView1 is wired to the search combo through SetCtr.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPatientName = new GARLADOR.Controls.SearchCombo();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSearchRx = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnBrowse = new System.Windows.Forms.Button();
            this.dgvPatData = new System.Windows.Forms.DataGridView();
            this.btnSendMail = new System.Windows.Forms.Button();
            this.btnSendTextMsg = new System.Windows.Forms.Button();
            this.txtMessage = new System.Windows.Forms.RichTextBox();
            this.txtSubject = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAddMultiple = new System.Windows.Forms.Label();
            this.txtAttechmentPath = new System.Windows.Forms.TextBox();
            this.lblattechfile = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatData)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnUnselectAll);
            this.groupBox1.Controls.Add(this.btnSelectAll);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtPatientName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnSearchRx);
            this.groupBox1.Location = new System.Drawing.Point(9, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1107, 38);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Search Rx";
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(777, 5);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(110, 27);
            this.btnUnselectAll.TabIndex = 564261;
            this.btnUnselectAll.Text = "UnSelectAll";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(658, 5);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(113, 27);
            this.btnSelectAll.TabIndex = 564260;
            this.btnSelectAll.Text = "SelectAll";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 18);
            this.label3.TabIndex = 564259;
            this.label3.Text = "Send Mass Mail";
            // 
            // txtPatientName
            // 
            this.txtPatientName.AllowThreading = 0;
            this.txtPatientName.BackColor = System.Drawing.Color.Transparent;
            this.txtPatientName.CtrlType = "";
            this.txtPatientName.DatabaseName = "";
            this.txtPatientName.DirectSearch = true;
            this.txtPatientName.DisplayMember = "PName";
            this.txtPatientName.Filter = "";
            this.txtPatientName.HidenMember = "Recordid";
            this.txtPatientName.LoadProfileData = false;
            this.txtPatientName.Location = new System.Drawing.Point(225, 10);
            this.txtPatientName.Name = "txtPatientName";
            this.txtPatientName.Password = "";
            this.txtPatientName.Query = "";
            this.txtPatientName.QueryName = "";
            this.txtPatientName.SearchingMember = "PName";
            this.txtPatientName.ServerName = "";
            this.txtPatientName.SetCtr = this.dataGridView1;
            this.txtPatientName.Size = new System.Drawing.Size(266, 21);
            this.txtPatientName.TabIndex = 0;
            this.txtPatientName.Tag = "";
            this.txtPatientName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatientName.TotalRowAllowed = 10;
            this.txtPatientName.UserId = "";
            this.txtPatientName.ValueMember = "Recordid";
            this.txtPatientName.x = 0;
            this.txtPatientName.XMLFieldDisplay = "";
            this.txtPatientName.XmlFilePath = "";
            this.txtPatientName.y = 0;
            this.txtPatientName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.Color.LightGray;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(9, 67);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(940, 500);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dataGridView1_ColumnHeaderMouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(140, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 564257;
            this.label1.Text = "Search Patient";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(893, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(93, 27);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Close\r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // btnSearchRx
            // 
            this.btnSearchRx.Location = new System.Drawing.Point(552, 5);
            this.btnSearchRx.Name = "btnSearchRx";
            this.btnSearchRx.Size = new System.Drawing.Size(100, 27);
            this.btnSearchRx.TabIndex = 1;
            this.btnSearchRx.Text = "&Search";
            this.toolTip1.SetToolTip(this.btnSearchRx, "Search Interection Alt + S");
            this.btnSearchRx.UseVisualStyleBackColor = true;
            this.btnSearchRx.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnSearchRx.Click += new System.EventHandler(this.btnSearchRx_Click);
            this.btnSearchRx.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSearchRx.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSearchRx.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(568, 493);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(100, 26);
            this.btnBrowse.TabIndex = 767564925;
            this.btnBrowse.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnBrowse, "Send\r\nAlt + S");
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // dgvPatData
            // 
            this.dgvPatData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatData.Location = new System.Drawing.Point(12, 47);
            this.dgvPatData.Name = "dgvPatData";
            this.dgvPatData.Size = new System.Drawing.Size(1104, 265);
            this.dgvPatData.TabIndex = 4;
            this.dgvPatData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgvPatData_ColumnHeaderMouseClick);
            this.dgvPatData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPatData_CellClick);
            // 
            // btnSendMail
            // 
            this.btnSendMail.Location = new System.Drawing.Point(674, 492);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(121, 27);
            this.btnSendMail.TabIndex = 5;
            this.btnSendMail.Text = "Send Mail";
            this.btnSendMail.UseVisualStyleBackColor = true;
            this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
            // 
            // btnSendTextMsg
            // 
            this.btnSendTextMsg.Location = new System.Drawing.Point(425, 578);
            this.btnSendTextMsg.Name = "btnSendTextMsg";
            this.btnSendTextMsg.Size = new System.Drawing.Size(134, 27);
            this.btnSendTextMsg.TabIndex = 6;
            this.btnSendTextMsg.Text = "Send Text Msg";
            this.btnSendTextMsg.UseVisualStyleBackColor = true;
            this.btnSendTextMsg.Visible = false;
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(79, 353);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(864, 134);
            this.txtMessage.TabIndex = 7;
            this.txtMessage.Text = "";
            // 
            // txtSubject
            // 
            this.txtSubject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubject.Location = new System.Drawing.Point(79, 323);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtSubject.Size = new System.Drawing.Size(864, 24);
            this.txtSubject.TabIndex = 767564922;
            this.txtSubject.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(29, 327);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 767564923;
            this.label2.Text = "Subject";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(24, 356);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 767564924;
            this.label4.Text = "Message";
            // 
            // lblAddMultiple
            // 
            this.lblAddMultiple.AutoSize = true;
            this.lblAddMultiple.BackColor = System.Drawing.Color.Transparent;
            this.lblAddMultiple.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddMultiple.Location = new System.Drawing.Point(473, 522);
            this.lblAddMultiple.Name = "lblAddMultiple";
            this.lblAddMultiple.Size = new System.Drawing.Size(195, 13);
            this.lblAddMultiple.TabIndex = 767564928;
            this.lblAddMultiple.Text = "For Multiple Files, Add to Zip and attach.";
            // 
            // txtAttechmentPath
            // 
            this.txtAttechmentPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAttechmentPath.Enabled = false;
            this.txtAttechmentPath.Location = new System.Drawing.Point(79, 496);
            this.txtAttechmentPath.Name = "txtAttechmentPath";
            this.txtAttechmentPath.Size = new System.Drawing.Size(480, 20);
            this.txtAttechmentPath.TabIndex = 767564927;
            // 
            // lblattechfile
            // 
            this.lblattechfile.AutoSize = true;
            this.lblattechfile.BackColor = System.Drawing.Color.Transparent;
            this.lblattechfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblattechfile.Location = new System.Drawing.Point(6, 497);
            this.lblattechfile.Name = "lblattechfile";
            this.lblattechfile.Size = new System.Drawing.Size(63, 15);
            this.lblattechfile.TabIndex = 767564926;
            this.lblattechfile.Text = "Attach File";
            // 
            // SendMassMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 673);
            this.ControlBox = false;
            this.Controls.Add(this.lblAddMultiple);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtAttechmentPath);
            this.Controls.Add(this.lblattechfile);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnSendTextMsg);
            this.Controls.Add(this.btnSendMail);
            this.Controls.Add(this.dgvPatData);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox1);
            this.Name = "SendMassMail";
            this.Text = "Send Mass Mail";
            this.Load += new System.EventHandler(this.RetailPriceChangeReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Columns are looked up by name, so the search query must keep the aliases Recordid, SNo,
        /// Email, Patient, Address and Phone. Any exception, such as a missing column, is ignored
        /// and leaves the remaining widths unset.
        /// </summary>
        private void DGVsetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvPatData, true, "", "SNo,Select");
                dgvPatData.Visible = true;
                dgvPatData.Columns["Recordid"].Visible = false;
                dgvPatData.Columns["SNo"].Width = 20;
                dgvPatData.Columns["Email"].Width = 90;
                dgvPatData.Columns["Patient"].Width = 90;
                dgvPatData.Columns["Address"].Width = 90;
                dgvPatData.Columns["Phone"].Width = 65;
                dgvPatData.Columns["Select"].Width = 20;
                dgvPatData.Columns["Select"].HeaderText = "";
            }
            catch { }
        }

        private void btnSearchRx_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string recordId = "";

                // The combo's Tag carries the picked patient's Recordid. If either the text or the
                // Tag is empty, recordId stays empty and every patient is loaded.
                if (txtPatientName.TextBox1.Text != "" && txtPatientName.Tag.ToString() != "")
                {
                    recordId = txtPatientName.Tag.ToString();
                }
                else
                {
                    recordId = "";
                }

                
                DataTable dt = new DataTable();
                // An empty id or "0" loads every patient; otherwise Convert.ToInt64 turns the id
                // into a number before it goes into the filter. For example, Tag "15" gives "where
                // rxp.recordid = 15", and a non-numeric Tag throws into the catch below.
                if (recordId == "" || recordId == "0")
                {
                     // SNo numbers rows 1..n by name. Phone and Email fall back to '' through
                     // isnull, but Address uses +, so with SQL Server's default null handling a
                     // missing city, zip or unmatched state code makes the whole Address null.
                     dt = DB.GetData("select Row_number() over (order by Pname asc) as SNo,rxp.Recordid,PName as 'Patient',Address +', '+ City + ', ' + rm.Code + ', ' + Zip as 'Address',isnull(Phone,'') Phone,isnull(EmailId,'') Email from rx_patient rxp left join rx_master rm on rxp.state = rm.recordid order by pname asc");
                }
                else
                {
                     dt = DB.GetData("select Row_number() over (order by Pname asc) as SNo,rxp.Recordid,PName as 'Patient',Address +', '+ City + ', ' + rm.Code + ', ' + Zip as 'Address',isnull(Phone,'') Phone,isnull(EmailId,'') Email from rx_patient rxp left join rx_master rm on rxp.state = rm.recordid where rxp.recordid = " + Convert.ToInt64(recordId).ToString() + " order by pname asc");
                }

                // When the query returns no rows, the grid keeps whatever the previous search
                // loaded.
                if (dt != null && dt.Rows.Count > 0)
                {
                    dgvPatData.DataSource = dt;
                    DGVsetting();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RetailPriceChangeReport", "btnSearchRx_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Restores the cursor whether the search succeeded or threw.
                Cursor.Current = Cursors.Arrow;
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Runs on Load: it narrows the combo from the designer's 266 to 233 and gives it focus so
        /// typing starts there.
        /// </summary>
        private void RetailPriceChangeReport_Load(object sender, EventArgs e)
        {

            try
            {
                txtPatientName.Width = 233; txtPatientName.Focus(); txtPatientName.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RetailPriceChangeReport", "ProcessRx_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sets CtrlType to "Patient" after the controls exist, then puts the tooltip title and
        /// focus in place.
        /// </summary>
        private void FormSetting()
        {
            ClsGeneral.MDIFormSetting(this);
            txtPatientName.CtrlType = "Patient";

            toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
            txtPatientName.Focus();
            txtPatientName.Select();
        }

        /// <summary>
        /// Looks the sender up by name across all nested controls and highlights the first match.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal back colour of the control found by the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing to a button highlights it the
        /// same way hovering does.
        /// </summary>
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            btnSearchRx_MouseEnter(sender, e);
        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            btnSearchRx_MouseLeave(sender, e);
        }

        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Clears the hover look by reapplying the button's current Enabled state.
        /// </summary>
        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void txtDrugName_Leave(object sender, EventArgs e)
        {

        }

        private void btnSendMail_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtSubject.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Subject..!!");
                    txtSubject.Focus(); txtSubject.Select(); return;
                }
                if (txtMessage.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Mail Message..!!");
                    txtMessage.Focus(); txtMessage.Select(); return;
                }

                // An empty result means no row is ticked, so sending stops and focus returns to
                // the patient search.
                selectedRecordid = ClsGeneral.GetCheckedDetail(dgvPatData, "select", "Recordid");

                if (selectedRecordid == "")
                {
                    Validation.v.MsgBox("No Record selected..!!");
                    txtPatientName.TextBox1.Focus(); txtPatientName.TextBox1.Select(); return;
                }
                string ToEmailId = "";
                string from = "";
                string subject = txtSubject.Text.Trim().ToString();
                string toemail = "";
                string fromemail = "";
                string fromemailPWD = "";
                string message = txtMessage.Text.Trim();
                string SMTPServer = "";
                string SMTPPort = "";
                string EnableSSl = "";

                // Only the first settings row is used, with the stored password passed through
                // DecodePassword. With no row, the send stops with a message.
                DataTable dt = DB.GetData("select EmailFrom,EmailPassword,SMTPServer,SMTPPort,EnableSSl from rx_miscellaneous");
                if (dt != null && dt.Rows.Count > 0)
                {
                    fromemail = dt.Rows[0]["EmailFrom"].ToString();
                    fromemailPWD = ClsGeneral.DecodePassword(dt.Rows[0]["EmailPassword"].ToString());
                    SMTPServer = dt.Rows[0]["SMTPServer"].ToString();
                    SMTPPort = dt.Rows[0]["SMTPPort"].ToString();
                    EnableSSl = dt.Rows[0]["EnableSSl"].ToString();
                }
                else
                {
                    Validation.v.MsgBox("Invalid Mail Settings..!!");
                    btnSendMail.Focus(); btnSendMail.Select();
                    return;
                }

                // Each row whose Select checkbox reads true adds its Email to toemail, separated
                // by ';'. For example, ticked rows a@x and b@y give "a@x;b@y", and a ticked row
                // with no email adds an empty entry such as "a@x;". ToEmailId ends up holding the
                // last ticked row's email.
                for (int row = 0; row < dgvPatData.Rows.Count; row++)
                {
                    // Check Data Grid View Checkbox
                    if ((bool)(dgvPatData["Select", row].FormattedValue) == true)
                    {
                        ToEmailId = dgvPatData["Email", row].Value.ToString();

                        if (toemail == "")
                        {
                            toemail = dgvPatData["Email", row].Value.ToString();
                        }
                        else
                        {
                            toemail = toemail + ";" + dgvPatData["Email", row].Value.ToString();
                        }
                    }
                }

                try
                {
                    // Success is reported only when SendMyMail returns true; a false result shows
                    // nothing. Exceptions from the send are shown and logged here, while any other
                    // failure in this handler is ignored by the outer catch.
                    if (ClsGeneral.SendMyMail(ToEmailId, fromemail, subject, toemail, from, message, true, fromemailPWD, SMTPServer, SMTPPort, EnableSSl, new string[] { fileToOpen }))
                    {
                        Validation.v.MsgBox("Mail sent Successfully..!!");
                        txtPatientName.TextBox1.Focus(); txtPatientName.TextBox1.Select();
                    }
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("SendMassMail", "btnSendMail_Click", ex.Message, ex);
                }



            }
            catch { }
        }

        /// <summary>
        /// The stored path changes only when the dialog returns OK; cancelling keeps the earlier
        /// choice.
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

        /// <summary>
        /// Header clicks come with RowIndex -1 and are ignored. Any other cell click flips the
        /// row's select value; Convert.ToBoolean reads an unset cell as false, so the first click
        /// ticks the row. Ticked rows get GridSNoColor on their select and SNo cells.
        /// </summary>
        private void dgvPatData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            if (e.RowIndex > -1)
            {
                dgvPatData.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvPatData.Rows[e.RowIndex].Cells["select"].Value);
                if (Convert.ToBoolean(dgvPatData.Rows[e.RowIndex].Cells["select"].Value) == true)
                {
                    dgvPatData.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvPatData.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvPatData.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
            }
            else
            {
                dgvPatData.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                dgvPatData.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
            }
        }

        /// <summary>
        /// Ticks every row's select cell without changing cell colours; an exception simply ends
        /// the loop.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvPatData.Rows)
                { dgvPatData.Rows[row.Index].Cells["select"].Value = true; }
            }
            catch { }
        }

        /// <summary>
        /// Unticks every row's select cell; an exception simply ends the loop.
        /// </summary>
        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvPatData.Rows)
                { dgvPatData.Rows[row.Index].Cells["select"].Value = false; }
            }
            catch { }
        }

        /// <summary>
        /// Reapplies the shared sorting setup to dgvPatData after a header click; errors are
        /// ignored.
        /// </summary>
        private void dgvPatData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvPatData);
            }
            catch { }
        }
        /// <summary>
        /// Reapplies the same sorting setup to dataGridView1 after a header click.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dataGridView1);
            }
            catch { }
        }
    }
}
