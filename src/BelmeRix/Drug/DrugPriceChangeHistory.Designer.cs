namespace BelmeRix.Drug
{
    partial class DrugPriceChangeHistory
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
            this.lblCurrent = new System.Windows.Forms.Label();
            this.dgvHistory = new System.Windows.Forms.DataGridView();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOldCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNewCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOldAWP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNewAWP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Price History";
            // 
            // lblCurrent
            // 
            this.lblCurrent.AutoSize = true;
            this.lblCurrent.Location = new System.Drawing.Point(14, 36);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Text = "";
            // 
            // dgvHistory
            // 
            this.dgvHistory.AllowUserToAddRows = false;
            this.dgvHistory.AllowUserToDeleteRows = false;
            this.dgvHistory.BackgroundColor = System.Drawing.Color.White;
            this.dgvHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colDate, this.colOldCost, this.colNewCost, this.colOldAWP, this.colNewAWP, this.colSource, this.colUser });
            this.dgvHistory.Location = new System.Drawing.Point(12, 58);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.ReadOnly = true;
            this.dgvHistory.RowHeadersVisible = false;
            this.dgvHistory.Size = new System.Drawing.Size(760, 330);
            this.dgvHistory.TabIndex = 1;
            // 
            // colDate
            // 
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "Date";
            this.colDate.Width = 120;
            // 
            // colOldCost
            // 
            this.colOldCost.HeaderText = "Old Acq. Cost";
            this.colOldCost.Name = "OldCost";
            this.colOldCost.Width = 90;
            // 
            // colNewCost
            // 
            this.colNewCost.HeaderText = "New Acq. Cost";
            this.colNewCost.Name = "NewCost";
            this.colNewCost.Width = 90;
            // 
            // colOldAWP
            // 
            this.colOldAWP.HeaderText = "Old AWP";
            this.colOldAWP.Name = "OldAWP";
            this.colOldAWP.Width = 80;
            // 
            // colNewAWP
            // 
            this.colNewAWP.HeaderText = "New AWP";
            this.colNewAWP.Name = "NewAWP";
            this.colNewAWP.Width = 80;
            // 
            // colSource
            // 
            this.colSource.HeaderText = "Source";
            this.colSource.Name = "Source";
            this.colSource.Width = 140;
            // 
            // colUser
            // 
            this.colUser.HeaderText = "User";
            this.colUser.Name = "User";
            this.colUser.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(697, 396);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // DrugPriceChangeHistory
            // 
            this.ClientSize = new System.Drawing.Size(784, 431);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.dgvHistory);
            this.Controls.Add(this.btnClose);
            this.Name = "DrugPriceChangeHistory";
            this.Text = "Drug Price History";
            this.Load += new System.EventHandler(this.DrugPriceChangeHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblCurrent;
        public System.Windows.Forms.DataGridView dgvHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOldCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNewCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOldAWP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNewAWP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUser;
        private System.Windows.Forms.Button btnClose;
    }
}
