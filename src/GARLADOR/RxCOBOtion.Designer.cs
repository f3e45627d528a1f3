namespace GARLADOR
{
    partial class RxCOBOtion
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
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTransmitNow = new System.Windows.Forms.Button();
            this.btnCOBQueue = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(12, 10);
            this.label4.Name = "label4";
            this.label4.Text = "COB Request";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(380, 70);
            this.label1.Text = "Do you want to Transmit Claim using Next Insurance plan ?";
            // 
            // btnTransmitNow
            // 
            this.btnTransmitNow.Location = new System.Drawing.Point(12, 118);
            this.btnTransmitNow.Name = "btnTransmitNow";
            this.btnTransmitNow.Size = new System.Drawing.Size(120, 25);
            this.btnTransmitNow.TabIndex = 0;
            this.btnTransmitNow.Text = "&Transmit Now";
            this.btnTransmitNow.Click += new System.EventHandler(this.btnTransmitNow_Click);
            // 
            // btnCOBQueue
            // 
            this.btnCOBQueue.Location = new System.Drawing.Point(138, 118);
            this.btnCOBQueue.Name = "btnCOBQueue";
            this.btnCOBQueue.Size = new System.Drawing.Size(120, 25);
            this.btnCOBQueue.TabIndex = 1;
            this.btnCOBQueue.Text = "Send to COB &Queue";
            this.btnCOBQueue.Click += new System.EventHandler(this.btnCOBQueue_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(264, 118);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&No";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // RxCOBOtion
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 155);
            this.ControlBox = false;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnTransmitNow);
            this.Controls.Add(this.btnCOBQueue);
            this.Controls.Add(this.btnCancel);
            this.Name = "RxCOBOtion";
            this.Text = "COB";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnTransmitNow;
        private System.Windows.Forms.Button btnCOBQueue;
        private System.Windows.Forms.Button btnCancel;
    }
}
