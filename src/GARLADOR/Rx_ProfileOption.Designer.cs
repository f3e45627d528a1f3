namespace GARLADOR
{
    partial class Rx_ProfileOption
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
            this.grpExpired = new System.Windows.Forms.GroupBox();
            this.btnExpiredNewRx = new System.Windows.Forms.Button();
            this.btnExpiredFax = new System.Windows.Forms.Button();
            this.btnExpiredPrint = new System.Windows.Forms.Button();
            this.btnExpiredCancel = new System.Windows.Forms.Button();
            this.grpFax = new System.Windows.Forms.GroupBox();
            this.btnFax = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnFaxPrint = new System.Windows.Forms.Button();
            this.btnTeleform = new System.Windows.Forms.Button();
            this.btnEPrescribe = new System.Windows.Forms.Button();
            this.btnEPrescribeNotes = new System.Windows.Forms.Button();
            this.btnRxNotes = new System.Windows.Forms.Button();
            this.btnFaxCancel = new System.Windows.Forms.Button();
            this.grpNoRefillRemaining = new System.Windows.Forms.GroupBox();
            this.btnNoRefillNewRx = new System.Windows.Forms.Button();
            this.btnNoRefillFax = new System.Windows.Forms.Button();
            this.btnNoRefillPrint = new System.Windows.Forms.Button();
            this.btnNoRefillCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnExpiredNewRx
            // 
            this.btnExpiredNewRx.Location = new System.Drawing.Point(10, 20);
            this.btnExpiredNewRx.Name = "btnExpiredNewRx";
            this.btnExpiredNewRx.Size = new System.Drawing.Size(156, 28);
            this.btnExpiredNewRx.TabIndex = 0;
            this.btnExpiredNewRx.Tag = "newrx";
            this.btnExpiredNewRx.Text = "NEW RX";
            this.btnExpiredNewRx.Click += new System.EventHandler(this.Option_Click);
            // 
            // btnExpiredFax
            // 
            this.btnExpiredFax.Location = new System.Drawing.Point(172, 20);
            this.btnExpiredFax.Name = "btnExpiredFax";
            this.btnExpiredFax.Size = new System.Drawing.Size(156, 28);
            this.btnExpiredFax.TabIndex = 1;
            this.btnExpiredFax.Tag = "fax";
            this.btnExpiredFax.Text = "FAX REFILL REQ";
            this.btnExpiredFax.Click += new System.EventHandler(this.Option_Click);
            // 
            // btnExpiredPrint
            // 
            this.btnExpiredPrint.Location = new System.Drawing.Point(10, 52);
            this.btnExpiredPrint.Name = "btnExpiredPrint";
            this.btnExpiredPrint.Size = new System.Drawing.Size(156, 28);
            this.btnExpiredPrint.TabIndex = 2;
            this.btnExpiredPrint.Tag = "print";
            this.btnExpiredPrint.Text = "PRINT REFILL REQ";
            this.btnExpiredPrint.Click += new System.EventHandler(this.Option_Click);
            // 
            // btnExpiredCancel
            // 
            this.btnExpiredCancel.Location = new System.Drawing.Point(172, 52);
            this.btnExpiredCancel.Name = "btnExpiredCancel";
            this.btnExpiredCancel.Size = new System.Drawing.Size(156, 28);
            this.btnExpiredCancel.TabIndex = 3;
            this.btnExpiredCancel.Tag = "";
            this.btnExpiredCancel.Text = "CANCEL";
            this.btnExpiredCancel.Click += new System.EventHandler(this.Option_Click);
            // 
            // grpExpired
            // 
            this.grpExpired.Controls.Add(this.btnExpiredNewRx);
            this.grpExpired.Controls.Add(this.btnExpiredFax);
            this.grpExpired.Controls.Add(this.btnExpiredPrint);
            this.grpExpired.Controls.Add(this.btnExpiredCancel);
            this.grpExpired.Location = new System.Drawing.Point(0, 0);
            this.grpExpired.Name = "grpExpired";
            this.grpExpired.Size = new System.Drawing.Size(340, 92);
            this.grpExpired.Text = "Rx Expired";
            // 
            // btnFax
            // 
            this.btnFax.Location = new System.Drawing.Point(10, 20);
            this.btnFax.Name = "btnFax";
            this.btnFax.Size = new System.Drawing.Size(156, 28);
            this.btnFax.TabIndex = 0;
            this.btnFax.Tag = "fax";
            this.btnFax.Text = "FAX";
            this.btnFax.Click += new System.EventHandler(this.Option_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(172, 20);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(156, 28);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Tag = "print";
            this.btnPrint.Text = "PRINT";
            this.btnPrint.Click += new System.EventHandler(this.Option_Click);
            // 
            // btnFaxPrint
            // 
            this.btnFaxPrint.Location = new System.Drawing.Point(10, 52);
            this.btnFaxPrint.Name = "btnFaxPrint";
            this.btnFaxPrint.Size = new System.Drawing.Size(156, 28);
            this.btnFaxPrint.TabIndex = 2;
            this.btnFaxPrint.Tag = "faxprint";
            this.btnFaxPrint.Text = "FAX && PRINT";
            this.btnFaxPrint.Click += new System.EventHandler(this.Option_Click);
            // 
            // btnTeleform
            // 
            this.btnTeleform.Location = new System.Drawing.Point(172, 52);
            this.btnTeleform.Name = "btnTeleform";
            this.btnTeleform.Size = new System.Drawing.Size(156, 28);
            this.btnTeleform.TabIndex = 3;
            this.btnTeleform.Tag = "teleform";
            this.btnTeleform.Text = "TELEFORM";
            this.btnTeleform.Click += new System.EventHandler(this.Option_Click);
            // 
            // btnEPrescribe
            // 
            this.btnEPrescribe.Location = new System.Drawing.Point(10, 84);
            this.btnEPrescribe.Name = "btnEPrescribe";
            this.btnEPrescribe.Size = new System.Drawing.Size(156, 28);
            this.btnEPrescribe.TabIndex = 4;
            this.btnEPrescribe.Tag = "e-prescribe";
            this.btnEPrescribe.Text = "E-PRESCRIBE";
            this.btnEPrescribe.Click += new System.EventHandler(this.Option_Click);
            // 
            // btnEPrescribeNotes
            // 
            this.btnEPrescribeNotes.Location = new System.Drawing.Point(172, 84);
            this.btnEPrescribeNotes.Name = "btnEPrescribeNotes";
            this.btnEPrescribeNotes.Size = new System.Drawing.Size(156, 28);
            this.btnEPrescribeNotes.TabIndex = 5;
            this.btnEPrescribeNotes.Tag = "E-PrescribeNotes";
            this.btnEPrescribeNotes.Text = "E-PRESCRIBE NOTES";
            this.btnEPrescribeNotes.Click += new System.EventHandler(this.Option_Click);
            // 
            // btnRxNotes
            // 
            this.btnRxNotes.Location = new System.Drawing.Point(10, 116);
            this.btnRxNotes.Name = "btnRxNotes";
            this.btnRxNotes.Size = new System.Drawing.Size(156, 28);
            this.btnRxNotes.TabIndex = 6;
            this.btnRxNotes.Tag = "RxNotes";
            this.btnRxNotes.Text = "RX NOTES";
            this.btnRxNotes.Click += new System.EventHandler(this.Option_Click);
            // 
            // btnFaxCancel
            // 
            this.btnFaxCancel.Location = new System.Drawing.Point(172, 116);
            this.btnFaxCancel.Name = "btnFaxCancel";
            this.btnFaxCancel.Size = new System.Drawing.Size(156, 28);
            this.btnFaxCancel.TabIndex = 7;
            this.btnFaxCancel.Tag = "";
            this.btnFaxCancel.Text = "CANCEL";
            this.btnFaxCancel.Click += new System.EventHandler(this.Option_Click);
            // 
            // grpFax
            // 
            this.grpFax.Controls.Add(this.btnFax);
            this.grpFax.Controls.Add(this.btnPrint);
            this.grpFax.Controls.Add(this.btnFaxPrint);
            this.grpFax.Controls.Add(this.btnTeleform);
            this.grpFax.Controls.Add(this.btnEPrescribe);
            this.grpFax.Controls.Add(this.btnEPrescribeNotes);
            this.grpFax.Controls.Add(this.btnRxNotes);
            this.grpFax.Controls.Add(this.btnFaxCancel);
            this.grpFax.Location = new System.Drawing.Point(0, 0);
            this.grpFax.Name = "grpFax";
            this.grpFax.Size = new System.Drawing.Size(340, 156);
            this.grpFax.Text = "Refill Request";
            // 
            // btnNoRefillNewRx
            // 
            this.btnNoRefillNewRx.Location = new System.Drawing.Point(10, 20);
            this.btnNoRefillNewRx.Name = "btnNoRefillNewRx";
            this.btnNoRefillNewRx.Size = new System.Drawing.Size(156, 28);
            this.btnNoRefillNewRx.TabIndex = 0;
            this.btnNoRefillNewRx.Tag = "newrx";
            this.btnNoRefillNewRx.Text = "NEW RX";
            this.btnNoRefillNewRx.Click += new System.EventHandler(this.Option_Click);
            // 
            // btnNoRefillFax
            // 
            this.btnNoRefillFax.Location = new System.Drawing.Point(172, 20);
            this.btnNoRefillFax.Name = "btnNoRefillFax";
            this.btnNoRefillFax.Size = new System.Drawing.Size(156, 28);
            this.btnNoRefillFax.TabIndex = 1;
            this.btnNoRefillFax.Tag = "fax";
            this.btnNoRefillFax.Text = "FAX REFILL REQ";
            this.btnNoRefillFax.Click += new System.EventHandler(this.Option_Click);
            // 
            // btnNoRefillPrint
            // 
            this.btnNoRefillPrint.Location = new System.Drawing.Point(10, 52);
            this.btnNoRefillPrint.Name = "btnNoRefillPrint";
            this.btnNoRefillPrint.Size = new System.Drawing.Size(156, 28);
            this.btnNoRefillPrint.TabIndex = 2;
            this.btnNoRefillPrint.Tag = "print";
            this.btnNoRefillPrint.Text = "PRINT REFILL REQ";
            this.btnNoRefillPrint.Click += new System.EventHandler(this.Option_Click);
            // 
            // btnNoRefillCancel
            // 
            this.btnNoRefillCancel.Location = new System.Drawing.Point(172, 52);
            this.btnNoRefillCancel.Name = "btnNoRefillCancel";
            this.btnNoRefillCancel.Size = new System.Drawing.Size(156, 28);
            this.btnNoRefillCancel.TabIndex = 3;
            this.btnNoRefillCancel.Tag = "";
            this.btnNoRefillCancel.Text = "CANCEL";
            this.btnNoRefillCancel.Click += new System.EventHandler(this.Option_Click);
            // 
            // grpNoRefillRemaining
            // 
            this.grpNoRefillRemaining.Controls.Add(this.btnNoRefillNewRx);
            this.grpNoRefillRemaining.Controls.Add(this.btnNoRefillFax);
            this.grpNoRefillRemaining.Controls.Add(this.btnNoRefillPrint);
            this.grpNoRefillRemaining.Controls.Add(this.btnNoRefillCancel);
            this.grpNoRefillRemaining.Location = new System.Drawing.Point(0, 0);
            this.grpNoRefillRemaining.Name = "grpNoRefillRemaining";
            this.grpNoRefillRemaining.Size = new System.Drawing.Size(340, 92);
            this.grpNoRefillRemaining.Text = "No Refill Remaining";
            // 
            // Rx_ProfileOption
            // 
            this.ClientSize = new System.Drawing.Size(346, 160);
            this.Controls.Add(this.grpExpired);
            this.Controls.Add(this.grpFax);
            this.Controls.Add(this.grpNoRefillRemaining);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Rx_ProfileOption";
            this.Text = "Rx Option";
            this.Shown += new System.EventHandler(this.Rx_ProfileOption_Shown);
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.GroupBox grpExpired;
        private System.Windows.Forms.Button btnExpiredNewRx;
        private System.Windows.Forms.Button btnExpiredFax;
        private System.Windows.Forms.Button btnExpiredPrint;
        private System.Windows.Forms.Button btnExpiredCancel;
        public System.Windows.Forms.GroupBox grpFax;
        private System.Windows.Forms.Button btnFax;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnFaxPrint;
        private System.Windows.Forms.Button btnTeleform;
        private System.Windows.Forms.Button btnEPrescribe;
        private System.Windows.Forms.Button btnEPrescribeNotes;
        private System.Windows.Forms.Button btnRxNotes;
        private System.Windows.Forms.Button btnFaxCancel;
        public System.Windows.Forms.GroupBox grpNoRefillRemaining;
        private System.Windows.Forms.Button btnNoRefillNewRx;
        private System.Windows.Forms.Button btnNoRefillFax;
        private System.Windows.Forms.Button btnNoRefillPrint;
        private System.Windows.Forms.Button btnNoRefillCancel;
    }
}
