/*
 * Lists prescriptions from rxv_process whose scanrx column is empty and that are not refills,
 * filtered by a created-date range, in a grid that can be exported. The constructor first runs an
 * access check. Only when that check passes are the controls built and the range set to the last
 * month ending at the current date. Generate Report checks the range, then genReport queries the
 * database, binds the grid, sets the row-count label and applies the column widths. Export passes
 * the bound grid to ClsGeneral.ExportReport. The three buttons share Enter, Leave and hover
 * handlers, so keyboard focus and mouse hover look the same.
 */
namespace GARLADOR
{
    using GARLADOR.BLL;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using static GARLADOR.Validation;

    public class CheckScanRx : Form
    {
        private Button btnCancel;
        private Button btnExport;
        private Button btnGenerateReport;
        private IContainer components;
        private decimal CaRx;
        private decimal CoPay;
        private Control[] Allctrls;
        private DataGridView dgvNonPaid;
        private DataTable dt;
        private int differenceInDays;
        /// <summary>
        /// Holds the string returned by ClsGeneral.GetUserRights for key "236"; CheckUserRights
        /// sets it.
        /// </summary>
        public string Flag;
        private Date dtpFrom;
        private Date dtpTo;
        private Label label1;
        private Label lblFrom;
        private Label lblTo;
        private Label lblTotalRx;
        private decimal PatCount;
        private Panel panel1;
        private ProgressBar progressBar1;
        private decimal RxCount;
        private ToolTip toolTip1;
        private decimal Total;
        private GARLADOR.BLL.Reports objReports;
        /// <summary>
        /// Holds the SNo of the last row genReport read, as text, and is shown in lblTotalRx; it is
        /// reset to "" when a query returns nothing.
        /// </summary>
        private string TotalRx;

        public CheckScanRx()
        {
            try
            {
                this.objReports = new GARLADOR.BLL.Reports();
                this.Flag = "";
                this.differenceInDays = 0;
                this.dt = new DataTable();
                this.Total = 0M;
                this.RxCount = 0M;
                this.CoPay = 0M;
                this.CaRx = 0M;
                this.PatCount = 0M;
                this.TotalRx = "";
                // The access result is stored in Tag. When it is false, InitializeComponent never
                // runs, so every control field stays null and the form is closed straight from the
                // constructor.
                base.Tag = this.CheckUserRights();
                if ((bool)base.Tag)
                {
                    this.InitializeComponent();
                    Date dtpFrom = this.dtpFrom;
                    DateTime now = GlobalData.GlobalVariables.CurrentDate;
                    // AddMonths clamps to the end of a shorter month, so a current date on the
                    // 31st gives a From date on that earlier month's last day.
                    now = now.AddMonths(-1);
                    // Taking the Date property drops the time of day.
                    dtpFrom.Value = now.Date;
                    Date dtpTo = this.dtpTo;
                    now = GlobalData.GlobalVariables.CurrentDate;
                    dtpTo.Value = now.Date;
                }
                else
                {
                    base.Close();
                }
            }
            catch (Exception exception)
            {
                v.MsgBox(exception.Message);
                Errorlog.WriteError("NonPaidReport", "NonPaidReport", exception.Message, exception);
            }
        }

        private bool CheckUserRights()
        {
            try
            {
                this.Flag = ClsGeneral.GetUserRights("236");
                // Only these two exact, case-sensitive strings grant access; any other value,
                // including null, is refused.
                if ((this.Flag != "FullAccess") && (this.Flag != "ReadOnly"))
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception exception)
            {
                v.MsgBox(exception.Message);
                Errorlog.WriteError("DURPrescriptionReport", "CheckUserRights", exception.Message, exception);
                // An exception during the check counts as no access, so the constructor closes the
                // form.
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter in From moves focus to To, and Enter in To moves it to Generate Report, giving a
        /// keyboard-only path through the form.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.dtpTo.Focus();
                this.dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.btnGenerateReport.Focus();
                this.btnGenerateReport.Select();
            }
        }

        private void dgvNonPaid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any exception while sorting is swallowed, so a header click never shows an
                // error.
                ClsGeneral.DgvSortingSetting(this.dgvNonPaid);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Has to run after the grid is bound, because the columns are looked up by the aliases the
        /// query produces; a name with no matching column makes the indexer return null and the
        /// width assignment throw.
        /// </summary>
        private void dgvsetting()
        {
            ClsGeneral.DgvSetting(this.dgvNonPaid, false, "", "");
            this.dgvNonPaid.DefaultCellStyle.Font = new Font(this.dgvNonPaid.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
            this.dgvNonPaid.Columns["PatientName"].Width = 200;
            this.dgvNonPaid.Columns["Rx#"].Width = 70;
            this.dgvNonPaid.Columns["Sno"].Width = 30;
            this.dgvNonPaid.Columns["FillDate"].Width = 70;
            this.dgvNonPaid.Columns["DrugName"].Width = 150;
            this.dgvNonPaid.Columns["Plan"].Width = 50;
            this.dgvNonPaid.Columns["RxS"].Width = 50;
            this.dgvNonPaid.Columns["DisS"].Width = 50;
            this.dgvNonPaid.Columns["PrescriberName"].Width = 150;
        }

        private void genReport()
        {
            try
            {
                // ROW_NUMBER ordered by RxPrintid numbers the rows 1 to n. Fill_Date goes through
                // convert style 101 and back to datetime, which drops its time. The range is
                // CreatedDate from the From date up to, but not including, the day after To, so
                // the whole To day counts. When From and To are the same date, that one day is
                // covered.
                this.dt = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by RxPrintid ) AS 'SNo',RxPrintid as 'Rx#',convert(datetime,convert(varchar(50),Fill_Date,101)) as 'FillDate',Pname as 'PatientName',drug_name as 'DrugName',[Plan],ms.ShortDesc as 'RxS',mrxd.ShortDesc as 'DisS',PrescriberName from rxv_process rxp inner join mrxstatus ms on rxp.rxstatus = ms.id inner join mrxdeliverystatus mrxd on rxp.dispense_status = mrxd.id where scanrx = '' and isrefill = 0 and CreatedDate >= '" + this.dtpFrom.Value.ToString("MM/dd/yyyy") + "' and CreatedDate < dateadd(day,1,'" + this.dtpTo.Value.ToString("MM/dd/yyyy") + "')");
                if (this.dt.Rows.Count > 0)
                {
                    this.dgvNonPaid.DataSource = this.dt;
                    this.dgvNonPaid.Visible = true;
                    // The loop overwrites TotalRx on each row, so it ends with the last row's SNo;
                    // three rows numbered 1, 2 and 3 show "TotalRx: 3".
                    foreach (DataRow row in this.dt.Rows)
                    {
                        this.TotalRx = row["SNo"].ToString();
                    }
                    this.lblTotalRx.Visible = true;
                    this.lblTotalRx.Text = "TotalRx: " + this.TotalRx;
                    this.dgvsetting();
                }
                else
                {
                    // On an empty result the grid and total are hidden and the grid unbound, so
                    // no stale rows stay on screen or for Export.
                    this.Total = 0M;
                    this.TotalRx = "";
                    this.lblTotalRx.Visible = false;
                    v.MsgBox("Data not found.");
                    this.dgvNonPaid.DataSource = null;
                    this.dgvNonPaid.Visible = false;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Builds and lays out the controls and wires their events. The three buttons share the
        /// same Enter, Leave, MouseEnter and MouseLeave handlers. The progress bar starts hidden
        /// and is passed to the export call. The fixed picker values set here are replaced by the
        /// constructor right after this method returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnGenerateReport = new Button();
            this.panel1 = new Panel();
            this.progressBar1 = new ProgressBar();
            this.btnExport = new Button();
            this.dtpTo = new Date();
            this.lblTo = new Label();
            this.dtpFrom = new Date();
            this.lblFrom = new Label();
            this.label1 = new Label();
            this.btnCancel = new Button();
            this.dgvNonPaid = new DataGridView();
            this.toolTip1 = new ToolTip(this.components);
            this.lblTotalRx = new Label();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.dgvNonPaid).BeginInit();
            base.SuspendLayout();
            this.btnGenerateReport.Location = new Point(0x203, 5);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new Size(0x80, 0x18);
            this.btnGenerateReport.TabIndex = 2;
            this.btnGenerateReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenerateReport, "Generate Report\r\nAlt + G");
            this.btnGenerateReport.UseVisualStyleBackColor = true;
            this.btnGenerateReport.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            this.btnGenerateReport.Click += new EventHandler(this.btnGenerateReport_Click);
            this.btnGenerateReport.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnGenerateReport.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnGenerateReport.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnGenerateReport);
            this.panel1.Location = new Point(12, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x443, 0x23);
            this.panel1.TabIndex = 1;
            this.progressBar1.Location = new Point(820, 7);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(0x109, 0x15);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            this.btnExport.Location = new Point(0x284, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(0x57, 0x18);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnExport.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnExport.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Bold);
            this.dtpTo.Format = DateTimePickerFormat.Short;
            this.dtpTo.Location = new Point(400, 7);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(0x6d, 0x12);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = new DateTime(2011, 1, 0x15, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new KeyPressEventHandler(this.dtpTo_KeyPress);
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new Point(0x177, 9);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(20, 13);
            this.lblTo.TabIndex = 0x2c;
            this.lblTo.Text = "To";
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Bold);
            this.dtpFrom.Format = DateTimePickerFormat.Short;
            this.dtpFrom.Location = new Point(0x106, 7);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(0x6d, 0x12);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new DateTime(2011, 1, 0x15, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new KeyPressEventHandler(this.dtpFrom_KeyPress);
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new Point(0xe1, 9);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(30, 13);
            this.lblFrom.TabIndex = 0x2b;
            this.lblFrom.Text = "From";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x10, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xb3, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Missing Scan Rx Report";
            this.btnCancel.Location = new Point(0x2de, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 0x18);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnCancel.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnCancel.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.dgvNonPaid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonPaid.Location = new Point(12, 0x2e);
            this.dgvNonPaid.Name = "dgvNonPaid";
            this.dgvNonPaid.Size = new Size(0x443, 0x20f);
            this.dgvNonPaid.TabIndex = 2;
            this.dgvNonPaid.TabStop = false;
            this.dgvNonPaid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvNonPaid_ColumnHeaderMouseClick);
            this.lblTotalRx.AutoSize = true;
            this.lblTotalRx.Location = new Point(0x41, 0x248);
            this.lblTotalRx.Name = "lblTotalRx";
            this.lblTotalRx.Size = new Size(0x2c, 13);
            this.lblTotalRx.TabIndex = 0x2c;
            this.lblTotalRx.Text = "TotalRx";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1114, 0x25e);
            base.Controls.Add(this.lblTotalRx);
            base.Controls.Add(this.dgvNonPaid);
            base.Controls.Add(this.panel1);
            base.Name = "CheckScanRx";
            this.Text = "Missing Scan Rx Report";
            base.Load += new EventHandler(this.NonPaidReport_Load);
            base.KeyDown += new KeyEventHandler(this.NonPaidReport_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.dgvNonPaid).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void NonPaidReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 0x1b is Escape, which closes the form.
            if (e.KeyValue == 0x1b)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Keeps the total label hidden until a report has produced rows, then puts focus on the
        /// From date.
        /// </summary>
        private void NonPaidReport_Load(object sender, EventArgs e)
        {
            try
            {
                this.lblTotalRx.Visible = false;
            }
            catch (Exception exception)
            {
                v.MsgBox(exception.Message);
                Errorlog.WriteError("NonPaidReport", "NonPaidReport_Load", exception.Message, exception);
            }
            this.dtpFrom.Focus();
            this.dtpFrom.Select();
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Reapplies ClsGeneral.EnabledButton to the sending button using its own Enabled state.
        /// btnGenerateReport_Leave also routes here, so losing focus is handled the same way as the
        /// mouse leaving.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            Button[] buttons = new Button[] { (Button)sender };
            ClsGeneral.EnabledButton(buttons, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // After an empty result the grid is unbound, so the row check fails and nothing is
                // exported.
                if (this.dgvNonPaid.Rows.Count > 0)
                {
                    // Passes the form's Name and the hidden progress bar along with the grid; the
                    // finally block restores the cursor whether the export succeeds or throws.
                    ClsGeneral.ExportReport(this.dgvNonPaid, this.Name, this.progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception exception)
            {
                v.MsgBox(exception.Message);
                Errorlog.WriteError("Non Paid Report", "btnExport_Click", exception.Message, exception);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a From date later than To is rejected; equal dates are allowed and give a
                // one-day report.
                if (Convert.ToDateTime(this.dtpFrom.Value) > Convert.ToDateTime(this.dtpTo.Value))
                {
                    v.MsgBox("From Date should be less than To Date");
                    this.dtpTo.Focus();
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Any exception from the query is caught below, so a failing query shows its
                    // message and is logged instead of ending the click handler.
                    this.genReport();
                }
            }
            catch (Exception exception)
            {
                v.MsgBox(exception.Message);
                Errorlog.WriteError("GARLADOR.NonPaidReport", "btnGenerateReport_Click", exception.Message, exception);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Focus goes back to From after every attempt, whether it succeeded, was rejected or
            // failed.
            this.dtpFrom.Focus();
            this.dtpFrom.Select();
        }

        /// <summary>
        /// Keyboard focus reuses the hover handler, so tabbing onto a button highlights it the same
        /// way the mouse does.
        /// </summary>
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            this.btnGenerateReport_MouseEnter(sender, e);
        }

        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            this.btnCancel_MouseLeave(sender, e);
        }

        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
    }
}
