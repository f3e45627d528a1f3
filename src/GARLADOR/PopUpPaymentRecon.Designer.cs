namespace GARLADOR
{
    partial class PopUpPaymentRecon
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotalRx = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTotalAmt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtActualAmount = new System.Windows.Forms.TextBox();
            this.btnReconcile = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Payment Reconcile";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 40);
            this.label1.Name = "label1";
            this.label1.Text = "Total Rx :";
            // 
            // lblTotalRx
            // 
            this.lblTotalRx.AutoSize = true;
            this.lblTotalRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalRx.Location = new System.Drawing.Point(120, 40);
            this.lblTotalRx.Name = "lblTotalRx";
            this.lblTotalRx.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 66);
            this.label2.Name = "label2";
            this.label2.Text = "Total Amount :";
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.Location = new System.Drawing.Point(120, 62);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.Size = new System.Drawing.Size(100, 20);
            this.txtTotalAmt.TabStop = false;
            this.txtTotalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 92);
            this.label3.Name = "label3";
            this.label3.Text = "Actual Amount :";
            // 
            // txtActualAmount
            // 
            this.txtActualAmount.Location = new System.Drawing.Point(120, 88);
            this.txtActualAmount.Name = "txtActualAmount";
            this.txtActualAmount.Size = new System.Drawing.Size(100, 20);
            this.txtActualAmount.TabIndex = 0;
            this.txtActualAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnReconcile
            // 
            this.btnReconcile.Location = new System.Drawing.Point(64, 122);
            this.btnReconcile.Name = "btnReconcile";
            this.btnReconcile.Size = new System.Drawing.Size(75, 23);
            this.btnReconcile.TabIndex = 1;
            this.btnReconcile.Text = "&Reconcile";
            this.btnReconcile.Click += new System.EventHandler(this.btnReconcile_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(145, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PopUpPaymentRecon
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(236, 157);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTotalRx);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTotalAmt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtActualAmount);
            this.Controls.Add(this.btnReconcile);
            this.Controls.Add(this.btnCancel);
            this.Name = "PopUpPaymentRecon";
            this.Text = "Reconcile";
            this.Load += new System.EventHandler(this.PopUpPaymentRecon_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblTotalRx;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtTotalAmt;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtActualAmount;
        private System.Windows.Forms.Button btnReconcile;
        private System.Windows.Forms.Button btnCancel;
    }
}
