namespace BelmeRix.Inventory
{
    partial class WholsellerInvoiceImport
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
            this.btnInvoiceImport = new System.Windows.Forms.Button();
            this.dgvInvoice = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.grp1 = new System.Windows.Forms.Panel();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.chkSinglfile = new System.Windows.Forms.CheckBox();
            this.btnHistory = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbVendor = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkIsImport = new System.Windows.Forms.CheckBox();
            this.btnGetData = new System.Windows.Forms.Button();
            this.grp2 = new System.Windows.Forms.Panel();
            this.DtpToDate = new GARLADOR.Date();
            this.DtpFromDate = new GARLADOR.Date();
            this.label6 = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.lblFromDate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).BeginInit();
            this.grp1.SuspendLayout();
            this.grp2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnInvoiceImport
            // 
            this.btnInvoiceImport.Location = new System.Drawing.Point(293, 31);
            this.btnInvoiceImport.Name = "btnInvoiceImport";
            this.btnInvoiceImport.Size = new System.Drawing.Size(105, 23);
            this.btnInvoiceImport.TabIndex = 5;
            this.btnInvoiceImport.Text = "Browse &Invoice";
            this.btnInvoiceImport.UseVisualStyleBackColor = true;
            this.btnInvoiceImport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnInvoiceImport.Click += new System.EventHandler(this.btnInvoiceImport_Click);
            this.btnInvoiceImport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnInvoiceImport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnInvoiceImport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // dgvInvoice
            // 
            this.dgvInvoice.AllowUserToAddRows = false;
            this.dgvInvoice.AllowUserToDeleteRows = false;
            this.dgvInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoice.Location = new System.Drawing.Point(7, 66);
            this.dgvInvoice.Name = "dgvInvoice";
            this.dgvInvoice.ReadOnly = true;
            this.dgvInvoice.Size = new System.Drawing.Size(1094, 509);
            this.dgvInvoice.TabIndex = 1;
            this.dgvInvoice.TabStop = false;
            this.dgvInvoice.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInvoice_ColumnHeaderMouseClick);
            this.dgvInvoice.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvoice_CellClick);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(1014, 31);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(69, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.btnGenerate);
            this.grp1.Controls.Add(this.btnDelete);
            this.grp1.Controls.Add(this.label2);
            this.grp1.Controls.Add(this.chkSinglfile);
            this.grp1.Controls.Add(this.btnHistory);
            this.grp1.Controls.Add(this.btnUpdate);
            this.grp1.Controls.Add(this.btnUnselect);
            this.grp1.Controls.Add(this.btnSelectAll);
            this.grp1.Controls.Add(this.label3);
            this.grp1.Controls.Add(this.cmbVendor);
            this.grp1.Controls.Add(this.label1);
            this.grp1.Controls.Add(this.btnInvoiceImport);
            this.grp1.Controls.Add(this.btnClose);
            this.grp1.Location = new System.Drawing.Point(7, 6);
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(1093, 59);
            this.grp1.TabIndex = 3;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(681, 31);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(90, 23);
            this.btnGenerate.TabIndex = 42;
            this.btnGenerate.Text = "Get &Data";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenerate.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(774, 31);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(124, 23);
            this.btnDelete.TabIndex = 41;
            this.btnDelete.Text = "&Delete Inventory";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnDelete.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(327, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(292, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "Vendor Invoice must be in CSV format without header txt file.";
            this.label2.Visible = false;
            // 
            // chkSinglfile
            // 
            this.chkSinglfile.AutoSize = true;
            this.chkSinglfile.Location = new System.Drawing.Point(209, 35);
            this.chkSinglfile.Name = "chkSinglfile";
            this.chkSinglfile.Size = new System.Drawing.Size(74, 17);
            this.chkSinglfile.TabIndex = 39;
            this.chkSinglfile.Text = "Single File";
            this.chkSinglfile.UseVisualStyleBackColor = true;
            // 
            // btnHistory
            // 
            this.btnHistory.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnHistory.Location = new System.Drawing.Point(901, 31);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(110, 23);
            this.btnHistory.TabIndex = 38;
            this.btnHistory.Text = "Invoice & History";
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            this.btnHistory.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnHistory.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnHistory.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(572, 31);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(106, 23);
            this.btnUpdate.TabIndex = 8;
            this.btnUpdate.Text = "Verify &&Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.btnUpdate.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnUpdate.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnUpdate.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(481, 31);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(88, 23);
            this.btnUnselect.TabIndex = 7;
            this.btnUnselect.Text = "&Unselect All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnUnselect.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(400, 31);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(78, 23);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(8, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Vendor";
            // 
            // cmbVendor
            // 
            this.cmbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendor.DropDownWidth = 190;
            this.cmbVendor.FormattingEnabled = true;
            this.cmbVendor.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.cmbVendor.Location = new System.Drawing.Point(53, 33);
            this.cmbVendor.Name = "cmbVendor";
            this.cmbVendor.Size = new System.Drawing.Size(150, 21);
            this.cmbVendor.TabIndex = 3;
            this.cmbVendor.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbVendor.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbVendor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbVendor_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(186, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Vendor Invoice Import";
            // 
            // chkIsImport
            // 
            this.chkIsImport.AutoSize = true;
            this.chkIsImport.Location = new System.Drawing.Point(417, 34);
            this.chkIsImport.Name = "chkIsImport";
            this.chkIsImport.Size = new System.Drawing.Size(66, 17);
            this.chkIsImport.TabIndex = 2;
            this.chkIsImport.Text = "Is Import";
            this.chkIsImport.UseVisualStyleBackColor = true;
            this.chkIsImport.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkIsImport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkIsImport_KeyPress);
            this.chkIsImport.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(519, 30);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(89, 23);
            this.btnGetData.TabIndex = 4;
            this.btnGetData.Text = "Get &Data";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            this.btnGetData.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.btnGetData.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // grp2
            // 
            this.grp2.Controls.Add(this.chkIsImport);
            this.grp2.Controls.Add(this.btnGetData);
            this.grp2.Controls.Add(this.DtpToDate);
            this.grp2.Controls.Add(this.DtpFromDate);
            this.grp2.Controls.Add(this.label6);
            this.grp2.Controls.Add(this.lblToDate);
            this.grp2.Controls.Add(this.button6);
            this.grp2.Controls.Add(this.lblFromDate);
            this.grp2.Location = new System.Drawing.Point(7, 6);
            this.grp2.Name = "grp2";
            this.grp2.Size = new System.Drawing.Size(1093, 59);
            this.grp2.TabIndex = 4;
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(309, 34);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(100, 20);
            this.DtpToDate.TabIndex = 1;
            this.DtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpToDate_KeyPress);
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(166, 34);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(91, 20);
            this.DtpFromDate.TabIndex = 0;
            this.DtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpFromDate_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(8, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(186, 20);
            this.label6.TabIndex = 3;
            this.label6.Text = "Vendor Invoice Import";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(259, 38);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 42;
            this.lblToDate.Text = "To Date";
            // 
            // button6
            // 
            this.button6.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button6.Location = new System.Drawing.Point(624, 31);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(64, 23);
            this.button6.TabIndex = 9;
            this.button6.Text = "&Cancel";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(105, 38);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 41;
            this.lblFromDate.Text = "From Date";
            // 
            // WholsellerInvoiceImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1118, 579);
            this.Controls.Add(this.dgvInvoice);
            this.Controls.Add(this.grp1);
            this.Controls.Add(this.grp2);
            this.Name = "WholsellerInvoiceImport";
            this.Text = "WholsellerInvoiceImport";
            this.Load += new System.EventHandler(this.WholsellerInvoiceImport_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WholsellerInvoiceImport_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).EndInit();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            this.grp2.ResumeLayout(false);
            this.grp2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnInvoiceImport;
        private System.Windows.Forms.DataGridView dgvInvoice;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel grp1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbVendor;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnGetData;
        private System.Windows.Forms.CheckBox chkIsImport;
        private System.Windows.Forms.Panel grp2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button6;
        private GARLADOR.Date DtpToDate;
        private GARLADOR.Date DtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Button btnHistory;
        private System.Windows.Forms.CheckBox chkSinglfile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnGenerate;
    }
}
