namespace GARLADOR.RxProcess
{
    partial class DetailedSearchHistory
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSerialNo1 = new System.Windows.Forms.TextBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSearchRx = new System.Windows.Forms.Button();
            this.dgvSearchRx = new System.Windows.Forms.DataGridView();
            this.dgvHistory = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpTo = new Date();
            this.dtpFrom = new Date();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchRx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpTo);
            this.groupBox1.Controls.Add(this.lblToDate);
            this.groupBox1.Controls.Add(this.dtpFrom);
            this.groupBox1.Controls.Add(this.lblFromDate);
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.btnExport);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtSerialNo1);
            this.groupBox1.Controls.Add(this.btnBack);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnSearchRx);
            this.groupBox1.Location = new System.Drawing.Point(9, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1092, 59);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Search Rx";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(383, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(703, 11);
            this.progressBar1.TabIndex = 767564956;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(952, 17);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(41, 9);
            this.btnExport.TabIndex = 767564955;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Visible = false;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1001, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 767564951;
            this.label3.Text = "Find";
            // 
            // txtSerialNo1
            // 
            this.txtSerialNo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerialNo1.Location = new System.Drawing.Point(1032, 30);
            this.txtSerialNo1.Name = "txtSerialNo1";
            this.txtSerialNo1.Size = new System.Drawing.Size(53, 20);
            this.txtSerialNo1.TabIndex = 5;
            this.txtSerialNo1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSerialNo1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerialNo1_KeyPress);
            this.txtSerialNo1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnBack
            // 
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBack.Location = new System.Drawing.Point(1044, 17);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(42, 9);
            this.btnBack.TabIndex = 26324;
            this.btnBack.Text = "&Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Visible = false;
            this.btnBack.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            this.btnBack.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnBack.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnBack.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(15, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 17);
            this.label2.TabIndex = 26323;
            this.label2.Text = "Daily Detailed Report";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(1004, 17);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(41, 9);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "&Print Report\r\n";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(759, 25);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(111, 27);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // btnSearchRx
            // 
            this.btnSearchRx.Location = new System.Drawing.Point(645, 25);
            this.btnSearchRx.Name = "btnSearchRx";
            this.btnSearchRx.Size = new System.Drawing.Size(110, 27);
            this.btnSearchRx.TabIndex = 2;
            this.btnSearchRx.Text = "&Search Rx";
            this.btnSearchRx.UseVisualStyleBackColor = true;
            this.btnSearchRx.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnSearchRx.Click += new System.EventHandler(this.btnSearchRx_Click);
            this.btnSearchRx.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSearchRx.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSearchRx.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // dgvSearchRx
            // 
            this.dgvSearchRx.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvSearchRx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchRx.Location = new System.Drawing.Point(9, 66);
            this.dgvSearchRx.Name = "dgvSearchRx";
            this.dgvSearchRx.Size = new System.Drawing.Size(1086, 504);
            this.dgvSearchRx.TabIndex = 2;
            this.dgvSearchRx.TabStop = false;
            this.dgvSearchRx.Visible = false;
            this.dgvSearchRx.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchRx_CellDoubleClick);
            this.dgvSearchRx.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearchRx_ColumnHeaderMouseClick);
            // 
            // dgvHistory
            // 
            this.dgvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistory.Location = new System.Drawing.Point(9, 67);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.Size = new System.Drawing.Size(1092, 519);
            this.dgvHistory.TabIndex = 3;
            this.dgvHistory.TabStop = false;
            this.dgvHistory.Visible = false;
            this.dgvHistory.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvHistory_ColumnHeaderMouseClick);
            this.dgvHistory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHistory_CellClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // toolTip1
            // 
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(410, 30);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 767564960;
            this.lblToDate.Text = "To";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(243, 31);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 767564958;
            this.lblFromDate.Text = "From";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(435, 28);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(101, 18);
            this.dtpTo.TabIndex = 767564959;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(278, 28);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(100, 18);
            this.dtpFrom.TabIndex = 767564957;
            // 
            // DetailedSearchHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1111, 673);
            this.ControlBox = false;
            this.Controls.Add(this.dgvHistory);
            this.Controls.Add(this.dgvSearchRx);
            this.Controls.Add(this.groupBox1);
            this.Name = "DetailedSearchHistory";
            this.Text = "SearchRxHistory";
            this.Load += new System.EventHandler(this.SearchRxHistory_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchRxHistory_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchRx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSearchRx;
        private System.Windows.Forms.DataGridView dgvSearchRx;
        private System.Windows.Forms.DataGridView dgvHistory;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSerialNo1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private Date dtpTo;
        private System.Windows.Forms.Label lblToDate;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFromDate;
    }
}
