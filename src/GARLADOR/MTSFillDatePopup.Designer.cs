namespace GARLADOR
{
    partial class MTSFillDatePopup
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
            this.chkApplyFillDate = new System.Windows.Forms.CheckBox();
            this.dtpApplyFillDate = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "MTS Weekly Label";
            // 
            // chkApplyFillDate
            // 
            this.chkApplyFillDate.AutoSize = true;
            this.chkApplyFillDate.Location = new System.Drawing.Point(14, 40);
            this.chkApplyFillDate.Name = "chkApplyFillDate";
            this.chkApplyFillDate.TabIndex = 0;
            this.chkApplyFillDate.Text = "Apply Fill Date";
            this.chkApplyFillDate.CheckedChanged += new System.EventHandler(this.chkApplyFillDate_CheckedChanged);
            // 
            // dtpApplyFillDate
            // 
            this.dtpApplyFillDate.CustomFormat = "MM/dd/yyyy";
            this.dtpApplyFillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpApplyFillDate.Location = new System.Drawing.Point(130, 38);
            this.dtpApplyFillDate.Name = "dtpApplyFillDate";
            this.dtpApplyFillDate.Size = new System.Drawing.Size(100, 20);
            this.dtpApplyFillDate.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(155, 72);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // MTSFillDatePopup
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(244, 107);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.chkApplyFillDate);
            this.Controls.Add(this.dtpApplyFillDate);
            this.Controls.Add(this.btnOK);
            this.Name = "MTSFillDatePopup";
            this.Text = "Fill Date";
            this.Load += new System.EventHandler(this.MTSFillDatePopup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.CheckBox chkApplyFillDate;
        public System.Windows.Forms.DateTimePicker dtpApplyFillDate;
        private System.Windows.Forms.Button btnOK;
    }
}
