namespace GARLADOR.DispenceDelivery
{
    partial class ChangeDeliveryStatus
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.grpRecord = new System.Windows.Forms.Panel();
            this.btnChangeStatus = new System.Windows.Forms.Button();
            this.btnUnSelect = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.cmbDeliveryStatus = new System.Windows.Forms.ComboBox();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.txtPatienName = new GARLADOR.Controls.SearchCombo();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.txtRxNo = new System.Windows.Forms.TextBox();
            this.dtpTo = new Date();
            this.dtpFrom = new Date();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnPrintLog = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.grpRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(13, 91);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1088, 513);
            this.dgvList.TabIndex = 116;
            this.dgvList.TabStop = false;
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // grpRecord
            // 
            this.grpRecord.Controls.Add(this.btnChangeStatus);
            this.grpRecord.Controls.Add(this.btnUnSelect);
            this.grpRecord.Controls.Add(this.btnSelect);
            this.grpRecord.Controls.Add(this.cmbDeliveryStatus);
            this.grpRecord.Controls.Add(this.lblNursingHome);
            this.grpRecord.Controls.Add(this.progressBar1);
            this.grpRecord.Controls.Add(this.btnExport);
            this.grpRecord.Controls.Add(this.txtPatienName);
            this.grpRecord.Controls.Add(this.txtRxNo);
            this.grpRecord.Controls.Add(this.dtpTo);
            this.grpRecord.Controls.Add(this.dtpFrom);
            this.grpRecord.Controls.Add(this.lblHeader);
            this.grpRecord.Controls.Add(this.btnCancel);
            this.grpRecord.Controls.Add(this.label4);
            this.grpRecord.Controls.Add(this.label3);
            this.grpRecord.Controls.Add(this.txtSNo);
            this.grpRecord.Controls.Add(this.btnPrintLog);
            this.grpRecord.Controls.Add(this.label1);
            this.grpRecord.Controls.Add(this.btnSearch);
            this.grpRecord.Controls.Add(this.lblTo);
            this.grpRecord.Controls.Add(this.lblFrom);
            this.grpRecord.Controls.Add(this.lblDrugName);
            this.grpRecord.Controls.Add(this.label2);
            this.grpRecord.Location = new System.Drawing.Point(13, 1);
            this.grpRecord.Name = "grpRecord";
            this.grpRecord.Size = new System.Drawing.Size(1088, 88);
            this.grpRecord.TabIndex = 114;
            // 
            // btnChangeStatus
            // 
            this.btnChangeStatus.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnChangeStatus.Location = new System.Drawing.Point(475, 44);
            this.btnChangeStatus.Name = "btnChangeStatus";
            this.btnChangeStatus.Size = new System.Drawing.Size(121, 24);
            this.btnChangeStatus.TabIndex = 767564969;
            this.btnChangeStatus.Text = "Change &Status";
            this.toolTip1.SetToolTip(this.btnChangeStatus, "Change StatusAlt + C");
            this.btnChangeStatus.UseVisualStyleBackColor = true;
            this.btnChangeStatus.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnChangeStatus.Click += new System.EventHandler(this.btnChangeStatus_Click);
            this.btnChangeStatus.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnChangeStatus.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnChangeStatus.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnUnSelect.Location = new System.Drawing.Point(387, 44);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(85, 24);
            this.btnUnSelect.TabIndex = 767564968;
            this.btnUnSelect.Text = "&Unselect All";
            this.toolTip1.SetToolTip(this.btnUnSelect, "Unselect All\r\nAlt + U");
            this.btnUnSelect.UseVisualStyleBackColor = true;
            this.btnUnSelect.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            this.btnUnSelect.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnUnSelect.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnUnSelect.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // btnSelect
            // 
            this.btnSelect.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSelect.Location = new System.Drawing.Point(304, 44);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(78, 24);
            this.btnSelect.TabIndex = 767564967;
            this.btnSelect.Text = "&Select All";
            this.toolTip1.SetToolTip(this.btnSelect, "Select All\r\nAlt + S");
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnSelect.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSelect.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSelect.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // cmbDeliveryStatus
            // 
            this.cmbDeliveryStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryStatus.DropDownWidth = 180;
            this.cmbDeliveryStatus.FormattingEnabled = true;
            this.cmbDeliveryStatus.Items.AddRange(new object[] {
            "Show All",
            "Delivered",
            "Un-Delivered",
            "Out For Delivery"});
            this.cmbDeliveryStatus.Location = new System.Drawing.Point(95, 45);
            this.cmbDeliveryStatus.Name = "cmbDeliveryStatus";
            this.cmbDeliveryStatus.Size = new System.Drawing.Size(115, 21);
            this.cmbDeliveryStatus.TabIndex = 767564965;
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.BackColor = System.Drawing.Color.Transparent;
            this.lblNursingHome.Location = new System.Drawing.Point(18, 49);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblNursingHome.Size = new System.Drawing.Size(72, 13);
            this.lblNursingHome.TabIndex = 767564966;
            this.lblNursingHome.Text = "Delivery Type";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(8, 72);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(903, 12);
            this.progressBar1.TabIndex = 767564964;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(692, 44);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(74, 24);
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // txtPatienName
            // 
            this.txtPatienName.AllowThreading = 0;
            this.txtPatienName.BackColor = System.Drawing.Color.Transparent;
            this.txtPatienName.CtrlType = "";
            this.txtPatienName.DatabaseName = "";
            this.txtPatienName.DirectSearch = true;
            this.txtPatienName.DisplayMember = "PName";
            this.txtPatienName.Filter = "";
            this.txtPatienName.HidenMember = "RecordID,ChargeAccount";
            this.txtPatienName.LoadProfileData = false;
            this.txtPatienName.Location = new System.Drawing.Point(246, 11);
            this.txtPatienName.Name = "txtPatienName";
            this.txtPatienName.Password = "";
            this.txtPatienName.Query = "";
            this.txtPatienName.QueryName = "";
            this.txtPatienName.SearchingMember = "";
            this.txtPatienName.ServerName = "";
            this.txtPatienName.SetCtr = this.DGVsearchDrug;
            this.txtPatienName.Size = new System.Drawing.Size(120, 22);
            this.txtPatienName.TabIndex = 0;
            this.txtPatienName.Tag = "";
            this.txtPatienName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatienName.TotalRowAllowed = 10;
            this.txtPatienName.UserId = "";
            this.txtPatienName.ValueMember = "RecordID";
            this.txtPatienName.x = 0;
            this.txtPatienName.XMLFieldDisplay = "";
            this.txtPatienName.XmlFilePath = "";
            this.txtPatienName.y = 0;
            this.txtPatienName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPatienName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.Location = new System.Drawing.Point(13, 95);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(917, 474);
            this.DGVsearchDrug.TabIndex = 564267;
            this.DGVsearchDrug.Visible = false;
            // 
            // txtRxNo
            // 
            this.txtRxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxNo.Location = new System.Drawing.Point(414, 12);
            this.txtRxNo.Name = "txtRxNo";
            this.txtRxNo.Size = new System.Drawing.Size(82, 20);
            this.txtRxNo.TabIndex = 1;
            this.txtRxNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtRxNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRxNo_KeyPress);
            this.txtRxNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(712, 12);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(92, 20);
            this.dtpTo.TabIndex = 3;
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(562, 12);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(92, 20);
            this.dtpFrom.TabIndex = 2;
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(175, 20);
            this.lblHeader.TabIndex = 767564962;
            this.lblHeader.Text = "Change Delivery Status";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(772, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(892, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(163, 13);
            this.label4.TabIndex = 767564961;
            this.label4.Text = "Click the record to change status";
            this.label4.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(849, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 767564960;
            this.label3.Text = "Note :";
            this.label3.Visible = false;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(849, 13);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(53, 20);
            this.txtSNo.TabIndex = 4;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnPrintLog
            // 
            this.btnPrintLog.Location = new System.Drawing.Point(598, 44);
            this.btnPrintLog.Name = "btnPrintLog";
            this.btnPrintLog.Size = new System.Drawing.Size(90, 24);
            this.btnPrintLog.TabIndex = 9;
            this.btnPrintLog.Text = "&Print Log";
            this.toolTip1.SetToolTip(this.btnPrintLog, "Print Log\r\nAlt + P");
            this.btnPrintLog.UseVisualStyleBackColor = true;
            this.btnPrintLog.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnPrintLog.Click += new System.EventHandler(this.btnPrintLog_Click);
            this.btnPrintLog.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnPrintLog.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnPrintLog.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(382, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 103;
            this.label1.Text = "Rx#";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(222, 44);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(79, 24);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnSearch, "Display Mode\r\nAlt + D");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSearch.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(660, 15);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(46, 13);
            this.lblTo.TabIndex = 10;
            this.lblTo.Text = "To Date";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(501, 15);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(56, 13);
            this.lblFrom.TabIndex = 8;
            this.lblFrom.Text = "From Date";
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Location = new System.Drawing.Point(200, 14);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(40, 13);
            this.lblDrugName.TabIndex = 1;
            this.lblDrugName.Text = "Patient";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(817, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 767564959;
            this.label2.Text = "Find";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // ChangeDeliveryStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1109, 613);
            this.Controls.Add(this.DGVsearchDrug);
            this.Controls.Add(this.grpRecord);
            this.Controls.Add(this.dgvList);
            this.Name = "ChangeDeliveryStatus";
            this.Text = "ChangeDeliveryStatus";
            this.Load += new System.EventHandler(this.ChangeDeliveryStatus_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChangeDeliveryStatus_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.grpRecord.ResumeLayout(false);
            this.grpRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Panel grpRecord;
        private System.Windows.Forms.TextBox txtRxNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblTo;
        private Date dtpTo;
        private System.Windows.Forms.Label lblFrom;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblDrugName;
        private GARLADOR.Controls.SearchCombo txtPatienName;
        private System.Windows.Forms.DataGridView DGVsearchDrug;
        private System.Windows.Forms.Button btnPrintLog;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cmbDeliveryStatus;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.Button btnUnSelect;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnChangeStatus;
    }
}
