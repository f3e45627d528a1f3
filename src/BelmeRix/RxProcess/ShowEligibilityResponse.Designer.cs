namespace BelmeRix.RxProcess
{
    partial class ShowEligibilityResponse
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch
            {
                return;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowEligibilityResponse));
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.webBrowser1 = new GARLADOR.Controls.HtmlView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Top;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(948, 561);
            this.webBrowser1.TabIndex = 20;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(439, 572);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(116, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "&Print Response";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.button3_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.button3_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.button3_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.button3_MouseEnter);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(567, 572);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "&OK";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.button3_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.button3_Leave);
            this.btnClose.Enter += new System.EventHandler(this.button3_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.button3_MouseEnter);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(289, 572);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(131, 23);
            this.btnUpdate.TabIndex = 32;
            this.btnUpdate.Text = "Update Insurance Plan";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.MouseLeave += new System.EventHandler(this.button3_MouseLeave);
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.btnUpdate.Leave += new System.EventHandler(this.button3_Leave);
            this.btnUpdate.Enter += new System.EventHandler(this.button3_Enter);
            this.btnUpdate.MouseEnter += new System.EventHandler(this.button3_MouseEnter);
            // 
            // ShowEligibilityResponse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(948, 605);
            this.ControlBox = false;
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.webBrowser1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ShowEligibilityResponse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.ShowResponse_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowResponse2_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private GARLADOR.Controls.HtmlView webBrowser1;
        public System.Windows.Forms.Button btnPrint;
        public System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnUpdate;
    }
}
