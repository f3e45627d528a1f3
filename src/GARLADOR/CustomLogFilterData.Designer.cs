namespace GARLADOR
{
    partial class CustomLogFilterData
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
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.lblFilter = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.txtSearch = new GARLADOR.Controls.SearchCombo();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Location = new System.Drawing.Point(6, 67);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(648, 180);
            this.dgvData.TabIndex = 564270;
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(7, 14);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(35, 13);
            this.lblFilter.TabIndex = 564271;
            this.lblFilter.Text = "label1";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(362, 10);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(103, 22);
            this.btnGenReport.TabIndex = 564273;
            this.btnGenReport.Text = "&Display All";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtSNo);
            this.panel1.Controls.Add(this.btnUnselect);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.txtSearch);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnGenReport);
            this.panel1.Controls.Add(this.lblFilter);
            this.panel1.Location = new System.Drawing.Point(6, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 64);
            this.panel1.TabIndex = 564276;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(275, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(83, 22);
            this.btnSearch.TabIndex = 767564922;
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(536, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 767564921;
            this.label3.Text = "Find";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(570, 37);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSNo.Size = new System.Drawing.Size(65, 20);
            this.txtSNo.TabIndex = 767564920;
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            // 
            // btnUnselect
            // 
            this.btnUnselect.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnUnselect.Location = new System.Drawing.Point(106, 37);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(98, 21);
            this.btnUnselect.TabIndex = 564281;
            this.btnUnselect.Text = "&Unselect";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnUnselect.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSelectAll.Location = new System.Drawing.Point(10, 37);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(90, 21);
            this.btnSelectAll.TabIndex = 564280;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(563, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 21);
            this.btnCancel.TabIndex = 564277;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(470, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 22);
            this.btnOK.TabIndex = 564276;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnOK.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnOK.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(6, 79);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(648, 379);
            this.dgvList.TabIndex = 564277;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // txtSearch
            // 
            this.txtSearch.AllowThreading = 0;
            this.txtSearch.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch.CtrlType = "";
            this.txtSearch.DatabaseName = "";
            this.txtSearch.DirectSearch = true;
            this.txtSearch.DisplayMember = "";
            this.txtSearch.Filter = "";
            this.txtSearch.HidenMember = "RecordID";
            this.txtSearch.LoadProfileData = false;
            this.txtSearch.Location = new System.Drawing.Point(75, 10);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Password = "";
            this.txtSearch.Query = "";
            this.txtSearch.QueryName = "";
            this.txtSearch.SearchingMember = "";
            this.txtSearch.ServerName = "";
            this.txtSearch.SetCtr = this.dgvData;
            this.txtSearch.Size = new System.Drawing.Size(194, 21);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.Tag = "";
            this.txtSearch.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearch.TotalRowAllowed = 10;
            this.txtSearch.UserId = "";
            this.txtSearch.ValueMember = "RecordID";
            this.txtSearch.x = 0;
            this.txtSearch.XMLFieldDisplay = "";
            this.txtSearch.XmlFilePath = "";
            this.txtSearch.y = 0;
            // 
            // CustomLogFilterData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(663, 464);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CustomLogFilterData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustomLogFilterData";
            this.Load += new System.EventHandler(this.CustomLogFilterData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private GARLADOR.Controls.SearchCombo txtSearch;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Button btnSearch;
    }
}
