/*
 * Defines a Windows Forms screen that lists prescriptions from rxv_process for a date range and
 * can export them to a spreadsheet. The constructor runs a user-rights check first and builds the
 * controls only when it passes. The Load handler fills the nursing-home list and sets the default
 * filter choices. Generate Report turns the date, patient-type, nursing-home and status choices
 * into SQL conditions, binds the result to the grid and shows the row count. Export hands the grid
 * to a shared export helper that uses the progress bar.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.Drawing;

using System.Windows.Forms;

using GARLADOR.BLL;

using System.Data.OleDb;

using System.Data.SqlClient;

using System.Data;


using System.Xml.XPath;




namespace GARLADOR
{
    /// <summary>
    /// Holds the last query result in dt, which genReport reassigns and binds to the grid, and
    /// keeps the user's rights string in Flag.
    /// </summary>
    public class ManageInactiveRx : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnGenerateReport;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvNonPaid;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblTotalRx;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbDateType;

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.ComboBox cmbNursingHome;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.Label label3;
        
        private System.ComponentModel.IContainer components = null;

        GARLADOR.BLL.Reports objReports = new GARLADOR.BLL.Reports();
        /// <summary>
        /// Flag holds the rights string returned for this form, which CheckUserRights compares with
        /// FullAccess and ReadOnly.
        /// </summary>
        public string Flag = ""; int differenceInDays = 0;
        DataTable dt = new DataTable();

        /// <summary>
        /// Holds the SNo of the last row read by genReport, shown in lblTotalRx, or an empty string
        /// when no rows came back.
        /// </summary>
        string TotalRx = "";
        public ManageInactiveRx()
        {
         
            try
            {
                // Tag keeps the boolean result of the rights check, and the controls are built
                // only when it is true.
                Tag = CheckUserRights();

                if ((bool)this.Tag == false)
                {
                    // InitializeComponent is skipped on this branch, so none of the controls or
                    // date pickers below are created.
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                    // Taking the Date property drops the time part. The default
                    // range is one month back up to the current date.
                    dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1).Date;
                    dtpTo.Value = GlobalData.GlobalVariables.CurrentDate.Date;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("NonPaidReport", "NonPaidReport", ex.Message, ex);
            }
        }

        /// <summary>
        /// Checks whether the user has access to this form or not
        /// </summary>
        /// <returns></returns>
        private bool CheckUserRights()
        {
            try
            {
                // Only FullAccess or ReadOnly opens the form; any other returned string, including
                // an empty one, is refused with a message.
                Flag = ClsGeneral.GetUserRights("236");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return (false);
                }
                return true;
            }
            catch (Exception ex)
            {
               Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DURPrescriptionReport", "CheckUserRights", ex.Message, ex);
                // An exception while reading rights is shown and logged, and the form is treated
                // as unauthorized.
                return (false);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only managed components are released when disposing is true, which is the standard
            // Dispose pattern for a form.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnGenerateReport = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbDateType = new System.Windows.Forms.ComboBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgvNonPaid = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblTotalRx = new System.Windows.Forms.Label();
            this.dtpTo = new GARLADOR.Date();
            this.dtpFrom = new GARLADOR.Date();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.Location = new System.Drawing.Point(788, 34);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new System.Drawing.Size(131, 24);
            this.btnGenerateReport.TabIndex = 4;
            this.btnGenerateReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenerateReport, "Generate Report\r\nAlt + G");
            this.btnGenerateReport.UseVisualStyleBackColor = true;
            this.btnGenerateReport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnGenerateReport.Click += new System.EventHandler(this.btnGenerateReport_Click);
            this.btnGenerateReport.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnGenerateReport.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnGenerateReport.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbPatientType);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbNursingHome);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbStatus);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cmbDateType);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnGenerateReport);
            this.panel1.Location = new System.Drawing.Point(12, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1091, 63);
            this.panel1.TabIndex = 1;
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 250;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "All",
            "Retail",
            "LTC"});
            this.cmbPatientType.Location = new System.Drawing.Point(427, 35);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(67, 21);
            this.cmbPatientType.TabIndex = 767564980;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(392, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 767564981;
            this.label3.Text = "Type";
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.DropDownWidth = 250;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(552, 35);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(112, 21);
            this.cmbNursingHome.TabIndex = 767564978;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(499, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 767564979;
            this.label5.Text = "N.Home ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(668, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 767564963;
            this.label2.Text = "Status";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.DropDownWidth = 90;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "All",
            "Active",
            "Inactive"});
            this.cmbStatus.Location = new System.Drawing.Point(710, 35);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(76, 21);
            this.cmbStatus.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 767564961;
            this.label6.Text = "Date";
            // 
            // cmbDateType
            // 
            this.cmbDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateType.DropDownWidth = 90;
            this.cmbDateType.FormattingEnabled = true;
            this.cmbDateType.Items.AddRange(new object[] {
            "Modifed Date",
            "Fill Date"});
            this.cmbDateType.Location = new System.Drawing.Point(43, 35);
            this.cmbDateType.Name = "cmbDateType";
            this.cmbDateType.Size = new System.Drawing.Size(99, 21);
            this.cmbDateType.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(265, 9);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(819, 8);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(921, 34);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(87, 24);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(276, 38);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 44;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(147, 38);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 43;
            this.lblFrom.Text = "From";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Inactive Rx Report";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1010, 34);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // dgvNonPaid
            // 
            this.dgvNonPaid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonPaid.Location = new System.Drawing.Point(13, 73);
            this.dgvNonPaid.Name = "dgvNonPaid";
            this.dgvNonPaid.Size = new System.Drawing.Size(1091, 495);
            this.dgvNonPaid.TabIndex = 2;
            this.dgvNonPaid.TabStop = false;
            this.dgvNonPaid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvNonPaid_ColumnHeaderMouseClick);
            // 
            // lblTotalRx
            // 
            this.lblTotalRx.AutoSize = true;
            this.lblTotalRx.Location = new System.Drawing.Point(65, 584);
            this.lblTotalRx.Name = "lblTotalRx";
            this.lblTotalRx.Size = new System.Drawing.Size(44, 13);
            this.lblTotalRx.TabIndex = 44;
            this.lblTotalRx.Text = "TotalRx";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(302, 36);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(85, 18);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(182, 36);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(90, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // ManageInactiveRx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 606);
            this.Controls.Add(this.lblTotalRx);
            this.Controls.Add(this.dgvNonPaid);
            this.Controls.Add(this.panel1);
            this.Name = "ManageInactiveRx";
            this.Text = "Inactive Rx Report";
            this.Load += new System.EventHandler(this.NonPaidReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NonPaidReport_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
          
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            
        }

        #region Events
        

        private void btnGenerateReport_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A range whose start is after its end is refused, and focus moves to the To
                // picker so it can be corrected; equal dates pass and give a one-day report.
                if (Convert.ToDateTime(dtpFrom.Value)>Convert.ToDateTime(dtpTo.Value))
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                    dtpTo.Focus();
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;                
                    // genReport rethrows its exceptions, so this handler is the one that shows and
                    // logs them.
                    genReport();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.NonPaidReport", "btnGenerateReport_Click", ex.Message, ex);
            }
            finally
            {
                // The cursor is reset in finally so it returns to normal even when the query
                // throws.
                Cursor.Current = Cursors.Default;
            }

            // Focus returns to the From picker after every attempt, successful or not.
            dtpFrom.Focus();
            dtpFrom.Select();
        }

        private void genReport()
        {
            try
            {

               
                  string Swhere = "";
                // Index 0 means All and adds no condition. Index 1 adds NursingID = 0. Index 2
                // narrows to one home when a real home is chosen, or to any nonzero NursingID when
                // the placeholder row at index 0 is selected.
                if (cmbPatientType.SelectedIndex>0)
                {
                    if (cmbPatientType.SelectedIndex == 1)
                    {
                        if (Swhere == "") { Swhere = " and NursingID = " + 0; }
                        else { Swhere += " and NursingID = " + 0; }
                    }
                    else if (cmbPatientType.SelectedIndex == 2)
                    {
                        // SelectedIndex 0 is the Select all row added by FillNursingHome, so only
                        // a real home produces an equality test, with single quotes doubled before
                        // it goes into the string.
                        if (cmbNursingHome.SelectedIndex>0)
                            Swhere = " and isnull(NursingID,'0') = '" + cmbNursingHome.SelectedValue.ToString().Replace("'", "''") + "'";
                        else
                        { Swhere += " and isnull(NursingID,'0') != " + 0; }
                    }
                }

                string DateCol = "";
              string strStatus="";

                // The text 101 conversion formats the column as mm/dd/yyyy and converts it back,
                // which drops the time part. For example, with From 2011-01-01 and To 2011-01-31,
                // a fill at 2011-01-31 15:30 becomes 2011-01-31 00:00 and is included.
                if (cmbDateType.SelectedIndex.ToString() == "1")
                    DateCol = " convert(datetime,convert(varchar(50),Fill_Date,101)) ";
                else
                    DateCol = " convert(datetime,convert(varchar(50),MOdifiedDate,101)) ";
                  // Status index 1 keeps rows with status 1, index 2 keeps status 0 with null read
                  // as 0, and index 0 adds no status test.
                  if (cmbStatus.SelectedIndex.ToString()=="1")
                  {
                      strStatus = " and isnull(rxp.Status,'0') = 1 ";
                  }
                  else if (cmbStatus.SelectedIndex.ToString()=="2")
                  {
                      strStatus = " and isnull(rxp.Status,'0') = 0 ";
                  }
                // Both picker values are written as MM/dd/yyyy so they match the 101 style used on
                // the date column. The status and patient-type fragments each begin with and, so
                // they can be appended directly.
                dt = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by RxPrintid ) AS 'SNo',RxPrintid as 'Rx#',convert(datetime,convert(varchar(50),Fill_Date,101)) as 'FillDate',convert(datetime,convert(varchar(50),MOdifiedDate,101)) as 'ModifiedDate',Pname as 'PatientName',drug_name as 'DrugName',[Plan],ms.ShortDesc as 'RxS',mrxd.ShortDesc as 'DisS',PrescriberName from rxv_process rxp inner join mrxstatus ms on rxp.rxstatus = ms.id inner join mrxdeliverystatus mrxd on rxp.dispense_status = mrxd.id where " + DateCol + " >= convert(datetime,convert(varchar(50),'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "',101)) and " + DateCol + "  <= convert(datetime,convert(varchar(50),'" + dtpTo.Value.ToString("MM/dd/yyyy") + "',101)) " + strStatus + " " + Swhere + " ");

                if (dt.Rows.Count > 0)
                {
                    dgvNonPaid.DataSource = dt;
                    dgvNonPaid.Visible = true;

                    // SNo is a Row_Number from 1, so the loop leaves TotalRx with the SNo of the
                    // last row read.
                    foreach (System.Data.DataRow dr in dt.Rows)
                        TotalRx = dr["SNo"].ToString();

                    lblTotalRx.Visible = true;
                    lblTotalRx.Text = "TotalRx: " + TotalRx;
                    // Widths are set only after binding, because the grid's columns come from the
                    // bound table.
                    dgvsetting();

                }
                else
                {
                    TotalRx = "";
                    lblTotalRx.Visible = false;
                    Validation.v.MsgBox("Data not found.");
                    // Clearing the source and hiding the grid stops an earlier result from staying
                    // on screen after a search that returns nothing.
                    dgvNonPaid.DataSource = null;
                    dgvNonPaid.Visible = false;
                }


            }
            catch (Exception ex)
            {
                // Rethrowing hands the error to btnGenerateReport_Click for display and logging.
                throw ex;
            }
        }

        private void dgvsetting()
        {
            // The column names below must match the aliases in genReport's query, or the lookup
            // finds no column.
            ClsGeneral.DgvSetting(dgvNonPaid, false, "", "");
            dgvNonPaid.DefaultCellStyle.Font = new Font(dgvNonPaid.DefaultCellStyle.Font.FontFamily, 6.75f, System.Drawing.FontStyle.Regular);
            dgvNonPaid.Columns["PatientName"].Width = 200;
            dgvNonPaid.Columns["Rx#"].Width = 70;
            dgvNonPaid.Columns["Sno"].Width = 30;
            dgvNonPaid.Columns["FillDate"].Width = 70;
            dgvNonPaid.Columns["MOdifiedDate"].Width = 70;
            dgvNonPaid.Columns["DrugName"].Width = 150;
            dgvNonPaid.Columns["Plan"].Width = 50;
            dgvNonPaid.Columns["RxS"].Width = 50;
            dgvNonPaid.Columns["DisS"].Width = 50;
            dgvNonPaid.Columns["PrescriberName"].Width = 150;


            
        
        }

        private void FillNursingHome()
        {
            try
            {
                // This local table is separate from the form's dt field, so filling the list
                // leaves the report data untouched.
                DataTable dt = new DataTable();
                dt = GARLADOR.BLL.DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status]!= '0'order by Nursing_HomeName");
                if (dt != null)
                {
                    // A placeholder row is put at index 0 with 0 in the first column and Select
                    // all in the second. genReport treats index 0 as no single home, and the
                    // patient-type handler always resets to it.
                    DataRow NewRow = dt.NewRow();
                    dt.Rows.InsertAt(NewRow, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select all";
                    cmbNursingHome.DataSource = dt;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message ); GARLADOR.BLL.Errorlog.WriteError("senddruginfo", "NursingHome", ex.Message, ex);
            }
        }

        private void NonPaidReport_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The nursing-home list is filled before the patient type is set, because that
                // assignment raises cmbPatientType_SelectedIndexChanged, which selects index 0 of
                // the nursing-home list.
                this.FillNursingHome();
                lblTotalRx.Visible = false;
                cmbDateType.SelectedIndex = 0;
                // Index 2 is Inactive, so the report opens filtered to inactive prescriptions.
                cmbStatus.SelectedIndex = 2;
                cmbPatientType.SelectedIndex = 0;
                cmbNursingHome.SelectedIndex = 0;
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("NonPaidReport", "NonPaidReport_Load", ex.Message, ex);
            }

            dtpFrom.Focus();
            dtpFrom.Select();

        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keyboard focus uses the same highlight as mouse hover, so tabbing onto a button looks
        /// the same as pointing at it.
        /// </summary>
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            btnGenerateReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Leaving by keyboard restores the button the same way as the mouse leaving it.
        /// </summary>
        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }
        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // The button is passed back to EnabledButton with its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Export needs at least one grid row. After a search that returns nothing the grid
                // is unbound, so the count is zero and a message is shown instead.
                if (dgvNonPaid.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvNonPaid, this.Name, progressBar1);
                }
                else
                { 
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Non Paid Report", "btnExport_Click", ex.Message, ex);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
       
        #endregion

        private Control[] Allctrls;

       

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, which moves from the From picker to the To picker.
            if (e.KeyChar == 13)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the To picker moves focus to Generate Report, so the range can be typed and
            // run from the keyboard.
            if (e.KeyChar == 13)
            {
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }

        private void NonPaidReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            { Close(); }
        }
        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A value of -1 means nothing is selected, and the nursing-home state is left as it
            // is.
            if (cmbPatientType.SelectedIndex.ToString() != "-1")
            {
                // The nursing-home list is enabled only for the third item, LTC. Each branch
                // resets it to the Select all row, so an earlier home choice never carries over.
                if (cmbPatientType.SelectedIndex.ToString() == "1")
                {
                    cmbNursingHome.Enabled = false;
                    cmbNursingHome.SelectedIndex = 0;
                }
                else if (cmbPatientType.SelectedIndex.ToString() == "2")
                {
                    cmbNursingHome.Enabled = true;
                    cmbNursingHome.SelectedIndex = 0;
                }
                else
                {
                    cmbNursingHome.Enabled = false;
                    cmbNursingHome.SelectedIndex = 0;
                }
            }
        }

        private void dgvNonPaid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
              
                // Sorting is handed to the shared helper, and any exception it throws is swallowed
                // so a header click never shows an error.
                ClsGeneral.DgvSortingSetting(dgvNonPaid);
            }
            catch
            { }
        }



       

    }

}
