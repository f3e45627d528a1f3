namespace GARLADOR
{
    partial class RetailPriceChangeReport
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDrugName = new GARLADOR.Controls.SearchCombo();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSearchRx = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dgvDetails = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.btnExport);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtDrugName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnSearchRx);
            this.groupBox1.Location = new System.Drawing.Point(9, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1092, 38);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Search Rx";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(998, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(88, 24);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(786, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(110, 27);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "&Export\r\n";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(189, 18);
            this.label3.TabIndex = 564259;
            this.label3.Text = "Retail Price Change History";
            // 
            // txtDrugName
            // 
            this.txtDrugName.AllowThreading = 0;
            this.txtDrugName.BackColor = System.Drawing.Color.Transparent;
            this.txtDrugName.CtrlType = "";
            this.txtDrugName.DatabaseName = "";
            this.txtDrugName.DirectSearch = true;
            this.txtDrugName.DisplayMember = "DrugName";
            this.txtDrugName.Filter = "";
            this.txtDrugName.HidenMember = "Recordid";
            this.txtDrugName.LoadProfileData = false;
            this.txtDrugName.Location = new System.Drawing.Point(281, 10);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Password = "";
            this.txtDrugName.Query = "";
            this.txtDrugName.QueryName = "";
            this.txtDrugName.SearchingMember = "DrugName,DrugNDCID";
            this.txtDrugName.ServerName = "";
            this.txtDrugName.SetCtr = this.dataGridView1;
            this.txtDrugName.Size = new System.Drawing.Size(234, 21);
            this.txtDrugName.TabIndex = 0;
            this.txtDrugName.Tag = "";
            this.txtDrugName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrugName.TotalRowAllowed = 10;
            this.txtDrugName.UserId = "";
            this.txtDrugName.ValueMember = "Recordid";
            this.txtDrugName.x = 0;
            this.txtDrugName.XMLFieldDisplay = "";
            this.txtDrugName.XmlFilePath = "";
            this.txtDrugName.y = 0;
            this.txtDrugName.Leave += new System.EventHandler(this.txtDrugName_Leave);
            this.txtDrugName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.Color.LightGray;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(9, 67);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(940, 500);
            this.dataGridView1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(211, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 564257;
            this.label1.Text = "Drug/DIN";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(664, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(118, 27);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "&Print Report\r\n";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Report\r\nAlt +P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(900, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(94, 27);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Close\r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // btnSearchRx
            // 
            this.btnSearchRx.Location = new System.Drawing.Point(520, 5);
            this.btnSearchRx.Name = "btnSearchRx";
            this.btnSearchRx.Size = new System.Drawing.Size(140, 27);
            this.btnSearchRx.TabIndex = 1;
            this.btnSearchRx.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnSearchRx, "Generate Report\r\nAlt + G");
            this.btnSearchRx.UseVisualStyleBackColor = true;
            this.btnSearchRx.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnSearchRx.Click += new System.EventHandler(this.btnSearchRx_Click);
            this.btnSearchRx.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSearchRx.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSearchRx.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage_1);
            // 
            // dgvDetails
            // 
            this.dgvDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetails.Location = new System.Drawing.Point(9, 49);
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.Size = new System.Drawing.Size(1092, 548);
            this.dgvDetails.TabIndex = 564252;
            this.dgvDetails.TabStop = false;
            this.dgvDetails.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDetails_ColumnHeaderMouseClick);
            // 
            // RetailPriceChangeReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 612);
            this.ControlBox = false;
            this.Controls.Add(this.dgvDetails);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox1);
            this.Name = "RetailPriceChangeReport";
            this.Text = "RetailPriceChangeReport";
            this.Load += new System.EventHandler(this.RetailPriceChangeReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RetailPriceChangeReport_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSearchRx;
        private GARLADOR.Controls.SearchCombo txtDrugName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridView dgvDetails;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
