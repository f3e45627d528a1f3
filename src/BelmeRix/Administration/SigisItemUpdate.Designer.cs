namespace BelmeRix.Administration {
partial class SigisItemUpdate {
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
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
            this.grp1 = new System.Windows.Forms.Panel();
            this.btnGetData = new System.Windows.Forms.Button();
            this.DtpToDate = new GARLADOR.Date();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.chkUpdated = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkSinglfile = new System.Windows.Forms.CheckBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnInvoiceImport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvInvoice = new System.Windows.Forms.DataGridView();
            this.grp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).BeginInit();
            this.SuspendLayout();
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.btnGetData);
            this.grp1.Controls.Add(this.DtpToDate);
            this.grp1.Controls.Add(this.DtpFromDate);
            this.grp1.Controls.Add(this.lblToDate);
            this.grp1.Controls.Add(this.lblFromDate);
            this.grp1.Controls.Add(this.chkUpdated);
            this.grp1.Controls.Add(this.label2);
            this.grp1.Controls.Add(this.chkSinglfile);
            this.grp1.Controls.Add(this.btnUpdate);
            this.grp1.Controls.Add(this.btnUnselect);
            this.grp1.Controls.Add(this.btnSelectAll);
            this.grp1.Controls.Add(this.label1);
            this.grp1.Controls.Add(this.btnInvoiceImport);
            this.grp1.Controls.Add(this.btnClose);
            this.grp1.Location = new System.Drawing.Point(13, 8);
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(1093, 56);
            this.grp1.TabIndex = 4;
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(633, 28);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(78, 23);
            this.btnGetData.TabIndex = 47;
            this.btnGetData.Text = "Get &Data";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            this.btnGetData.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGetData.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGetData.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(443, 31);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(111, 20);
            this.DtpToDate.TabIndex = 44;
            this.DtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpToDate_KeyPress);
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(301, 31);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(111, 20);
            this.DtpFromDate.TabIndex = 43;
            this.DtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpFromDate_KeyPress);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(417, 34);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 46;
            this.lblToDate.Text = "To";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(265, 35);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 45;
            this.lblFromDate.Text = "From";
            // 
            // chkUpdated
            // 
            this.chkUpdated.AutoSize = true;
            this.chkUpdated.Location = new System.Drawing.Point(562, 31);
            this.chkUpdated.Name = "chkUpdated";
            this.chkUpdated.Size = new System.Drawing.Size(67, 17);
            this.chkUpdated.TabIndex = 41;
            this.chkUpdated.Text = "Updated";
            this.chkUpdated.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(488, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "Sigis Product List should be txt file.";
            this.label2.Visible = false;
            // 
            // chkSinglfile
            // 
            this.chkSinglfile.AutoSize = true;
            this.chkSinglfile.Location = new System.Drawing.Point(46, 34);
            this.chkSinglfile.Name = "chkSinglfile";
            this.chkSinglfile.Size = new System.Drawing.Size(74, 17);
            this.chkSinglfile.TabIndex = 39;
            this.chkSinglfile.Text = "Single File";
            this.chkSinglfile.UseVisualStyleBackColor = true;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(901, 28);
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
            this.btnUnselect.Location = new System.Drawing.Point(805, 28);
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
            this.btnSelectAll.Location = new System.Drawing.Point(719, 28);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Sigis Product Update";
            // 
            // btnInvoiceImport
            // 
            this.btnInvoiceImport.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnInvoiceImport.Location = new System.Drawing.Point(137, 30);
            this.btnInvoiceImport.Name = "btnInvoiceImport";
            this.btnInvoiceImport.Size = new System.Drawing.Size(122, 23);
            this.btnInvoiceImport.TabIndex = 5;
            this.btnInvoiceImport.Text = "Browse &Sigis File";
            this.btnInvoiceImport.UseVisualStyleBackColor = true;
            this.btnInvoiceImport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnInvoiceImport.Click += new System.EventHandler(this.btnInvoiceImport_Click);
            this.btnInvoiceImport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnInvoiceImport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnInvoiceImport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(1015, 28);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(64, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // dgvInvoice
            // 
            this.dgvInvoice.AllowUserToAddRows = false;
            this.dgvInvoice.AllowUserToDeleteRows = false;
            this.dgvInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoice.Location = new System.Drawing.Point(12, 65);
            this.dgvInvoice.Name = "dgvInvoice";
            this.dgvInvoice.ReadOnly = true;
            this.dgvInvoice.Size = new System.Drawing.Size(1094, 509);
            this.dgvInvoice.TabIndex = 5;
            this.dgvInvoice.TabStop = false;
            this.dgvInvoice.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInvoice_ColumnHeaderMouseClick);
            // 
            // SigisItemUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1118, 596);
            this.Controls.Add(this.dgvInvoice);
            this.Controls.Add(this.grp1);
            this.Name = "SigisItemUpdate";
            this.Text = "SigisItemUpdate";
            this.Load += new System.EventHandler(this.SigisItemUpdate_Load);
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grp1;
        private System.Windows.Forms.CheckBox chkSinglfile;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnInvoiceImport;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvInvoice;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkUpdated;
        private GARLADOR.Date DtpToDate;
        private GARLADOR.Date DtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Button btnGetData;
    }
}
