/*
 * Shows the charge-account payment history for one patient or for all patients within a chosen
 * date range. The constructor checks the user's rights before it builds any controls. Generate
 * Report reads the patient id that the search box keeps in its Tag and runs a parameterised query.
 * The result goes into dt, which is bound to dgvList. Print and Export work only from the rows
 * already in dgvList, so Generate Report must run first. Printing fills printDocument1 through a
 * shared grid printer, and the preview then draws it page by page in printDocument1_PrintPage.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;

namespace GARLADOR
{
	/// <summary>
	/// Summary description for ChargeAccountPayHistory.
	/// </summary>
    public class ChargeAccountPayHistory : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scratch array reused by the focus colour handlers to hold the result of a control search
        /// by name.
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Result of the last report query; it is replaced on every Generate Report and bound to
        /// dgvList when it has rows.
        /// </summary>
        System.Data.DataTable dt;
        private System.Windows.Forms.Panel grpPatientUsageSummary;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.Label lblLastName;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DataGridView dgvList;
        /// <summary>
        /// Rights string returned for this screen; only "FullAccess" and "ReadOnly" let the form
        /// build.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Hidden grid that the designer hands to txtPatienName through SetCtr.
        /// </summary>
        private System.Windows.Forms.DataGridView DGVsearchDrug;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private GARLADOR.Controls.SearchCombo txtPatienName;
        private ProgressBar progressBar1;
        private Button btnExport;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ChargeAccountPayHistory()
        {

            // The rights result is stored in Tag before anything else. When it is false, Close is
            // called and InitializeComponent is skipped, so no controls exist on that path.
            this.Tag = (bool)CheckUserRights();
            if ((bool)this.Tag == false) { Close(); }
            else
            {
                InitializeComponent();

                // The range defaults to one month back at midnight through the current date.
                // Setting Text instead of Value makes the picker parse the short date string in
                // the current culture.
                dtpFrom.Text = GlobalVariables.CurrentDate.Date.AddMonths(-1).ToShortDateString();
                dtpTo.Text = GlobalVariables.CurrentDate.ToShortDateString();

                txtPatienName.Focus();
                // Restricts the patient search to rows whose ChargeAccount column is 1;
                // ChargeAccount is listed among the search box's hidden members.
                txtPatienName.Filter = "ChargeAccount = 1";

                txtPatienName.CtrlType = "patient";
                // The inner text box is sized to the whole search control so the control looks
                // like one field; Load repeats this.
                txtPatienName.TextBox1.Width = this.txtPatienName.Width;
            }
        }
        /// <summary>
        /// To Check User Rights
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // The rights key is passed as a string, and the result is kept in Flag.
                Flag = ClsGeneral.GetUserRights("244");//PaidPrescriptionLog
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else return true;
            }
            catch (Exception ex)
            {
                // Any failure while reading rights is shown, logged and treated as no access, so
                // the form closes.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PaidPrescriptionLog", "CheckUserRights", ex.Message,ex);
                return false;
            }
            
        }

        /// <summary>
        /// Sets the color of Control when it is on Focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            // Find searches every nested container, and only the first control with the sender's
            // name is recoloured.
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Sets the color of Control when it is out of focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }


        /// <summary>
        /// Adjust Control when form loded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChargeAccountPayHistory_Load(object sender, System.EventArgs e)
        {

            try
            {                
              
                // The Enter-key handler is attached to the search control's inner text box here
                // rather than in the designer, because only that inner box receives the key
                // presses.
                txtPatienName.TextBox1.KeyPress += new KeyPressEventHandler(txtPatienName_KeyPress);
                txtPatienName.TextBox1.Width = txtPatienName.Width;

                txtPatienName.Focus();
                // The grid stays hidden until a query returns at least one row.
                dgvList.Visible = false;
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("ChargeAccountPayHistory", "ChargeAccountPayHistory_Load", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// If Patient Name textbox is left empty ,Delete adjustment value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPatienName_Leave(object sender, System.EventArgs e)
        {
            try
            {
               
                // A cleared patient box resets Tag to an empty string, which Generate Report reads
                // as a request for every patient.
                if (txtPatienName.TextBox1.Text.Trim() == "")
                {
                    txtPatienName.Tag = "";
                }
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountPaymentHistory", "txtPatienName_Leave", ex.Message,ex);
            }
        }

        /// <summary>
        /// Generate Report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // To is stretched to the last second of its day: a To of the 21st at any time
                // becomes the 21st at 23:59:59. From keeps the picker's time of day.
                DateTime dtFrom = Convert.ToDateTime(dtpFrom.Value), dtTo = Convert.ToDateTime(dtpTo.Value).Date.AddDays(1).AddSeconds(-1);

                if (DateTime.Compare(dtFrom, dtTo) > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                // Tag holds the selected patient's id, or an empty string when no patient is
                // chosen.
                string Value = txtPatienName.Tag.ToString();

                // SNo numbers the rows newest first. The amounts are prefixed with "$ ", and RPH
                // is the user id from the user join. The status filter applies to the joined
                // patient, so rows whose patient is missing get '0' from isnull and are left out.
                string strSQL = "select Row_Number() Over(order by ca.modifieddate desc) as 'SNo',convert(datetime,ca.ModifiedDate,103) AS 'Dated','$ '+isnull(ca.OriginalAmt,0) as 'Original Amount','$ '+isnull(ca.NewAmt,'') as 'New Amount',[Action] as 'Action',rx_user.userid as 'RPH' from Rx_ChargeAccountPaymentHistory ca left join rx_user on ca.[user]=rx_user.recordid left join rx_patient pat on ca.patientid=pat.recordid ";
                // With a patient id, the id is inlined in quotes with any single quote doubled;
                // only the dates go as parameters.
                if (Value == "")
                {
                    // The dates go as datetime parameters, whatever the culture; BETWEEN takes
                    // From's time in the picker and To up to its day's end.
                    strSQL += "  where isnull(pat.status,'0')='1' and ca.ModifiedDate between @From and @To;";
                }
                else
                    strSQL += "  where isnull(pat.status,'0')='1' and ca.ModifiedDate between @From and @To and ca.patientid='" + Value.Replace("'", "''") + "'";

                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(strSQL);
                command.Parameters.AddWithValue("@From", dtFrom);
                command.Parameters.AddWithValue("@To", dtTo);
                // The command is built without a connection, so GetData is left to run it.
                dt = GARLADOR.BLL.DB.GetData(command);

                if (dt.Rows.Count > 0)
                {
                    dgvList.Visible = true;
                    dgvList.DataSource = dt;
                    // Column sizing runs only after binding, because it looks up the columns
                    // produced by the query aliases.
                    dgvWidth();
                    txtPatienName.Focus();
                }
                else
                {
                    // Unbinding clears the rows of any earlier report, so Print and Export see an
                    // empty grid.
                    dgvList.DataSource = null;
                    Validation.v.MsgBox("No record found..!!");                   
                    txtPatienName.Focus();
                    txtPatienName.Select();
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("ChargeAccountPayHistory", "btnGenReport_Click", Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Each column name here must match an alias in the report query. The string indexer
        /// returns null for an unknown name, so renaming an alias makes these lines throw.
        /// </summary>
        public void dgvWidth()
        {
            ClsGeneral.DgvSetting(dgvList, false, "SNO,New Amount,Original Amount", "");
            // The grid's current font family is kept and its size is set to 6.75 points.
            dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
            dgvList.Columns["SNo"].Width = 20;
            dgvList.Columns["SNo"].HeaderText = "";
            dgvList.Columns["Original Amount"].Width = 100;
            dgvList.Columns["New Amount"].Width = 100;
            dgvList.Columns["Action"].Width = 50;
            dgvList.Columns["RPH"].Width = 300;
            dgvList.Columns["Dated"].Width = 130;
        }


        #region Events

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse hover highlight, so tabbing and hovering look the
            // same.
            btnSearchRx_MouseEnter(sender, e);
        }
        private void btnSearchRx_Leave(object sender, EventArgs e)
        { btnSearchRx_MouseLeave(sender, e); }

        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            // On leave, the button's style is reset through EnabledButton, passing its current
            // Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);

        }
        #endregion

        /// <summary>
        /// Print Grid Values
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Printing needs rows already in the grid, which only Generate Report supplies.
                if (dgvList.Rows.Count <= 0)
                {
                    dgvList.DataSource = null;                   
                    Validation.v.MsgBox("No record found..!!");
                    return;                   
                }

                // The grid printer is set up first, with a title and the range printed as
                // MM/dd/yyyy. The preview then calls PrintPage to render those settings.
                ClsGeneral.DgvPrinting(dgvList, printDocument1, "Change Account Payment History Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                // The preview opens at 850 by 600 with zoom 1, which is actual size.
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog()
                {
                    Document = printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl = { Zoom = 1 }
                });

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccountPayHistory", "btnPrintSummary_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Report Design Template
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {

                // DrawDataGridView draws as many rows as fit on the page and returns true while
                // rows remain. Setting HasMorePages then makes the framework raise PrintPage again
                // for the next page.
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics, Color.White);
                if (bContinue)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountPayHistory", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    // The export gets the progress bar so it can show progress on it; the bar is
                    // hidden by default in the designer.
                    ClsGeneral.ExportReport(dgvList, "ChargeAccountPayHistory",progressBar1);

                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Charge Account Pay History", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                // The wait cursor is reset here whether the export succeeded or threw.
                Cursor.Current = Cursors.Default;
            }

        }


        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves the user through the fields in order: patient, From, To, and then the
            // Generate Report button.
            if (e.KeyChar == '\r')
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void ChargeAccountPayHistory_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is passed to the shared grid helper, and any exception it throws is
                // ignored.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed when disposing is true, and the base form then
            // releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPatientUsageSummary = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.txtPatienName = new GARLADOR.Controls.SearchCombo();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.lblLastName = new System.Windows.Forms.Label();
            this.dtpTo = new Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpPatientUsageSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPatientUsageSummary
            // 
            this.grpPatientUsageSummary.Controls.Add(this.btnExport);
            this.grpPatientUsageSummary.Controls.Add(this.progressBar1);
            this.grpPatientUsageSummary.Controls.Add(this.txtPatienName);
            this.grpPatientUsageSummary.Controls.Add(this.btnCancel);
            this.grpPatientUsageSummary.Controls.Add(this.lblHeader);
            this.grpPatientUsageSummary.Controls.Add(this.btnGenReport);
            this.grpPatientUsageSummary.Controls.Add(this.btnPrintSummary);
            this.grpPatientUsageSummary.Controls.Add(this.lblLastName);
            this.grpPatientUsageSummary.Controls.Add(this.dtpTo);
            this.grpPatientUsageSummary.Controls.Add(this.lblTo);
            this.grpPatientUsageSummary.Controls.Add(this.dtpFrom);
            this.grpPatientUsageSummary.Controls.Add(this.lblFrom);
            this.grpPatientUsageSummary.Location = new System.Drawing.Point(14, 3);
            this.grpPatientUsageSummary.Name = "grpPatientUsageSummary";
            this.grpPatientUsageSummary.Size = new System.Drawing.Size(1091, 51);
            this.grpPatientUsageSummary.TabIndex = 85;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(789, 23);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 25);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(963, 24);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(125, 22);
            this.progressBar1.TabIndex = 93;
            this.progressBar1.Visible = false;
            // 
            // txtPatienName
            // 
            this.txtPatienName.AllowThreading = 0;
            this.txtPatienName.BackColor = System.Drawing.Color.Transparent;
            this.txtPatienName.CtrlType = "Patient";
            this.txtPatienName.DatabaseName = "";
            this.txtPatienName.DirectSearch = true;
            this.txtPatienName.DisplayMember = "PName";
            this.txtPatienName.Filter = "";
            this.txtPatienName.HidenMember = "RecordID,ChargeAccount";
            this.txtPatienName.LoadProfileData = false;
            this.txtPatienName.Location = new System.Drawing.Point(92, 25);
            this.txtPatienName.Name = "txtPatienName";
            this.txtPatienName.Password = "";
            this.txtPatienName.Query = " ";
            this.txtPatienName.QueryName = "";
            this.txtPatienName.SearchingMember = "";
            this.txtPatienName.ServerName = "";
            this.txtPatienName.SetCtr = this.DGVsearchDrug;
            this.txtPatienName.Size = new System.Drawing.Size(217, 21);
            this.txtPatienName.TabIndex = 0;
            this.txtPatienName.Tag = "";
            this.txtPatienName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatienName.TotalRowAllowed = 10;
            this.txtPatienName.UserId = "";
            this.txtPatienName.ValueMember = "RecordID";
            this.txtPatienName.x = 0;
            this.txtPatienName.XMLFieldDisplay = "";
            this.txtPatienName.XmlFilePath = "";
            this.txtPatienName.y = 0;
            this.txtPatienName.Leave += new System.EventHandler(this.txtPatienName_Leave);
            this.txtPatienName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.Location = new System.Drawing.Point(14, 68);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(923, 464);
            this.DGVsearchDrug.TabIndex = 564267;
            this.DGVsearchDrug.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(877, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSearchRx_Enter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(246, 17);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Charge Account Payment History";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(578, 23);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(116, 25);
            this.btnGenReport.TabIndex = 3;
            this.btnGenReport.Text = "&Generate Report";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnSearchRx_Enter);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(700, 23);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(80, 25);
            this.btnPrintSummary.TabIndex = 4;
            this.btnPrintSummary.Text = "&Print";
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(8, 29);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(71, 13);
            this.lblLastName.TabIndex = 91;
            this.lblLastName.Text = "Patient Name";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(472, 25);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(96, 18);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(447, 29);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(350, 25);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(96, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(316, 29);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(14, 57);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1091, 535);
            this.dgvList.TabIndex = 87;
            this.dgvList.TabStop = false;
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // ChargeAccountPayHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1202, 601);
            this.Controls.Add(this.DGVsearchDrug);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.grpPatientUsageSummary);
            this.Name = "ChargeAccountPayHistory";
            this.Text = "ChargeAccountPayHistory";
            this.Load += new System.EventHandler(this.ChargeAccountPayHistory_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChargeAccountPayHistory_KeyDown);
            this.grpPatientUsageSummary.ResumeLayout(false);
            this.grpPatientUsageSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
