namespace GARLADOR.RxProcess
{
    partial class PARequestReport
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
            this.dgvPARequest = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPARequest)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "PA Request History";
            // 
            // dgvPARequest
            // 
            this.dgvPARequest.AllowUserToAddRows = false;
            this.dgvPARequest.AllowUserToDeleteRows = false;
            this.dgvPARequest.BackgroundColor = System.Drawing.Color.White;
            this.dgvPARequest.Location = new System.Drawing.Point(12, 58);
            this.dgvPARequest.Name = "dgvPARequest";
            this.dgvPARequest.ReadOnly = true;
            this.dgvPARequest.RowHeadersVisible = false;
            this.dgvPARequest.Size = new System.Drawing.Size(760, 300);
            this.dgvPARequest.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(697, 366);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PARequestReport
            // 
            this.ClientSize = new System.Drawing.Size(784, 401);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dgvPARequest);
            this.Controls.Add(this.btnClose);
            this.Name = "PARequestReport";
            this.Text = "PA Request History";
            this.Load += new System.EventHandler(this.PARequestReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPARequest)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView dgvPARequest;
        private System.Windows.Forms.Button btnClose;
    }
}
