namespace GARLADOR
{
    partial class DrugUsageSummary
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.btnGetData = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpControl = new System.Windows.Forms.Panel();
            this.dtpTDate = new Date();
            this.dtpFDate = new Date();
            this.lblAcqCost = new System.Windows.Forms.Label();
            this.lblRxCount = new System.Windows.Forms.Label();
            this.cmbLTCName = new System.Windows.Forms.ComboBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblQtyCount = new System.Windows.Forms.Label();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.txtDrugSearch = new GARLADOR.Controls.SearchCombo();
            this.DGVDrugsearch = new System.Windows.Forms.DataGridView();
            this.lblDrug = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chkClass = new System.Windows.Forms.CheckedListBox();
            this.txtPrescriber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPlan = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotalRecord = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.grpControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVDrugsearch)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvReport
            // 
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Location = new System.Drawing.Point(13, 129);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.Size = new System.Drawing.Size(1089, 427);
            this.dgvReport.TabIndex = 564262;
            this.dgvReport.TabStop = false;
            this.dgvReport.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvReport_ColumnHeaderMouseClick);
            this.dgvReport.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellContentClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(774, 62);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnPrint.Size = new System.Drawing.Size(90, 28);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Report\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnGetData_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnGetData_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnGetData_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnGetData_MouseEnter);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(639, 62);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnGetData.Size = new System.Drawing.Size(128, 27);
            this.btnGetData.TabIndex = 8;
            this.btnGetData.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGetData, "Get Data\r\nAlt + G");
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.MouseLeave += new System.EventHandler(this.btnGetData_MouseLeave);
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click_1);
            this.btnGetData.Leave += new System.EventHandler(this.btnGetData_Leave);
            this.btnGetData.Enter += new System.EventHandler(this.btnGetData_Enter);
            this.btnGetData.MouseEnter += new System.EventHandler(this.btnGetData_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(966, 62);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCancel.Size = new System.Drawing.Size(87, 27);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGetData_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGetData_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGetData_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGetData_MouseEnter);
            // 
            // grpControl
            // 
            this.grpControl.Controls.Add(this.dtpTDate);
            this.grpControl.Controls.Add(this.dtpFDate);
            this.grpControl.Controls.Add(this.lblAcqCost);
            this.grpControl.Controls.Add(this.lblRxCount);
            this.grpControl.Controls.Add(this.cmbLTCName);
            this.grpControl.Controls.Add(this.progressBar1);
            this.grpControl.Controls.Add(this.lblQtyCount);
            this.grpControl.Controls.Add(this.lblNursingHome);
            this.grpControl.Controls.Add(this.txtDrugSearch);
            this.grpControl.Controls.Add(this.lblDrug);
            this.grpControl.Controls.Add(this.label9);
            this.grpControl.Controls.Add(this.chkClass);
            this.grpControl.Controls.Add(this.txtPrescriber);
            this.grpControl.Controls.Add(this.label6);
            this.grpControl.Controls.Add(this.txtPlan);
            this.grpControl.Controls.Add(this.label8);
            this.grpControl.Controls.Add(this.cmbStatus);
            this.grpControl.Controls.Add(this.label7);
            this.grpControl.Controls.Add(this.label3);
            this.grpControl.Controls.Add(this.label2);
            this.grpControl.Controls.Add(this.btnExport);
            this.grpControl.Controls.Add(this.label1);
            this.grpControl.Controls.Add(this.lblTotalRecord);
            this.grpControl.Controls.Add(this.btnCancel);
            this.grpControl.Controls.Add(this.btnPrint);
            this.grpControl.Controls.Add(this.btnGetData);
            this.grpControl.Location = new System.Drawing.Point(13, 12);
            this.grpControl.Name = "grpControl";
            this.grpControl.Size = new System.Drawing.Size(1089, 114);
            this.grpControl.TabIndex = 564267;
            // 
            // dtpTDate
            // 
            this.dtpTDate.CustomFormat = "MM/dd/yyyy";
            this.dtpTDate.Direction = "right";
            this.dtpTDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTDate.Location = new System.Drawing.Point(206, 36);
            this.dtpTDate.Name = "dtpTDate";
            this.dtpTDate.Size = new System.Drawing.Size(91, 18);
            this.dtpTDate.TabIndex = 767564946;
            // 
            // dtpFDate
            // 
            this.dtpFDate.CustomFormat = "MM/dd/yyyy";
            this.dtpFDate.Direction = "right";
            this.dtpFDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFDate.Location = new System.Drawing.Point(77, 37);
            this.dtpFDate.Name = "dtpFDate";
            this.dtpFDate.Size = new System.Drawing.Size(90, 18);
            this.dtpFDate.TabIndex = 767564945;
            // 
            // lblAcqCost
            // 
            this.lblAcqCost.AutoSize = true;
            this.lblAcqCost.Location = new System.Drawing.Point(820, 96);
            this.lblAcqCost.Name = "lblAcqCost";
            this.lblAcqCost.Size = new System.Drawing.Size(50, 13);
            this.lblAcqCost.TabIndex = 564297;
            this.lblAcqCost.Text = "Records:";
            this.lblAcqCost.Visible = false;
            // 
            // lblRxCount
            // 
            this.lblRxCount.AutoSize = true;
            this.lblRxCount.Location = new System.Drawing.Point(625, 96);
            this.lblRxCount.Name = "lblRxCount";
            this.lblRxCount.Size = new System.Drawing.Size(50, 13);
            this.lblRxCount.TabIndex = 564296;
            this.lblRxCount.Text = "Records:";
            this.lblRxCount.Visible = false;
            // 
            // cmbLTCName
            // 
            this.cmbLTCName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLTCName.DropDownWidth = 240;
            this.cmbLTCName.FormattingEnabled = true;
            this.cmbLTCName.Location = new System.Drawing.Point(481, 66);
            this.cmbLTCName.Name = "cmbLTCName";
            this.cmbLTCName.Size = new System.Drawing.Size(148, 21);
            this.cmbLTCName.TabIndex = 7;
            this.cmbLTCName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbLTCName_KeyPress);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(75, 98);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(497, 9);
            this.progressBar1.TabIndex = 8;
            this.progressBar1.Visible = false;
            // 
            // lblQtyCount
            // 
            this.lblQtyCount.AutoSize = true;
            this.lblQtyCount.Location = new System.Drawing.Point(733, 97);
            this.lblQtyCount.Name = "lblQtyCount";
            this.lblQtyCount.Size = new System.Drawing.Size(50, 13);
            this.lblQtyCount.TabIndex = 564295;
            this.lblQtyCount.Text = "Records:";
            this.lblQtyCount.Visible = false;
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.Location = new System.Drawing.Point(402, 70);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(74, 13);
            this.lblNursingHome.TabIndex = 767564944;
            this.lblNursingHome.Text = "Nursing Home";
            // 
            // txtDrugSearch
            // 
            this.txtDrugSearch.AllowThreading = 0;
            this.txtDrugSearch.BackColor = System.Drawing.Color.Transparent;
            this.txtDrugSearch.CtrlType = "drug";
            this.txtDrugSearch.DatabaseName = "";
            this.txtDrugSearch.DirectSearch = true;
            this.txtDrugSearch.DisplayMember = "DrugName";
            this.txtDrugSearch.Filter = "";
            this.txtDrugSearch.HidenMember = "Recordid";
            this.txtDrugSearch.LoadProfileData = false;
            this.txtDrugSearch.Location = new System.Drawing.Point(401, 36);
            this.txtDrugSearch.Name = "txtDrugSearch";
            this.txtDrugSearch.Password = "";
            this.txtDrugSearch.Query = "  ";
            this.txtDrugSearch.QueryName = "";
            this.txtDrugSearch.SearchingMember = "DrugName,NDC_ProductID";
            this.txtDrugSearch.ServerName = "";
            this.txtDrugSearch.SetCtr = this.DGVDrugsearch;
            this.txtDrugSearch.Size = new System.Drawing.Size(182, 22);
            this.txtDrugSearch.TabIndex = 2;
            this.txtDrugSearch.Tag = "";
            this.txtDrugSearch.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrugSearch.TotalRowAllowed = 10;
            this.txtDrugSearch.UserId = "";
            this.txtDrugSearch.ValueMember = "RecordID";
            this.txtDrugSearch.x = 0;
            this.txtDrugSearch.XMLFieldDisplay = "";
            this.txtDrugSearch.XmlFilePath = "";
            this.txtDrugSearch.y = 0;
            this.txtDrugSearch.Leave += new System.EventHandler(this.txtDrugSearch_Leave);
            this.txtDrugSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrugSearch_KeyPress);
            // 
            // DGVDrugsearch
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVDrugsearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVDrugsearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVDrugsearch.Location = new System.Drawing.Point(196, 108);
            this.DGVDrugsearch.Name = "DGVDrugsearch";
            this.DGVDrugsearch.Size = new System.Drawing.Size(902, 510);
            this.DGVDrugsearch.TabIndex = 564292;
            this.DGVDrugsearch.TabStop = false;
            // 
            // lblDrug
            // 
            this.lblDrug.AutoSize = true;
            this.lblDrug.Location = new System.Drawing.Point(305, 39);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Size = new System.Drawing.Size(91, 13);
            this.lblDrug.TabIndex = 564290;
            this.lblDrug.Text = "Drug Name / DIN";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 70);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 564289;
            this.label9.Text = "Drug Class :";
            // 
            // chkClass
            // 
            this.chkClass.ColumnWidth = 100;
            this.chkClass.FormattingEnabled = true;
            this.chkClass.Location = new System.Drawing.Point(76, 67);
            this.chkClass.MultiColumn = true;
            this.chkClass.Name = "chkClass";
            this.chkClass.Size = new System.Drawing.Size(320, 19);
            this.chkClass.TabIndex = 4;
            this.chkClass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkClass_KeyPress);
            // 
            // txtPrescriber
            // 
            this.txtPrescriber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrescriber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrescriber.Location = new System.Drawing.Point(659, 36);
            this.txtPrescriber.Name = "txtPrescriber";
            this.txtPrescriber.Size = new System.Drawing.Size(145, 20);
            this.txtPrescriber.TabIndex = 3;
            this.txtPrescriber.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPrescriber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrescriber_KeyPress);
            this.txtPrescriber.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(590, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 564284;
            this.label6.Text = "Pre. Name :";
            // 
            // txtPlan
            // 
            this.txtPlan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlan.Location = new System.Drawing.Point(847, 37);
            this.txtPlan.Name = "txtPlan";
            this.txtPlan.Size = new System.Drawing.Size(87, 20);
            this.txtPlan.TabIndex = 5;
            this.txtPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPlan_KeyPress);
            this.txtPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(809, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 564282;
            this.label8.Text = "Plan :";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.DropDownWidth = 160;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(986, 36);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(96, 21);
            this.cmbStatus.TabIndex = 6;
            this.cmbStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbStatus_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(938, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 564280;
            this.label7.Text = "Status :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(175, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 564272;
            this.label3.Text = "To :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 564270;
            this.label2.Text = "From :";
            // 
            // btnExport
            // 
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExport.Location = new System.Drawing.Point(871, 62);
            this.btnExport.Name = "btnExport";
            this.btnExport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnExport.Size = new System.Drawing.Size(88, 27);
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Export Report\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGetData_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnGetData_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnGetData_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGetData_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(195, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Drug Usage Summary";
            // 
            // lblTotalRecord
            // 
            this.lblTotalRecord.AutoSize = true;
            this.lblTotalRecord.Location = new System.Drawing.Point(917, 96);
            this.lblTotalRecord.Name = "lblTotalRecord";
            this.lblTotalRecord.Size = new System.Drawing.Size(82, 13);
            this.lblTotalRecord.TabIndex = 564268;
            this.lblTotalRecord.Text = "No. of Records:";
            this.lblTotalRecord.Visible = false;
            // 
            // DrugUsageSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 598);
            this.Controls.Add(this.DGVDrugsearch);
            this.Controls.Add(this.grpControl);
            this.Controls.Add(this.dgvReport);
            this.Name = "DrugUsageSummary";
            this.Text = "Drug Usage Summary";
            this.Load += new System.EventHandler(this.DynamicReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrescriberListReport_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.grpControl.ResumeLayout(false);
            this.grpControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVDrugsearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.Button btnPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnGetData;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel grpControl;
        private System.Windows.Forms.Label lblTotalRecord;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtPlan;
        private System.Windows.Forms.TextBox txtPrescriber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckedListBox chkClass;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDrug;
        private GARLADOR.Controls.SearchCombo txtDrugSearch;
        private System.Windows.Forms.DataGridView DGVDrugsearch;
        private System.Windows.Forms.Label lblQtyCount;
        private System.Windows.Forms.Label lblRxCount;
        private System.Windows.Forms.ComboBox cmbLTCName;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.Label lblAcqCost;
        private Date dtpTDate;
        private Date dtpFDate;
        public int Reportid;
        private System.Windows.Forms.Control[] Allctrls;
    }
}
