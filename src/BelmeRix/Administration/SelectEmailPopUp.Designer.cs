namespace BelmeRix.Administration
{
    partial class SelectEmailPopUp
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
            this.lblFile = new System.Windows.Forms.Label();
            this.lblEmail1 = new System.Windows.Forms.Label();
            this.txtEmail1 = new System.Windows.Forms.TextBox();
            this.lblEmail2 = new System.Windows.Forms.Label();
            this.txtEmail2 = new System.Windows.Forms.TextBox();
            this.lblEmail3 = new System.Windows.Forms.Label();
            this.txtEmail3 = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Send by Email";
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(14, 34);
            this.lblFile.Name = "lblFile";
            this.lblFile.Text = "File :";
            // 
            // lblEmail1
            // 
            this.lblEmail1.AutoSize = true;
            this.lblEmail1.Location = new System.Drawing.Point(14, 64);
            this.lblEmail1.Name = "lblEmail1";
            this.lblEmail1.Text = "Email 1 :";
            // 
            // txtEmail1
            // 
            this.txtEmail1.Location = new System.Drawing.Point(80, 60);
            this.txtEmail1.Name = "txtEmail1";
            this.txtEmail1.Size = new System.Drawing.Size(260, 20);
            this.txtEmail1.TabIndex = 0;
            // 
            // lblEmail2
            // 
            this.lblEmail2.AutoSize = true;
            this.lblEmail2.Location = new System.Drawing.Point(14, 92);
            this.lblEmail2.Name = "lblEmail2";
            this.lblEmail2.Text = "Email 2 :";
            // 
            // txtEmail2
            // 
            this.txtEmail2.Location = new System.Drawing.Point(80, 88);
            this.txtEmail2.Name = "txtEmail2";
            this.txtEmail2.Size = new System.Drawing.Size(260, 20);
            this.txtEmail2.TabIndex = 1;
            // 
            // lblEmail3
            // 
            this.lblEmail3.AutoSize = true;
            this.lblEmail3.Location = new System.Drawing.Point(14, 120);
            this.lblEmail3.Name = "lblEmail3";
            this.lblEmail3.Text = "Email 3 :";
            // 
            // txtEmail3
            // 
            this.txtEmail3.Location = new System.Drawing.Point(80, 116);
            this.txtEmail3.Name = "txtEmail3";
            this.txtEmail3.Size = new System.Drawing.Size(260, 20);
            this.txtEmail3.TabIndex = 2;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(184, 146);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 3;
            this.btnSend.Text = "&Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(265, 146);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SelectEmailPopUp
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 181);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.lblEmail1);
            this.Controls.Add(this.txtEmail1);
            this.Controls.Add(this.lblEmail2);
            this.Controls.Add(this.txtEmail2);
            this.Controls.Add(this.lblEmail3);
            this.Controls.Add(this.txtEmail3);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.Name = "SelectEmailPopUp";
            this.Text = "Email";
            this.Load += new System.EventHandler(this.SelectEmailPopUp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.Label lblEmail1;
        public System.Windows.Forms.TextBox txtEmail1;
        private System.Windows.Forms.Label lblEmail2;
        public System.Windows.Forms.TextBox txtEmail2;
        private System.Windows.Forms.Label lblEmail3;
        public System.Windows.Forms.TextBox txtEmail3;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnCancel;
    }
}
