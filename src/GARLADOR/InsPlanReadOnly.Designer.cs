namespace GARLADOR
{
    partial class InsPlanReadOnly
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
            this.lblInsPlan = new System.Windows.Forms.Label();
            this.txtInsPlan = new System.Windows.Forms.TextBox();
            this.lblInsBIN = new System.Windows.Forms.Label();
            this.txtInsBIN = new System.Windows.Forms.TextBox();
            this.lblInsPCH = new System.Windows.Forms.Label();
            this.txtInsPCH = new System.Windows.Forms.TextBox();
            this.lblCardID = new System.Windows.Forms.Label();
            this.txtCardID = new System.Windows.Forms.TextBox();
            this.lblGroupNo = new System.Windows.Forms.Label();
            this.txtGroupNo = new System.Windows.Forms.TextBox();
            this.lblPersonCode = new System.Windows.Forms.Label();
            this.txtPersonCode = new System.Windows.Forms.TextBox();
            this.lblRelation = new System.Windows.Forms.Label();
            this.txtRelation = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblInsPlan
            // 
            this.lblInsPlan.AutoSize = true;
            this.lblInsPlan.Location = new System.Drawing.Point(8, 12);
            this.lblInsPlan.Name = "lblInsPlan";
            this.lblInsPlan.Text = "Plan :";
            // 
            // txtInsPlan
            // 
            this.txtInsPlan.Location = new System.Drawing.Point(88, 8);
            this.txtInsPlan.Name = "txtInsPlan";
            this.txtInsPlan.ReadOnly = true;
            this.txtInsPlan.Size = new System.Drawing.Size(130, 20);
            this.txtInsPlan.TabStop = false;
            // 
            // lblInsBIN
            // 
            this.lblInsBIN.AutoSize = true;
            this.lblInsBIN.Location = new System.Drawing.Point(228, 12);
            this.lblInsBIN.Name = "lblInsBIN";
            this.lblInsBIN.Text = "BIN :";
            // 
            // txtInsBIN
            // 
            this.txtInsBIN.Location = new System.Drawing.Point(308, 8);
            this.txtInsBIN.Name = "txtInsBIN";
            this.txtInsBIN.ReadOnly = true;
            this.txtInsBIN.Size = new System.Drawing.Size(130, 20);
            this.txtInsBIN.TabStop = false;
            // 
            // lblInsPCH
            // 
            this.lblInsPCH.AutoSize = true;
            this.lblInsPCH.Location = new System.Drawing.Point(8, 38);
            this.lblInsPCH.Name = "lblInsPCH";
            this.lblInsPCH.Text = "PCN :";
            // 
            // txtInsPCH
            // 
            this.txtInsPCH.Location = new System.Drawing.Point(88, 34);
            this.txtInsPCH.Name = "txtInsPCH";
            this.txtInsPCH.ReadOnly = true;
            this.txtInsPCH.Size = new System.Drawing.Size(130, 20);
            this.txtInsPCH.TabStop = false;
            // 
            // lblCardID
            // 
            this.lblCardID.AutoSize = true;
            this.lblCardID.Location = new System.Drawing.Point(228, 38);
            this.lblCardID.Name = "lblCardID";
            this.lblCardID.Text = "Card ID :";
            // 
            // txtCardID
            // 
            this.txtCardID.Location = new System.Drawing.Point(308, 34);
            this.txtCardID.Name = "txtCardID";
            this.txtCardID.ReadOnly = true;
            this.txtCardID.Size = new System.Drawing.Size(130, 20);
            this.txtCardID.TabStop = false;
            // 
            // lblGroupNo
            // 
            this.lblGroupNo.AutoSize = true;
            this.lblGroupNo.Location = new System.Drawing.Point(8, 64);
            this.lblGroupNo.Name = "lblGroupNo";
            this.lblGroupNo.Text = "Group# :";
            // 
            // txtGroupNo
            // 
            this.txtGroupNo.Location = new System.Drawing.Point(88, 60);
            this.txtGroupNo.Name = "txtGroupNo";
            this.txtGroupNo.ReadOnly = true;
            this.txtGroupNo.Size = new System.Drawing.Size(130, 20);
            this.txtGroupNo.TabStop = false;
            // 
            // lblPersonCode
            // 
            this.lblPersonCode.AutoSize = true;
            this.lblPersonCode.Location = new System.Drawing.Point(228, 64);
            this.lblPersonCode.Name = "lblPersonCode";
            this.lblPersonCode.Text = "Person Code :";
            // 
            // txtPersonCode
            // 
            this.txtPersonCode.Location = new System.Drawing.Point(308, 60);
            this.txtPersonCode.Name = "txtPersonCode";
            this.txtPersonCode.ReadOnly = true;
            this.txtPersonCode.Size = new System.Drawing.Size(130, 20);
            this.txtPersonCode.TabStop = false;
            // 
            // lblRelation
            // 
            this.lblRelation.AutoSize = true;
            this.lblRelation.Location = new System.Drawing.Point(8, 90);
            this.lblRelation.Name = "lblRelation";
            this.lblRelation.Text = "Relation :";
            // 
            // txtRelation
            // 
            this.txtRelation.Location = new System.Drawing.Point(88, 86);
            this.txtRelation.Name = "txtRelation";
            this.txtRelation.ReadOnly = true;
            this.txtRelation.Size = new System.Drawing.Size(130, 20);
            this.txtRelation.TabStop = false;
            // 
            // InsPlanReadOnly
            // 
            this.Controls.Add(this.lblInsPlan);
            this.Controls.Add(this.txtInsPlan);
            this.Controls.Add(this.lblInsBIN);
            this.Controls.Add(this.txtInsBIN);
            this.Controls.Add(this.lblInsPCH);
            this.Controls.Add(this.txtInsPCH);
            this.Controls.Add(this.lblCardID);
            this.Controls.Add(this.txtCardID);
            this.Controls.Add(this.lblGroupNo);
            this.Controls.Add(this.txtGroupNo);
            this.Controls.Add(this.lblPersonCode);
            this.Controls.Add(this.txtPersonCode);
            this.Controls.Add(this.lblRelation);
            this.Controls.Add(this.txtRelation);
            this.Name = "InsPlanReadOnly";
            this.Size = new System.Drawing.Size(440, 112);
            this.Load += new System.EventHandler(this.InsPlanReadOnly_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblInsPlan;
        public System.Windows.Forms.TextBox txtInsPlan;
        private System.Windows.Forms.Label lblInsBIN;
        public System.Windows.Forms.TextBox txtInsBIN;
        private System.Windows.Forms.Label lblInsPCH;
        public System.Windows.Forms.TextBox txtInsPCH;
        private System.Windows.Forms.Label lblCardID;
        public System.Windows.Forms.TextBox txtCardID;
        private System.Windows.Forms.Label lblGroupNo;
        public System.Windows.Forms.TextBox txtGroupNo;
        private System.Windows.Forms.Label lblPersonCode;
        public System.Windows.Forms.TextBox txtPersonCode;
        private System.Windows.Forms.Label lblRelation;
        public System.Windows.Forms.TextBox txtRelation;
    }
}
