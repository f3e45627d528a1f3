/*
 * Lists patients whose status and charge-account flags are both 1 and who have no nonzero credit
 * transaction in a chosen date range, shows them in a grid with a patient count, and can export
 * the grid. The constructor runs the rights check first, then builds the controls and sets a
 * default range of one month. Generate validates the range and calls genReport, which queries,
 * binds the grid and then calls dgvsetting to format it. Pressing Enter moves focus from the From
 * date to the To date and then to Generate, and Escape closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GARLADOR
{
    public class MissingChargeAccPay : Form
    {
        private Button btnGenerateReport;
        private Panel panel1;
        private DataGridView dgvNonPaid;
        private Button btnCancel;
        private Label label1;
        private Date dtpTo;
        private Label lblTo;
        private Date dtpFrom;
        private Label lblFrom;
        private ToolTip toolTip1;
        private Button btnExport;
        private ProgressBar progressBar1;
        private Label lblTotalPat;
        private Control[] Allctrls;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.lblTotalPat = new Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.Location = new Point(712, 5);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new Size(147, 24);
            this.btnGenerateReport.TabIndex = 2;
            this.btnGenerateReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenerateReport, "Generate Report\r\nAlt + G");
            this.btnGenerateReport.UseVisualStyleBackColor = true;
            this.btnGenerateReport.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            this.btnGenerateReport.Click += new EventHandler(this.btnGenerateReport_Click);
            this.btnGenerateReport.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnGenerateReport.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnGenerateReport.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // panel1
            // 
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
            this.panel1.Size = new Size(1091, 43);
            this.panel1.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(9, 29);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(260, 10);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new Point(866, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(112, 24);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnExport.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnExport.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Bold);
            this.dtpTo.Format = DateTimePickerFormat.Short;
            this.dtpTo.Location = new Point(593, 7);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(109, 18);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = new DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new Point(568, 9);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(20, 13);
            this.lblTo.TabIndex = 44;
            this.lblTo.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Bold);
            this.dtpFrom.Format = DateTimePickerFormat.Short;
            this.dtpFrom.Location = new Point(451, 7);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(109, 18);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new Point(412, 9);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(30, 13);
            this.lblFrom.TabIndex = 43;
            this.lblFrom.Text = "From";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(264, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Missing ChargeAcc Payment Report";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(986, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(97, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnCancel.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnCancel.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // dgvNonPaid
            // 
            this.dgvNonPaid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonPaid.Location = new Point(12, 54);
            this.dgvNonPaid.Name = "dgvNonPaid";
            this.dgvNonPaid.Size = new Size(1091, 537);
            this.dgvNonPaid.TabIndex = 2;
            this.dgvNonPaid.TabStop = false;
            this.dgvNonPaid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvNonPaid_ColumnHeaderMouseClick);
            // 
            // lblTotalPat
            // 
            this.lblTotalPat.AutoSize = true;
            this.lblTotalPat.Location = new Point(65, 597);
            this.lblTotalPat.Name = "lblTotalPat";
            this.lblTotalPat.Size = new Size(44, 13);
            this.lblTotalPat.TabIndex = 44;
            this.lblTotalPat.Text = "TotalRx";
            // 
            // MissingChargeAccPay
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1114, 606);
            this.Controls.Add(this.lblTotalPat);
            this.Controls.Add(this.dgvNonPaid);
            this.Controls.Add(this.panel1);
            this.Name = "MissingChargeAccPay";
            this.Text = "Missing ChargeAcc Report";
            this.Load += new EventHandler(this.NonPaidReport_Load);
            this.KeyDown += new KeyEventHandler(this.NonPaidReport_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        GARLADOR.BLL.Reports objReports = new BLL.Reports();
        /// <summary>
        /// Holds the rights level returned by CheckUserRights; only "FullAccess" and "ReadOnly" let
        /// the form open.
        /// </summary>
        public string Flag = "";
        int differenceInDays = 0;
        /// <summary>
        /// Replaced on each report run and bound as the grid's data source, so the grid shows the
        /// result of the last run that found rows.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        decimal Total = 0;
        decimal RxCount = 0;
        decimal CoPay = 0;
        decimal CaRx = 0;
        decimal PatCount = 0;
        /// <summary>
        /// Holds the SNo of the last row read, which equals the row count because Row_Number
        /// numbers from 1; cleared when a run finds nothing.
        /// </summary>
        string TotalPat = "";

        public MissingChargeAccPay()
        {
            try
            {
                // Tag holds the boxed result of the rights check; on false the form is closed and
                // the rest of construction is skipped.
                this.Tag = CheckUserRights();
                if ((bool)this.Tag == false)
                {
                    this.Close();
                    return;
                }

                InitializeComponent();

                // Taking the Date property strips the time part, so the default
                // range runs from one month before the current date to the current date, both at
                // midnight.
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1).Date;
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate.Date;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("NonPaidReport", "NonPaidReport", ex.Message, ex);
                return;
            }
        }

        /// <summary>
        /// Looks up the rights for code "236"; any value other than the two allowed levels, or an
        /// exception, shows a message and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("236");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DURPrescriptionReport", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {

        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {

        }

        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                
                    DateTime FromDt = Convert.ToDateTime(dtpFrom.Value);
                    DateTime ToDt = Convert.ToDateTime(dtpTo.Value);
                    // Only a From date later than To is rejected. Equal dates pass and cover that
                    // whole day, because the query's upper bound is To plus one day.
                    int compResult = DateTime.Compare(FromDt, ToDt);
                    if (compResult > 0)
                    {
                        Validation.v.MsgBox("From Date should be less than To Date");
                        dtpTo.Focus();
                        return;
                    }
                    else
                    {
                        Cursor.Current = Cursors.WaitCursor;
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
                Cursor.Current = Cursors.Default;
            }
            // These lines sit after the finally block, so focus returns to the From date after
            // every run, whether it succeeded, was rejected or failed.
            dtpFrom.Focus();
            dtpFrom.Select();
        }

        /// <summary>
        /// Any exception is rethrown to btnGenerateReport_Click, which shows and logs it.
        /// </summary>
        private void genReport()
         {
             try
             {
                 // The subquery collects patient ids with a transaction in the half-open range
                 // from midnight of From up to, but not including, midnight after To, counting
                 // only rows whose Amtcredited is not zero. For example, a To of day D takes in
                 // transactions up to the end of D. Null status or chargeaccount is read as '0',
                 // so those patients never match the outer filter. The dates are sent as
                 // MM/dd/yyyy text.
                 dt = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by Recordid ) AS 'SNo',Recordid,Pname as 'PatientName',Address+' '+City+' '+Zip+', Ph# '+Phone as 'Address' from rx_patient where recordid not in (select distinct patientid from rx_chargeacctransaction where convert(datetime,transactiondate) >= convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,transactiondate) < dateadd(day,1,convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) and convert(money,Amtcredited) != '0') and isnull(status,'0') = 1 and isnull(chargeaccount,'0') = 1");
                 if (dt.Rows.Count > 0)
                 {
                     dgvNonPaid.DataSource = dt;
                     dgvNonPaid.Visible = true;
                     
                     // Only the last row's SNo survives the loop, giving the total count.
                     foreach (DataRow dr in dt.Rows)
                     {
                         
                         TotalPat = dr["SNo"].ToString();
                     }

                     lblTotalPat.Visible = true;
                     lblTotalPat.Text = "TotalPatient: " + TotalPat;

                     // Must run after binding, because dgvsetting looks up columns by the aliases
                     // used in the query.
                     dgvsetting();
                 }
                 else
                 {
                     // A run that finds nothing clears the count and hides and unbinds the grid,
                     // so Export then finds no rows.
                     Total = 0;
                     TotalPat = "";
                     lblTotalPat.Visible = false;
                     Validation.v.MsgBox("Data not found.");
                     dgvNonPaid.Visible = false;
                     dgvNonPaid.DataSource = null;
                 }
             }
             catch (Exception ex)
             {
                 throw ex;
             }

         }

        /// <summary>
        /// Applies the shared grid styling, then sets a smaller font, widths for the visible
        /// columns, and hides Recordid.
        /// </summary>
        private void dgvsetting()
         {
             ClsGeneral.DgvSetting(dgvNonPaid, false, "", "");

                dgvNonPaid.DefaultCellStyle.Font = new Font(dgvNonPaid.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                dgvNonPaid.Columns["PatientName"].Width = 150;
                dgvNonPaid.Columns["Sno"].Width = 35;
                dgvNonPaid.Columns["Address"].Width = 200;
                // Recordid stays in the bound table but is not shown, so the display and export
                // centre on name and address.
                dgvNonPaid.Columns["Recordid"].Visible = false ;
         }

        private void NonPaidReport_Load(object sender, EventArgs e)
        {
            try
            {
                lblTotalPat.Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("NonPaidReport", "NonPaidReport_Load", ex.Message, ex);
            }
            dtpFrom.Focus();
            dtpFrom.Select();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard focus reuses the hover highlight, so tabbing onto a button looks the same as
        /// pointing at it; all three buttons share this handler.
        /// </summary>
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            btnGenerateReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Leaving by keyboard restores the look in the same way as the mouse leaving.
        /// </summary>
        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }
        
        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Resets the button's look according to whether it is currently enabled.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor; ;

                // Exports only when the grid has rows; after an empty run the data source is null
                // and this branch shows a message instead.
                if (dgvNonPaid.Rows.Count > 0)
                {
                    // The form name and the hidden progress bar are passed to the shared export
                    // helper.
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
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 13 is Enter, which moves focus on to the To date.
            if (e.KeyChar == 13)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
            
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the To date moves focus to Generate, so a further press runs the report.
            if (e.KeyChar == 13)
            {
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }

        private void NonPaidReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form from this key handler.
            if (e.KeyValue == (char)Keys.Escape)
            {
                this.Close();
            }

        }

        private void dgvNonPaid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is handed to the shared helper, and any exception it raises is dropped
                // without a message.
                ClsGeneral.DgvSortingSetting(dgvNonPaid);
            }
            catch (Exception ) { }
        }


    }
}
