using GARLADORCustomControl;

namespace GARLADOR.Reports
{
    partial class PMPSendManually
    {
        private System.Windows.Forms.Panel groupBox2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnReport;
        private Date dtpTo;
        private System.Windows.Forms.Label label3;
        private Date dtpFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnViewRequest;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Label lblRecord;
        private System.Windows.Forms.Label lblInvalid;
        private System.Windows.Forms.Button btnCorrect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.CheckBox chkMissingRx;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.chkMissingRx = new System.Windows.Forms.CheckBox();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblRecord = new System.Windows.Forms.Label();
            this.lblInvalid = new System.Windows.Forms.Label();
            this.btnCorrect = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnViewRequest = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnReport = new System.Windows.Forms.Button();
            this.dtpTo = new Date();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkMissingRx);
            this.groupBox2.Controls.Add(this.btnUnselect);
            this.groupBox2.Controls.Add(this.btnSelectAll);
            this.groupBox2.Controls.Add(this.lblRecord);
            this.groupBox2.Controls.Add(this.lblInvalid);
            this.groupBox2.Controls.Add(this.btnCorrect);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnViewRequest);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnReport);
            this.groupBox2.Controls.Add(this.dtpTo);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.dtpFrom);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(13, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1084, 91);
            this.groupBox2.TabIndex = 2;
            // 
            // chkMissingRx
            // 
            this.chkMissingRx.AutoSize = true;
            this.chkMissingRx.Location = new System.Drawing.Point(316, 41);
            this.chkMissingRx.Name = "chkMissingRx";
            this.chkMissingRx.Size = new System.Drawing.Size(114, 17);
            this.chkMissingRx.TabIndex = 767564952;
            this.chkMissingRx.Text = "Search Missing Rx";
            this.chkMissingRx.UseVisualStyleBackColor = true;
            // 
            // btnUnselect
            // 
            this.btnUnselect.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnUnselect.Location = new System.Drawing.Point(903, 36);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(100, 27);
            this.btnUnselect.TabIndex = 8;
            this.btnUnselect.Text = "UnSelect &All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnUnselect.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSelectAll.Location = new System.Drawing.Point(819, 36);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(81, 27);
            this.btnSelectAll.TabIndex = 7;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // lblRecord
            // 
            this.lblRecord.AutoSize = true;
            this.lblRecord.Location = new System.Drawing.Point(8, 70);
            this.lblRecord.Name = "lblRecord";
            this.lblRecord.Size = new System.Drawing.Size(82, 13);
            this.lblRecord.TabIndex = 4;
            this.lblRecord.Text = "Total Record # ";
            // 
            // lblInvalid
            // 
            this.lblInvalid.AutoSize = true;
            this.lblInvalid.Location = new System.Drawing.Point(223, 70);
            this.lblInvalid.Name = "lblInvalid";
            this.lblInvalid.Size = new System.Drawing.Size(48, 13);
            this.lblInvalid.TabIndex = 5;
            this.lblInvalid.Text = "lblInvalid";
            // 
            // btnCorrect
            // 
            this.btnCorrect.Location = new System.Drawing.Point(521, 36);
            this.btnCorrect.Name = "btnCorrect";
            this.btnCorrect.Size = new System.Drawing.Size(155, 27);
            this.btnCorrect.TabIndex = 4;
            this.btnCorrect.Text = "Complete &Missing Data";
            this.btnCorrect.UseVisualStyleBackColor = true;
            this.btnCorrect.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnCorrect.Click += new System.EventHandler(this.btnCorrect_Click);
            this.btnCorrect.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCorrect.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCorrect.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1006, 36);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 27);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_Enter);
            // 
            // btnViewRequest
            // 
            this.btnViewRequest.Location = new System.Drawing.Point(438, 36);
            this.btnViewRequest.Name = "btnViewRequest";
            this.btnViewRequest.Size = new System.Drawing.Size(80, 27);
            this.btnViewRequest.TabIndex = 3;
            this.btnViewRequest.Text = "Gen&erate";
            this.btnViewRequest.UseVisualStyleBackColor = true;
            this.btnViewRequest.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnViewRequest.Click += new System.EventHandler(this.btnViewRequest_Click);
            this.btnViewRequest.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnViewRequest.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnViewRequest.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "PDMP REPORT ";
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(679, 36);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(137, 27);
            this.btnReport.TabIndex = 5;
            this.btnReport.Text = "Send P&DMP Report";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            this.btnReport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnReport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnReport.MouseEnter += new System.EventHandler(this.btnReport_Enter);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(211, 40);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(96, 18);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Leave += new System.EventHandler(this.dtpFrom_Leave);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            this.dtpTo.Enter += new System.EventHandler(this.dtpFrom_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(162, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "To Date";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(63, 40);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(95, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Leave += new System.EventHandler(this.dtpFrom_Leave);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            this.dtpFrom.Enter += new System.EventHandler(this.dtpFrom_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "From Date";
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(12, 99);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1085, 512);
            this.dgvSearch.TabIndex = 3;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvSearch_CellToolTipTextNeeded);
            // 
            // PMPSendManually
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 623);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.groupBox2);
            this.Name = "PMPSendManually";
            this.Text = "PMPSendManually";
            this.Load += new System.EventHandler(this.PMPSendManually_Load_1);
            this.Enter += new System.EventHandler(this.PMPSendManually_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PMPSendManually_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
