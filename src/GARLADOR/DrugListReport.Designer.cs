namespace GARLADOR
{
    partial class DrugListReport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.btnGetData = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpControl = new System.Windows.Forms.Panel();
            this.chkClass = new System.Windows.Forms.CheckedListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbDrugType = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbActiveDrug = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbDrug = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNDC = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDrugName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotalRecord = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dtpExpDate = new Date();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.grpControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvReport
            // 
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Location = new System.Drawing.Point(13, 108);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.Size = new System.Drawing.Size(1089, 480);
            this.dgvReport.TabIndex = 564262;
            this.dgvReport.TabStop = false;
            this.dgvReport.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvReport_ColumnHeaderMouseClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(535, 57);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnPrint.Size = new System.Drawing.Size(103, 27);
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
            this.btnGetData.Location = new System.Drawing.Point(398, 57);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnGetData.Size = new System.Drawing.Size(135, 27);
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
            this.btnCancel.Location = new System.Drawing.Point(743, 57);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCancel.Size = new System.Drawing.Size(96, 27);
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
            this.grpControl.Controls.Add(this.chkClass);
            this.grpControl.Controls.Add(this.label9);
            this.grpControl.Controls.Add(this.cmbDrugType);
            this.grpControl.Controls.Add(this.label8);
            this.grpControl.Controls.Add(this.cmbActiveDrug);
            this.grpControl.Controls.Add(this.label6);
            this.grpControl.Controls.Add(this.cmbDrug);
            this.grpControl.Controls.Add(this.label2);
            this.grpControl.Controls.Add(this.txtNDC);
            this.grpControl.Controls.Add(this.label5);
            this.grpControl.Controls.Add(this.txtDrugName);
            this.grpControl.Controls.Add(this.label4);
            this.grpControl.Controls.Add(this.dtpExpDate);
            this.grpControl.Controls.Add(this.label3);
            this.grpControl.Controls.Add(this.btnExport);
            this.grpControl.Controls.Add(this.progressBar1);
            this.grpControl.Controls.Add(this.label1);
            this.grpControl.Controls.Add(this.lblTotalRecord);
            this.grpControl.Controls.Add(this.btnCancel);
            this.grpControl.Controls.Add(this.btnPrint);
            this.grpControl.Controls.Add(this.btnGetData);
            this.grpControl.Location = new System.Drawing.Point(13, 12);
            this.grpControl.Name = "grpControl";
            this.grpControl.Size = new System.Drawing.Size(1089, 93);
            this.grpControl.TabIndex = 564267;
            // 
            // chkClass
            // 
            this.chkClass.ColumnWidth = 100;
            this.chkClass.FormattingEnabled = true;
            this.chkClass.Location = new System.Drawing.Point(72, 60);
            this.chkClass.MultiColumn = true;
            this.chkClass.Name = "chkClass";
            this.chkClass.Size = new System.Drawing.Size(320, 19);
            this.chkClass.TabIndex = 564289;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 564288;
            this.label9.Text = "Drug Class :";
            // 
            // cmbDrugType
            // 
            this.cmbDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugType.DropDownWidth = 100;
            this.cmbDrugType.FormattingEnabled = true;
            this.cmbDrugType.Location = new System.Drawing.Point(1008, 30);
            this.cmbDrugType.Name = "cmbDrugType";
            this.cmbDrugType.Size = new System.Drawing.Size(76, 21);
            this.cmbDrugType.TabIndex = 6;
            this.cmbDrugType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDrugType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDrugType_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(941, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 564286;
            this.label8.Text = "Drug Type :";
            // 
            // cmbActiveDrug
            // 
            this.cmbActiveDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActiveDrug.FormattingEnabled = true;
            this.cmbActiveDrug.Location = new System.Drawing.Point(872, 30);
            this.cmbActiveDrug.Name = "cmbActiveDrug";
            this.cmbActiveDrug.Size = new System.Drawing.Size(65, 21);
            this.cmbActiveDrug.TabIndex = 5;
            this.cmbActiveDrug.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbActiveDrug.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbActiveDrug.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbActiveDrug_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(799, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 564284;
            this.label6.Text = "Active Drug :";
            // 
            // cmbDrug
            // 
            this.cmbDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrug.DropDownWidth = 100;
            this.cmbDrug.FormattingEnabled = true;
            this.cmbDrug.Location = new System.Drawing.Point(700, 30);
            this.cmbDrug.Name = "cmbDrug";
            this.cmbDrug.Size = new System.Drawing.Size(90, 21);
            this.cmbDrug.TabIndex = 4;
            this.cmbDrug.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDrug.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrug.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDrug_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(660, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 564282;
            this.label2.Text = "Drug :";
            // 
            // txtNDC
            // 
            this.txtNDC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNDC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNDC.Location = new System.Drawing.Point(352, 33);
            this.txtNDC.Name = "txtNDC";
            this.txtNDC.Size = new System.Drawing.Size(134, 20);
            this.txtNDC.TabIndex = 1;
            this.txtNDC.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtNDC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNDC_KeyPress);
            this.txtNDC.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(315, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 564276;
            this.label5.Text = "DIN :";
            // 
            // txtDrugName
            // 
            this.txtDrugName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDrugName.Location = new System.Drawing.Point(72, 33);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Size = new System.Drawing.Size(238, 20);
            this.txtDrugName.TabIndex = 0;
            this.txtDrugName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtDrugName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrugName_KeyPress);
            this.txtDrugName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 564274;
            this.label4.Text = "Drug Name :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(490, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 564272;
            this.label3.Text = "Exp. Date :";
            // 
            // btnExport
            // 
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExport.Location = new System.Drawing.Point(640, 57);
            this.btnExport.Name = "btnExport";
            this.btnExport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnExport.Size = new System.Drawing.Size(101, 27);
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
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(813, 10);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(272, 17);
            this.progressBar1.TabIndex = 83;
            this.progressBar1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Drug List";
            // 
            // lblTotalRecord
            // 
            this.lblTotalRecord.AutoSize = true;
            this.lblTotalRecord.Location = new System.Drawing.Point(845, 64);
            this.lblTotalRecord.Name = "lblTotalRecord";
            this.lblTotalRecord.Size = new System.Drawing.Size(82, 13);
            this.lblTotalRecord.TabIndex = 564268;
            this.lblTotalRecord.Text = "No. of Records:";
            this.lblTotalRecord.Visible = false;
            // 
            // dtpExpDate
            // 
            this.dtpExpDate.CustomFormat = "MM/dd/yyyy";
            this.dtpExpDate.Direction = "right";
            this.dtpExpDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExpDate.Location = new System.Drawing.Point(555, 33);
            this.dtpExpDate.Name = "dtpExpDate";
            this.dtpExpDate.ShowCheckBox = true;
            this.dtpExpDate.Size = new System.Drawing.Size(100, 18);
            this.dtpExpDate.TabIndex = 2;
            this.dtpExpDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpExpDate_KeyPress);
            // 
            // DrugListReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 598);
            this.Controls.Add(this.grpControl);
            this.Controls.Add(this.dgvReport);
            this.Name = "DrugListReport";
            this.Text = "Prescriber List";
            this.Load += new System.EventHandler(this.DrugListReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrescriberListReport_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.grpControl.ResumeLayout(false);
            this.grpControl.PerformLayout();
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
        private Date dtpExpDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNDC;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDrugName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbDrugType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbActiveDrug;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbDrug;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckedListBox chkClass;
    }
}
