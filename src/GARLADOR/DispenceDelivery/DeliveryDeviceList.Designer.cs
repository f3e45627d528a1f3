namespace GARLADOR.DispenceDelivery
{
    partial class DeliveryDeviceList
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
            this.btnDeviceA = new System.Windows.Forms.Button();
            this.btnDeviceB = new System.Windows.Forms.Button();
            this.btnDeviceC = new System.Windows.Forms.Button();
            this.btnDeviceD = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Select Delivery Device";
            // 
            // btnDeviceA
            // 
            this.btnDeviceA.Location = new System.Drawing.Point(12, 40);
            this.btnDeviceA.Name = "btnDeviceA";
            this.btnDeviceA.Size = new System.Drawing.Size(84, 40);
            this.btnDeviceA.TabIndex = 0;
            this.btnDeviceA.Text = "Device &A";
            this.btnDeviceA.Click += new System.EventHandler(this.btnDevice_Click);
            // 
            // btnDeviceB
            // 
            this.btnDeviceB.Location = new System.Drawing.Point(102, 40);
            this.btnDeviceB.Name = "btnDeviceB";
            this.btnDeviceB.Size = new System.Drawing.Size(84, 40);
            this.btnDeviceB.TabIndex = 1;
            this.btnDeviceB.Text = "Device &B";
            this.btnDeviceB.Click += new System.EventHandler(this.btnDevice_Click);
            // 
            // btnDeviceC
            // 
            this.btnDeviceC.Location = new System.Drawing.Point(192, 40);
            this.btnDeviceC.Name = "btnDeviceC";
            this.btnDeviceC.Size = new System.Drawing.Size(84, 40);
            this.btnDeviceC.TabIndex = 2;
            this.btnDeviceC.Text = "Device &C";
            this.btnDeviceC.Click += new System.EventHandler(this.btnDevice_Click);
            // 
            // btnDeviceD
            // 
            this.btnDeviceD.Location = new System.Drawing.Point(282, 40);
            this.btnDeviceD.Name = "btnDeviceD";
            this.btnDeviceD.Size = new System.Drawing.Size(84, 40);
            this.btnDeviceD.TabIndex = 3;
            this.btnDeviceD.Text = "Device &D";
            this.btnDeviceD.Click += new System.EventHandler(this.btnDevice_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(291, 90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DeliveryDeviceList
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(378, 125);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnDeviceA);
            this.Controls.Add(this.btnDeviceB);
            this.Controls.Add(this.btnDeviceC);
            this.Controls.Add(this.btnDeviceD);
            this.Controls.Add(this.btnCancel);
            this.Name = "DeliveryDeviceList";
            this.Text = "Delivery Device";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.Button btnDeviceA;
        public System.Windows.Forms.Button btnDeviceB;
        public System.Windows.Forms.Button btnDeviceC;
        public System.Windows.Forms.Button btnDeviceD;
        private System.Windows.Forms.Button btnCancel;
    }
}
