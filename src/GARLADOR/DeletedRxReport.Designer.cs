namespace GARLADOR
{
    partial class DeletedRxReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrintReport = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblDeletedFrom = new System.Windows.Forms.Label();
            this.txtRx = new System.Windows.Forms.TextBox();
            this.grpControl = new System.Windows.Forms.Panel();
            this.btnUnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnRestoreRx = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cmb1 = new System.Windows.Forms.ComboBox();
            this.lblUserID = new System.Windows.Forms.Label();
            this.lblRx = new System.Windows.Forms.Label();
            this.DGVsearchGrid = new System.Windows.Forms.DataGridView();
            this.cmb2 = new System.Windows.Forms.ComboBox();
            this.lblDrug = new System.Windows.Forms.Label();
            this.lblPrescriber = new System.Windows.Forms.Label();
            this.lblPlan = new System.Windows.Forms.Label();
            this.lblPatient = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.txtSearch3 = new GARLADOR.Controls.SearchCombo();
            this.txtSearch2 = new GARLADOR.Controls.SearchCombo();
            this.txtSearch1 = new GARLADOR.Controls.SearchCombo();
            this.dtpTo = new Date();
            this.dtpFrom = new Date();
            this.grpControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(994, 61);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.Location = new System.Drawing.Point(702, 62);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(96, 27);
            this.btnPrintReport.TabIndex = 11;
            this.btnPrintReport.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrintReport, "Print Report\r\nAlt + P");
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            this.btnPrintReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnPrintReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnPrintReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrintReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(351, 62);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(133, 27);
            this.btnGenReport.TabIndex = 8;
            this.btnGenReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(155, 39);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(23, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To ";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(5, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(174, 17);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "DELETED RX REPORT";
            // 
            // lblDeletedFrom
            // 
            this.lblDeletedFrom.AutoSize = true;
            this.lblDeletedFrom.Location = new System.Drawing.Point(17, 38);
            this.lblDeletedFrom.Name = "lblDeletedFrom";
            this.lblDeletedFrom.Size = new System.Drawing.Size(30, 13);
            this.lblDeletedFrom.TabIndex = 39;
            this.lblDeletedFrom.Text = "From";
            // 
            // txtRx
            // 
            this.txtRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRx.Location = new System.Drawing.Point(224, 67);
            this.txtRx.Name = "txtRx";
            this.txtRx.Size = new System.Drawing.Size(110, 20);
            this.txtRx.TabIndex = 7;
            this.txtRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtRx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRx_KeyPress);
            // 
            // grpControl
            // 
            this.grpControl.Controls.Add(this.btnUnSelectAll);
            this.grpControl.Controls.Add(this.btnSelectAll);
            this.grpControl.Controls.Add(this.btnRestoreRx);
            this.grpControl.Controls.Add(this.btnExport);
            this.grpControl.Controls.Add(this.progressBar1);
            this.grpControl.Controls.Add(this.btnCancel);
            this.grpControl.Controls.Add(this.cmb1);
            this.grpControl.Controls.Add(this.btnPrintReport);
            this.grpControl.Controls.Add(this.btnGenReport);
            this.grpControl.Controls.Add(this.txtRx);
            this.grpControl.Controls.Add(this.lblUserID);
            this.grpControl.Controls.Add(this.lblHeader);
            this.grpControl.Controls.Add(this.lblRx);
            this.grpControl.Controls.Add(this.txtSearch3);
            this.grpControl.Controls.Add(this.cmb2);
            this.grpControl.Controls.Add(this.txtSearch2);
            this.grpControl.Controls.Add(this.txtSearch1);
            this.grpControl.Controls.Add(this.lblDrug);
            this.grpControl.Controls.Add(this.lblPrescriber);
            this.grpControl.Controls.Add(this.lblPlan);
            this.grpControl.Controls.Add(this.lblPatient);
            this.grpControl.Controls.Add(this.dtpTo);
            this.grpControl.Controls.Add(this.lblTo);
            this.grpControl.Controls.Add(this.dtpFrom);
            this.grpControl.Controls.Add(this.lblDeletedFrom);
            this.grpControl.Location = new System.Drawing.Point(13, 5);
            this.grpControl.Name = "grpControl";
            this.grpControl.Size = new System.Drawing.Size(1096, 98);
            this.grpControl.TabIndex = 73;
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnUnSelectAll.Location = new System.Drawing.Point(600, 62);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(95, 27);
            this.btnUnSelectAll.TabIndex = 10;
            this.btnUnSelectAll.Text = "UnSelect All";
            this.btnUnSelectAll.UseVisualStyleBackColor = true;
            this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSelectAll.Location = new System.Drawing.Point(491, 62);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(102, 27);
            this.btnSelectAll.TabIndex = 9;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnRestoreRx
            // 
            this.btnRestoreRx.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRestoreRx.Location = new System.Drawing.Point(902, 61);
            this.btnRestoreRx.Name = "btnRestoreRx";
            this.btnRestoreRx.Size = new System.Drawing.Size(85, 27);
            this.btnRestoreRx.TabIndex = 13;
            this.btnRestoreRx.Text = "Restore Rx";
            this.btnRestoreRx.UseVisualStyleBackColor = true;
            this.btnRestoreRx.Click += new System.EventHandler(this.btnRestoreRx_Click);
            this.btnRestoreRx.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnRestoreRx.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnRestoreRx.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRestoreRx.Enter += new System.EventHandler(this.btnGenReport_Enter);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(805, 62);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 27);
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(187, 9);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(899, 12);
            this.progressBar1.TabIndex = 564292;
            this.progressBar1.Visible = false;
            // 
            // cmb1
            // 
            this.cmb1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb1.DropDownWidth = 120;
            this.cmb1.FormattingEnabled = true;
            this.cmb1.Items.AddRange(new object[] {
            "Select",
            "Yes ",
            "No"});
            this.cmb1.Location = new System.Drawing.Point(757, 34);
            this.cmb1.Name = "cmb1";
            this.cmb1.Size = new System.Drawing.Size(92, 21);
            this.cmb1.TabIndex = 4;
            this.cmb1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmb1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmb1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb1_KeyPress);
            // 
            // lblUserID
            // 
            this.lblUserID.AutoSize = true;
            this.lblUserID.Location = new System.Drawing.Point(15, 70);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(43, 13);
            this.lblUserID.TabIndex = 37;
            this.lblUserID.Text = "User ID";
            // 
            // lblRx
            // 
            this.lblRx.AutoSize = true;
            this.lblRx.Location = new System.Drawing.Point(191, 69);
            this.lblRx.Name = "lblRx";
            this.lblRx.Size = new System.Drawing.Size(27, 13);
            this.lblRx.TabIndex = 54;
            this.lblRx.Text = "Rx#";
            // 
            // DGVsearchGrid
            // 
            this.DGVsearchGrid.AllowDrop = true;
            this.DGVsearchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchGrid.Location = new System.Drawing.Point(55, 61);
            this.DGVsearchGrid.Name = "DGVsearchGrid";
            this.DGVsearchGrid.Size = new System.Drawing.Size(657, 250);
            this.DGVsearchGrid.TabIndex = 564271;
            this.DGVsearchGrid.Visible = false;
            // 
            // cmb2
            // 
            this.cmb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2.DropDownWidth = 200;
            this.cmb2.FormattingEnabled = true;
            this.cmb2.Location = new System.Drawing.Point(67, 66);
            this.cmb2.Name = "cmb2";
            this.cmb2.Size = new System.Drawing.Size(118, 21);
            this.cmb2.TabIndex = 6;
            this.cmb2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmb2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmb2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb2_KeyPress);
            // 
            // lblDrug
            // 
            this.lblDrug.AutoSize = true;
            this.lblDrug.Location = new System.Drawing.Point(854, 37);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Size = new System.Drawing.Size(30, 13);
            this.lblDrug.TabIndex = 66;
            this.lblDrug.Text = "Drug";
            // 
            // lblPrescriber
            // 
            this.lblPrescriber.AutoSize = true;
            this.lblPrescriber.Location = new System.Drawing.Point(503, 37);
            this.lblPrescriber.Name = "lblPrescriber";
            this.lblPrescriber.Size = new System.Drawing.Size(54, 13);
            this.lblPrescriber.TabIndex = 59;
            this.lblPrescriber.Text = "Prescriber";
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(723, 37);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(28, 13);
            this.lblPlan.TabIndex = 62;
            this.lblPlan.Text = "Plan";
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Location = new System.Drawing.Point(279, 38);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(40, 13);
            this.lblPatient.TabIndex = 56;
            this.lblPatient.Text = "Patient";
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(13, 104);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1096, 525);
            this.dgvList.TabIndex = 564253;
            this.dgvList.TabStop = false;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // txtSearch3
            // 
            this.txtSearch3.AllowThreading = ((byte)(0));
            this.txtSearch3.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch3.CtrlType = "";
            this.txtSearch3.DatabaseName = "";
            this.txtSearch3.DirectSearch = true;
            this.txtSearch3.DisplayMember = "DrugName";
            this.txtSearch3.Filter = "";
            this.txtSearch3.HidenMember = "RecordID";
            this.txtSearch3.LoadProfileData = false;
            this.txtSearch3.Location = new System.Drawing.Point(891, 34);
            this.txtSearch3.Name = "txtSearch3";
            this.txtSearch3.Password = "";
            this.txtSearch3.Query = "";
            this.txtSearch3.QueryName = "";
            this.txtSearch3.SearchingMember = "";
            this.txtSearch3.ServerName = "";
            this.txtSearch3.SetCtr = this.DGVsearchGrid;
            this.txtSearch3.Size = new System.Drawing.Size(195, 21);
            this.txtSearch3.TabIndex = 5;
            this.txtSearch3.Tag = "";
            this.txtSearch3.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearch3.TotalRowAllowed = 10;
            this.txtSearch3.UserId = "";
            this.txtSearch3.ValueMember = "RecordId";
            this.txtSearch3.x = 0;
            this.txtSearch3.XMLFieldDisplay = "";
            this.txtSearch3.XmlFilePath = "";
            this.txtSearch3.y = 0;
            this.txtSearch3.Enter += new System.EventHandler(this.txtSearch3_Enter);
            this.txtSearch3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtSearch2
            // 
            this.txtSearch2.AllowThreading = ((byte)(0));
            this.txtSearch2.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch2.CtrlType = "";
            this.txtSearch2.DatabaseName = "";
            this.txtSearch2.DirectSearch = true;
            this.txtSearch2.DisplayMember = "Name";
            this.txtSearch2.Filter = "";
            this.txtSearch2.HidenMember = "RecordID";
            this.txtSearch2.LoadProfileData = false;
            this.txtSearch2.Location = new System.Drawing.Point(563, 34);
            this.txtSearch2.Name = "txtSearch2";
            this.txtSearch2.Password = "";
            this.txtSearch2.Query = "";
            this.txtSearch2.QueryName = "";
            this.txtSearch2.SearchingMember = "";
            this.txtSearch2.ServerName = "";
            this.txtSearch2.SetCtr = this.DGVsearchGrid;
            this.txtSearch2.Size = new System.Drawing.Size(154, 21);
            this.txtSearch2.TabIndex = 3;
            this.txtSearch2.Tag = "";
            this.txtSearch2.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearch2.TotalRowAllowed = 10;
            this.txtSearch2.UserId = "";
            this.txtSearch2.ValueMember = "RecordId";
            this.txtSearch2.x = 0;
            this.txtSearch2.XMLFieldDisplay = "";
            this.txtSearch2.XmlFilePath = "";
            this.txtSearch2.y = 0;
            this.txtSearch2.Enter += new System.EventHandler(this.txtSearch2_Enter);
            this.txtSearch2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtSearch1
            // 
            this.txtSearch1.AllowThreading = ((byte)(0));
            this.txtSearch1.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch1.CtrlType = "";
            this.txtSearch1.DatabaseName = "";
            this.txtSearch1.DirectSearch = true;
            this.txtSearch1.DisplayMember = "PName";
            this.txtSearch1.Filter = "";
            this.txtSearch1.HidenMember = "RecordID,ChargeAccount";
            this.txtSearch1.LoadProfileData = false;
            this.txtSearch1.Location = new System.Drawing.Point(323, 35);
            this.txtSearch1.Name = "txtSearch1";
            this.txtSearch1.Password = "";
            this.txtSearch1.Query = "";
            this.txtSearch1.QueryName = "";
            this.txtSearch1.SearchingMember = "";
            this.txtSearch1.ServerName = "";
            this.txtSearch1.SetCtr = this.DGVsearchGrid;
            this.txtSearch1.Size = new System.Drawing.Size(176, 21);
            this.txtSearch1.TabIndex = 2;
            this.txtSearch1.Tag = "";
            this.txtSearch1.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearch1.TotalRowAllowed = 10;
            this.txtSearch1.UserId = "";
            this.txtSearch1.ValueMember = "RecordId";
            this.txtSearch1.x = 0;
            this.txtSearch1.XMLFieldDisplay = "";
            this.txtSearch1.XmlFilePath = "";
            this.txtSearch1.y = 0;
            this.txtSearch1.Enter += new System.EventHandler(this.txtSearch1_Enter);
            this.txtSearch1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(179, 36);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(97, 18);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(51, 36);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(99, 18);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // DeletedRxReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1114, 662);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.grpControl);
            this.Controls.Add(this.DGVsearchGrid);
            this.Name = "DeletedRxReport";
            this.Text = "DeletedRxReport";
            this.Load += new System.EventHandler(this.DeletedRxReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DeletedRxReport_KeyDown);
            this.grpControl.ResumeLayout(false);
            this.grpControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrintReport;
        private System.Windows.Forms.Button btnGenReport;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblDeletedFrom;
        private System.Windows.Forms.TextBox txtRx;
        private System.Windows.Forms.Panel grpControl;
        private System.Windows.Forms.Label lblUserID;
        private System.Windows.Forms.Label lblRx;
        private System.Windows.Forms.Label lblPatient;
        private System.Windows.Forms.Label lblDrug;
        private System.Windows.Forms.Label lblPlan;
        private System.Windows.Forms.Label lblPrescriber;
        private GARLADOR.Controls.SearchCombo txtSearch3;
        private GARLADOR.Controls.SearchCombo txtSearch2;
        private GARLADOR.Controls.SearchCombo txtSearch1;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.ComboBox cmb1;
        private System.Windows.Forms.DataGridView DGVsearchGrid;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox cmb2;
        private NumericTextBox objNumericTextBox = new NumericTextBox();
        private GARLADOR.BLL.Reports objReports = new GARLADOR.BLL.Reports();
        public string Flag = "";
        System.Windows.Forms.DataGridViewButtonColumn btn = new System.Windows.Forms.DataGridViewButtonColumn();
   
        private string dynamicquery = string.Empty;
        private System.Windows.Forms.Control[] Allctrls;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Control[] ctrlCmb;
        private System.Windows.Forms.Control[] ctrlsearch;
        private GARLADOR.Controls.SearchCombo search1;
        private string AllVisibleColumns = "";
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnRestoreRx;
        private System.Windows.Forms.ComboBox cmb;
        private ProcessRx frmRx;
        private System.Windows.Forms.Button btnUnSelectAll;
        private System.Windows.Forms.Button btnSelectAll;
    }
}
