namespace GARLADOR
{
    partial class TransferredRxReport
    {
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
            this.grpDURPrescription = new System.Windows.Forms.Panel();
            this.btnRxLog = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRx = new System.Windows.Forms.TextBox();
            this.txtPatient = new GARLADOR.Controls.SearchCombo();
            this.DGVsearchGrid = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDeleteTransferRx = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.dtpTo = new Date();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.ToAnother = new System.Windows.Forms.TabPage();
            this.dgvToPharmacy = new System.Windows.Forms.DataGridView();
            this.fromPharmacy = new System.Windows.Forms.TabPage();
            this.dgvFromPharmacy = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.grpDURPrescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchGrid)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.ToAnother.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvToPharmacy)).BeginInit();
            this.fromPharmacy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFromPharmacy)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDURPrescription
            // 
            this.grpDURPrescription.Controls.Add(this.btnRxLog);
            this.grpDURPrescription.Controls.Add(this.label3);
            this.grpDURPrescription.Controls.Add(this.txtRx);
            this.grpDURPrescription.Controls.Add(this.txtPatient);
            this.grpDURPrescription.Controls.Add(this.label1);
            this.grpDURPrescription.Controls.Add(this.btnDeleteTransferRx);
            this.grpDURPrescription.Controls.Add(this.progressBar1);
            this.grpDURPrescription.Controls.Add(this.btnExport);
            this.grpDURPrescription.Controls.Add(this.lblHeader);
            this.grpDURPrescription.Controls.Add(this.btnCancel);
            this.grpDURPrescription.Controls.Add(this.btnGenReport);
            this.grpDURPrescription.Controls.Add(this.dtpTo);
            this.grpDURPrescription.Controls.Add(this.btnPrintSummary);
            this.grpDURPrescription.Controls.Add(this.lblTo);
            this.grpDURPrescription.Controls.Add(this.dtpFrom);
            this.grpDURPrescription.Controls.Add(this.lblFrom);
            this.grpDURPrescription.Location = new System.Drawing.Point(13, 5);
            this.grpDURPrescription.Name = "grpDURPrescription";
            this.grpDURPrescription.Size = new System.Drawing.Size(1092, 63);
            this.grpDURPrescription.TabIndex = 85;
            // 
            // btnRxLog
            // 
            this.btnRxLog.Location = new System.Drawing.Point(915, 27);
            this.btnRxLog.Name = "btnRxLog";
            this.btnRxLog.Size = new System.Drawing.Size(104, 27);
            this.btnRxLog.TabIndex = 767564963;
            this.btnRxLog.Text = "RxLog";
            this.btnRxLog.UseVisualStyleBackColor = true;
            this.btnRxLog.Click += new System.EventHandler(this.btnRxLog_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(289, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 767564962;
            this.label3.Text = "Rx# :";
            // 
            // txtRx
            // 
            this.txtRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRx.Location = new System.Drawing.Point(327, 30);
            this.txtRx.MaxLength = 30;
            this.txtRx.Name = "txtRx";
            this.txtRx.Size = new System.Drawing.Size(87, 20);
            this.txtRx.TabIndex = 2;
            this.txtRx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRx_KeyPress);
            // 
            // txtPatient
            // 
            this.txtPatient.AllowThreading = 0;
            this.txtPatient.BackColor = System.Drawing.Color.Transparent;
            this.txtPatient.CtrlType = "";
            this.txtPatient.DatabaseName = "";
            this.txtPatient.DirectSearch = true;
            this.txtPatient.DisplayMember = "PName";
            this.txtPatient.Filter = "";
            this.txtPatient.HidenMember = "RecordID,ChargeAccount";
            this.txtPatient.LoadProfileData = false;
            this.txtPatient.Location = new System.Drawing.Point(465, 31);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Password = "";
            this.txtPatient.Query = "";
            this.txtPatient.QueryName = "";
            this.txtPatient.SearchingMember = "";
            this.txtPatient.ServerName = "";
            this.txtPatient.SetCtr = this.DGVsearchGrid;
            this.txtPatient.Size = new System.Drawing.Size(163, 20);
            this.txtPatient.TabIndex = 3;
            this.txtPatient.Tag = "";
            this.txtPatient.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatient.TotalRowAllowed = 10;
            this.txtPatient.UserId = "";
            this.txtPatient.ValueMember = "RecordId";
            this.txtPatient.x = 0;
            this.txtPatient.XMLFieldDisplay = "";
            this.txtPatient.XmlFilePath = "";
            this.txtPatient.y = 0;
            this.txtPatient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatient_KeyPress);
            this.txtPatient.Enter += new System.EventHandler(this.txtPatient_Enter);
            // 
            // DGVsearchGrid
            // 
            this.DGVsearchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchGrid.Location = new System.Drawing.Point(1111, 39);
            this.DGVsearchGrid.Name = "DGVsearchGrid";
            this.DGVsearchGrid.Size = new System.Drawing.Size(80, 30);
            this.DGVsearchGrid.TabIndex = 564272;
            this.DGVsearchGrid.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(420, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 767564961;
            this.label1.Text = "Patient";
            // 
            // btnDeleteTransferRx
            // 
            this.btnDeleteTransferRx.Location = new System.Drawing.Point(747, 27);
            this.btnDeleteTransferRx.Name = "btnDeleteTransferRx";
            this.btnDeleteTransferRx.Size = new System.Drawing.Size(91, 27);
            this.btnDeleteTransferRx.TabIndex = 5;
            this.btnDeleteTransferRx.Text = "Cancel T/F Rx";
            this.toolTip1.SetToolTip(this.btnDeleteTransferRx, "Print Summary\r\nAlt + P");
            this.btnDeleteTransferRx.UseVisualStyleBackColor = true;
            this.btnDeleteTransferRx.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnDeleteTransferRx.Click += new System.EventHandler(this.btnDeleteTransferRx_Click);
            this.btnDeleteTransferRx.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnDeleteTransferRx.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnDeleteTransferRx.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(342, 7);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(743, 14);
            this.progressBar1.TabIndex = 767564958;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(840, 27);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(73, 27);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(5, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(191, 17);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "TRANSFERRED REPORT";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1022, 27);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(66, 27);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(629, 27);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(116, 26);
            this.btnGenReport.TabIndex = 4;
            this.btnGenReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(202, 31);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(83, 18);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(915, 27);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(104, 27);
            this.btnPrintSummary.TabIndex = 7;
            this.btnPrintSummary.Text = "&Print Summary";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Summary\r\nAlt + P");
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Visible = false;
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(151, 33);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(46, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To Date";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(66, 31);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(81, 18);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(5, 34);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(56, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From Date";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.ToAnother);
            this.tabControl1.Controls.Add(this.fromPharmacy);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ItemSize = new System.Drawing.Size(250, 30);
            this.tabControl1.Location = new System.Drawing.Point(13, 74);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1092, 569);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 87;
            this.tabControl1.TabStop = false;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // ToAnother
            // 
            this.ToAnother.Controls.Add(this.dgvToPharmacy);
            this.ToAnother.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToAnother.Location = new System.Drawing.Point(4, 34);
            this.ToAnother.Name = "ToAnother";
            this.ToAnother.Padding = new System.Windows.Forms.Padding(3);
            this.ToAnother.Size = new System.Drawing.Size(1084, 531);
            this.ToAnother.TabIndex = 0;
            this.ToAnother.Text = "To Another Pharmacy";
            this.ToAnother.UseVisualStyleBackColor = true;
            // 
            // dgvToPharmacy
            // 
            this.dgvToPharmacy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvToPharmacy.Location = new System.Drawing.Point(2, 3);
            this.dgvToPharmacy.Name = "dgvToPharmacy";
            this.dgvToPharmacy.Size = new System.Drawing.Size(1079, 522);
            this.dgvToPharmacy.TabIndex = 564250;
            this.dgvToPharmacy.TabStop = false;
            this.dgvToPharmacy.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvToPharmacy_ColumnHeaderMouseClick);
            this.dgvToPharmacy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvToPharmacy_CellClick);
            // 
            // fromPharmacy
            // 
            this.fromPharmacy.Controls.Add(this.dgvFromPharmacy);
            this.fromPharmacy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromPharmacy.Location = new System.Drawing.Point(4, 34);
            this.fromPharmacy.Name = "fromPharmacy";
            this.fromPharmacy.Padding = new System.Windows.Forms.Padding(3);
            this.fromPharmacy.Size = new System.Drawing.Size(1084, 531);
            this.fromPharmacy.TabIndex = 1;
            this.fromPharmacy.Text = "From Another Pharmacy ";
            this.fromPharmacy.UseVisualStyleBackColor = true;
            // 
            // dgvFromPharmacy
            // 
            this.dgvFromPharmacy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFromPharmacy.Location = new System.Drawing.Point(2, 3);
            this.dgvFromPharmacy.Name = "dgvFromPharmacy";
            this.dgvFromPharmacy.Size = new System.Drawing.Size(1080, 526);
            this.dgvFromPharmacy.TabIndex = 564251;
            this.dgvFromPharmacy.TabStop = false;
            this.dgvFromPharmacy.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvFromPharmacy_ColumnHeaderMouseClick);
            this.dgvFromPharmacy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFromPharmacy_CellClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // TransferredRxReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1202, 662);
            this.Controls.Add(this.DGVsearchGrid);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.grpDURPrescription);
            this.Name = "TransferredRxReport";
            this.Text = "TransferredRxReport";
            this.Load += new System.EventHandler(this.TransferredRxReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TransferredRxReport_KeyDown);
            this.grpDURPrescription.ResumeLayout(false);
            this.grpDURPrescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchGrid)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ToAnother.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvToPharmacy)).EndInit();
            this.fromPharmacy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFromPharmacy)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel grpDURPrescription;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenReport;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage ToAnother;
        private System.Windows.Forms.TabPage fromPharmacy;
        private System.Windows.Forms.DataGridView dgvToPharmacy;
        private System.Windows.Forms.DataGridView dgvFromPharmacy;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnDeleteTransferRx;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtRx;
        private GARLADOR.Controls.SearchCombo txtPatient;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView DGVsearchGrid;
        private System.Windows.Forms.Button btnRxLog;
    }
}
