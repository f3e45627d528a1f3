namespace GARLADOR.TransferIn
{
    partial class TransferOutRx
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
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnselectAll = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnTransferOne = new System.Windows.Forms.Button();
            this.btnTransferAll = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpInfo = new System.Windows.Forms.Panel();
            this.txtRxNo = new System.Windows.Forms.TextBox();
            this.dgvSearchTransferOut = new System.Windows.Forms.DataGridView();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkRx = new System.Windows.Forms.CheckBox();
            this.RefillRemaing = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTransferOutRx = new GARLADOR.Controls.SearchCombo();
            this.lblFillDate = new System.Windows.Forms.Label();
            this.lblRxId = new System.Windows.Forms.Label();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.lblDob = new System.Windows.Forms.Label();
            this.lblpName = new System.Windows.Forms.Label();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.grpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchTransferOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnUnselectAll);
            this.groupBox1.Controls.Add(this.btnselectAll);
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.btnTransferOne);
            this.groupBox1.Controls.Add(this.btnTransferAll);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Location = new System.Drawing.Point(7, 570);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1097, 38);
            this.groupBox1.TabIndex = 564291;
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(257, 7);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(83, 25);
            this.btnUnselectAll.TabIndex = 564296;
            this.btnUnselectAll.Text = "&UnselectAll";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.MouseLeave += new System.EventHandler(this.btnselectAll_MouseLeave);
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            this.btnUnselectAll.Leave += new System.EventHandler(this.btnselectAll_Leave);
            this.btnUnselectAll.Enter += new System.EventHandler(this.btnselectAll_Enter);
            this.btnUnselectAll.MouseEnter += new System.EventHandler(this.btnselectAll_MouseEnter);
            // 
            // btnselectAll
            // 
            this.btnselectAll.Location = new System.Drawing.Point(171, 7);
            this.btnselectAll.Name = "btnselectAll";
            this.btnselectAll.Size = new System.Drawing.Size(75, 25);
            this.btnselectAll.TabIndex = 564295;
            this.btnselectAll.Text = "&SelectAll";
            this.btnselectAll.UseVisualStyleBackColor = true;
            this.btnselectAll.MouseLeave += new System.EventHandler(this.btnselectAll_MouseLeave);
            this.btnselectAll.Click += new System.EventHandler(this.btnselectAll_Click);
            this.btnselectAll.Leave += new System.EventHandler(this.btnselectAll_Leave);
            this.btnselectAll.Enter += new System.EventHandler(this.btnselectAll_Enter);
            this.btnselectAll.MouseEnter += new System.EventHandler(this.btnselectAll_MouseEnter);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(711, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(105, 25);
            this.btnPrint.TabIndex = 564294;
            this.btnPrint.Text = "&Print Summary";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnselectAll_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnselectAll_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnselectAll_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnselectAll_MouseEnter);
            // 
            // btnTransferOne
            // 
            this.btnTransferOne.Location = new System.Drawing.Point(353, 7);
            this.btnTransferOne.Name = "btnTransferOne";
            this.btnTransferOne.Size = new System.Drawing.Size(132, 25);
            this.btnTransferOne.TabIndex = 564285;
            this.btnTransferOne.Text = "Transfer &One Refill";
            this.btnTransferOne.UseVisualStyleBackColor = true;
            this.btnTransferOne.MouseLeave += new System.EventHandler(this.btnselectAll_MouseLeave);
            this.btnTransferOne.Click += new System.EventHandler(this.btnTransferOne_Click_1);
            this.btnTransferOne.Leave += new System.EventHandler(this.btnselectAll_Leave);
            this.btnTransferOne.Enter += new System.EventHandler(this.btnselectAll_Enter);
            this.btnTransferOne.MouseEnter += new System.EventHandler(this.btnselectAll_MouseEnter);
            // 
            // btnTransferAll
            // 
            this.btnTransferAll.Location = new System.Drawing.Point(499, 7);
            this.btnTransferAll.Name = "btnTransferAll";
            this.btnTransferAll.Size = new System.Drawing.Size(197, 25);
            this.btnTransferAll.TabIndex = 564286;
            this.btnTransferAll.Text = "Transfer &All Remaining Refill";
            this.btnTransferAll.UseVisualStyleBackColor = true;
            this.btnTransferAll.MouseLeave += new System.EventHandler(this.btnselectAll_MouseLeave);
            this.btnTransferAll.Click += new System.EventHandler(this.btnTransferAll_Click_1);
            this.btnTransferAll.Leave += new System.EventHandler(this.btnselectAll_Leave);
            this.btnTransferAll.Enter += new System.EventHandler(this.btnselectAll_Enter);
            this.btnTransferAll.MouseEnter += new System.EventHandler(this.btnselectAll_MouseEnter);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(831, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 564287;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnselectAll_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            this.btnClose.Leave += new System.EventHandler(this.btnselectAll_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnselectAll_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnselectAll_MouseEnter);
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.txtRxNo);
            this.grpInfo.Controls.Add(this.dgvSearchTransferOut);
            this.grpInfo.Controls.Add(this.txtSNo);
            this.grpInfo.Controls.Add(this.label2);
            this.grpInfo.Controls.Add(this.chkRx);
            this.grpInfo.Controls.Add(this.RefillRemaing);
            this.grpInfo.Controls.Add(this.label8);
            this.grpInfo.Controls.Add(this.txtTransferOutRx);
            this.grpInfo.Controls.Add(this.lblFillDate);
            this.grpInfo.Controls.Add(this.lblRxId);
            this.grpInfo.Controls.Add(this.lblDrugName);
            this.grpInfo.Controls.Add(this.lblDob);
            this.grpInfo.Controls.Add(this.lblpName);
            this.grpInfo.Controls.Add(this.dgvSearch);
            this.grpInfo.Location = new System.Drawing.Point(5, 42);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(1099, 525);
            this.grpInfo.TabIndex = 564290;
            this.grpInfo.Text = "Transfer Out Rx # ";
            // 
            // txtRxNo
            // 
            this.txtRxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxNo.Location = new System.Drawing.Point(392, 13);
            this.txtRxNo.Name = "txtRxNo";
            this.txtRxNo.Size = new System.Drawing.Size(330, 20);
            this.txtRxNo.TabIndex = 564295;
            this.txtRxNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRxNo_KeyPress);
            this.txtRxNo.Enter += new System.EventHandler(this.txtRxNo_Enter);
            // 
            // dgvSearchTransferOut
            // 
            this.dgvSearchTransferOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchTransferOut.Location = new System.Drawing.Point(84, 42);
            this.dgvSearchTransferOut.Name = "dgvSearchTransferOut";
            this.dgvSearchTransferOut.Size = new System.Drawing.Size(752, 243);
            this.dgvSearchTransferOut.TabIndex = 564293;
            this.dgvSearchTransferOut.Visible = false;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(878, 12);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSNo.Size = new System.Drawing.Size(95, 20);
            this.txtSNo.TabIndex = 767564921;
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(841, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 767564920;
            this.label2.Text = "Find : ";
            // 
            // chkRx
            // 
            this.chkRx.AutoSize = true;
            this.chkRx.Location = new System.Drawing.Point(728, 16);
            this.chkRx.Name = "chkRx";
            this.chkRx.Size = new System.Drawing.Size(100, 17);
            this.chkRx.TabIndex = 564289;
            this.chkRx.Text = "Search by Rx #";
            this.chkRx.UseVisualStyleBackColor = true;
            this.chkRx.CheckedChanged += new System.EventHandler(this.chkRx_CheckedChanged);
            // 
            // RefillRemaing
            // 
            this.RefillRemaing.AutoSize = true;
            this.RefillRemaing.Location = new System.Drawing.Point(239, 32);
            this.RefillRemaing.Name = "RefillRemaing";
            this.RefillRemaing.Size = new System.Drawing.Size(40, 13);
            this.RefillRemaing.TabIndex = 564287;
            this.RefillRemaing.Text = "-----------";
            this.RefillRemaing.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(299, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 13);
            this.label8.TabIndex = 564286;
            this.label8.Text = "#";
            // 
            // txtTransferOutRx
            // 
            this.txtTransferOutRx.AllowThreading = 0;
            this.txtTransferOutRx.BackColor = System.Drawing.Color.Transparent;
            this.txtTransferOutRx.CtrlType = "";
            this.txtTransferOutRx.DatabaseName = "";
            this.txtTransferOutRx.DirectSearch = true;
            this.txtTransferOutRx.DisplayMember = "PName";
            this.txtTransferOutRx.Filter = "";
            this.txtTransferOutRx.HidenMember = "RecordId,ChargeAccount";
            this.txtTransferOutRx.LoadProfileData = false;
            this.txtTransferOutRx.Location = new System.Drawing.Point(392, 14);
            this.txtTransferOutRx.Name = "txtTransferOutRx";
            this.txtTransferOutRx.Password = "";
            this.txtTransferOutRx.Query = "";
            this.txtTransferOutRx.QueryName = "";
            this.txtTransferOutRx.SearchingMember = "PName,RxNo";
            this.txtTransferOutRx.ServerName = "";
            this.txtTransferOutRx.SetCtr = this.dgvSearchTransferOut;
            this.txtTransferOutRx.Size = new System.Drawing.Size(329, 29);
            this.txtTransferOutRx.TabIndex = 564284;
            this.txtTransferOutRx.Tag = "";
            this.txtTransferOutRx.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtTransferOutRx.TotalRowAllowed = 10;
            this.txtTransferOutRx.UserId = "";
            this.txtTransferOutRx.ValueMember = "RecordId";
            this.txtTransferOutRx.x = 0;
            this.txtTransferOutRx.XMLFieldDisplay = "";
            this.txtTransferOutRx.XmlFilePath = "";
            this.txtTransferOutRx.y = 0;
            this.txtTransferOutRx.Enter += new System.EventHandler(this.txtRxNo_Enter);
            // 
            // lblFillDate
            // 
            this.lblFillDate.AutoSize = true;
            this.lblFillDate.Location = new System.Drawing.Point(219, 14);
            this.lblFillDate.Name = "lblFillDate";
            this.lblFillDate.Size = new System.Drawing.Size(45, 13);
            this.lblFillDate.TabIndex = 0;
            this.lblFillDate.Text = "Fill Date";
            this.lblFillDate.Visible = false;
            // 
            // lblRxId
            // 
            this.lblRxId.AutoSize = true;
            this.lblRxId.Location = new System.Drawing.Point(162, 14);
            this.lblRxId.Name = "lblRxId";
            this.lblRxId.Size = new System.Drawing.Size(29, 13);
            this.lblRxId.TabIndex = 0;
            this.lblRxId.Text = "RxId";
            this.lblRxId.Visible = false;
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Location = new System.Drawing.Point(126, 14);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(61, 13);
            this.lblDrugName.TabIndex = 0;
            this.lblDrugName.Text = "Drug Name";
            this.lblDrugName.Visible = false;
            // 
            // lblDob
            // 
            this.lblDob.AutoSize = true;
            this.lblDob.Location = new System.Drawing.Point(126, 14);
            this.lblDob.Name = "lblDob";
            this.lblDob.Size = new System.Drawing.Size(30, 13);
            this.lblDob.TabIndex = 0;
            this.lblDob.Text = "DOB";
            this.lblDob.Visible = false;
            // 
            // lblpName
            // 
            this.lblpName.AutoSize = true;
            this.lblpName.Location = new System.Drawing.Point(162, 32);
            this.lblpName.Name = "lblpName";
            this.lblpName.Size = new System.Drawing.Size(71, 13);
            this.lblpName.TabIndex = 0;
            this.lblpName.Text = "Patient Name";
            this.lblpName.Visible = false;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(3, 48);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1093, 473);
            this.dgvSearch.TabIndex = 564288;
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(509, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 20);
            this.label1.TabIndex = 564294;
            this.label1.Text = "Transfer Out Rx";
            // 
            // TransferOutRx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1155, 615);
            this.ControlBox = false;
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "TransferOutRx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.TransferOutRx_Load);
            this.groupBox1.ResumeLayout(false);
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchTransferOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnTransferOne;
        private System.Windows.Forms.Button btnTransferAll;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel grpInfo;
        private System.Windows.Forms.Label label8;
        private GARLADOR.Controls.SearchCombo txtTransferOutRx;
        private System.Windows.Forms.Label lblFillDate;
        private System.Windows.Forms.Label lblRxId;
        private System.Windows.Forms.Label lblDrugName;
        private System.Windows.Forms.Label lblDob;
        private System.Windows.Forms.Label lblpName;
        private System.Windows.Forms.Label RefillRemaing;
        private System.Windows.Forms.DataGridView dgvSearchTransferOut;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.CheckBox chkRx;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnselectAll;
        private System.Windows.Forms.TextBox txtRxNo;
    }
}
