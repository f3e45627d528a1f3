namespace GARLADOR
{
    partial class RegularInvMgmt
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
            this.grpRecord = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbInventoryType = new System.Windows.Forms.ComboBox();
            this.lblPopUpHeader = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSerialNo1 = new System.Windows.Forms.TextBox();
            this.cmbVendor = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAudit = new System.Windows.Forms.Button();
            this.dtpTo = new Date();
            this.btnPrint1 = new System.Windows.Forms.Button();
            this.lblqty = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.txtDrugName = new GARLADOR.Controls.SearchCombo();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.txtManufacture = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNDCNo = new System.Windows.Forms.TextBox();
            this.lblNDCNo = new System.Windows.Forms.Label();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.dgvAllList = new System.Windows.Forms.DataGridView();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.btnCancelGrid = new System.Windows.Forms.Button();
            this.grpfilter = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbQty = new System.Windows.Forms.ComboBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnShowAll = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtDrug = new GARLADOR.Controls.SearchCombo();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.grpfilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpRecord
            // 
            this.grpRecord.Controls.Add(this.label7);
            this.grpRecord.Controls.Add(this.cmbInventoryType);
            this.grpRecord.Controls.Add(this.lblPopUpHeader);
            this.grpRecord.Controls.Add(this.label5);
            this.grpRecord.Controls.Add(this.txtSerialNo1);
            this.grpRecord.Controls.Add(this.cmbVendor);
            this.grpRecord.Controls.Add(this.label3);
            this.grpRecord.Controls.Add(this.btnAudit);
            this.grpRecord.Controls.Add(this.dtpTo);
            this.grpRecord.Controls.Add(this.btnPrint1);
            this.grpRecord.Controls.Add(this.lblqty);
            this.grpRecord.Controls.Add(this.btnClose);
            this.grpRecord.Controls.Add(this.btnGenReport);
            this.grpRecord.Controls.Add(this.txtDrugName);
            this.grpRecord.Controls.Add(this.lblTo);
            this.grpRecord.Controls.Add(this.lblFrom);
            this.grpRecord.Controls.Add(this.txtManufacture);
            this.grpRecord.Controls.Add(this.label4);
            this.grpRecord.Controls.Add(this.txtNDCNo);
            this.grpRecord.Controls.Add(this.lblNDCNo);
            this.grpRecord.Controls.Add(this.lblDrugName);
            this.grpRecord.Controls.Add(this.dtpFrom);
            this.grpRecord.Location = new System.Drawing.Point(16, 6);
            this.grpRecord.Name = "grpRecord";
            this.grpRecord.Size = new System.Drawing.Size(1082, 92);
            this.grpRecord.TabIndex = 98;
            this.grpRecord.Paint += new System.Windows.Forms.PaintEventHandler(this.grpRecord_Paint);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(399, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 13);
            this.label7.TabIndex = 767564952;
            this.label7.Text = "Inventory Type";
            // 
            // cmbInventoryType
            // 
            this.cmbInventoryType.BackColor = System.Drawing.Color.Salmon;
            this.cmbInventoryType.DropDownHeight = 150;
            this.cmbInventoryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInventoryType.FormattingEnabled = true;
            this.cmbInventoryType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmbInventoryType.IntegralHeight = false;
            this.cmbInventoryType.Location = new System.Drawing.Point(484, 65);
            this.cmbInventoryType.Name = "cmbInventoryType";
            this.cmbInventoryType.Size = new System.Drawing.Size(125, 21);
            this.cmbInventoryType.TabIndex = 6;
            // 
            // lblPopUpHeader
            // 
            this.lblPopUpHeader.AutoSize = true;
            this.lblPopUpHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPopUpHeader.Location = new System.Drawing.Point(8, 7);
            this.lblPopUpHeader.Name = "lblPopUpHeader";
            this.lblPopUpHeader.Size = new System.Drawing.Size(214, 20);
            this.lblPopUpHeader.TabIndex = 767564950;
            this.lblPopUpHeader.Text = "Inventory Transaction Details";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(975, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 767564949;
            this.label5.Text = "Find";
            // 
            // txtSerialNo1
            // 
            this.txtSerialNo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerialNo1.Location = new System.Drawing.Point(1005, 65);
            this.txtSerialNo1.Name = "txtSerialNo1";
            this.txtSerialNo1.Size = new System.Drawing.Size(71, 20);
            this.txtSerialNo1.TabIndex = 11;
            this.txtSerialNo1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSerialNo1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerialNo1_KeyPress);
            this.txtSerialNo1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbVendor
            // 
            this.cmbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendor.FormattingEnabled = true;
            this.cmbVendor.Location = new System.Drawing.Point(222, 65);
            this.cmbVendor.Name = "cmbVendor";
            this.cmbVendor.Size = new System.Drawing.Size(171, 21);
            this.cmbVendor.TabIndex = 5;
            this.cmbVendor.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbVendor.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbVendor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbVendor_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(176, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 106;
            this.label3.Text = "Vendor";
            // 
            // btnAudit
            // 
            this.btnAudit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAudit.Location = new System.Drawing.Point(813, 61);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(78, 26);
            this.btnAudit.TabIndex = 9;
            this.btnAudit.Text = "&Audit";
            this.toolTip1.SetToolTip(this.btnAudit, "Audit Alt + A");
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            this.btnAudit.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnAudit.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnAudit.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(158, 35);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(91, 20);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // btnPrint1
            // 
            this.btnPrint1.Location = new System.Drawing.Point(734, 61);
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(75, 26);
            this.btnPrint1.TabIndex = 8;
            this.btnPrint1.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint1, "Print Report\r\nAlt + P");
            this.btnPrint1.UseVisualStyleBackColor = true;
            this.btnPrint1.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            this.btnPrint1.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnPrint1.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnPrint1.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // lblqty
            // 
            this.lblqty.AutoSize = true;
            this.lblqty.ForeColor = System.Drawing.Color.Blue;
            this.lblqty.Location = new System.Drawing.Point(947, 37);
            this.lblqty.Name = "lblqty";
            this.lblqty.Size = new System.Drawing.Size(23, 13);
            this.lblqty.TabIndex = 102;
            this.lblqty.Text = "Qty";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(894, 61);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(77, 26);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Cancel Form\r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.Close_Click_1);
            this.btnClose.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(615, 61);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(115, 26);
            this.btnGenReport.TabIndex = 7;
            this.btnGenReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate The Report\r\nAlt + G\r\n");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click_1);
            this.btnGenReport.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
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
            this.txtDrugName.Location = new System.Drawing.Point(320, 35);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Password = "";
            this.txtDrugName.Query = "";
            this.txtDrugName.QueryName = "";
            this.txtDrugName.SearchingMember = "DrugName, NDC_ProductID";
            this.txtDrugName.ServerName = "";
            this.txtDrugName.SetCtr = this.DGVsearchDrug;
            this.txtDrugName.Size = new System.Drawing.Size(365, 21);
            this.txtDrugName.TabIndex = 2;
            this.txtDrugName.Tag = "";
            this.txtDrugName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrugName.TotalRowAllowed = 10;
            this.txtDrugName.UserId = "";
            this.txtDrugName.ValueMember = "Recordid";
            this.txtDrugName.x = 0;
            this.txtDrugName.XMLFieldDisplay = "";
            this.txtDrugName.XmlFilePath = "";
            this.txtDrugName.y = 0;
            this.txtDrugName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtDrugName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.Location = new System.Drawing.Point(17, 66);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(712, 565);
            this.DGVsearchDrug.TabIndex = 564249;
            this.DGVsearchDrug.Visible = false;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(134, 39);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 10;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(6, 38);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 8;
            this.lblFrom.Text = "From";
            // 
            // txtManufacture
            // 
            this.txtManufacture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtManufacture.Location = new System.Drawing.Point(731, 34);
            this.txtManufacture.Name = "txtManufacture";
            this.txtManufacture.Size = new System.Drawing.Size(210, 20);
            this.txtManufacture.TabIndex = 3;
            this.txtManufacture.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtManufacture.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtManufacture_KeyPress);
            this.txtManufacture.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(688, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Manuf";
            // 
            // txtNDCNo
            // 
            this.txtNDCNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNDCNo.Location = new System.Drawing.Point(42, 66);
            this.txtNDCNo.Name = "txtNDCNo";
            this.txtNDCNo.Size = new System.Drawing.Size(131, 20);
            this.txtNDCNo.TabIndex = 4;
            this.txtNDCNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtNDCNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNDCNo_KeyPress);
            this.txtNDCNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblNDCNo
            // 
            this.lblNDCNo.AutoSize = true;
            this.lblNDCNo.Location = new System.Drawing.Point(8, 69);
            this.lblNDCNo.Name = "lblNDCNo";
            this.lblNDCNo.Size = new System.Drawing.Size(26, 13);
            this.lblNDCNo.TabIndex = 3;
            this.lblNDCNo.Text = "DIN";
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Location = new System.Drawing.Point(252, 38);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(61, 13);
            this.lblDrugName.TabIndex = 1;
            this.lblDrugName.Text = "Drug Name";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(39, 35);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(92, 20);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // dgvAllList
            // 
            this.dgvAllList.Location = new System.Drawing.Point(18, 78);
            this.dgvAllList.Name = "dgvAllList";
            this.dgvAllList.Size = new System.Drawing.Size(1080, 539);
            this.dgvAllList.TabIndex = 107;
            this.dgvAllList.TabStop = false;
            this.dgvAllList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvAllList_ColumnHeaderMouseClick);
            this.dgvAllList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAllList_CellClick);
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
            this.dgvList.Location = new System.Drawing.Point(17, 104);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1080, 500);
            this.dgvList.TabIndex = 108;
            this.dgvList.TabStop = false;
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // btnCancelGrid
            // 
            this.btnCancelGrid.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelGrid.Location = new System.Drawing.Point(888, 28);
            this.btnCancelGrid.Name = "btnCancelGrid";
            this.btnCancelGrid.Size = new System.Drawing.Size(81, 27);
            this.btnCancelGrid.TabIndex = 6;
            this.btnCancelGrid.Text = "Ca&ncel";
            this.toolTip1.SetToolTip(this.btnCancelGrid, "Close Form\r\nAlt + N");
            this.btnCancelGrid.UseVisualStyleBackColor = true;
            this.btnCancelGrid.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnCancelGrid.Click += new System.EventHandler(this.btnCancelGrid_Click_1);
            this.btnCancelGrid.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnCancelGrid.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnCancelGrid.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // grpfilter
            // 
            this.grpfilter.Controls.Add(this.linkLabel1);
            this.grpfilter.Controls.Add(this.label6);
            this.grpfilter.Controls.Add(this.cmbQty);
            this.grpfilter.Controls.Add(this.progressBar1);
            this.grpfilter.Controls.Add(this.btnExport);
            this.grpfilter.Controls.Add(this.label1);
            this.grpfilter.Controls.Add(this.lblHeader);
            this.grpfilter.Controls.Add(this.label2);
            this.grpfilter.Controls.Add(this.txtSNo);
            this.grpfilter.Controls.Add(this.btnPrint);
            this.grpfilter.Controls.Add(this.btnCancelGrid);
            this.grpfilter.Controls.Add(this.btnShowAll);
            this.grpfilter.Controls.Add(this.btnSearch);
            this.grpfilter.Controls.Add(this.txtDrug);
            this.grpfilter.Location = new System.Drawing.Point(17, 6);
            this.grpfilter.Name = "grpfilter";
            this.grpfilter.Size = new System.Drawing.Size(1081, 59);
            this.grpfilter.TabIndex = 564250;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(735, 7);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(187, 13);
            this.linkLabel1.TabIndex = 767564955;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Double click the record to view details";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(274, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 767564954;
            this.label6.Text = "QOH";
            // 
            // cmbQty
            // 
            this.cmbQty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQty.FormattingEnabled = true;
            this.cmbQty.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.cmbQty.Items.AddRange(new object[] {
            "All",
            "More than Zero",
            "Less than Zero",
            "Equal to Zero"});
            this.cmbQty.Location = new System.Drawing.Point(310, 33);
            this.cmbQty.Name = "cmbQty";
            this.cmbQty.Size = new System.Drawing.Size(138, 21);
            this.cmbQty.TabIndex = 1;
            this.cmbQty.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbQty.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbQty_KeyPress);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(259, 3);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(426, 19);
            this.progressBar1.TabIndex = 767564949;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(780, 28);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(105, 27);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 108;
            this.label1.Text = "Drug / DIN";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(5, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(232, 20);
            this.lblHeader.TabIndex = 564251;
            this.lblHeader.Text = "Regular Inventory Management";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(971, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Find";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1009, 31);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(60, 20);
            this.txtSNo.TabIndex = 7;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(658, 28);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(119, 27);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Summary\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // btnShowAll
            // 
            this.btnShowAll.Location = new System.Drawing.Point(554, 28);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Size = new System.Drawing.Size(101, 27);
            this.btnShowAll.TabIndex = 3;
            this.btnShowAll.Text = "Displa&y All";
            this.toolTip1.SetToolTip(this.btnShowAll, "Display All Drugs\r\nAlt + Y");
            this.btnShowAll.UseVisualStyleBackColor = true;
            this.btnShowAll.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            this.btnShowAll.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnShowAll.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnShowAll.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(453, 28);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(96, 27);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Disp&lay";
            this.toolTip1.SetToolTip(this.btnSearch, "Display Drug\r\nAlt + L");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnSearch.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            // 
            // txtDrug
            // 
            this.txtDrug.AllowThreading = 0;
            this.txtDrug.BackColor = System.Drawing.Color.Transparent;
            this.txtDrug.CtrlType = "drug";
            this.txtDrug.DatabaseName = "";
            this.txtDrug.DirectSearch = true;
            this.txtDrug.DisplayMember = "DrugName";
            this.txtDrug.Filter = "";
            this.txtDrug.HidenMember = "Recordid";
            this.txtDrug.LoadProfileData = false;
            this.txtDrug.Location = new System.Drawing.Point(73, 34);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.Password = "";
            this.txtDrug.Query = "  ";
            this.txtDrug.QueryName = "";
            this.txtDrug.SearchingMember = "DrugName,NDC_ProductID";
            this.txtDrug.ServerName = "";
            this.txtDrug.SetCtr = this.DGVsearchDrug;
            this.txtDrug.Size = new System.Drawing.Size(200, 23);
            this.txtDrug.TabIndex = 0;
            this.txtDrug.Tag = "";
            this.txtDrug.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrug.TotalRowAllowed = 10;
            this.txtDrug.UserId = "";
            this.txtDrug.ValueMember = "Recordid";
            this.txtDrug.x = 0;
            this.txtDrug.XMLFieldDisplay = "";
            this.txtDrug.XmlFilePath = "";
            this.txtDrug.y = 0;
            this.txtDrug.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtDrug.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // RegularInvMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1110, 662);
            this.Controls.Add(this.grpRecord);
            this.Controls.Add(this.DGVsearchDrug);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.dgvAllList);
            this.Controls.Add(this.grpfilter);
            this.Name = "RegularInvMgmt";
            this.Text = "RegularInvMgmt";
            this.Load += new System.EventHandler(this.RegularInvMgmt_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RegularInvMgmt_KeyDown);
            this.grpRecord.ResumeLayout(false);
            this.grpRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.grpfilter.ResumeLayout(false);
            this.grpfilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpRecord;
        private System.Windows.Forms.Label lblqty;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnGenReport;
        private GARLADOR.Controls.SearchCombo txtDrugName;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.TextBox txtManufacture;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNDCNo;
        private System.Windows.Forms.Label lblNDCNo;
        private System.Windows.Forms.Label lblDrugName;
        private System.Windows.Forms.DataGridView dgvAllList;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridView DGVsearchDrug;
        private System.Windows.Forms.Button btnCancelGrid;
        private System.Windows.Forms.Panel grpfilter;
        private System.Windows.Forms.Button btnShowAll;
        private System.Windows.Forms.Button btnSearch;
        private GARLADOR.Controls.SearchCombo txtDrug;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPrint1;
        private Date dtpTo;
        private Date dtpFrom;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbVendor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSerialNo1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbQty;
        private System.Windows.Forms.Label lblPopUpHeader;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbInventoryType;
    }
}
