namespace GARLADOR
{
    partial class MngRefillRequest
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.picPending = new System.Windows.Forms.PictureBox();
            this.picSent = new System.Windows.Forms.PictureBox();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblRecordID = new System.Windows.Forms.Label();
            this.LnkViewReply = new System.Windows.Forms.LinkLabel();
            this.lnkSendNow = new System.Windows.Forms.LinkLabel();
            this.pnllog = new System.Windows.Forms.Panel();
            this.lblReply = new System.Windows.Forms.Label();
            this.lblRepiledDate = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picPending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSent)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnllog.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.picPending);
            this.panel1.Controls.Add(this.picSent);
            this.panel1.Controls.Add(this.lblDrugName);
            this.panel1.Controls.Add(this.lblDate);
            this.panel1.Controls.Add(this.lblStatus);
            this.panel1.Controls.Add(this.lblRecordID);
            this.panel1.Controls.Add(this.LnkViewReply);
            this.panel1.Controls.Add(this.lnkSendNow);
            this.panel1.Controls.Add(this.pnllog);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // picPending
            // 
            this.picPending.BackColor = System.Drawing.Color.Orange;
            this.picPending.Location = new System.Drawing.Point(11, 7);
            this.picPending.Name = "picPending";
            this.picPending.Size = new System.Drawing.Size(14, 14);
            this.picPending.TabStop = false;
            // 
            // picSent
            // 
            this.picSent.BackColor = System.Drawing.Color.ForestGreen;
            this.picSent.Location = new System.Drawing.Point(31, 7);
            this.picSent.Name = "picSent";
            this.picSent.Size = new System.Drawing.Size(14, 14);
            this.picSent.TabStop = false;
            this.picSent.Visible = false;
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDrugName.Location = new System.Drawing.Point(52, 7);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Text = "";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(420, 7);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(560, 7);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "";
            // 
            // lblRecordID
            // 
            this.lblRecordID.AutoSize = true;
            this.lblRecordID.Location = new System.Drawing.Point(52, 30);
            this.lblRecordID.Name = "lblRecordID";
            this.lblRecordID.Text = "";
            this.lblRecordID.Visible = false;
            // 
            // LnkViewReply
            // 
            this.LnkViewReply.AutoSize = true;
            this.LnkViewReply.Location = new System.Drawing.Point(560, 30);
            this.LnkViewReply.Name = "LnkViewReply";
            this.LnkViewReply.TabStop = true;
            this.LnkViewReply.Text = "View Reply";
            // 
            // lnkSendNow
            // 
            this.lnkSendNow.AutoSize = true;
            this.lnkSendNow.Location = new System.Drawing.Point(650, 30);
            this.lnkSendNow.Name = "lnkSendNow";
            this.lnkSendNow.TabStop = true;
            this.lnkSendNow.Text = "Send Now";
            // 
            // pnllog
            // 
            this.pnllog.Controls.Add(this.lblReply);
            this.pnllog.Controls.Add(this.lblRepiledDate);
            this.pnllog.Controls.Add(this.lblMessage);
            this.pnllog.Location = new System.Drawing.Point(52, 50);
            this.pnllog.Name = "pnllog";
            this.pnllog.Size = new System.Drawing.Size(680, 62);
            this.pnllog.Visible = false;
            // 
            // lblReply
            // 
            this.lblReply.AutoSize = true;
            this.lblReply.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblReply.Location = new System.Drawing.Point(0, 2);
            this.lblReply.Name = "lblReply";
            this.lblReply.Text = "";
            // 
            // lblRepiledDate
            // 
            this.lblRepiledDate.AutoSize = true;
            this.lblRepiledDate.Location = new System.Drawing.Point(368, 2);
            this.lblRepiledDate.Name = "lblRepiledDate";
            this.lblRepiledDate.Text = "";
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(0, 20);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(676, 40);
            this.lblMessage.Text = "";
            // 
            // MngRefillRequest
            // 
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "MngRefillRequest";
            this.Size = new System.Drawing.Size(750, 118);
            ((System.ComponentModel.ISupportInitialize)(this.picPending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSent)).EndInit();
            this.pnllog.ResumeLayout(false);
            this.pnllog.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picPending;
        private System.Windows.Forms.PictureBox picSent;
        private System.Windows.Forms.Label lblDrugName;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblRecordID;
        public System.Windows.Forms.LinkLabel LnkViewReply;
        public System.Windows.Forms.LinkLabel lnkSendNow;
        private System.Windows.Forms.Panel pnllog;
        private System.Windows.Forms.Label lblReply;
        private System.Windows.Forms.Label lblRepiledDate;
        private System.Windows.Forms.Label lblMessage;
    }
}
