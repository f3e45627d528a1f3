namespace GARLADOR
{
    partial class PatientUsageSummary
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
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.grpPatientUsageSummary = new System.Windows.Forms.Panel();
            this.lblSort = new System.Windows.Forms.Label();
            this.cmbSort = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cmbPlan = new System.Windows.Forms.ComboBox();
            this.txtPatient = new GARLADOR.Controls.SearchCombo();
            this.DgvsearchGrid = new System.Windows.Forms.DataGridView();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblLastName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpTo = new Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpPatientUsageSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvsearchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(212, 17);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "PATIENT USAGE SUMMARY";
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(438, 64);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(144, 27);
            this.btnPrintSummary.TabIndex = 7;
            this.btnPrintSummary.Text = "&Print Summary";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Summary\r\nAlt + P");
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(730, 64);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(142, 27);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form \r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(295, 64);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(138, 27);
            this.btnGenReport.TabIndex = 6;
            this.btnGenReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate  Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // grpPatientUsageSummary
            // 
            this.grpPatientUsageSummary.Controls.Add(this.lblSort);
            this.grpPatientUsageSummary.Controls.Add(this.cmbSort);
            this.grpPatientUsageSummary.Controls.Add(this.btnExport);
            this.grpPatientUsageSummary.Controls.Add(this.progressBar1);
            this.grpPatientUsageSummary.Controls.Add(this.btnCancel);
            this.grpPatientUsageSummary.Controls.Add(this.lblHeader);
            this.grpPatientUsageSummary.Controls.Add(this.btnGenReport);
            this.grpPatientUsageSummary.Controls.Add(this.cmbPlan);
            this.grpPatientUsageSummary.Controls.Add(this.btnPrintSummary);
            this.grpPatientUsageSummary.Controls.Add(this.txtPatient);
            this.grpPatientUsageSummary.Controls.Add(this.txt1);
            this.grpPatientUsageSummary.Controls.Add(this.lblZip);
            this.grpPatientUsageSummary.Controls.Add(this.txt2);
            this.grpPatientUsageSummary.Controls.Add(this.lblCity);
            this.grpPatientUsageSummary.Controls.Add(this.lblLastName);
            this.grpPatientUsageSummary.Controls.Add(this.label3);
            this.grpPatientUsageSummary.Controls.Add(this.dtpTo);
            this.grpPatientUsageSummary.Controls.Add(this.lblTo);
            this.grpPatientUsageSummary.Controls.Add(this.dtpFrom);
            this.grpPatientUsageSummary.Controls.Add(this.lblFrom);
            this.grpPatientUsageSummary.Location = new System.Drawing.Point(13, 5);
            this.grpPatientUsageSummary.Name = "grpPatientUsageSummary";
            this.grpPatientUsageSummary.Size = new System.Drawing.Size(1090, 95);
            this.grpPatientUsageSummary.TabIndex = 84;
            // 
            // lblSort
            // 
            this.lblSort.AutoSize = true;
            this.lblSort.Location = new System.Drawing.Point(973, 8);
            this.lblSort.Name = "lblSort";
            this.lblSort.Size = new System.Drawing.Size(47, 13);
            this.lblSort.TabIndex = 109;
            this.lblSort.Text = "Sort By :";
            this.lblSort.Visible = false;
            // 
            // cmbSort
            // 
            this.cmbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort.FormattingEnabled = true;
            this.cmbSort.Location = new System.Drawing.Point(1026, 4);
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Size = new System.Drawing.Size(53, 21);
            this.cmbSort.TabIndex = 108;
            this.cmbSort.Visible = false;
            this.cmbSort.SelectedIndexChanged += new System.EventHandler(this.cmbSort_SelectedIndexChanged);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(588, 64);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(137, 27);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Export Report \r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(994, 8);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(65, 12);
            this.progressBar1.TabIndex = 104;
            this.progressBar1.Visible = false;
            // 
            // cmbPlan
            // 
            this.cmbPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlan.FormattingEnabled = true;
            this.cmbPlan.Location = new System.Drawing.Point(640, 36);
            this.cmbPlan.Name = "cmbPlan";
            this.cmbPlan.Size = new System.Drawing.Size(126, 21);
            this.cmbPlan.TabIndex = 3;
            this.cmbPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPlan_KeyPress);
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
            this.txtPatient.Location = new System.Drawing.Point(365, 37);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Password = "";
            this.txtPatient.Query = "";
            this.txtPatient.QueryName = "";
            this.txtPatient.SearchingMember = "";
            this.txtPatient.ServerName = "";
            this.txtPatient.SetCtr = this.DgvsearchGrid;
            this.txtPatient.Size = new System.Drawing.Size(232, 23);
            this.txtPatient.TabIndex = 2;
            this.txtPatient.Tag = "";
            this.txtPatient.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatient.TotalRowAllowed = 10;
            this.txtPatient.UserId = "";
            this.txtPatient.ValueMember = "RecordId";
            this.txtPatient.x = 50;
            this.txtPatient.XMLFieldDisplay = "";
            this.txtPatient.XmlFilePath = "";
            this.txtPatient.y = 40;
            this.txtPatient.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPatient.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // DgvsearchGrid
            // 
            this.DgvsearchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvsearchGrid.Location = new System.Drawing.Point(12, 71);
            this.DgvsearchGrid.Name = "DgvsearchGrid";
            this.DgvsearchGrid.Size = new System.Drawing.Size(929, 538);
            this.DgvsearchGrid.TabIndex = 753576773;
            // 
            // txt1
            // 
            this.txt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1.Location = new System.Drawing.Point(989, 36);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(90, 20);
            this.txt1.TabIndex = 5;
            this.txt1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txt1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt1_KeyPress);
            this.txt1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.Location = new System.Drawing.Point(961, 40);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(22, 13);
            this.lblZip.TabIndex = 103;
            this.lblZip.Text = "Zip";
            // 
            // txt2
            // 
            this.txt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2.Location = new System.Drawing.Point(805, 37);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(150, 20);
            this.txt2.TabIndex = 4;
            this.txt2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txt2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt2_KeyPress);
            this.txt2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(776, 40);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(24, 13);
            this.lblCity.TabIndex = 102;
            this.lblCity.Text = "City";
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(284, 39);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(71, 13);
            this.lblLastName.TabIndex = 91;
            this.lblLastName.Text = "Patient Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(606, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 88;
            this.label3.Text = "Plan";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(186, 35);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(90, 18);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(161, 39);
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
            this.dtpFrom.Location = new System.Drawing.Point(66, 35);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(90, 18);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(32, 39);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(13, 104);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1090, 504);
            this.dgvList.TabIndex = 86;
            this.dgvList.TabStop = false;
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // PatientUsageSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 662);
            this.Controls.Add(this.grpPatientUsageSummary);
            this.Controls.Add(this.DgvsearchGrid);
            this.Controls.Add(this.dgvList);
            this.Name = "PatientUsageSummary";
            this.Text = "PatientUsageSummary";
            this.Load += new System.EventHandler(this.PatientUsageSummary_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PatientUsageSummary_KeyDown);
            this.grpPatientUsageSummary.ResumeLayout(false);
            this.grpPatientUsageSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvsearchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Panel grpPatientUsageSummary;
        private System.Windows.Forms.ComboBox cmbPlan;
        private GARLADOR.Controls.SearchCombo txtPatient;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.TextBox txt2;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.Label label3;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridView DgvsearchGrid;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblSort;
        private System.Windows.Forms.ComboBox cmbSort;
    }
}
