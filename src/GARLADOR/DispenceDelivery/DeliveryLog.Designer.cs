namespace GARLADOR.DispenceDelivery
{
    partial class DeliveryLog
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
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRx = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.chkDuplicatePrint = new System.Windows.Forms.CheckBox();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.txtPatient = new GARLADOR.Controls.SearchCombo();
            this.DGVsearchGrid = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.cmbDeliveryDeriver = new System.Windows.Forms.ComboBox();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRemoveItem = new System.Windows.Forms.Button();
            this.lblRemark = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.cmbDeliveryLbl = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnGetFrmMoblie = new System.Windows.Forms.Button();
            this.btnSendToMobile = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSelPatient = new System.Windows.Forms.Button();
            this.BtnReport = new System.Windows.Forms.Button();
            this.btnUnSelect = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnTestEsign = new System.Windows.Forms.Button();
            this.grpRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpRecord
            // 
            this.grpRecord.Controls.Add(this.cmbPatientType);
            this.grpRecord.Controls.Add(this.label5);
            this.grpRecord.Controls.Add(this.label4);
            this.grpRecord.Controls.Add(this.cmbType);
            this.grpRecord.Controls.Add(this.btnExport);
            this.grpRecord.Controls.Add(this.btnSearch);
            this.grpRecord.Controls.Add(this.txtSNo);
            this.grpRecord.Controls.Add(this.label2);
            this.grpRecord.Controls.Add(this.label3);
            this.grpRecord.Controls.Add(this.txtRx);
            this.grpRecord.Controls.Add(this.progressBar1);
            this.grpRecord.Controls.Add(this.chkDuplicatePrint);
            this.grpRecord.Controls.Add(this.cmbNursingHome);
            this.grpRecord.Controls.Add(this.lblNursingHome);
            this.grpRecord.Controls.Add(this.txtPatient);
            this.grpRecord.Controls.Add(this.label1);
            this.grpRecord.Controls.Add(this.lblHeader);
            this.grpRecord.Controls.Add(this.btnCancel);
            this.grpRecord.Controls.Add(this.btnShow);
            this.grpRecord.Controls.Add(this.lblTo);
            this.grpRecord.Controls.Add(this.dtpTo);
            this.grpRecord.Controls.Add(this.lblFrom);
            this.grpRecord.Controls.Add(this.dtpFrom);
            this.grpRecord.Location = new System.Drawing.Point(13, 6);
            this.grpRecord.Name = "grpRecord";
            this.grpRecord.Size = new System.Drawing.Size(1090, 69);
            this.grpRecord.TabIndex = 0;
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 250;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "Select",
            "Retail",
            "LTC"});
            this.cmbPatientType.Location = new System.Drawing.Point(210, 38);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(75, 21);
            this.cmbPatientType.TabIndex = 767564949;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(169, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 767564950;
            this.label5.Text = "Type";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(441, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 767564948;
            this.label4.Text = "Type";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.DropDownWidth = 170;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "AllRx",
            "PRN Only",
            "Non PRN"});
            this.cmbType.Location = new System.Drawing.Point(479, 40);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(82, 21);
            this.cmbType.TabIndex = 767564947;
            this.cmbType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbType_KeyPress);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(796, 40);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(89, 25);
            this.btnExport.TabIndex = 7;
            this.btnExport.Text = "Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(439, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 27);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.toolTip1.SetToolTip(this.btnSearch, "Display Mode\r\nAlt + L");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnSearch.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1026, 42);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(52, 20);
            this.txtSNo.TabIndex = 9;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(992, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Find";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(123, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 767564946;
            this.label3.Text = "Rx# / BarCode:";
            // 
            // txtRx
            // 
            this.txtRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRx.Location = new System.Drawing.Point(210, 9);
            this.txtRx.MaxLength = 30;
            this.txtRx.Name = "txtRx";
            this.txtRx.Size = new System.Drawing.Size(215, 20);
            this.txtRx.TabIndex = 0;
            this.txtRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtRx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRx_KeyPress);
            this.txtRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 42);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(71, 14);
            this.progressBar1.TabIndex = 767564944;
            this.progressBar1.Visible = false;
            // 
            // chkDuplicatePrint
            // 
            this.chkDuplicatePrint.AutoSize = true;
            this.chkDuplicatePrint.Location = new System.Drawing.Point(571, 43);
            this.chkDuplicatePrint.Name = "chkDuplicatePrint";
            this.chkDuplicatePrint.Size = new System.Drawing.Size(113, 17);
            this.chkDuplicatePrint.TabIndex = 6;
            this.chkDuplicatePrint.Text = "For Duplicate Print";
            this.chkDuplicatePrint.UseVisualStyleBackColor = true;
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.DropDownWidth = 250;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(323, 39);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(112, 21);
            this.cmbNursingHome.TabIndex = 5;
            this.cmbNursingHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbNursingHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNursingHome_KeyPress);
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.BackColor = System.Drawing.Color.Transparent;
            this.lblNursingHome.Location = new System.Drawing.Point(291, 43);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(27, 13);
            this.lblNursingHome.TabIndex = 106;
            this.lblNursingHome.Text = "LTC";
            // 
            // txtPatient
            // 
            this.txtPatient.AllowThreading = 0;
            this.txtPatient.BackColor = System.Drawing.Color.Transparent;
            this.txtPatient.CtrlType = "";
            this.txtPatient.DatabaseName = "";
            this.txtPatient.DirectSearch = true;
            this.txtPatient.DisplayMember = "PName";
            this.txtPatient.Filter = "";
            this.txtPatient.HidenMember = "RecordID,ChargeAccount";
            this.txtPatient.LoadProfileData = false;
            this.txtPatient.Location = new System.Drawing.Point(585, 10);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Password = "";
            this.txtPatient.Query = "";
            this.txtPatient.QueryName = "";
            this.txtPatient.SearchingMember = "";
            this.txtPatient.ServerName = "";
            this.txtPatient.SetCtr = this.DGVsearchGrid;
            this.txtPatient.Size = new System.Drawing.Size(171, 20);
            this.txtPatient.TabIndex = 2;
            this.txtPatient.Tag = "";
            this.txtPatient.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatient.TotalRowAllowed = 10;
            this.txtPatient.UserId = "";
            this.txtPatient.ValueMember = "RecordId";
            this.txtPatient.x = 0;
            this.txtPatient.XMLFieldDisplay = "";
            this.txtPatient.XmlFilePath = "";
            this.txtPatient.y = 0;
            // 
            // DGVsearchGrid
            // 
            this.DGVsearchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchGrid.Location = new System.Drawing.Point(12, 77);
            this.DGVsearchGrid.Name = "DGVsearchGrid";
            this.DGVsearchGrid.Size = new System.Drawing.Size(946, 57);
            this.DGVsearchGrid.TabIndex = 564271;
            this.DGVsearchGrid.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(539, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 104;
            this.label1.Text = "Patient";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(6, 7);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(95, 20);
            this.lblHeader.TabIndex = 102;
            this.lblHeader.Text = "Delivery Log";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(890, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 25);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.Close_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(699, 40);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(91, 25);
            this.btnShow.TabIndex = 7;
            this.btnShow.Text = "Disp&lay";
            this.toolTip1.SetToolTip(this.btnShow, "Display Mode\r\nAlt + L");
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnShow.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnShow.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnShow.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(919, 13);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(46, 13);
            this.lblTo.TabIndex = 10;
            this.lblTo.Text = "To Date";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(969, 10);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(98, 20);
            this.dtpTo.TabIndex = 4;
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(761, 12);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(56, 13);
            this.lblFrom.TabIndex = 8;
            this.lblFrom.Text = "From Date";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(821, 9);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(95, 20);
            this.dtpFrom.TabIndex = 3;
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // cmbDeliveryDeriver
            // 
            this.cmbDeliveryDeriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryDeriver.FormattingEnabled = true;
            this.cmbDeliveryDeriver.Location = new System.Drawing.Point(47, 7);
            this.cmbDeliveryDeriver.Name = "cmbDeliveryDeriver";
            this.cmbDeliveryDeriver.Size = new System.Drawing.Size(145, 21);
            this.cmbDeliveryDeriver.TabIndex = 3;
            this.cmbDeliveryDeriver.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDeliveryDeriver.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Location = new System.Drawing.Point(7, 11);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(35, 13);
            this.lblDrugName.TabIndex = 1;
            this.lblDrugName.Text = "Driver";
            // 
            // dgvList
            // 
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(13, 77);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1090, 454);
            this.dgvList.TabIndex = 109;
            this.dgvList.TabStop = false;
            this.dgvList.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellMouseLeave);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            this.dgvList.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellMouseEnter);
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRemoveItem);
            this.panel1.Controls.Add(this.lblRemark);
            this.panel1.Controls.Add(this.txtRemarks);
            this.panel1.Controls.Add(this.cmbDeliveryLbl);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.btnGetFrmMoblie);
            this.panel1.Controls.Add(this.btnSendToMobile);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnSelPatient);
            this.panel1.Controls.Add(this.cmbDeliveryDeriver);
            this.panel1.Controls.Add(this.lblDrugName);
            this.panel1.Controls.Add(this.BtnReport);
            this.panel1.Controls.Add(this.btnUnSelect);
            this.panel1.Controls.Add(this.btnSelect);
            this.panel1.Location = new System.Drawing.Point(13, 533);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1090, 67);
            this.panel1.TabIndex = 110;
            // 
            // btnRemoveItem
            // 
            this.btnRemoveItem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRemoveItem.Location = new System.Drawing.Point(197, 38);
            this.btnRemoveItem.Name = "btnRemoveItem";
            this.btnRemoveItem.Size = new System.Drawing.Size(98, 25);
            this.btnRemoveItem.TabIndex = 767564901;
            this.btnRemoveItem.Text = "Remove Rx#";
            this.btnRemoveItem.UseVisualStyleBackColor = true;
            this.btnRemoveItem.Click += new System.EventHandler(this.btnRemoveItem_Click);
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.ForeColor = System.Drawing.Color.Black;
            this.lblRemark.Location = new System.Drawing.Point(423, 10);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(50, 13);
            this.lblRemark.TabIndex = 767564900;
            this.lblRemark.Text = "Remark :";
            this.lblRemark.Visible = false;
            // 
            // txtRemarks
            // 
            this.txtRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.Location = new System.Drawing.Point(478, 8);
            this.txtRemarks.MaxLength = 118;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(600, 20);
            this.txtRemarks.TabIndex = 767564899;
            this.txtRemarks.Visible = false;
            // 
            // cmbDeliveryLbl
            // 
            this.cmbDeliveryLbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryLbl.FormattingEnabled = true;
            this.cmbDeliveryLbl.Items.AddRange(new object[] {
            "WithOut Drug & Qty",
            "With Drug & Qty ",
            "Multi Rx",
            "LTC/Retail Delivery Log"});
            this.cmbDeliveryLbl.Location = new System.Drawing.Point(254, 7);
            this.cmbDeliveryLbl.Margin = new System.Windows.Forms.Padding(0);
            this.cmbDeliveryLbl.Name = "cmbDeliveryLbl";
            this.cmbDeliveryLbl.Size = new System.Drawing.Size(164, 21);
            this.cmbDeliveryLbl.TabIndex = 767564897;
            this.toolTip1.SetToolTip(this.cmbDeliveryLbl, "Select the mandatory status for  Rx Origin Code");
            this.cmbDeliveryLbl.SelectedIndexChanged += new System.EventHandler(this.cmbDeliveryLbl_SelectedIndexChanged);
            this.cmbDeliveryLbl.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDeliveryLbl.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(197, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(52, 13);
            this.label20.TabIndex = 767564898;
            this.label20.Text = "Log Type";
            // 
            // btnGetFrmMoblie
            // 
            this.btnGetFrmMoblie.Location = new System.Drawing.Point(875, 39);
            this.btnGetFrmMoblie.Name = "btnGetFrmMoblie";
            this.btnGetFrmMoblie.Size = new System.Drawing.Size(212, 25);
            this.btnGetFrmMoblie.TabIndex = 12;
            this.btnGetFrmMoblie.Text = "Update From &Delivery Device";
            this.toolTip1.SetToolTip(this.btnGetFrmMoblie, "Print Screen\r\nAlt + N");
            this.btnGetFrmMoblie.UseVisualStyleBackColor = true;
            this.btnGetFrmMoblie.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            this.btnGetFrmMoblie.Click += new System.EventHandler(this.btnGetFrmMoblie_Click);
            this.btnGetFrmMoblie.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnGetFrmMoblie.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnGetFrmMoblie.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            // 
            // btnSendToMobile
            // 
            this.btnSendToMobile.Location = new System.Drawing.Point(700, 39);
            this.btnSendToMobile.Name = "btnSendToMobile";
            this.btnSendToMobile.Size = new System.Drawing.Size(174, 25);
            this.btnSendToMobile.TabIndex = 11;
            this.btnSendToMobile.Text = "Send To &Delivery Device";
            this.toolTip1.SetToolTip(this.btnSendToMobile, "Print Screen\r\nAlt + N");
            this.btnSendToMobile.UseVisualStyleBackColor = true;
            this.btnSendToMobile.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            this.btnSendToMobile.Click += new System.EventHandler(this.btnSendToMobile_Click);
            this.btnSendToMobile.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnSendToMobile.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnSendToMobile.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(564, 39);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(133, 25);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "Print &DeliveryLog ";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Log\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            // 
            // btnSelPatient
            // 
            this.btnSelPatient.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSelPatient.Location = new System.Drawing.Point(298, 38);
            this.btnSelPatient.Name = "btnSelPatient";
            this.btnSelPatient.Size = new System.Drawing.Size(113, 25);
            this.btnSelPatient.TabIndex = 2;
            this.btnSelPatient.Text = "Se&lect Patient";
            this.toolTip1.SetToolTip(this.btnSelPatient, "Select by Patient\r\nAlt + L");
            this.btnSelPatient.UseVisualStyleBackColor = true;
            this.btnSelPatient.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            this.btnSelPatient.Click += new System.EventHandler(this.btnSelPatient_Click);
            this.btnSelPatient.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnSelPatient.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnSelPatient.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            // 
            // BtnReport
            // 
            this.BtnReport.Location = new System.Drawing.Point(414, 39);
            this.BtnReport.Name = "BtnReport";
            this.BtnReport.Size = new System.Drawing.Size(146, 25);
            this.BtnReport.TabIndex = 5;
            this.BtnReport.Text = "P&review DeliveryLog";
            this.toolTip1.SetToolTip(this.BtnReport, "Preview\r\nAlt + R");
            this.BtnReport.UseVisualStyleBackColor = true;
            this.BtnReport.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            this.BtnReport.Click += new System.EventHandler(this.BtnReport_Click_1);
            this.BtnReport.Leave += new System.EventHandler(this.btnShow_Leave);
            this.BtnReport.Enter += new System.EventHandler(this.btnShow_Enter);
            this.BtnReport.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnUnSelect.Location = new System.Drawing.Point(95, 38);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(100, 25);
            this.btnUnSelect.TabIndex = 1;
            this.btnUnSelect.Text = "&Unselect All";
            this.toolTip1.SetToolTip(this.btnUnSelect, "Unselect All\r\nAlt + U");
            this.btnUnSelect.UseVisualStyleBackColor = true;
            this.btnUnSelect.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click_1);
            this.btnUnSelect.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnUnSelect.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnUnSelect.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            // 
            // btnSelect
            // 
            this.btnSelect.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSelect.Location = new System.Drawing.Point(3, 38);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(89, 25);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "&Select All";
            this.toolTip1.SetToolTip(this.btnSelect, "Select All\r\nAlt + S");
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click_1);
            this.btnSelect.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnSelect.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnSelect.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 3000;
            this.toolTip1.BackColor = System.Drawing.Color.DarkOrange;
            this.toolTip1.ForeColor = System.Drawing.Color.Black;
            this.toolTip1.InitialDelay = 0;
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.Tag = "Sig Info";
            this.toolTip1.ToolTipTitle = "Sig Info";
            this.toolTip1.UseAnimation = false;
            this.toolTip1.UseFading = false;
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            this.toolTip1.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip1_Draw);
            // 
            // btnTestEsign
            // 
            this.btnTestEsign.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnTestEsign.Location = new System.Drawing.Point(595, 645);
            this.btnTestEsign.Name = "btnTestEsign";
            this.btnTestEsign.Size = new System.Drawing.Size(99, 25);
            this.btnTestEsign.TabIndex = 564272;
            this.btnTestEsign.Text = "Test ESign";
            this.btnTestEsign.UseVisualStyleBackColor = true;
            this.btnTestEsign.Visible = false;
            this.btnTestEsign.Click += new System.EventHandler(this.btnTestEsign_Click);
            // 
            // DeliveryLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1117, 673);
            this.Controls.Add(this.btnTestEsign);
            this.Controls.Add(this.DGVsearchGrid);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpRecord);
            this.Controls.Add(this.dgvList);
            this.Name = "DeliveryLog";
            this.Text = "DeliveryLog";
            this.Load += new System.EventHandler(this.DeliveryLog_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DeliveryLog_KeyPress);
            this.grpRecord.ResumeLayout(false);
            this.grpRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpRecord;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Label lblTo;
        private Date dtpTo;
        private System.Windows.Forms.Label lblFrom;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblDrugName;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BtnReport;
        private System.Windows.Forms.Button btnUnSelect;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label lblHeader;
        private GARLADOR.Controls.SearchCombo txtPatient;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbNursingHome;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.DataGridView DGVsearchGrid;
        private System.Windows.Forms.Button btnSelPatient;
        private System.Windows.Forms.CheckBox chkDuplicatePrint;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtRx;
        private System.Windows.Forms.Button btnGetFrmMoblie;
        private System.Windows.Forms.Button btnSendToMobile;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbDeliveryLbl;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.ComboBox cmbDeliveryDeriver;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Button btnRemoveItem;
        private System.Windows.Forms.Button btnTestEsign;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.Label label5;
    }
}
