namespace BelmeRix.RxProcess
{
    partial class AutoTransmitQueue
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
            this.grpHeader = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dtpUpdateDate = new GARLADOR.Date();
            this.btnPrintLabel = new System.Windows.Forms.Button();
            this.cmbRefillStatus = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnUpdateDate = new System.Windows.Forms.Button();
            this.DtpToDate = new GARLADOR.Date();
            this.btnEdit = new System.Windows.Forms.Button();
            this.DtpFromDate = new GARLADOR.Date();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblToDate = new System.Windows.Forms.Label();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvRefillStatus = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefillStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.dtpUpdateDate);
            this.grpHeader.Controls.Add(this.btnPrintLabel);
            this.grpHeader.Controls.Add(this.cmbRefillStatus);
            this.grpHeader.Controls.Add(this.btnExport);
            this.grpHeader.Controls.Add(this.label1);
            this.grpHeader.Controls.Add(this.btnGenerate);
            this.grpHeader.Controls.Add(this.btnUpdateDate);
            this.grpHeader.Controls.Add(this.DtpToDate);
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.DtpFromDate);
            this.grpHeader.Controls.Add(this.btnDelete);
            this.grpHeader.Controls.Add(this.lblToDate);
            this.grpHeader.Controls.Add(this.btnSelectAll);
            this.grpHeader.Controls.Add(this.lblFromDate);
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Location = new System.Drawing.Point(12, 12);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1083, 74);
            this.grpHeader.TabIndex = 8;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(7, 44);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(200, 13);
            this.progressBar1.TabIndex = 564262;
            this.progressBar1.Visible = false;
            // 
            // dtpUpdateDate
            // 
            this.dtpUpdateDate.CustomFormat = "MM/dd/yyyy";
            this.dtpUpdateDate.Direction = "right";
            this.dtpUpdateDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpUpdateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpUpdateDate.Location = new System.Drawing.Point(655, 44);
            this.dtpUpdateDate.Name = "dtpUpdateDate";
            this.dtpUpdateDate.Size = new System.Drawing.Size(109, 20);
            this.dtpUpdateDate.TabIndex = 9;
            this.dtpUpdateDate.Value = new System.DateTime(2012, 11, 25, 0, 0, 0, 0);
            this.dtpUpdateDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpUpdateDate_KeyPress);
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.Location = new System.Drawing.Point(975, 7);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(103, 27);
            this.btnPrintLabel.TabIndex = 4;
            this.btnPrintLabel.Text = "Print &Label";
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            // 
            // cmbRefillStatus
            // 
            this.cmbRefillStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefillStatus.FormattingEnabled = true;
            this.cmbRefillStatus.Location = new System.Drawing.Point(680, 9);
            this.cmbRefillStatus.Name = "cmbRefillStatus";
            this.cmbRefillStatus.Size = new System.Drawing.Size(161, 21);
            this.cmbRefillStatus.TabIndex = 2;
            this.cmbRefillStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRefillStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRefillStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRefillStatus_KeyPress);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(553, 41);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(95, 27);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(583, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Auto Refill Status";
            // 
            // btnGenerate
            // 
            this.btnGenerate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Location = new System.Drawing.Point(850, 7);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(117, 27);
            this.btnGenerate.TabIndex = 3;
            this.btnGenerate.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenerate, "Click to Show Record\r\nAlt + G");
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenerate.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnUpdateDate
            // 
            this.btnUpdateDate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnUpdateDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateDate.Location = new System.Drawing.Point(771, 41);
            this.btnUpdateDate.Name = "btnUpdateDate";
            this.btnUpdateDate.Size = new System.Drawing.Size(211, 27);
            this.btnUpdateDate.TabIndex = 10;
            this.btnUpdateDate.Text = "Update Transmission Date";
            this.toolTip1.SetToolTip(this.btnUpdateDate, "Click to Show Record\r\nAlt + G");
            this.btnUpdateDate.UseVisualStyleBackColor = true;
            this.btnUpdateDate.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnUpdateDate.Click += new System.EventHandler(this.btnUpdateDate_Click);
            this.btnUpdateDate.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnUpdateDate.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnUpdateDate.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(468, 10);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(107, 20);
            this.DtpToDate.TabIndex = 1;
            this.DtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpToDate_KeyPress);
            // 
            // btnEdit
            // 
            this.btnEdit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(240, 41);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 27);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Click to Show Record\r\nAlt + D");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnEdit.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(299, 10);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(109, 20);
            this.DtpFromDate.TabIndex = 0;
            this.DtpFromDate.Value = new System.DateTime(2012, 11, 25, 0, 0, 0, 0);
            this.DtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpFromDate_KeyPress);
            // 
            // btnDelete
            // 
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(463, 41);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(83, 27);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "&Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Click to Show Record\r\nAlt + D");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnDelete.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(414, 13);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 12;
            this.lblToDate.Text = "To Date";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAll.Location = new System.Drawing.Point(354, 41);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(102, 27);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "Select &All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Click to Show Record\r\nAlt + A");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(237, 13);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 11;
            this.lblFromDate.Text = "From Date";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(989, 41);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 27);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Click to Show Record\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(5, 7);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(192, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Auto Transmission Queue";
            // 
            // dgvRefillStatus
            // 
            this.dgvRefillStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRefillStatus.Location = new System.Drawing.Point(12, 89);
            this.dgvRefillStatus.Name = "dgvRefillStatus";
            this.dgvRefillStatus.Size = new System.Drawing.Size(1083, 475);
            this.dgvRefillStatus.TabIndex = 9;
            this.dgvRefillStatus.TabStop = false;
            this.dgvRefillStatus.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRefillStatus_ColumnHeaderMouseClick);
            this.dgvRefillStatus.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRefillStatus_CellFormatting);
            this.dgvRefillStatus.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefillStatus_CellClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Location = new System.Drawing.Point(11, 571);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(85, 26);
            this.panel1.TabIndex = 18;
            this.panel1.Visible = false;
            // 
            // AutoTransmitQueue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1107, 608);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvRefillStatus);
            this.Controls.Add(this.grpHeader);
            this.Name = "AutoTransmitQueue";
            this.Text = "AutoRefillQueue";
            this.Load += new System.EventHandler(this.AutoTransmitQueue_Load);
            this.Enter += new System.EventHandler(this.AutoTransmitQueue_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AutoTransmitQueue_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefillStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        public System.Windows.Forms.DataGridView dgvRefillStatus;
        private GARLADOR.Date DtpToDate;
        private GARLADOR.Date DtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.ComboBox cmbRefillStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnUpdateDate;
        private GARLADOR.Date dtpUpdateDate;
        private System.Windows.Forms.Button btnPrintLabel;
    }
}
