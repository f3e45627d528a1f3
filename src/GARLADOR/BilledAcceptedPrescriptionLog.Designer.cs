namespace GARLADOR
{
    partial class BilledAcceptedPrescriptionLog
    {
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
            this.cmbPlan = new System.Windows.Forms.ComboBox();
            this.dtpToDate = new GARLADOR.Date();
            this.dtpFromDate = new GARLADOR.Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblPlan = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnPrintReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.grpUnbilledPrescriptionLog = new System.Windows.Forms.Panel();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpTotal = new System.Windows.Forms.Panel();
            this.lblTotalQty = new System.Windows.Forms.Label();
            this.lblTotalSNo = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalValue = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.grpUnbilledPrescriptionLog.SuspendLayout();
            this.grpTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbPlan
            // 
            this.cmbPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlan.DropDownWidth = 150;
            this.cmbPlan.FormattingEnabled = true;
            this.cmbPlan.Location = new System.Drawing.Point(348, 36);
            this.cmbPlan.Name = "cmbPlan";
            this.cmbPlan.Size = new System.Drawing.Size(132, 21);
            this.cmbPlan.TabIndex = 48;
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "yyyy-MM-dd";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(215, 37);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(93, 20);
            this.dtpToDate.TabIndex = 47;
            this.dtpToDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(95, 36);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(91, 20);
            this.dtpFromDate.TabIndex = 46;
            this.dtpFromDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(193, 39);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 54;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(60, 38);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 53;
            this.lblFrom.Text = "From";
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(314, 38);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(28, 13);
            this.lblPlan.TabIndex = 52;
            this.lblPlan.Text = "Plan";
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(689, 33);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(79, 27);
            this.btnEdit.TabIndex = 55;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnEdit.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(485, 33);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(107, 27);
            this.btnGenReport.TabIndex = 49;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.Location = new System.Drawing.Point(598, 33);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(86, 27);
            this.btnPrintReport.TabIndex = 50;
            this.btnPrintReport.Text = "&Print";
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            this.btnPrintReport.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPrintReport.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPrintReport.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(771, 32);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 27);
            this.btnCancel.TabIndex = 51;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(12, 74);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(946, 507);
            this.dgvSearch.TabIndex = 57;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            // 
            // grpUnbilledPrescriptionLog
            // 
            this.grpUnbilledPrescriptionLog.Controls.Add(this.txtSNo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label4);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnCancel);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnPrintReport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPlan);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnGenReport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpToDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnEdit);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpFromDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblPlan);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblTo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblFrom);
            this.grpUnbilledPrescriptionLog.Location = new System.Drawing.Point(12, 6);
            this.grpUnbilledPrescriptionLog.Name = "grpUnbilledPrescriptionLog";
            this.grpUnbilledPrescriptionLog.Size = new System.Drawing.Size(946, 64);
            this.grpUnbilledPrescriptionLog.TabIndex = 58;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(880, 37);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(54, 20);
            this.txtSNo.TabIndex = 767564950;
            this.txtSNo.TextChanged += new System.EventHandler(this.txtSNo_TextChanged);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(851, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 767564951;
            this.label4.Text = "Find";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 18);
            this.label1.TabIndex = 56;
            this.label1.Text = "Accepted Prescription Log";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // grpTotal
            // 
            this.grpTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpTotal.Controls.Add(this.lblTotalQty);
            this.grpTotal.Controls.Add(this.lblTotalSNo);
            this.grpTotal.Controls.Add(this.lblTotal);
            this.grpTotal.Controls.Add(this.lblTotalValue);
            this.grpTotal.Location = new System.Drawing.Point(12, 587);
            this.grpTotal.Name = "grpTotal";
            this.grpTotal.Size = new System.Drawing.Size(946, 31);
            this.grpTotal.TabIndex = 564252;
            // 
            // lblTotalQty
            // 
            this.lblTotalQty.AutoSize = true;
            this.lblTotalQty.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalQty.ForeColor = System.Drawing.Color.Teal;
            this.lblTotalQty.Location = new System.Drawing.Point(558, 5);
            this.lblTotalQty.Name = "lblTotalQty";
            this.lblTotalQty.Size = new System.Drawing.Size(68, 19);
            this.lblTotalQty.TabIndex = 51;
            this.lblTotalQty.Text = "TotalQty";
            // 
            // lblTotalSNo
            // 
            this.lblTotalSNo.AutoSize = true;
            this.lblTotalSNo.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSNo.ForeColor = System.Drawing.Color.Teal;
            this.lblTotalSNo.Location = new System.Drawing.Point(53, 5);
            this.lblTotalSNo.Name = "lblTotalSNo";
            this.lblTotalSNo.Size = new System.Drawing.Size(37, 19);
            this.lblTotalSNo.TabIndex = 50;
            this.lblTotalSNo.Text = "SNo";
            this.lblTotalSNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Maroon;
            this.lblTotal.Location = new System.Drawing.Point(2, 5);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(50, 19);
            this.lblTotal.TabIndex = 48;
            this.lblTotal.Text = "Total :";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalValue
            // 
            this.lblTotalValue.AutoSize = true;
            this.lblTotalValue.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalValue.ForeColor = System.Drawing.Color.Teal;
            this.lblTotalValue.Location = new System.Drawing.Point(729, 5);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new System.Drawing.Size(84, 19);
            this.lblTotalValue.TabIndex = 49;
            this.lblTotalValue.Text = "Total Value";
            this.lblTotalValue.Visible = false;
            // 
            // BilledAcceptedPrescriptionLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 620);
            this.Controls.Add(this.grpTotal);
            this.Controls.Add(this.grpUnbilledPrescriptionLog);
            this.Controls.Add(this.dgvSearch);
            this.Name = "BilledAcceptedPrescriptionLog";
            this.Text = "BilledAcceptedPrescriptionLog";
            this.Load += new System.EventHandler(this.BilledAcceptedPrescriptionLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.grpUnbilledPrescriptionLog.ResumeLayout(false);
            this.grpUnbilledPrescriptionLog.PerformLayout();
            this.grpTotal.ResumeLayout(false);
            this.grpTotal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbPlan;
        private GARLADOR.Date dtpToDate;
        private GARLADOR.Date dtpFromDate;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblPlan;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Button btnPrintReport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Panel grpUnbilledPrescriptionLog;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Panel grpTotal;
        private System.Windows.Forms.Label lblTotalQty;
        private System.Windows.Forms.Label lblTotalSNo;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTotalValue;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
    }
}
