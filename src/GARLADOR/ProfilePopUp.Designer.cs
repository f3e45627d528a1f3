namespace GARLADOR
{
    partial class ProfilePopUp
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
            this.lblChoices = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnRefill = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Select Action";
            // 
            // lblChoices
            // 
            this.lblChoices.AutoSize = true;
            this.lblChoices.Location = new System.Drawing.Point(14, 38);
            this.lblChoices.Name = "lblChoices";
            this.lblChoices.Text = "1 - Edit Rx\r\n2 - Refill Rx";
            // 
            // txtSNo
            // 
            this.txtSNo.Location = new System.Drawing.Point(150, 40);
            this.txtSNo.MaxLength = 1;
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(40, 20);
            this.txtSNo.TabIndex = 0;
            this.txtSNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSNo_KeyDown);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(12, 78);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnRefill
            // 
            this.btnRefill.Location = new System.Drawing.Point(93, 78);
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.Size = new System.Drawing.Size(75, 23);
            this.btnRefill.TabIndex = 2;
            this.btnRefill.Text = "&Refill";
            this.btnRefill.Click += new System.EventHandler(this.btnRefill_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(174, 78);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ProfilePopUp
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(262, 113);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblChoices);
            this.Controls.Add(this.txtSNo);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnRefill);
            this.Controls.Add(this.btnCancel);
            this.Name = "ProfilePopUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Profile";
            this.Load += new System.EventHandler(this.ProfilePopUp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblChoices;
        public System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnRefill;
        private System.Windows.Forms.Button btnCancel;
    }
}
