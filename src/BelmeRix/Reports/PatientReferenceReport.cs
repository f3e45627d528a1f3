/*
 * Builds a per-patient prescription count for a date range, filtered by either one referral source
 * or one chosen patient. Load fills the reference combo from Rx_PatientReferialMaster with a
 * leading Select row and sets the range to the last month. The Patient checkbox swaps the
 * reference combo for a patient search box in the same spot. Get Data checks the inputs, joins a
 * SQL text with a reference or patient filter, and binds the result to dgvList, which Export hands
 * to ClsGeneral.ExportReport. Pressing Enter moves focus through reference or patient, checkbox,
 * From, To, then Get Data.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Controls;
using static GARLADOR.Validation;

namespace BelmeRix.Reports
{
    public class PatientReferenceReport : Form
    {
        #region Variable Area
        public PatientReferenceReport()
        {
            this.InitializeComponent();
            this.Tag = true;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel grpPatientUsageSummary;
        private System.Windows.Forms.Label lblReferenceType;
        private System.Windows.Forms.ComboBox cmbReferenceType;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Button btnPrintSummary;
        private GARLADOR.Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private GARLADOR.Controls.SearchCombo txtPatienName;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblPatientName;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridView dgvPatientSearch;
        private CheckBox chkPatient;
        /// <summary>
        /// Holds the last result of Controls.Find from the focus-colour handlers; each Enter and
        /// Leave overwrites it and reads it only within that same call.
        /// </summary>
        private Control[] Allctrls;

        #endregion Variable Area

        #region Events Area

        #region PageLoad

        /// <summary>
        /// Designer layout. The reference combo and the patient search box sit at nearly the same
        /// spot, as do their labels, so chkPatient_CheckedChanged shows just one pair.
        /// dgvPatientSearch starts hidden and is handed to the search box through SetCtr, and Load
        /// replaces the date pickers' start values.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPatientUsageSummary = new System.Windows.Forms.Panel();
            this.chkPatient = new System.Windows.Forms.CheckBox();
            this.lblReferenceType = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.dtpTo = new GARLADOR.Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new GARLADOR.Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.txtPatienName = new GARLADOR.Controls.SearchCombo();
            this.dgvPatientSearch = new System.Windows.Forms.DataGridView();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblPatientName = new System.Windows.Forms.Label();
            this.cmbReferenceType = new System.Windows.Forms.ComboBox();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.grpPatientUsageSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPatientUsageSummary
            // 
            this.grpPatientUsageSummary.Controls.Add(this.chkPatient);
            this.grpPatientUsageSummary.Controls.Add(this.lblReferenceType);
            this.grpPatientUsageSummary.Controls.Add(this.btnCancel);
            this.grpPatientUsageSummary.Controls.Add(this.btnExport);
            this.grpPatientUsageSummary.Controls.Add(this.lblHeader);
            this.grpPatientUsageSummary.Controls.Add(this.btnGenReport);
            this.grpPatientUsageSummary.Controls.Add(this.btnPrintSummary);
            this.grpPatientUsageSummary.Controls.Add(this.dtpTo);
            this.grpPatientUsageSummary.Controls.Add(this.lblTo);
            this.grpPatientUsageSummary.Controls.Add(this.dtpFrom);
            this.grpPatientUsageSummary.Controls.Add(this.lblFrom);
            this.grpPatientUsageSummary.Controls.Add(this.txtPatienName);
            this.grpPatientUsageSummary.Controls.Add(this.progressBar1);
            this.grpPatientUsageSummary.Controls.Add(this.lblPatientName);
            this.grpPatientUsageSummary.Controls.Add(this.cmbReferenceType);
            this.grpPatientUsageSummary.Location = new System.Drawing.Point(10, 12);
            this.grpPatientUsageSummary.Name = "grpPatientUsageSummary";
            this.grpPatientUsageSummary.Size = new System.Drawing.Size(1098, 53);
            this.grpPatientUsageSummary.TabIndex = 87;
            // 
            // chkPatient
            // 
            this.chkPatient.AutoSize = true;
            this.chkPatient.Location = new System.Drawing.Point(302, 28);
            this.chkPatient.Name = "chkPatient";
            this.chkPatient.Size = new System.Drawing.Size(62, 17);
            this.chkPatient.TabIndex = 100;
            this.chkPatient.Text = "Patient ";
            this.chkPatient.UseVisualStyleBackColor = true;
            this.chkPatient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkPatient_KeyPress);
            this.chkPatient.CheckedChanged += new System.EventHandler(this.chkPatient_CheckedChanged);
            // 
            // lblReferenceType
            // 
            this.lblReferenceType.AutoSize = true;
            this.lblReferenceType.Location = new System.Drawing.Point(29, 30);
            this.lblReferenceType.Name = "lblReferenceType";
            this.lblReferenceType.Size = new System.Drawing.Size(57, 13);
            this.lblReferenceType.TabIndex = 99;
            this.lblReferenceType.Text = "Reference";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(852, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(768, 23);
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
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(184, 17);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Patient Refrence Report";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(646, 23);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(118, 25);
            this.btnGenReport.TabIndex = 3;
            this.btnGenReport.Text = "Get &Data";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(995, 3);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(80, 19);
            this.btnPrintSummary.TabIndex = 4;
            this.btnPrintSummary.Text = "&Print";
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Visible = false;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(538, 27);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(102, 18);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Value = new System.DateTime(2013, 12, 2, 0, 0, 0, 0);
            this.dtpTo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            this.dtpTo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(512, 30);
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
            this.dtpFrom.Location = new System.Drawing.Point(406, 27);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(102, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Value = new System.DateTime(2013, 12, 2, 0, 0, 0, 0);
            this.dtpFrom.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            this.dtpFrom.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(369, 30);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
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
            this.txtPatienName.Location = new System.Drawing.Point(97, 27);
            this.txtPatienName.Name = "txtPatienName";
            this.txtPatienName.Password = "";
            this.txtPatienName.Query = " ";
            this.txtPatienName.QueryName = "";
            this.txtPatienName.SearchingMember = "";
            this.txtPatienName.ServerName = "";
            this.txtPatienName.SetCtr = this.dgvPatientSearch;
            this.txtPatienName.Size = new System.Drawing.Size(197, 21);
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
            this.txtPatienName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPatienName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatienName_KeyPress);
            this.txtPatienName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // dgvPatientSearch
            // 
            this.dgvPatientSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatientSearch.Location = new System.Drawing.Point(12, 69);
            this.dgvPatientSearch.Name = "dgvPatientSearch";
            this.dgvPatientSearch.Size = new System.Drawing.Size(921, 540);
            this.dgvPatientSearch.TabIndex = 100;
            this.dgvPatientSearch.TabStop = false;
            this.dgvPatientSearch.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(171, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(730, 12);
            this.progressBar1.TabIndex = 93;
            this.progressBar1.Visible = false;
            // 
            // lblPatientName
            // 
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.Location = new System.Drawing.Point(20, 31);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new System.Drawing.Size(71, 13);
            this.lblPatientName.TabIndex = 91;
            this.lblPatientName.Text = "Patient Name";
            // 
            // cmbReferenceType
            // 
            this.cmbReferenceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReferenceType.FormattingEnabled = true;
            this.cmbReferenceType.Items.AddRange(new object[] {
            "LTC",
            "Retail",
            "All"});
            this.cmbReferenceType.Location = new System.Drawing.Point(97, 26);
            this.cmbReferenceType.Name = "cmbReferenceType";
            this.cmbReferenceType.Size = new System.Drawing.Size(197, 21);
            this.cmbReferenceType.TabIndex = 98;
            this.cmbReferenceType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbReferenceType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbReferenceType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbReferenceType_KeyPress);
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(10, 67);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1098, 540);
            this.dgvList.TabIndex = 100;
            this.dgvList.TabStop = false;
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // PatientReferenceReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 630);
            this.Controls.Add(this.dgvPatientSearch);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.grpPatientUsageSummary);
            this.Name = "PatientReferenceReport";
            this.Text = "PatientReferenceReport";
            this.Load += new System.EventHandler(this.PatientReferenceReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PatientReferenceReport_KeyDown);
            this.grpPatientUsageSummary.ResumeLayout(false);
            this.grpPatientUsageSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        private void PatientReferenceReport_Load(object sender, EventArgs e)
        {
            FillReference();
            txtPatienName.TextBox1.Width = txtPatienName.Width;
            // From is one month before the current date with its time stripped, so a current date
            // of 15 March gives 15 February; To keeps CurrentDate as it is.
            dtpFrom.Text = GlobalData.GlobalVariables.CurrentDate.Date.AddMonths(-1).ToShortDateString();
            dtpTo.Text = GlobalData.GlobalVariables.CurrentDate.ToShortDateString();
            // Visibility is set here directly because Checked is already false, and assigning
            // false again raises no CheckedChanged event.
            lblPatientName.Visible = false;
            txtPatienName.Visible = false;
            chkPatient.Checked = false;
            cmbReferenceType.Focus();
            cmbReferenceType.Select();
        }

        /// <summary>
        /// Binds the active referral sources to cmbReferenceType, with a leading placeholder row so
        /// that index 0 means no choice. If GetData returns null the combo keeps its designer
        /// items; errors are shown and logged, not rethrown.
        /// </summary>
        private void FillReference()
        {
            DataTable dt;
            try
            {
                dt = new System.Data.DataTable();
                dt = DB.GetData("Select recordid,name from Rx_PatientReferialMaster where active = 1");
                if (dt != null)
                {
                    // The placeholder gets RecordID 0 and the name Select, and AcceptChanges
                    // commits it so the table holds no pending changes.
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    dt.AcceptChanges();

                    cmbReferenceType.DataSource = dt;
                    // These member names differ in case from the query's columns, but DataTable
                    // column lookup ignores case, so they still bind.
                    cmbReferenceType.DisplayMember = "Name";
                    cmbReferenceType.ValueMember = "RecordID";
                    cmbReferenceType.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "FillReference", ex.Message, ex);
            }
        }

        #endregion

        #region Button
        /// <summary>
        /// Checks the range, then the patient or reference choice, builds the query text and binds
        /// the result. For example, reference mode with RecordID 4 picked appends "and reference =
        /// 4 group by pr.patientID ,PName", which gives one row per patient with its count of
        /// rx_process rows.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime dtFrom = Convert.ToDateTime(dtpFrom.Value);
                DateTime dtTo = Convert.ToDateTime(dtpTo.Value);
                // Compares full DateTime values, so a From equal to To passes; only a From later
                // than To is rejected.
                if (DateTime.Compare(Convert.ToDateTime(dtpFrom.Value), Convert.ToDateTime(dtpTo.Value)) > 0)
                {
                    v.MsgBox("From Date should be less than To Date");
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                if (txtPatienName.Visible == true)
                {
                    // A picked patient must be in Tag before any query is built; Convert.ToInt64
                    // below parses it, and a non-numeric Tag throws into the catch.
                    if (txtPatienName.Tag.ToString() == "")
                    {
                        v.MsgBox("Invalid Patient Name");
                        txtPatienName.TextBox1.Focus();
                        txtPatienName.TextBox1.Select();
                        return;
                    }
                }
                string str = "";
                // SNo numbers the rows 1, 2, 3 in patient-name order. Only rows whose RxStatus is
                // in the fixed list and whose Fill_Date falls between the two picked days, each
                // taken at midnight and both inclusive, are counted. The GROUP BY clause arrives
                // with the filter appended below.
                string strQuery = @"select Row_Number() Over(order by pat.pname asc ) AS 'SNo',pat.pname as PatientName,count ( *)as RxCount  from rx_process pr inner join   rx_patient pat on pat.recordid=pr.PatientID inner join rx_patientreferialmaster PatRef on PatRef.recordid=pat.Reference where RxStatus in (SELECT [value] FROM dbo.fn_ParseDelimitedStrings('1,3,5,8,9,10',',')) and CONVERT(DATETIME,pr.Fill_Date) BETWEEN CONVERT(DATETIME, '" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') AND CONVERT(DATETIME, '" + dtpTo.Value.ToString("MM/dd/yyyy") + "')";

                if (txtPatienName.Visible)
                {
                    if (txtPatienName.TextBox1.Text != "")
                    {
                        str = " and pr.patientId = " + Convert.ToInt64(txtPatienName.Tag.ToString()) + "  group by pr.patientID ,PName ";
                    }
                }
                else
                {
                    // Index 0 is the Select placeholder from FillReference, so reference mode
                    // needs a real choice.
                    if (cmbReferenceType.SelectedIndex != 0)
                    {
                        str = "and reference = " + Convert.ToInt64(cmbReferenceType.SelectedValue) + "  group by pr.patientID ,PName ";
                    }
                    else
                    {
                        v.MsgBox("Select Reference..!!");
                        cmbReferenceType.Focus();
                        return;
                    }
                }

                System.Data.DataTable dt = DB.GetData(strQuery + str);
                // An empty result hides and unbinds the grid rather than leaving the previous
                // result on screen.
                if (dt.Rows.Count > 0)
                {
                    dgvList.Visible = true;
                    dgvList.DataSource = dt;
                    dgvWidth();
                }
                else
                {
                    dgvList.Visible = false;
                    dgvList.DataSource = null;
                    v.MsgBox("Record Not Found");
                }
            }

            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PatientReferenceReport", "PatientReferenceReport_Load", ex.Message, ex);
            }
        }

        /// <summary>
        /// Formats dgvList after each bind: it passes SNo and RxCount to ClsGeneral.DgvSetting,
        /// shrinks the cell font to 6.75 pt, and gives SNo a 40-pixel column with a blank header.
        /// It needs the SNo column from the report query, so it runs only after a non-empty bind.
        /// </summary>
        public void dgvWidth()
        {
            ClsGeneral.DgvSetting(dgvList, false, "", "SNo,RxCount");
            dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
            dgvList.Columns["SNo"].Width = 40;
            dgvList.Columns["SNo"].HeaderText = "";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Keyboard focus on a button reuses the mouse-hover styling, so tabbing and hovering look
        /// the same.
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
        /// Restores the button's look according to its current Enabled state. Both hover handlers
        /// cast the sender to Button, so they can only be wired to buttons.
        /// </summary>
        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion Button

        #region ControlFocusColor
        /// <summary>
        /// Looks up the sender by name across all nested controls and colours the first match as
        /// the current control; the Leave handler below restores it the same way.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion


        #endregion Events Area

        /// <summary>
        /// Switches between patient mode and reference mode. btnGenReport_Click chooses the filter
        /// by whether the patient box is visible, not by Checked.
        /// </summary>
        private void chkPatient_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPatient.Checked)
            {
                lblPatientName.Visible = true;
                txtPatienName.Visible = true;
                lblReferenceType.Visible = false;
                cmbReferenceType.Visible = false;
                txtPatienName.TextBox1.Focus();
                txtPatienName.TextBox1.Select();
                // Clearing the text and the picked patient makes a Get Data click with no new
                // search fail the empty-Tag check.
                txtPatienName.TextBox1.Text = String.Empty;
                txtPatienName.Tag = "";
            }
            else
            {
                lblPatientName.Visible = false;
                txtPatienName.Visible = false;
                lblReferenceType.Visible = true;
                cmbReferenceType.Visible = true;
                cmbReferenceType.Focus();
                cmbReferenceType.Select();
                // Returning to reference mode resets the combo to the Select placeholder, so a
                // reference must be chosen again.
                cmbReferenceType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Enter in the reference combo, or in the patient box below, moves to the checkbox, which
        /// starts the chain through the dates to Get Data.
        /// </summary>
        private void cmbReferenceType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkPatient.Focus();
                chkPatient.Select();
            }
        }

        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkPatient.Focus();
                chkPatient.Select();
            }
        }

        /// <summary>
        /// Enter on the checkbox moves on to From.
        /// </summary>
        private void chkPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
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

        /// <summary>
        /// Enter in To moves focus to the Get Data button.
        /// </summary>
        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// Escape closes the form; other keys are ignored here.
        /// </summary>
        private void PatientReferenceReport_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {

                    case Keys.Escape:
                        this.Close();
                        break;
                }
            }

            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PatientReferenceReport", "PatientReferenceReport_KeyDown", ex.Message, ex);
            }
        }
        #region ExportAndPrint
        /// <summary>
        /// ExportReport receives the grid, a base name and the progress bar; a false result shows
        /// no message. The finally block resets the cursor whether the export succeeds, fails or is
        /// refused.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Export is refused when the grid has no rows.
                if (dgvList.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvList, "PatientReferenceReport", progressBar1))
                    {
                        v.MsgBox("Patient Reference Exported Successfully..!!");
                    }
                }
                else
                {
                    v.MsgBox("Patient Reference not found.");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.PatientReferenceReportt", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Each header click lets ClsGeneral.DgvSortingSetting reapply sorting to dgvList; any
        /// exception from it is ignored, so a header click never shows an error.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch 
            {
            }
        }
    }
}
