namespace BelmeRix.Inventory
{
    partial class ImportDrugPriceUpdate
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
            this.lblNote = new System.Windows.Forms.Label();
            this.chkSinglfile = new System.Windows.Forms.CheckBox();
            this.btnHistory = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.chkIsImport = new System.Windows.Forms.CheckBox();
            this.btnGetData = new System.Windows.Forms.Button();
            this.grp2 = new System.Windows.Forms.Panel();
            this.txtDrugName = new GARLADOR.Controls.SearchCombo();
            this.label6 = new System.Windows.Forms.Label();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.DtpToDate = new GARLADOR.Date();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dgvDrug = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).BeginInit();
            this.grp1.SuspendLayout();
            this.grp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).BeginInit();
            this.SuspendLayout();
            // 
            // btnInvoiceImport
            // 
            this.btnInvoiceImport.Location = new System.Drawing.Point(268, 37);
            this.btnInvoiceImport.Name = "btnInvoiceImport";
            this.btnInvoiceImport.Size = new System.Drawing.Size(134, 23);
            this.btnInvoiceImport.TabIndex = 5;
            this.btnInvoiceImport.Text = "Import &File";
            this.btnInvoiceImport.UseVisualStyleBackColor = true;
            this.btnInvoiceImport.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnInvoiceImport.Click += new System.EventHandler(this.btnInvoiceImport_Click);
            this.btnInvoiceImport.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnInvoiceImport.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnInvoiceImport.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // dgvInvoice
            // 
            this.dgvInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoice.Location = new System.Drawing.Point(8, 73);
            this.dgvInvoice.Name = "dgvInvoice";
            this.dgvInvoice.Size = new System.Drawing.Size(1092, 501);
            this.dgvInvoice.TabIndex = 1;
            this.dgvInvoice.TabStop = false;
            this.dgvInvoice.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInvoice_ColumnHeaderMouseClick);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(876, 37);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(103, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.lblNote);
            this.grp1.Controls.Add(this.chkSinglfile);
            this.grp1.Controls.Add(this.btnHistory);
            this.grp1.Controls.Add(this.btnUpdate);
            this.grp1.Controls.Add(this.label1);
            this.grp1.Controls.Add(this.btnInvoiceImport);
            this.grp1.Controls.Add(this.btnClose);
            this.grp1.Location = new System.Drawing.Point(8, 6);
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(1093, 65);
            this.grp1.TabIndex = 3;
            // 
            // lblNote
            // 
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.Color.Blue;
            this.lblNote.Location = new System.Drawing.Point(175, 8);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(915, 26);
            this.lblNote.TabIndex = 40;
            this.lblNote.Text = "Note : - Drug Price List File should be in .xlsx format with sheet name and file name same and field in excel Item Description,NDC (With Dashes),AWP (Average Wholesale Price),Purchase Price (Package).";
            // 
            // chkSinglfile
            // 
            this.chkSinglfile.AutoSize = true;
            this.chkSinglfile.Location = new System.Drawing.Point(159, 40);
            this.chkSinglfile.Name = "chkSinglfile";
            this.chkSinglfile.Size = new System.Drawing.Size(74, 17);
            this.chkSinglfile.TabIndex = 39;
            this.chkSinglfile.Text = "Single File";
            this.chkSinglfile.UseVisualStyleBackColor = true;
            // 
            // btnHistory
            // 
            this.btnHistory.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnHistory.Location = new System.Drawing.Point(621, 37);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(201, 23);
            this.btnHistory.TabIndex = 38;
            this.btnHistory.Text = "DrugPrice &Update History";
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            this.btnHistory.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnHistory.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnHistory.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(456, 37);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(118, 23);
            this.btnUpdate.TabIndex = 8;
            this.btnUpdate.Text = "Verify &&Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.btnUpdate.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnUpdate.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnUpdate.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Drug Price Update";
            // 
            // chkIsImport
            // 
            this.chkIsImport.AutoSize = true;
            this.chkIsImport.Location = new System.Drawing.Point(317, 36);
            this.chkIsImport.Name = "chkIsImport";
            this.chkIsImport.Size = new System.Drawing.Size(66, 17);
            this.chkIsImport.TabIndex = 2;
            this.chkIsImport.Text = "Is Import";
            this.chkIsImport.UseVisualStyleBackColor = true;
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(883, 31);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(98, 23);
            this.btnGetData.TabIndex = 4;
            this.btnGetData.Text = "Display &All";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            this.btnGetData.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnGetData.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnGetData.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // grp2
            // 
            this.grp2.Controls.Add(this.txtDrugName);
            this.grp2.Controls.Add(this.label6);
            this.grp2.Controls.Add(this.btnDisplay);
            this.grp2.Controls.Add(this.label3);
            this.grp2.Controls.Add(this.chkIsImport);
            this.grp2.Controls.Add(this.btnGetData);
            this.grp2.Controls.Add(this.DtpToDate);
            this.grp2.Controls.Add(this.DtpFromDate);
            this.grp2.Controls.Add(this.lblToDate);
            this.grp2.Controls.Add(this.button6);
            this.grp2.Controls.Add(this.lblFromDate);
            this.grp2.Location = new System.Drawing.Point(9, 6);
            this.grp2.Name = "grp2";
            this.grp2.Size = new System.Drawing.Size(1092, 65);
            this.grp2.TabIndex = 4;
            // 
            // txtDrugName
            // 
            this.txtDrugName.AllowThreading = 0;
            this.txtDrugName.BackColor = System.Drawing.Color.Transparent;
            this.txtDrugName.CtrlType = "Drug";
            this.txtDrugName.DatabaseName = "";
            this.txtDrugName.DirectSearch = true;
            this.txtDrugName.DisplayMember = "Drug";
            this.txtDrugName.Filter = "";
            this.txtDrugName.HidenMember = "";
            this.txtDrugName.LoadProfileData = false;
            this.txtDrugName.Location = new System.Drawing.Point(436, 32);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Password = "";
            this.txtDrugName.Query = "  ";
            this.txtDrugName.QueryName = "";
            this.txtDrugName.SearchingMember = "Drug";
            this.txtDrugName.ServerName = "";
            this.txtDrugName.Size = new System.Drawing.Size(313, 25);
            this.txtDrugName.TabIndex = 767564967;
            this.txtDrugName.Tag = "";
            this.txtDrugName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrugName.TotalRowAllowed = 10;
            this.txtDrugName.UserId = "";
            this.txtDrugName.ValueMember = "Drug";
            this.txtDrugName.x = 50;
            this.txtDrugName.XMLFieldDisplay = "";
            this.txtDrugName.XmlFilePath = "";
            this.txtDrugName.y = 40;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(401, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 767564968;
            this.label6.Text = "Drug";
            // 
            // btnDisplay
            // 
            this.btnDisplay.Location = new System.Drawing.Point(755, 31);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(98, 23);
            this.btnDisplay.TabIndex = 44;
            this.btnDisplay.Text = "Dis&play";
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            this.btnDisplay.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnDisplay.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnDisplay.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(157, 20);
            this.label3.TabIndex = 43;
            this.label3.Text = "Drug Price Update";
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(211, 32);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(100, 20);
            this.DtpToDate.TabIndex = 1;
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(68, 32);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(91, 20);
            this.DtpFromDate.TabIndex = 0;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(161, 36);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 42;
            this.lblToDate.Text = "To Date";
            // 
            // button6
            // 
            this.button6.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button6.Location = new System.Drawing.Point(1015, 30);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(77, 23);
            this.button6.TabIndex = 9;
            this.button6.Text = "&Cancel";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button6.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.button6.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.button6.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(7, 36);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 41;
            this.lblFromDate.Text = "From Date";
            // 
            // dgvDrug
            // 
            this.dgvDrug.BackgroundColor = System.Drawing.Color.Gray;
            this.dgvDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrug.DataMember = "PName";
            this.dgvDrug.Location = new System.Drawing.Point(439, 74);
            this.dgvDrug.Name = "dgvDrug";
            this.dgvDrug.Size = new System.Drawing.Size(388, 78);
            this.dgvDrug.TabIndex = 767564968;
            this.dgvDrug.TabStop = false;
            // 
            // ImportDrugPriceUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1116, 579);
            this.Controls.Add(this.dgvDrug);
            this.Controls.Add(this.dgvInvoice);
            this.Controls.Add(this.grp1);
            this.Controls.Add(this.grp2);
            this.Name = "ImportDrugPriceUpdate";
            this.Text = "WholsellerInvoiceImport";
            this.Load += new System.EventHandler(this.ImportDrugPriceUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).EndInit();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            this.grp2.ResumeLayout(false);
            this.grp2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnInvoiceImport;
        private System.Windows.Forms.DataGridView dgvInvoice;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel grp1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnGetData;
        private System.Windows.Forms.CheckBox chkIsImport;
        private System.Windows.Forms.Panel grp2;
        private System.Windows.Forms.Button button6;
        private GARLADOR.Date DtpToDate;
        private GARLADOR.Date DtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Button btnHistory;
        private System.Windows.Forms.CheckBox chkSinglfile;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnDisplay;
        private GARLADOR.Controls.SearchCombo txtDrugName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dgvDrug;
    }
}
