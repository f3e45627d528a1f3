namespace GARLADOR
{
    partial class Rx_VerificationQueue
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblRx = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.dgvRx = new System.Windows.Forms.DataGridView();
            this.colField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrevious = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnVerify = new System.Windows.Forms.Button();
            this.btnReject = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRx)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Verify Rx#";
            // 
            // lblRx
            // 
            this.lblRx.AutoSize = true;
            this.lblRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblRx.ForeColor = System.Drawing.Color.Maroon;
            this.lblRx.Location = new System.Drawing.Point(100, 10);
            this.lblRx.Name = "lblRx";
            this.lblRx.Text = "";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(14, 36);
            this.lblCount.Name = "lblCount";
            this.lblCount.Text = "";
            // 
            // dgvRx
            // 
            this.dgvRx.AllowUserToAddRows = false;
            this.dgvRx.AllowUserToDeleteRows = false;
            this.dgvRx.BackgroundColor = System.Drawing.Color.White;
            this.dgvRx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colField, this.colCurrent, this.colPrevious });
            this.dgvRx.Location = new System.Drawing.Point(12, 58);
            this.dgvRx.Name = "dgvRx";
            this.dgvRx.ReadOnly = true;
            this.dgvRx.RowHeadersVisible = false;
            this.dgvRx.Size = new System.Drawing.Size(660, 380);
            this.dgvRx.TabIndex = 5;
            // 
            // colField
            // 
            this.colField.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.colField.HeaderText = "";
            this.colField.Name = "Field";
            this.colField.Width = 110;
            // 
            // colCurrent
            // 
            this.colCurrent.HeaderText = "This Fill";
            this.colCurrent.Name = "Current";
            this.colCurrent.Width = 270;
            // 
            // colPrevious
            // 
            this.colPrevious.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPrevious.HeaderText = "Previous Fill";
            this.colPrevious.Name = "Previous";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(12, 448);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 23);
            this.btnPrevious.TabIndex = 3;
            this.btnPrevious.Text = "< &Prev";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(93, 448);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "&Next >";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(435, 448);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(75, 23);
            this.btnVerify.TabIndex = 0;
            this.btnVerify.Text = "&Verify";
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // btnReject
            // 
            this.btnReject.Location = new System.Drawing.Point(516, 448);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(75, 23);
            this.btnReject.TabIndex = 1;
            this.btnReject.Text = "&Reject";
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(597, 448);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Rx_VerificationQueue
            // 
            this.ClientSize = new System.Drawing.Size(684, 483);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblRx);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.dgvRx);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnVerify);
            this.Controls.Add(this.btnReject);
            this.Controls.Add(this.btnClose);
            this.Name = "Rx_VerificationQueue";
            this.Text = "Verify Rx";
            this.Load += new System.EventHandler(this.Rx_VerificationQueue_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Rx_VerificationQueue_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblRx;
        private System.Windows.Forms.Label lblCount;
        public System.Windows.Forms.DataGridView dgvRx;
        private System.Windows.Forms.DataGridViewTextBoxColumn colField;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrevious;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnVerify;
        private System.Windows.Forms.Button btnReject;
        private System.Windows.Forms.Button btnClose;
    }
}
