namespace GARLADOR
{
    partial class ShowResponse2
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
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblRejects = new System.Windows.Forms.Label();
            this.lblAmounts = new System.Windows.Forms.Label();
            this.dgvResponse = new System.Windows.Forms.DataGridView();
            this.colSegment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSendToPrintQueue = new System.Windows.Forms.Button();
            this.btnReturnToRx = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResponse)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Claim Response";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Location = new System.Drawing.Point(12, 36);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "Status :";
            // 
            // lblRejects
            // 
            this.lblRejects.ForeColor = System.Drawing.Color.Crimson;
            this.lblRejects.Location = new System.Drawing.Point(12, 58);
            this.lblRejects.Name = "lblRejects";
            this.lblRejects.Size = new System.Drawing.Size(760, 32);
            this.lblRejects.Text = "";
            // 
            // lblAmounts
            // 
            this.lblAmounts.AutoSize = true;
            this.lblAmounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblAmounts.Location = new System.Drawing.Point(420, 36);
            this.lblAmounts.Name = "lblAmounts";
            this.lblAmounts.Text = "";
            // 
            // dgvResponse
            // 
            this.dgvResponse.AllowUserToAddRows = false;
            this.dgvResponse.AllowUserToDeleteRows = false;
            this.dgvResponse.BackgroundColor = System.Drawing.Color.White;
            this.dgvResponse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colSegment, this.colField, this.colValue });
            this.dgvResponse.Location = new System.Drawing.Point(12, 94);
            this.dgvResponse.Name = "dgvResponse";
            this.dgvResponse.ReadOnly = true;
            this.dgvResponse.RowHeadersVisible = false;
            this.dgvResponse.Size = new System.Drawing.Size(760, 420);
            this.dgvResponse.TabIndex = 6;
            // 
            // colSegment
            // 
            this.colSegment.HeaderText = "Segment";
            this.colSegment.Name = "Segment";
            this.colSegment.Width = 180;
            // 
            // colField
            // 
            this.colField.HeaderText = "Field";
            this.colField.Name = "Field";
            this.colField.Width = 240;
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "Value";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(12, 524);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 4;
            this.button3.Text = "< &Prev";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(93, 524);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "&Next >";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(304, 524);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "P&rint Response";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSendToPrintQueue
            // 
            this.btnSendToPrintQueue.Location = new System.Drawing.Point(420, 524);
            this.btnSendToPrintQueue.Name = "btnSendToPrintQueue";
            this.btnSendToPrintQueue.Size = new System.Drawing.Size(130, 23);
            this.btnSendToPrintQueue.TabIndex = 2;
            this.btnSendToPrintQueue.Text = "&Send To Print Queue";
            this.btnSendToPrintQueue.Click += new System.EventHandler(this.btnSendToPrintQueue_Click);
            // 
            // btnReturnToRx
            // 
            this.btnReturnToRx.Location = new System.Drawing.Point(556, 524);
            this.btnReturnToRx.Name = "btnReturnToRx";
            this.btnReturnToRx.Size = new System.Drawing.Size(110, 23);
            this.btnReturnToRx.TabIndex = 1;
            this.btnReturnToRx.Text = "Return To &Rx";
            this.btnReturnToRx.Visible = false;
            this.btnReturnToRx.Click += new System.EventHandler(this.btnReturnToRx_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(672, 524);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&OK";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // ShowResponse2
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(784, 559);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblAmounts);
            this.Controls.Add(this.lblRejects);
            this.Controls.Add(this.dgvResponse);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSendToPrintQueue);
            this.Controls.Add(this.btnReturnToRx);
            this.Controls.Add(this.btnClose);
            this.Name = "ShowResponse2";
            this.Text = "Claim Response";
            this.Load += new System.EventHandler(this.ShowResponse2_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowResponse2_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResponse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblRejects;
        private System.Windows.Forms.Label lblAmounts;
        public System.Windows.Forms.DataGridView dgvResponse;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSegment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colField;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button btnPrint;
        public System.Windows.Forms.Button btnSendToPrintQueue;
        public System.Windows.Forms.Button btnReturnToRx;
        public System.Windows.Forms.Button btnClose;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
