namespace BelmeRix
{
    partial class RxReveverse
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.chkRx = new System.Windows.Forms.CheckBox();
            this.btnGetSearchRx = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.txtRxNo = new System.Windows.Forms.TextBox();
            this.grdRxList = new System.Windows.Forms.DataGridView();
            this.btnExport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnUnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnTransmit = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnRemoveFromQ = new System.Windows.Forms.Button();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRxList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.Controls.Add(this.chkRx);
            this.grpHeader.Controls.Add(this.btnGetSearchRx);
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.lblName);
            this.grpHeader.Controls.Add(this.txtPName);
            this.grpHeader.Controls.Add(this.txtRxNo);
            this.grpHeader.Location = new System.Drawing.Point(7, 5);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1090, 51);
            this.grpHeader.TabIndex = 40;
            // 
            // chkRx
            // 
            this.chkRx.AutoSize = true;
            this.chkRx.Location = new System.Drawing.Point(649, 12);
            this.chkRx.Name = "chkRx";
            this.chkRx.Size = new System.Drawing.Size(141, 17);
            this.chkRx.TabIndex = 3;
            this.chkRx.Text = "Search by Patient Name";
            this.chkRx.UseVisualStyleBackColor = true;
            this.chkRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.chkRx.CheckedChanged += new System.EventHandler(this.chkRx_CheckedChanged);
            // 
            // btnGetSearchRx
            // 
            this.btnGetSearchRx.Location = new System.Drawing.Point(527, 7);
            this.btnGetSearchRx.Name = "btnGetSearchRx";
            this.btnGetSearchRx.Size = new System.Drawing.Size(97, 25);
            this.btnGetSearchRx.TabIndex = 2;
            this.btnGetSearchRx.Text = "&Get Rx";
            this.btnGetSearchRx.UseVisualStyleBackColor = true;
            this.btnGetSearchRx.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnGetSearchRx.Click += new System.EventHandler(this.btnGetSearchRx_Click);
            this.btnGetSearchRx.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnGetSearchRx.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnGetSearchRx.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(16, 37);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1068, 10);
            this.progressBar1.TabIndex = 767564946;
            this.progressBar1.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(8, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(94, 20);
            this.lblHeader.TabIndex = 31;
            this.lblHeader.Text = "Reversal Rx";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(191, 13);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(81, 13);
            this.lblName.TabIndex = 767564937;
            this.lblName.Text = "Search by Rx #";
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(303, 40);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(793, 150);
            this.dgvSearch.TabIndex = 767564947;
            // 
            // txtRxNo
            // 
            this.txtRxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxNo.Location = new System.Drawing.Point(296, 11);
            this.txtRxNo.MaxLength = 15;
            this.txtRxNo.Name = "txtRxNo";
            this.txtRxNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRxNo.Size = new System.Drawing.Size(207, 20);
            this.txtRxNo.TabIndex = 1;
            this.txtRxNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtRxNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRxNo_KeyPress);
            this.txtRxNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // grdRxList
            // 
            this.grdRxList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRxList.Location = new System.Drawing.Point(7, 57);
            this.grdRxList.Name = "grdRxList";
            this.grdRxList.Size = new System.Drawing.Size(1089, 510);
            this.grdRxList.TabIndex = 41;
            this.grdRxList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdRxList_ColumnHeaderMouseClick);
            // 
            // btnExport
            // 
            this.btnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Location = new System.Drawing.Point(797, 573);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(64, 25);
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(143, 579);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 767564952;
            this.label1.Text = "Find";
            this.label1.Visible = false;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(175, 575);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(90, 20);
            this.txtSNo.TabIndex = 4;
            this.txtSNo.Visible = false;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Location = new System.Drawing.Point(510, 573);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(78, 25);
            this.btnUnSelectAll.TabIndex = 7;
            this.btnUnSelectAll.Text = "&Unselect All";
            this.btnUnSelectAll.UseVisualStyleBackColor = true;
            this.btnUnSelectAll.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
            this.btnUnSelectAll.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnUnSelectAll.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnUnSelectAll.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(434, 573);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(73, 25);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(864, 573);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 25);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(731, 573);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(63, 25);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // btnTransmit
            // 
            this.btnTransmit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransmit.Location = new System.Drawing.Point(269, 573);
            this.btnTransmit.Name = "btnTransmit";
            this.btnTransmit.Size = new System.Drawing.Size(162, 25);
            this.btnTransmit.TabIndex = 5;
            this.btnTransmit.Text = "Reverse &Selected Rx#";
            this.btnTransmit.UseVisualStyleBackColor = true;
            this.btnTransmit.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnTransmit.Click += new System.EventHandler(this.btnTransmit_Click);
            this.btnTransmit.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnTransmit.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnTransmit.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // btnRemoveFromQ
            // 
            this.btnRemoveFromQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveFromQ.Location = new System.Drawing.Point(591, 573);
            this.btnRemoveFromQ.Name = "btnRemoveFromQ";
            this.btnRemoveFromQ.Size = new System.Drawing.Size(137, 25);
            this.btnRemoveFromQ.TabIndex = 767564953;
            this.btnRemoveFromQ.Text = "Remove &From Q";
            this.btnRemoveFromQ.UseVisualStyleBackColor = true;
            this.btnRemoveFromQ.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnRemoveFromQ.Click += new System.EventHandler(this.btnRemoveFromQ_Click);
            this.btnRemoveFromQ.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnRemoveFromQ.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnRemoveFromQ.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // txtPName
            // 
            this.txtPName.AllowThreading = 0;
            this.txtPName.BackColor = System.Drawing.Color.Transparent;
            this.txtPName.CtrlType = "Patient";
            this.txtPName.DatabaseName = "";
            this.txtPName.DirectSearch = true;
            this.txtPName.DisplayMember = "PName";
            this.txtPName.Filter = "";
            this.txtPName.HidenMember = "RecordId,ChargeAccount";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new System.Drawing.Point(296, 12);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "PName";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.dgvSearch;
            this.txtPName.Size = new System.Drawing.Size(207, 18);
            this.txtPName.TabIndex = 0;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordId";
            this.txtPName.x = 50;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 40;
            this.txtPName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // RxReveverse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 673);
            this.Controls.Add(this.btnRemoveFromQ);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSNo);
            this.Controls.Add(this.btnUnSelectAll);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnTransmit);
            this.Controls.Add(this.grdRxList);
            this.Controls.Add(this.grpHeader);
            this.Name = "RxReveverse";
            this.Text = "RxReveverse";
            this.Load += new System.EventHandler(this.RxReveverse_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RxReveverse_KeyPress);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRxList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.CheckBox chkRx;
        private System.Windows.Forms.Button btnGetSearchRx;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblName;
        private GARLADOR.Controls.SearchCombo txtPName;
        public System.Windows.Forms.TextBox txtRxNo;
        private System.Windows.Forms.DataGridView grdRxList;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Button btnUnSelectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnTransmit;
        private System.Windows.Forms.Timer timer1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Button btnRemoveFromQ;
    }
}
