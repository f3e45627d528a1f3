namespace GARLADOR
{
    partial class CompoundRxReport
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtSearchPres = new GARLADOR.Controls.SearchCombo();
            this.dgvPrescriber = new System.Windows.Forms.DataGridView();
            this.lblName = new System.Windows.Forms.Label();
            this.dtpTo = new Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGenerateReport = new System.Windows.Forms.Button();
            this.dgvNonPaid = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtSearchPres);
            this.panel1.Controls.Add(this.lblName);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnGenerateReport);
            this.panel1.Location = new System.Drawing.Point(12, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1091, 36);
            this.panel1.TabIndex = 1;
            // 
            // txtSearchPres
            // 
            this.txtSearchPres.AllowThreading = 0;
            this.txtSearchPres.BackColor = System.Drawing.Color.Transparent;
            this.txtSearchPres.CtrlType = "";
            this.txtSearchPres.DatabaseName = "";
            this.txtSearchPres.DirectSearch = true;
            this.txtSearchPres.DisplayMember = "Name";
            this.txtSearchPres.Filter = "";
            this.txtSearchPres.HidenMember = "RecordID,State_License,IDQualf,NPI,DEA,Phone,Zip,Code";
            this.txtSearchPres.LoadProfileData = false;
            this.txtSearchPres.Location = new System.Drawing.Point(543, 9);
            this.txtSearchPres.Name = "txtSearchPres";
            this.txtSearchPres.Password = "";
            this.txtSearchPres.Query = "";
            this.txtSearchPres.QueryName = "";
            this.txtSearchPres.SearchingMember = "";
            this.txtSearchPres.ServerName = "";
            this.txtSearchPres.SetCtr = this.dgvPrescriber;
            this.txtSearchPres.Size = new System.Drawing.Size(147, 22);
            this.txtSearchPres.TabIndex = 3;
            this.txtSearchPres.Tag = "";
            this.txtSearchPres.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearchPres.TotalRowAllowed = 10;
            this.txtSearchPres.UserId = "";
            this.txtSearchPres.ValueMember = "RecordID";
            this.txtSearchPres.x = 50;
            this.txtSearchPres.XMLFieldDisplay = "";
            this.txtSearchPres.XmlFilePath = "";
            this.txtSearchPres.y = 40;
            // 
            // dgvPrescriber
            // 
            this.dgvPrescriber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrescriber.Location = new System.Drawing.Point(530, 40);
            this.dgvPrescriber.Name = "dgvPrescriber";
            this.dgvPrescriber.Size = new System.Drawing.Size(776, 536);
            this.dgvPrescriber.TabIndex = 767564922;
            this.dgvPrescriber.Visible = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(480, 11);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(54, 13);
            this.lblName.TabIndex = 767564965;
            this.lblName.Text = "Prescriber";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(357, 8);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(109, 18);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(328, 10);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 767564963;
            this.lblTo.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(209, 8);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(109, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(178, 10);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 767564962;
            this.lblFrom.Text = "From";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(924, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(159, 17);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(773, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 24);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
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
            this.label1.Location = new System.Drawing.Point(7, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 20);
            this.label1.TabIndex = 3454544;
            this.label1.Text = "Compound Rx Report";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(848, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnCancel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnCancel_KeyPress);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.Location = new System.Drawing.Point(694, 5);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new System.Drawing.Size(75, 24);
            this.btnGenerateReport.TabIndex = 4;
            this.btnGenerateReport.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenerateReport, "Generate Report\r\nAlt + G");
            this.btnGenerateReport.UseVisualStyleBackColor = true;
            this.btnGenerateReport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnGenerateReport.Click += new System.EventHandler(this.btnGenerateReport_Click);
            this.btnGenerateReport.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnGenerateReport.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnGenerateReport.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // dgvNonPaid
            // 
            this.dgvNonPaid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonPaid.Location = new System.Drawing.Point(12, 48);
            this.dgvNonPaid.Name = "dgvNonPaid";
            this.dgvNonPaid.Size = new System.Drawing.Size(1091, 546);
            this.dgvNonPaid.TabIndex = 2;
            this.dgvNonPaid.TabStop = false;
            this.dgvNonPaid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvNonPaid_ColumnHeaderMouseClick);
            // 
            // CompoundRxReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 674);
            this.Controls.Add(this.dgvPrescriber);
            this.Controls.Add(this.dgvNonPaid);
            this.Controls.Add(this.panel1);
            this.Name = "CompoundRxReport";
            this.Text = "CompoundRxReport";
            this.Load += new System.EventHandler(this.CompoundRxReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NonPaidReport_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvNonPaid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenerateReport;
        private System.Windows.Forms.Label lblName;
        private GARLADOR.Controls.SearchCombo txtSearchPres;
        private System.Windows.Forms.DataGridView dgvPrescriber;
    }
}
