namespace BelmeRix.Reports
{
    partial class StockReturn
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
            this.grpHeader = new System.Windows.Forms.Panel();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.tabDailyRxAnlysis = new System.Windows.Forms.TabControl();
            this.tabPageWillCall = new System.Windows.Forms.TabPage();
            this.dgvWillCall = new System.Windows.Forms.DataGridView();
            this.tabpageStockReturn = new System.Windows.Forms.TabPage();
            this.dgvStockReturn = new System.Windows.Forms.DataGridView();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpHeader.SuspendLayout();
            this.tabDailyRxAnlysis.SuspendLayout();
            this.tabPageWillCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWillCall)).BeginInit();
            this.tabpageStockReturn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockReturn)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnSend);
            this.grpHeader.Controls.Add(this.btnPrintSummary);
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.btnExport);
            this.grpHeader.Controls.Add(this.btnGenerate);
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Location = new System.Drawing.Point(5, 5);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1106, 37);
            this.grpHeader.TabIndex = 9;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(792, 6);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(90, 27);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "&Send Text";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnSend.Click += new System.EventHandler(this.btnSendSmS_Click);
            this.btnSend.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSend.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSend.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(152, 10);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(42, 16);
            this.btnPrintSummary.TabIndex = 5;
            this.btnPrintSummary.Text = "&Print Summary";
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Visible = false;
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(384, 7);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(238, 9);
            this.progressBar1.TabIndex = 83;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(888, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 27);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnGenerate
            // 
            this.btnGenerate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Location = new System.Drawing.Point(635, 6);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(153, 27);
            this.btnGenerate.TabIndex = 1;
            this.btnGenerate.Text = "&Generate Report";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenerate.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(986, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(103, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(5, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(107, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "RTS / Will Call";
            // 
            // tabDailyRxAnlysis
            // 
            this.tabDailyRxAnlysis.Controls.Add(this.tabPageWillCall);
            this.tabDailyRxAnlysis.Controls.Add(this.tabpageStockReturn);
            this.tabDailyRxAnlysis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabDailyRxAnlysis.ItemSize = new System.Drawing.Size(250, 25);
            this.tabDailyRxAnlysis.Location = new System.Drawing.Point(6, 43);
            this.tabDailyRxAnlysis.Name = "tabDailyRxAnlysis";
            this.tabDailyRxAnlysis.SelectedIndex = 0;
            this.tabDailyRxAnlysis.Size = new System.Drawing.Size(1104, 566);
            this.tabDailyRxAnlysis.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabDailyRxAnlysis.TabIndex = 81;
            this.tabDailyRxAnlysis.TabStop = false;
            // 
            // tabPageWillCall
            // 
            this.tabPageWillCall.Controls.Add(this.dgvWillCall);
            this.tabPageWillCall.Location = new System.Drawing.Point(4, 29);
            this.tabPageWillCall.Name = "tabPageWillCall";
            this.tabPageWillCall.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWillCall.Size = new System.Drawing.Size(1096, 533);
            this.tabPageWillCall.TabIndex = 1;
            this.tabPageWillCall.Text = "Will Call";
            this.tabPageWillCall.UseVisualStyleBackColor = true;
            // 
            // dgvWillCall
            // 
            this.dgvWillCall.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWillCall.Location = new System.Drawing.Point(1, 2);
            this.dgvWillCall.Name = "dgvWillCall";
            this.dgvWillCall.Size = new System.Drawing.Size(1095, 529);
            this.dgvWillCall.TabIndex = 564253;
            this.dgvWillCall.TabStop = false;
            this.dgvWillCall.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvWillCall_ColumnHeaderMouseClick);
            this.dgvWillCall.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWillCall_CellClick);
            // 
            // tabpageStockReturn
            // 
            this.tabpageStockReturn.Controls.Add(this.dgvStockReturn);
            this.tabpageStockReturn.Location = new System.Drawing.Point(4, 29);
            this.tabpageStockReturn.Name = "tabpageStockReturn";
            this.tabpageStockReturn.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageStockReturn.Size = new System.Drawing.Size(1096, 533);
            this.tabpageStockReturn.TabIndex = 0;
            this.tabpageStockReturn.Text = "Return to Stock";
            this.tabpageStockReturn.UseVisualStyleBackColor = true;
            // 
            // dgvStockReturn
            // 
            this.dgvStockReturn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockReturn.Location = new System.Drawing.Point(3, 3);
            this.dgvStockReturn.Name = "dgvStockReturn";
            this.dgvStockReturn.ReadOnly = true;
            this.dgvStockReturn.Size = new System.Drawing.Size(1093, 488);
            this.dgvStockReturn.TabIndex = 9;
            this.dgvStockReturn.TabStop = false;
            this.dgvStockReturn.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvStockReturn_ColumnHeaderMouseClick);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // StockReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1114, 673);
            this.Controls.Add(this.tabDailyRxAnlysis);
            this.Controls.Add(this.grpHeader);
            this.Name = "StockReturn";
            this.Text = "StockReturn";
            this.Load += new System.EventHandler(this.StockReturn_Load);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.tabDailyRxAnlysis.ResumeLayout(false);
            this.tabPageWillCall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWillCall)).EndInit();
            this.tabpageStockReturn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockReturn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.TabControl tabDailyRxAnlysis;
        private System.Windows.Forms.TabPage tabpageStockReturn;
        private System.Windows.Forms.DataGridView dgvStockReturn;
        private System.Windows.Forms.TabPage tabPageWillCall;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.DataGridView dgvWillCall;
        private System.Windows.Forms.Button btnSend;
    }
}
