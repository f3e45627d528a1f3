namespace GARLADOR
{
    partial class Drug_Interaction
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.btnContinue = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = System.Drawing.Color.Ivory;
            this.txtMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtMessage.ForeColor = System.Drawing.Color.Maroon;
            this.txtMessage.Location = new System.Drawing.Point(8, 8);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(584, 300);
            this.txtMessage.TabStop = false;
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(382, 316);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(102, 28);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "CONTINUE";
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(490, 316);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(102, 28);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Drug_Interaction
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(600, 352);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Drug_Interaction";
            this.Text = "Drug Interaction";
            this.Load += new System.EventHandler(this.Drug_Interaction_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Button btnCancel;
    }
}
