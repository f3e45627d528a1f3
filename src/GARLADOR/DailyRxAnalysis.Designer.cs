using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class DailyRxAnalysis : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel grpRxAnalysis;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenReport;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.TabControl tabDailyRxAnlysis;
        private System.Windows.Forms.TabPage Details;
        private System.Windows.Forms.TabPage Summary;
        private System.Windows.Forms.DataGridView dgvDetails;
        private System.Windows.Forms.DataGridView dgvSummary;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cmbSelect;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel grpTotal;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblAWP;
        private System.Windows.Forms.Label lblNetProfit;
        private System.Windows.Forms.Label lblRx;
        private System.Windows.Forms.Label lblAcqCost;
        private System.Windows.Forms.Label lblFee;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblCopay;

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpRxAnalysis = new System.Windows.Forms.Panel();
            this.cmbSelect = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dtpTo = new GARLADOR.Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dtpFrom = new GARLADOR.Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.tabDailyRxAnlysis = new System.Windows.Forms.TabControl();
            this.Details = new System.Windows.Forms.TabPage();
            this.dgvDetails = new System.Windows.Forms.DataGridView();
            this.Summary = new System.Windows.Forms.TabPage();
            this.dgvSummary = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExport = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.grpTotal = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAWP = new System.Windows.Forms.Label();
            this.lblNetProfit = new System.Windows.Forms.Label();
            this.lblRx = new System.Windows.Forms.Label();
            this.lblAcqCost = new System.Windows.Forms.Label();
            this.lblFee = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblCopay = new System.Windows.Forms.Label();
            this.grpRxAnalysis.SuspendLayout();
            this.tabDailyRxAnlysis.SuspendLayout();
            this.Details.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
            this.Summary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.grpTotal.SuspendLayout();
            this.SuspendLayout();
            //
            //grpRxAnalysis
            //
            this.grpRxAnalysis.Controls.Add(this.cmbSelect);
            this.grpRxAnalysis.Controls.Add(this.label9);
            this.grpRxAnalysis.Controls.Add(this.progressBar1);
            this.grpRxAnalysis.Controls.Add(this.dtpTo);
            this.grpRxAnalysis.Controls.Add(this.lblTo);
            this.grpRxAnalysis.Controls.Add(this.lblHeader);
            this.grpRxAnalysis.Controls.Add(this.dtpFrom);
            this.grpRxAnalysis.Controls.Add(this.lblFrom);
            this.grpRxAnalysis.Location = new System.Drawing.Point(13, 5);
            this.grpRxAnalysis.Name = "grpRxAnalysis";
            this.grpRxAnalysis.Size = new System.Drawing.Size(1079, 32);
            this.grpRxAnalysis.TabIndex = 730;
            //
            //cmbSelect
            //
            this.cmbSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelect.FormattingEnabled = true;
            this.cmbSelect.Items.AddRange(new object[] {
                    "Select",
                    "All Status",
                    "Paid & Transmitted",
                    "On Hold",
                    "Profile Only"
                });
            this.cmbSelect.Location = new System.Drawing.Point(629, 5);
            this.cmbSelect.Name = "cmbSelect";
            this.cmbSelect.Size = new System.Drawing.Size(121, 21);
            this.cmbSelect.TabIndex = 2;
            this.cmbSelect.Leave += new System.EventHandler(obj_KeyDown_Leave);
            this.cmbSelect.Enter += new System.EventHandler(obj_KeyDown_Enter);
            this.cmbSelect.KeyPress += new KeyPressEventHandler(cmbSelect_KeyPress);
            //
            //label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(549, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 564253;
            this.label9.Text = "Rx# Status :";
            //
            //progressBar1
            //
            this.progressBar1.Location = new System.Drawing.Point(774, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(294, 21);
            this.progressBar1.TabIndex = 564251;
            this.progressBar1.Visible = false;
            //
            //dtpTo
            //
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(424, 5);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(99, 18);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = new System.DateTime(2011, 11, 23, 0, 0, 0, 0);
            this.dtpTo.KeyPress += new KeyPressEventHandler(dtpTo_KeyPress);
            //
            //lblTo
            //
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(373, 8);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(46, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To Date";
            //
            //lblHeader
            //
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            this.lblHeader.Location = new System.Drawing.Point(5, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(157, 17);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "DAILY RX ANALYSIS";
            //
            //dtpFrom
            //
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(251, 4);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(100, 18);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new System.DateTime(2011, 11, 23, 0, 0, 0, 0);
            this.dtpFrom.KeyPress += new KeyPressEventHandler(dtpFrom_KeyPress);
            //
            //lblFrom
            //
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(191, 7);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(56, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From Date";
            //
            //btnPrintSummary
            //
            this.btnPrintSummary.Location = new System.Drawing.Point(575, 39);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(135, 27);
            this.btnPrintSummary.TabIndex = 1;
            this.btnPrintSummary.Text = "&Print Summary";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Summary\r\nAlt + P");
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.MouseLeave += new System.EventHandler(btnGenReport_MouseLeave);
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Leave += new System.EventHandler(btnGenReport_Leave);
            this.btnPrintSummary.Enter += new System.EventHandler(btnGenReport_Enter);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(btnGenReport_MouseEnter);
            //
            //btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(823, 39);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(btnGenReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(btnGenReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(btnGenReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(btnGenReport_MouseEnter);
            //
            //btnGenReport
            //
            this.btnGenReport.Location = new System.Drawing.Point(436, 39);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(135, 27);
            this.btnGenReport.TabIndex = 0;
            this.btnGenReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(btnGenReport_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(btnGenReport_Leave);
            this.btnGenReport.Enter += new System.EventHandler(btnGenReport_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(btnGenReport_MouseEnter);
            //
            //tabDailyRxAnlysis
            //
            this.tabDailyRxAnlysis.Controls.Add(this.Details);
            this.tabDailyRxAnlysis.Controls.Add(this.Summary);
            this.tabDailyRxAnlysis.ItemSize = new System.Drawing.Size(200, 25);
            this.tabDailyRxAnlysis.Location = new System.Drawing.Point(13, 40);
            this.tabDailyRxAnlysis.Name = "tabDailyRxAnlysis";
            this.tabDailyRxAnlysis.SelectedIndex = 0;
            this.tabDailyRxAnlysis.Size = new System.Drawing.Size(1079, 541);
            this.tabDailyRxAnlysis.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabDailyRxAnlysis.TabIndex = 731;
            this.tabDailyRxAnlysis.TabStop = false;
            this.tabDailyRxAnlysis.SelectedIndexChanged += new System.EventHandler(this.tabDailyRxAnlysis_SelectedIndexChanged);
            //
            //Details
            //
            this.Details.Controls.Add(this.dgvDetails);
            this.Details.Location = new System.Drawing.Point(4, 29);
            this.Details.Name = "Details";
            this.Details.Padding = new System.Windows.Forms.Padding(3);
            this.Details.Size = new System.Drawing.Size(1071, 508);
            this.Details.TabIndex = 0;
            this.Details.Text = "Details";
            this.Details.UseVisualStyleBackColor = true;
            //
            //dgvDetails
            //
            this.dgvDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetails.Location = new System.Drawing.Point(2, 2);
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.Size = new System.Drawing.Size(1069, 504);
            this.dgvDetails.TabIndex = 564250;
            this.dgvDetails.TabStop = false;
            this.dgvDetails.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvDetails_ColumnHeaderMouseClick);
            //
            //Summary
            //
            this.Summary.Controls.Add(this.dgvSummary);
            this.Summary.Location = new System.Drawing.Point(4, 29);
            this.Summary.Name = "Summary";
            this.Summary.Padding = new System.Windows.Forms.Padding(3);
            this.Summary.Size = new System.Drawing.Size(1071, 508);
            this.Summary.TabIndex = 1;
            this.Summary.Text = "Summary";
            this.Summary.UseVisualStyleBackColor = true;
            //
            //dgvSummary
            //
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Location = new System.Drawing.Point(-1, 2);
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.Size = new System.Drawing.Size(1072, 510);
            this.dgvSummary.TabIndex = 564251;
            this.dgvSummary.TabStop = false;
            this.dgvSummary.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvSummary_ColumnHeaderMouseClick);
            //
            //btnExport
            //
            this.btnExport.Location = new System.Drawing.Point(714, 39);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(105, 27);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Export Excel\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(btnGenReport_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(btnGenReport_Leave);
            this.btnExport.Enter += new System.EventHandler(btnGenReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(btnGenReport_MouseEnter);
            //
            //printDocument1
            //
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage_1);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            //
            //printDocument2
            //
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage_1);
            this.printDocument2.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument2_EndPrint);

            //
            //grpTotal
            //
            this.grpTotal.Controls.Add(this.label11);
            this.grpTotal.Controls.Add(this.label10);
            this.grpTotal.Controls.Add(this.label1);
            this.grpTotal.Controls.Add(this.label8);
            this.grpTotal.Controls.Add(this.label7);
            this.grpTotal.Controls.Add(this.label6);
            this.grpTotal.Controls.Add(this.label5);
            this.grpTotal.Controls.Add(this.label4);
            this.grpTotal.Controls.Add(this.lblAWP);
            this.grpTotal.Controls.Add(this.lblNetProfit);
            this.grpTotal.Controls.Add(this.lblRx);
            this.grpTotal.Controls.Add(this.lblAcqCost);
            this.grpTotal.Controls.Add(this.lblFee);
            this.grpTotal.Controls.Add(this.lblTotal);
            this.grpTotal.Controls.Add(this.lblCopay);
            this.grpTotal.Location = new System.Drawing.Point(13, 583);
            this.grpTotal.Name = "grpTotal";
            this.grpTotal.Size = new System.Drawing.Size(1075, 31);
            this.grpTotal.TabIndex = 564260;
            //
            //label11
            //
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            this.label11.Location = new System.Drawing.Point(5, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 13);
            this.label11.TabIndex = 564266;
            this.label11.Text = "Totals :";
            //
            //label10
            //
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(767, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 564265;
            this.label10.Text = "Net Profit :";
            //
            //label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(590, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 564264;
            this.label1.Text = "Acq Cost :";
            //
            //label8
            //
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(436, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 564263;
            this.label8.Text = "Total :";
            //
            //label7
            //
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(291, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 564262;
            this.label7.Text = "Pat Paid :";
            //
            //label6
            //
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(949, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 564261;
            this.label6.Text = "Fee :";
            //
            //label5
            //
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(151, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 564260;
            this.label5.Text = "Ins Paid :";
            //
            //label4
            //
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(60, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 13);
            this.label4.TabIndex = 564259;
            this.label4.Text = "Rx :";
            //
            //lblAWP
            //
            this.lblAWP.AutoSize = true;
            this.lblAWP.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            this.lblAWP.ForeColor = System.Drawing.Color.Navy;
            this.lblAWP.Location = new System.Drawing.Point(202, 8);
            this.lblAWP.Name = "lblAWP";
            this.lblAWP.Size = new System.Drawing.Size(30, 13);
            this.lblAWP.TabIndex = 564253;
            this.lblAWP.Text = "AWP";
            //
            //lblNetProfit
            //
            this.lblNetProfit.AutoSize = true;
            this.lblNetProfit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            this.lblNetProfit.ForeColor = System.Drawing.Color.Navy;
            this.lblNetProfit.Location = new System.Drawing.Point(820, 8);
            this.lblNetProfit.Name = "lblNetProfit";
            this.lblNetProfit.Size = new System.Drawing.Size(50, 13);
            this.lblNetProfit.TabIndex = 564258;
            this.lblNetProfit.Text = "Net Profit";
            //
            //lblRx
            //
            this.lblRx.AutoSize = true;
            this.lblRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            this.lblRx.ForeColor = System.Drawing.Color.Navy;
            this.lblRx.Location = new System.Drawing.Point(82, 8);
            this.lblRx.Name = "lblRx";
            this.lblRx.Size = new System.Drawing.Size(19, 13);
            this.lblRx.TabIndex = 564252;
            this.lblRx.Text = "Rx";
            //
            //lblAcqCost
            //
            this.lblAcqCost.AutoSize = true;
            this.lblAcqCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            this.lblAcqCost.ForeColor = System.Drawing.Color.Navy;
            this.lblAcqCost.Location = new System.Drawing.Point(642, 8);
            this.lblAcqCost.Name = "lblAcqCost";
            this.lblAcqCost.Size = new System.Drawing.Size(49, 13);
            this.lblAcqCost.TabIndex = 564257;
            this.lblAcqCost.Text = "Acq Cost";
            //
            //lblFee
            //
            this.lblFee.AutoSize = true;
            this.lblFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            this.lblFee.ForeColor = System.Drawing.Color.Navy;
            this.lblFee.Location = new System.Drawing.Point(977, 9);
            this.lblFee.Name = "lblFee";
            this.lblFee.Size = new System.Drawing.Size(25, 13);
            this.lblFee.TabIndex = 564254;
            this.lblFee.Text = "Fee";
            //
            //lblTotal
            //
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            this.lblTotal.ForeColor = System.Drawing.Color.Navy;
            this.lblTotal.Location = new System.Drawing.Point(468, 8);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(29, 13);
            this.lblTotal.TabIndex = 564256;
            this.lblTotal.Text = "Total";
            //
            //lblCopay
            //
            this.lblCopay.AutoSize = true;
            this.lblCopay.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte)(0));
            this.lblCopay.ForeColor = System.Drawing.Color.Navy;
            this.lblCopay.Location = new System.Drawing.Point(343, 9);
            this.lblCopay.Name = "lblCopay";
            this.lblCopay.Size = new System.Drawing.Size(37, 13);
            this.lblCopay.TabIndex = 564255;
            this.lblCopay.Text = "Copay";

            //
            //DailyRxAnalysis
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1104, 618);
            this.Controls.Add(this.grpTotal);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrintSummary);
            this.Controls.Add(this.btnGenReport);
            this.Controls.Add(this.tabDailyRxAnlysis);
            this.Controls.Add(this.grpRxAnalysis);
            this.Name = "DailyRxAnalysis";
            this.Text = "DailyRxAnlysis";
            this.Load += new System.EventHandler(this.DailyRxAnlysis_Load);
            this.grpRxAnalysis.ResumeLayout(false);
            this.grpRxAnalysis.PerformLayout();
            this.tabDailyRxAnlysis.ResumeLayout(false);
            this.Details.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
            this.Summary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.grpTotal.ResumeLayout(false);
            this.grpTotal.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
