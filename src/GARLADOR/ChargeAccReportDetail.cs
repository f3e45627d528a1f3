/*
 * Shows a filtered list of charge account statement billing records in a grid, but only for users
 * who have full or read-only rights to the screen. The constructor checks rights before it builds
 * any controls. Load then sets the date range to the previous calendar month and wires the patient
 * search box. Generate Report checks the dates, and genReport builds a WHERE clause from patient,
 * dates and type, runs one query, and binds the rows to dgvChargeAccReport. Pressing Enter moves
 * focus through patient, From, To, Type and the button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;

namespace GARLADOR
{
    public class ChargeAccReportDetail : Form
    {
        private System.Windows.Forms.Control[] Allctrls;
        private Master objMaster = null;
        private AccReceivable objAccRec = null;
        private NumericTextBox objNumericTextBox = null;
        /// <summary>
        /// Access level string from the rights lookup; CheckUserRights accepts only "FullAccess" or
        /// "ReadOnly".
        /// </summary>
        public string Flag = "";
        string dynamicquery = string.Empty;
        DataTable dt = new DataTable();
        /// <summary>
        /// Holds the rows from the most recent genReport query and is bound to dgvChargeAccReport
        /// as its data source.
        /// </summary>
        DataTable dtn = new DataTable();

        public ChargeAccReportDetail()
        {
            try
            {
                // Tag stores the rights result as a bool. When it is false, InitializeComponent is
                // skipped, so no controls are built.
                Tag = CheckUserRights();

                if (!(bool)Tag)
                    Close();
                else
                {
                    InitializeComponent();
                    // These start values are replaced in the Load handler by the full previous
                    // calendar month.
                    this.dtpFrom.Value = Convert.ToDateTime(GlobalVariables.CurrentDate.AddMonths(-1));
                    this.dtpTo.Value = Convert.ToDateTime(GlobalVariables.CurrentDate);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GetStatus", "GetStatus", ex.Message, ex);
            }
        }
        /// <summary>
        /// On any exception, this shows the message, logs it and denies access by returning false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                this.Flag = ClsGeneral.GetUserRights("238"); //238=Charge Account Report Detail               
                if (this.Flag != "FullAccess" && this.Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GetStatus", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches nested controls by the sender's Name and highlights the first match.
            // Allctrls is scratch storage shared with the Leave handler.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        private void ChargeAccReportDetail_Load(object sender, EventArgs e)
        {
            objMaster = new GARLADOR.BLL.Master();
            objAccRec = new GARLADOR.BLL.AccReceivable();
            objNumericTextBox = new NumericTextBox();

            txtPatientName.Width = 204;
            txtPatientName.CtrlType = "Patient";
            txtPatientName.Focus();
            txtPatientName.Select();
            // Start of the previous calendar month. Subtracting (Day - 1) days rolls back to the
            // 1st before the month is taken off: if today is 15 Mar, the result is 1 Mar minus one
            // month, which is 1 Feb. This replaces the rolling one-month range set in the constructor.
            dtpFrom.Value = GlobalVariables.CurrentDate.AddDays(-GlobalVariables.CurrentDate.Day + 1).AddMonths(-1);
            // Last day of the previous month, found by subtracting the current day number. From 15
            // Mar, 15 days back gives the last day of February, so the default range covers that
            // whole month.
            dtpTo.Value = GlobalVariables.CurrentDate.AddDays(-GlobalVariables.CurrentDate.Day);
            cmbType.SelectedIndex = 0;
            // These handlers go on the inner TextBox1 because focus and keys reach that box, not
            // the SearchCombo wrapper.
            this.txtPatientName.TextBox1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPatientName.TextBox1.KeyPress += new KeyPressEventHandler(this.txtPatientName_KeyPress);
            this.txtPatientName.TextBox1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
        }

        private void genReport()
        {
            string StrWhere = "";

            // Round-tripping through varchar style 101 drops the time of day on both sides, so the
            // comparison is by date only. A record qualifies only when its whole billing period
            // lies inside the range. For example, with From 02/01 and To 02/28, a period of
            // 01/25–02/10 is excluded.
            StrWhere = " where convert(datetime,convert(varchar(15),ReportFromDate,101))>=convert(datetime,convert(varchar(15),'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "',101)) and convert(datetime,convert(varchar(15),ReportToDate,101)) <= convert(datetime,convert(varchar(15),'" + dtpTo.Value.ToString("MM/dd/yyyy") + "',101))";

            // Tag holds the patient RecordID set by the search combo; an erased name (Tag kept) or
            // an empty Tag means all patients. If the Tag is not numeric, the patient filter is
            // silently dropped and all patients are returned.
            if (txtPatientName.Tag != null && txtPatientName.Tag.ToString() != "" && txtPatientName.TextBox1.Text.Trim() != "")
            {
                long patientId;
                if (long.TryParse(txtPatientName.Tag.ToString(), out patientId))
                    StrWhere = StrWhere + " and ca.PatientID = " + patientId.ToString() + "";
            }
            // Index 0 is "ALL", which adds no type condition. Any other choice is compared by its
            // text.
            if (cmbType.SelectedIndex > 0)
            {
                StrWhere = StrWhere + " and ca.ReportType = '" + cmbType.Text.ToString().Replace("'", "''") + "'";
            }
            // SNo numbers rows newest first, matching the final ORDER BY. The left join keeps
            // reports with no matching user, and their RPH shows as ''. The inner join leaves out
            // any report whose PatientID has no patient row.
            dtn = DB.GetData("select Row_Number() Over(order by ca.CreatedDate desc ) as 'SNo',p.PName as 'Patient Name',ca.PatientID,convert(varchar(50),ca.CreatedDate,101) as 'Dated', ca.ReportType as 'Type',convert(varchar(50),ca.ReportFromDate,101) as 'BillDateFrom', convert(varchar(50),ca.ReportToDate,101) as 'BillDateTo',isnull(BillingAmount,'') as 'BillingAmount',isnull(u.Username,'') as 'RPH',isnull(InvoiceNo,'') as 'InvoiceNo'  from rx_chargeaccountreportdetail ca left join rx_user u on isnull(u.recordid,0)=isnull(ca.rph,0) inner join rx_patient p  on ca.PatientID = p.RecordID " + StrWhere + " order by ca.CreatedDate desc");
            // With no rows, the grid is hidden instead of left showing the previous result.
            if (dtn.Rows.Count > 0)
            {

                dgvChargeAccReport.DataSource = dtn;
                dgvChargeAccReport.Visible = true;
                dgvsetting();
                txtPatientName.Focus();
                txtPatientName.Select();
            }
            else
            {
                Validation.v.MsgBox("Data not found");
                dgvChargeAccReport.Visible = false;
                txtPatientName.Focus();
                
                txtPatientName.Select();
            }
            // This runs after both branches, so focus always ends on dtpFrom.
            dtpFrom.Focus();
            
            dtpFrom.Select();
        }

        /// <summary>
        /// Must run after DataSource is set, because it looks up columns by the aliases in the
        /// genReport query. Renaming an alias there without changing it here makes the indexer
        /// return null.
        /// </summary>
        private void dgvsetting()
        {
          ClsGeneral.DgvSetting(dgvChargeAccReport,false,"BillingAmount,InvoiceNo", "SNo");
            dgvChargeAccReport.Columns["SNo"].Width =50;
            dgvChargeAccReport.Columns["SNo"].HeaderText = "";
            dgvChargeAccReport.Columns["Patient Name"].Width =230;
            dgvChargeAccReport.Columns["Dated"].Width =80;
            dgvChargeAccReport.Columns["Type"].Width =80;
            dgvChargeAccReport.Columns["BillDateFrom"].Width =80;
            dgvChargeAccReport.Columns["BillDateTo"].Width =80;
            dgvChargeAccReport.Columns["RPH"].Width = 120;
            dgvChargeAccReport.Columns["BillingAmount"].Width = 95;
            dgvChargeAccReport.Columns["InvoiceNo"].Width = 70;
            // PatientID is kept in the data for row lookups but hidden from view.
            dgvChargeAccReport.Columns["PatientID"].Visible = false;
        }
        
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime loadDatefrom = Convert.ToDateTime(dtpFrom.Value);
                DateTime loadDateTo = Convert.ToDateTime(dtpTo.Value);
                // Compares full DateTime values, so equal dates are accepted and only From later
                // than To is rejected.
                int result = DateTime.Compare(loadDatefrom, loadDateTo);
                if (result > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                    dtpFrom.Focus();
                    dtpFrom.Select();
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    genReport();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryReport", "btnGenReport_Click", ex.Message, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
      
        private void txtPatientName_Enter(object sender, EventArgs e)
        {
            try
            {
                ((GARLADOR.Controls.SearchCombo)sender).SetCtr = dgvSearch;
                dgvSearch.BringToFront();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ProfitReport", "txtSearch2_Enter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover styling so tabbing looks the same as hovering.
        /// btnCancel is wired to these handlers as well.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }
        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal look, based on the button's current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void txtPatientName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key 13 is Enter. Each KeyPress handler below moves focus one step along patient,
            // From, To, Type and Generate.
            if (e.KeyChar == 13)
               dtpFrom.Focus();
        }

     

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                dtpTo.Focus();
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                cmbType.Focus();
        }

        private void cmbType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                btnGenReport.Focus();
        }

        private void ChargeAccReportDetail_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key 27 is Escape, which closes the form.
            if (e.KeyChar == 27)
            {
                Close();
            }
        }

        private void dgvChargeAccReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is handed to the shared grid helper, and any exception from it is caught
                // here so no message is shown.
                ClsGeneral.DgvSortingSetting(dgvChargeAccReport);
            }
            catch (Exception) { }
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

        /// <summary>
        /// Builds the header panel, the search results grid and the report grid. dgvSearch is added
        /// to the form before dgvChargeAccReport. cmbType's item order matters because genReport
        /// treats index 0 ("ALL") as no filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPatientName = new GARLADOR.Controls.SearchCombo();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpTo = new Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.dgvChargeAccReport = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChargeAccReport)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtPatientName);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnGenReport);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.cmbType);
            this.panel1.Location = new System.Drawing.Point(12, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1085, 58);
            this.panel1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(703, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 57;
            this.label3.Text = "Type";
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
            this.txtPatientName.HidenMember = "RecordID,ChargeAccount";
            this.txtPatientName.LoadProfileData = false;
            this.txtPatientName.Location = new System.Drawing.Point(253, 33);
            this.txtPatientName.Name = "txtPatientName";
            this.txtPatientName.Password = "";
            this.txtPatientName.Query = "";
            this.txtPatientName.QueryName = "";
            this.txtPatientName.SearchingMember = "";
            this.txtPatientName.ServerName = "";
            this.txtPatientName.SetCtr = this.dgvSearch;
            this.txtPatientName.Size = new System.Drawing.Size(205, 22);
            this.txtPatientName.TabIndex = 0;
            this.txtPatientName.Tag = "";
            this.txtPatientName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatientName.TotalRowAllowed = 10;
            this.txtPatientName.UserId = "";
            this.txtPatientName.ValueMember = "RecordId";
            this.txtPatientName.x = 50;
            this.txtPatientName.XMLFieldDisplay = "";
            this.txtPatientName.XmlFilePath = "";
            this.txtPatientName.y = 40;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(12, 80);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(928, 84);
            this.dgvSearch.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(984, 27);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close \r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(839, 27);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(137, 27);
            this.btnGenReport.TabIndex = 4;
            this.btnGenReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\n Alt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(207, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Patient";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(293, 20);
            this.label1.TabIndex = 53;
            this.label1.Text = "Charge Account Statement Billing Detail";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(614, 32);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(81, 18);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(588, 35);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 52;
            this.lblTo.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(501, 32);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(81, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(465, 34);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 51;
            this.lblFrom.Text = "From";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "ALL",
            "PRINT",
            "EMAIL",
            "VFI"});
            this.cmbType.Location = new System.Drawing.Point(743, 30);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(89, 21);
            this.cmbType.TabIndex = 3;
            this.cmbType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbType_KeyPress);
            // 
            // dgvChargeAccReport
            // 
            this.dgvChargeAccReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChargeAccReport.Location = new System.Drawing.Point(12, 70);
            this.dgvChargeAccReport.Name = "dgvChargeAccReport";
            this.dgvChargeAccReport.Size = new System.Drawing.Size(1085, 519);
            this.dgvChargeAccReport.TabIndex = 1;
            this.dgvChargeAccReport.TabStop = false;
            this.dgvChargeAccReport.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvChargeAccReport_ColumnHeaderMouseClick);
            // 
            // ChargeAccReportDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 612);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.dgvChargeAccReport);
            this.Controls.Add(this.panel1);
            this.Name = "ChargeAccReportDetail";
            this.Text = "ChargeAccReportDetail";
            this.Load += new System.EventHandler(this.ChargeAccReportDetail_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChargeAccReportDetail_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChargeAccReport)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label1;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.DataGridView dgvChargeAccReport;
        private GARLADOR.Controls.SearchCombo txtPatientName;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
