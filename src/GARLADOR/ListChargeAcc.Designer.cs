namespace GARLADOR
{
    partial class ListChargeAcc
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
            this.btnGenerateReport = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbBilling = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbChargeAcc = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblpatType = new System.Windows.Forms.Label();
            this.cmbPatType = new System.Windows.Forms.ComboBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgvNonPaid = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblTotalRx = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.Location = new System.Drawing.Point(797, 8);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new System.Drawing.Size(121, 24);
            this.btnGenerateReport.TabIndex = 5;
            this.btnGenerateReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenerateReport, "Generate Report\r\nAlt + G");
            this.btnGenerateReport.UseVisualStyleBackColor = true;
            this.btnGenerateReport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnGenerateReport.Click += new System.EventHandler(this.btnGenerateReport_Click);
            this.btnGenerateReport.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnGenerateReport.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnGenerateReport.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbBilling);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbChargeAcc);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbStatus);
            this.panel1.Controls.Add(this.lblpatType);
            this.panel1.Controls.Add(this.cmbPatType);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnGenerateReport);
            this.panel1.Location = new System.Drawing.Point(12, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1091, 45);
            this.panel1.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(480, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 767564968;
            this.label4.Text = "Billing Account";
            // 
            // cmbBilling
            // 
            this.cmbBilling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBilling.DropDownWidth = 150;
            this.cmbBilling.FormattingEnabled = true;
            this.cmbBilling.Items.AddRange(new object[] {
            "All",
            "Active",
            "In-Active"});
            this.cmbBilling.Location = new System.Drawing.Point(564, 9);
            this.cmbBilling.Name = "cmbBilling";
            this.cmbBilling.Size = new System.Drawing.Size(87, 21);
            this.cmbBilling.TabIndex = 3;
            this.cmbBilling.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBilling.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(176, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 767564966;
            this.label3.Text = "Charge Account";
            // 
            // cmbChargeAcc
            // 
            this.cmbChargeAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChargeAcc.DropDownWidth = 150;
            this.cmbChargeAcc.FormattingEnabled = true;
            this.cmbChargeAcc.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbChargeAcc.Location = new System.Drawing.Point(268, 10);
            this.cmbChargeAcc.Name = "cmbChargeAcc";
            this.cmbChargeAcc.Size = new System.Drawing.Size(70, 21);
            this.cmbChargeAcc.TabIndex = 1;
            this.cmbChargeAcc.SelectedIndexChanged += new System.EventHandler(this.cmbChargeAcc_SelectedIndexChanged);
            this.cmbChargeAcc.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbChargeAcc.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(347, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 767564964;
            this.label2.Text = "Patient";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.DropDownWidth = 150;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "All",
            "Active",
            "In-Active"});
            this.cmbStatus.Location = new System.Drawing.Point(393, 10);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(81, 21);
            this.cmbStatus.TabIndex = 2;
            this.cmbStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblpatType
            // 
            this.lblpatType.AutoSize = true;
            this.lblpatType.Location = new System.Drawing.Point(657, 13);
            this.lblpatType.Name = "lblpatType";
            this.lblpatType.Size = new System.Drawing.Size(50, 13);
            this.lblpatType.TabIndex = 767564962;
            this.lblpatType.Text = "Pat Type";
            // 
            // cmbPatType
            // 
            this.cmbPatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatType.DropDownWidth = 200;
            this.cmbPatType.FormattingEnabled = true;
            this.cmbPatType.Items.AddRange(new object[] {
            "Retail",
            "LTC"});
            this.cmbPatType.Location = new System.Drawing.Point(713, 10);
            this.cmbPatType.Name = "cmbPatType";
            this.cmbPatType.Size = new System.Drawing.Size(80, 21);
            this.cmbPatType.TabIndex = 4;
            this.cmbPatType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPatType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(6, 31);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(139, 11);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(922, 8);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(78, 24);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Charge Acc Listing";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1004, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // dgvNonPaid
            // 
            this.dgvNonPaid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonPaid.Location = new System.Drawing.Point(12, 55);
            this.dgvNonPaid.Name = "dgvNonPaid";
            this.dgvNonPaid.Size = new System.Drawing.Size(1091, 515);
            this.dgvNonPaid.TabIndex = 2;
            this.dgvNonPaid.TabStop = false;
            this.dgvNonPaid.ColumnHeadersDefaultCellStyleChanged += new System.EventHandler(this.dgvNonPaid_ColumnHeadersDefaultCellStyleChanged);
            this.dgvNonPaid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNonPaid_CellClick);
            // 
            // lblTotalRx
            // 
            this.lblTotalRx.AutoSize = true;
            this.lblTotalRx.Location = new System.Drawing.Point(40, 576);
            this.lblTotalRx.Name = "lblTotalRx";
            this.lblTotalRx.Size = new System.Drawing.Size(44, 13);
            this.lblTotalRx.TabIndex = 44;
            this.lblTotalRx.Text = "TotalRx";
            // 
            // ListChargeAcc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 606);
            this.Controls.Add(this.lblTotalRx);
            this.Controls.Add(this.dgvNonPaid);
            this.Controls.Add(this.panel1);
            this.Name = "ListChargeAcc";
            this.Text = "Charge Acc Listing";
            this.Load += new System.EventHandler(this.NonPaidReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NonPaidReport_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnGenerateReport;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvNonPaid;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblTotalRx;
        private System.Windows.Forms.ComboBox cmbPatType;
        private System.Windows.Forms.Label lblpatType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbChargeAcc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbBilling;
    }
}
