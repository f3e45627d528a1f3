namespace GARLADOR
{
    partial class PrescriberListReport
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
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.btnGetData = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpControl = new System.Windows.Forms.Panel();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpTDate = new Date();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFDate = new Date();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotalRecord = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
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
            this.btnPrint.Location = new System.Drawing.Point(393, 60);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnPrint.Size = new System.Drawing.Size(160, 27);
            this.btnPrint.TabIndex = 8;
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
            this.btnGetData.Location = new System.Drawing.Point(233, 60);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnGetData.Size = new System.Drawing.Size(154, 27);
            this.btnGetData.TabIndex = 7;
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
            this.btnCancel.Location = new System.Drawing.Point(725, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCancel.Size = new System.Drawing.Size(160, 27);
            this.btnCancel.TabIndex = 10;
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
            this.grpControl.Controls.Add(this.txtZip);
            this.grpControl.Controls.Add(this.label8);
            this.grpControl.Controls.Add(this.cmbState);
            this.grpControl.Controls.Add(this.label7);
            this.grpControl.Controls.Add(this.txtCity);
            this.grpControl.Controls.Add(this.label6);
            this.grpControl.Controls.Add(this.txtLName);
            this.grpControl.Controls.Add(this.label5);
            this.grpControl.Controls.Add(this.txtFName);
            this.grpControl.Controls.Add(this.label4);
            this.grpControl.Controls.Add(this.dtpTDate);
            this.grpControl.Controls.Add(this.label3);
            this.grpControl.Controls.Add(this.dtpFDate);
            this.grpControl.Controls.Add(this.label2);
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
            // txtZip
            // 
            this.txtZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZip.Location = new System.Drawing.Point(1020, 40);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(65, 20);
            this.txtZip.TabIndex = 6;
            this.txtZip.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtZip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZip_KeyPress);
            this.txtZip.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(985, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 13);
            this.label8.TabIndex = 564282;
            this.label8.Text = "Zip :";
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Location = new System.Drawing.Point(903, 36);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(76, 21);
            this.cmbState.TabIndex = 5;
            this.cmbState.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbState.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbState_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(860, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 564280;
            this.label7.Text = "State :";
            // 
            // txtCity
            // 
            this.txtCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCity.Location = new System.Drawing.Point(748, 36);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(100, 20);
            this.txtCity.TabIndex = 4;
            this.txtCity.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtCity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCity_KeyPress);
            this.txtCity.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(705, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 564278;
            this.label6.Text = "City :";
            // 
            // txtLName
            // 
            this.txtLName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLName.Location = new System.Drawing.Point(580, 36);
            this.txtLName.Name = "txtLName";
            this.txtLName.Size = new System.Drawing.Size(119, 20);
            this.txtLName.TabIndex = 3;
            this.txtLName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtLName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLName_KeyPress);
            this.txtLName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(528, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 564276;
            this.label5.Text = "LName :";
            // 
            // txtFName
            // 
            this.txtFName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFName.Location = new System.Drawing.Point(391, 36);
            this.txtFName.Name = "txtFName";
            this.txtFName.Size = new System.Drawing.Size(133, 20);
            this.txtFName.TabIndex = 2;
            this.txtFName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtFName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFName_KeyPress);
            this.txtFName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(339, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 564274;
            this.label4.Text = "FName :";
            // 
            // dtpTDate
            // 
            this.dtpTDate.CustomFormat = "MM/dd/yyyy";
            this.dtpTDate.Direction = "right";
            this.dtpTDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTDate.Location = new System.Drawing.Point(232, 36);
            this.dtpTDate.Name = "dtpTDate";
            this.dtpTDate.ShowCheckBox = true;
            this.dtpTDate.Size = new System.Drawing.Size(100, 18);
            this.dtpTDate.TabIndex = 1;
            this.dtpTDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTDate_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(174, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 564272;
            this.label3.Text = "To Date :";
            // 
            // dtpFDate
            // 
            this.dtpFDate.CustomFormat = "MM/dd/yyyy";
            this.dtpFDate.Direction = "right";
            this.dtpFDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFDate.Location = new System.Drawing.Point(68, 36);
            this.dtpFDate.Name = "dtpFDate";
            this.dtpFDate.ShowCheckBox = true;
            this.dtpFDate.Size = new System.Drawing.Size(100, 18);
            this.dtpFDate.TabIndex = 0;
            this.dtpFDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFDate_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 564270;
            this.label2.Text = "From Date :";
            // 
            // btnExport
            // 
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExport.Location = new System.Drawing.Point(559, 60);
            this.btnExport.Name = "btnExport";
            this.btnExport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnExport.Size = new System.Drawing.Size(160, 27);
            this.btnExport.TabIndex = 9;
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
            this.label1.Size = new System.Drawing.Size(128, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Prescriber List";
            // 
            // lblTotalRecord
            // 
            this.lblTotalRecord.AutoSize = true;
            this.lblTotalRecord.Location = new System.Drawing.Point(931, 67);
            this.lblTotalRecord.Name = "lblTotalRecord";
            this.lblTotalRecord.Size = new System.Drawing.Size(82, 13);
            this.lblTotalRecord.TabIndex = 564268;
            this.lblTotalRecord.Text = "No. of Records:";
            this.lblTotalRecord.Visible = false;
            // 
            // PrescriberListReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 598);
            this.Controls.Add(this.grpControl);
            this.Controls.Add(this.dgvReport);
            this.Name = "PrescriberListReport";
            this.Text = "Prescriber List";
            this.Load += new System.EventHandler(this.DynamicReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrescriberListReport_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.grpControl.ResumeLayout(false);
            this.grpControl.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
