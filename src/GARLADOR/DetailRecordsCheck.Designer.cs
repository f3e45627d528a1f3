namespace GARLADOR
{
    partial class DetailRecordsCheck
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
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.btnGetData = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpControl = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbTransactionCode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSendClaim = new System.Windows.Forms.Button();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkDetailed = new System.Windows.Forms.CheckBox();
            this.dtpTransmitDate = new Date();
            this.dtpFrom = new Date();
            this.dtpTo = new Date();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.grpControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvReport
            // 
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Location = new System.Drawing.Point(13, 85);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.Size = new System.Drawing.Size(1086, 506);
            this.dgvReport.TabIndex = 564262;
            this.dgvReport.TabStop = false;
            this.dgvReport.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvReport_ColumnHeaderMouseClick);
            this.dgvReport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(296, 29);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnGetData.Size = new System.Drawing.Size(134, 27);
            this.btnGetData.TabIndex = 0;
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
            this.btnCancel.Location = new System.Drawing.Point(974, 27);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnCancel.Size = new System.Drawing.Size(73, 27);
            this.btnCancel.TabIndex = 3;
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
            this.grpControl.Controls.Add(this.label3);
            this.grpControl.Controls.Add(this.dtpTransmitDate);
            this.grpControl.Controls.Add(this.cmbTransactionCode);
            this.grpControl.Controls.Add(this.label2);
            this.grpControl.Controls.Add(this.btnSendClaim);
            this.grpControl.Controls.Add(this.lblFromDate);
            this.grpControl.Controls.Add(this.dtpFrom);
            this.grpControl.Controls.Add(this.lblToDate);
            this.grpControl.Controls.Add(this.dtpTo);
            this.grpControl.Controls.Add(this.label1);
            this.grpControl.Controls.Add(this.btnCancel);
            this.grpControl.Controls.Add(this.btnGetData);
            this.grpControl.Location = new System.Drawing.Point(13, 12);
            this.grpControl.Name = "grpControl";
            this.grpControl.Size = new System.Drawing.Size(1086, 60);
            this.grpControl.TabIndex = 564267;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(672, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 26385;
            this.label3.Text = "Transmit Date";
            // 
            // cmbTransactionCode
            // 
            this.cmbTransactionCode.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTransactionCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransactionCode.DropDownWidth = 235;
            this.cmbTransactionCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTransactionCode.ForeColor = System.Drawing.Color.Black;
            this.cmbTransactionCode.FormattingEnabled = true;
            this.cmbTransactionCode.Location = new System.Drawing.Point(552, 31);
            this.cmbTransactionCode.Name = "cmbTransactionCode";
            this.cmbTransactionCode.Size = new System.Drawing.Size(92, 21);
            this.cmbTransactionCode.TabIndex = 26383;
            this.cmbTransactionCode.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(440, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 26381;
            this.label2.Text = "Transaction Code";
            // 
            // btnSendClaim
            // 
            this.btnSendClaim.Location = new System.Drawing.Point(878, 27);
            this.btnSendClaim.Name = "btnSendClaim";
            this.btnSendClaim.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnSendClaim.Size = new System.Drawing.Size(87, 27);
            this.btnSendClaim.TabIndex = 9;
            this.btnSendClaim.Text = "Transmit";
            this.btnSendClaim.UseVisualStyleBackColor = true;
            this.btnSendClaim.Click += new System.EventHandler(this.btnSendClaim_Click);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(22, 36);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(34, 13);
            this.lblFromDate.TabIndex = 6;
            this.lblFromDate.Text = "From";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(160, 37);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(22, 13);
            this.lblToDate.TabIndex = 8;
            this.lblToDate.Text = "To";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Insurance List";
            // 
            // chkDetailed
            // 
            this.chkDetailed.AutoSize = true;
            this.chkDetailed.Location = new System.Drawing.Point(882, -7);
            this.chkDetailed.Name = "chkDetailed";
            this.chkDetailed.Size = new System.Drawing.Size(65, 17);
            this.chkDetailed.TabIndex = 26382;
            this.chkDetailed.Text = "Detailed";
            this.chkDetailed.UseVisualStyleBackColor = true;
            this.chkDetailed.Visible = false;
            // 
            // dtpTransmitDate
            // 
            this.dtpTransmitDate.CustomFormat = "MM/dd/yyyy";
            this.dtpTransmitDate.Direction = "right";
            this.dtpTransmitDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dtpTransmitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransmitDate.Location = new System.Drawing.Point(768, 30);
            this.dtpTransmitDate.Name = "dtpTransmitDate";
            this.dtpTransmitDate.Size = new System.Drawing.Size(89, 20);
            this.dtpTransmitDate.TabIndex = 26384;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(64, 33);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(89, 20);
            this.dtpFrom.TabIndex = 5;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(188, 33);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(93, 20);
            this.dtpTo.TabIndex = 7;
            // 
            // DetailRecordsCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 598);
            this.Controls.Add(this.grpControl);
            this.Controls.Add(this.chkDetailed);
            this.Controls.Add(this.dgvReport);
            this.Name = "DetailRecordsCheck";
            this.Text = "Insurance List";
            this.Load += new System.EventHandler(this.DetailRecordsCheck_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrescriberListReport_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.grpControl.ResumeLayout(false);
            this.grpControl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvReport;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnGetData;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel grpControl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblFromDate;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblToDate;
        private Date dtpTo;
        private System.Windows.Forms.Button btnSendClaim;
        private System.Windows.Forms.CheckBox chkDetailed;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbTransactionCode;
        private System.Windows.Forms.Label label3;
        private Date dtpTransmitDate;
    }
}
