namespace BelmeRix.Administration
{
    partial class TestRetailLabel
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
            this.components = new System.ComponentModel.Container();
            this.tabpharmacy = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvLabel = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvPharmacy = new System.Windows.Forms.DataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgvInstruction = new System.Windows.Forms.DataGridView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgvReceipt = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label28 = new System.Windows.Forms.Label();
            this.txtPh2ndLogoPath = new System.Windows.Forms.TextBox();
            this.txtPh2ndLogoWidth = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtPh2ndLogoHeight = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtPhLogoPath = new System.Windows.Forms.TextBox();
            this.txtPhLogoWidth = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtPhLogoHeight = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtFederalWarning = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtGenRxBarcodeWidth = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtGenRxBarcodeHeight = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDrugBarcodeHeight = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtDrugBarcodeWidth = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtDrugImageHeight = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDrugImageWidth = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtDrugLength = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtReceiptBarcodeWidth = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtReceiptBarcodeHeight = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPhLogSigInfo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRxLabelSigInfo = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtlblBarcodeWidth = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLabelBarCodeHeight = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtEduWidth = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtEduCharLimit = new System.Windows.Forms.TextBox();
            this.txtEduMsgHeight = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLabelMessage = new System.Windows.Forms.TextBox();
            this.cmbPatient = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbBarcode = new System.Windows.Forms.ComboBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dgvEducation = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnSetMargin = new System.Windows.Forms.Button();
            this.txtChangeLeftMargin = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtChangeTopMargin = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.btnDirectPrint = new System.Windows.Forms.Button();
            this.BtnDefaultSetting = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dsPRNReport1 = new DsPRNReport();
            this.tabpharmacy.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPharmacy)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstruction)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceipt)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEducation)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsPRNReport1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabpharmacy
            // 
            this.tabpharmacy.Controls.Add(this.tabPage1);
            this.tabpharmacy.Controls.Add(this.tabPage3);
            this.tabpharmacy.Controls.Add(this.tabPage4);
            this.tabpharmacy.Controls.Add(this.tabPage5);
            this.tabpharmacy.Controls.Add(this.tabPage2);
            this.tabpharmacy.Controls.Add(this.tabPage6);
            this.tabpharmacy.Location = new System.Drawing.Point(87, 31);
            this.tabpharmacy.Name = "tabpharmacy";
            this.tabpharmacy.Padding = new System.Drawing.Point(15, 10);
            this.tabpharmacy.SelectedIndex = 0;
            this.tabpharmacy.Size = new System.Drawing.Size(736, 519);
            this.tabpharmacy.TabIndex = 46;
            this.tabpharmacy.SelectedIndexChanged += new System.EventHandler(this.tabpharmacy_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 36);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(728, 479);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Label";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvLabel
            // 
            this.dgvLabel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLabel.Location = new System.Drawing.Point(5, 2);
            this.dgvLabel.Name = "dgvLabel";
            this.dgvLabel.Size = new System.Drawing.Size(719, 475);
            this.dgvLabel.TabIndex = 767564862;
            this.dgvLabel.TabStop = false;
            this.dgvLabel.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLabel_CellClick);
            this.dgvLabel.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvLabel_DataError);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvPharmacy);
            this.tabPage3.Location = new System.Drawing.Point(4, 36);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(728, 479);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "Pharmacy Log";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvPharmacy
            // 
            this.dgvPharmacy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPharmacy.Location = new System.Drawing.Point(5, 2);
            this.dgvPharmacy.Name = "dgvPharmacy";
            this.dgvPharmacy.Size = new System.Drawing.Size(719, 475);
            this.dgvPharmacy.TabIndex = 767564862;
            this.dgvPharmacy.TabStop = false;
            this.dgvPharmacy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPharmacy_CellClick);
            this.dgvPharmacy.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvPharmacy_DataError);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dgvInstruction);
            this.tabPage4.Location = new System.Drawing.Point(4, 36);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(728, 479);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "Instruction";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dgvInstruction
            // 
            this.dgvInstruction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInstruction.Location = new System.Drawing.Point(5, 2);
            this.dgvInstruction.Name = "dgvInstruction";
            this.dgvInstruction.Size = new System.Drawing.Size(719, 475);
            this.dgvInstruction.TabIndex = 767564862;
            this.dgvInstruction.TabStop = false;
            this.dgvInstruction.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInstruction_CellClick);
            this.dgvInstruction.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvInstruction_DataError);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgvReceipt);
            this.tabPage5.Location = new System.Drawing.Point(4, 36);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(728, 479);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "Receipt";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dgvReceipt
            // 
            this.dgvReceipt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReceipt.Location = new System.Drawing.Point(3, 3);
            this.dgvReceipt.Name = "dgvReceipt";
            this.dgvReceipt.Size = new System.Drawing.Size(722, 475);
            this.dgvReceipt.TabIndex = 767564861;
            this.dgvReceipt.TabStop = false;
            this.dgvReceipt.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReceipt_CellClick);
            this.dgvReceipt.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvReceipt_DataError);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.txtPh2ndLogoPath);
            this.tabPage2.Controls.Add(this.txtPh2ndLogoWidth);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.txtPh2ndLogoHeight);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.txtPhLogoPath);
            this.tabPage2.Controls.Add(this.txtPhLogoWidth);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.txtPhLogoHeight);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.txtFederalWarning);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.txtGenRxBarcodeWidth);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.txtGenRxBarcodeHeight);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.txtDrugBarcodeHeight);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.txtDrugBarcodeWidth);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.txtDrugImageHeight);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.txtDrugImageWidth);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.txtDrugLength);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.txtReceiptBarcodeWidth);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.txtReceiptBarcodeHeight);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.txtPhLogSigInfo);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.txtRxLabelSigInfo);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.txtlblBarcodeWidth);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.txtLabelBarCodeHeight);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.txtEduWidth);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.txtEduCharLimit);
            this.tabPage2.Controls.Add(this.txtEduMsgHeight);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.txtLabelMessage);
            this.tabPage2.Controls.Add(this.cmbPatient);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.cmbBarcode);
            this.tabPage2.Location = new System.Drawing.Point(4, 36);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(728, 479);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "Label Message";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(150, 380);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 13);
            this.label28.TabIndex = 767564914;
            this.label28.Text = "2nd Logo Path";
            // 
            // txtPh2ndLogoPath
            // 
            this.txtPh2ndLogoPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPh2ndLogoPath.Location = new System.Drawing.Point(236, 376);
            this.txtPh2ndLogoPath.Name = "txtPh2ndLogoPath";
            this.txtPh2ndLogoPath.Size = new System.Drawing.Size(394, 20);
            this.txtPh2ndLogoPath.TabIndex = 767564913;
            // 
            // txtPh2ndLogoWidth
            // 
            this.txtPh2ndLogoWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPh2ndLogoWidth.Location = new System.Drawing.Point(515, 347);
            this.txtPh2ndLogoWidth.Name = "txtPh2ndLogoWidth";
            this.txtPh2ndLogoWidth.Size = new System.Drawing.Size(115, 20);
            this.txtPh2ndLogoWidth.TabIndex = 767564911;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Location = new System.Drawing.Point(369, 351);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(133, 13);
            this.label29.TabIndex = 767564912;
            this.label29.Text = "Pharmacy 2nd Logo Width";
            // 
            // txtPh2ndLogoHeight
            // 
            this.txtPh2ndLogoHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPh2ndLogoHeight.Location = new System.Drawing.Point(236, 348);
            this.txtPh2ndLogoHeight.Name = "txtPh2ndLogoHeight";
            this.txtPh2ndLogoHeight.Size = new System.Drawing.Size(115, 20);
            this.txtPh2ndLogoHeight.TabIndex = 767564909;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Location = new System.Drawing.Point(85, 351);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(136, 13);
            this.label30.TabIndex = 767564910;
            this.label30.Text = "Pharmacy 2nd Logo Height";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(119, 322);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(106, 13);
            this.label25.TabIndex = 767564908;
            this.label25.Text = "Pharmacy Logo Path";
            // 
            // txtPhLogoPath
            // 
            this.txtPhLogoPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhLogoPath.Location = new System.Drawing.Point(236, 319);
            this.txtPhLogoPath.Name = "txtPhLogoPath";
            this.txtPhLogoPath.Size = new System.Drawing.Size(394, 20);
            this.txtPhLogoPath.TabIndex = 767564907;
            // 
            // txtPhLogoWidth
            // 
            this.txtPhLogoWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhLogoWidth.Location = new System.Drawing.Point(515, 291);
            this.txtPhLogoWidth.Name = "txtPhLogoWidth";
            this.txtPhLogoWidth.Size = new System.Drawing.Size(115, 20);
            this.txtPhLogoWidth.TabIndex = 767564905;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(389, 295);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(112, 13);
            this.label23.TabIndex = 767564906;
            this.label23.Text = "Pharmacy Logo Width";
            // 
            // txtPhLogoHeight
            // 
            this.txtPhLogoHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhLogoHeight.Location = new System.Drawing.Point(236, 292);
            this.txtPhLogoHeight.Name = "txtPhLogoHeight";
            this.txtPhLogoHeight.Size = new System.Drawing.Size(115, 20);
            this.txtPhLogoHeight.TabIndex = 767564903;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(108, 295);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(115, 13);
            this.label24.TabIndex = 767564904;
            this.label24.Text = "Pharmacy Logo Height";
            // 
            // txtFederalWarning
            // 
            this.txtFederalWarning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFederalWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFederalWarning.Location = new System.Drawing.Point(236, 402);
            this.txtFederalWarning.MaxLength = 500;
            this.txtFederalWarning.Multiline = true;
            this.txtFederalWarning.Name = "txtFederalWarning";
            this.txtFederalWarning.Size = new System.Drawing.Size(394, 35);
            this.txtFederalWarning.TabIndex = 767564901;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(142, 404);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(85, 13);
            this.label22.TabIndex = 767564902;
            this.label22.Text = "Federal Warning";
            // 
            // txtGenRxBarcodeWidth
            // 
            this.txtGenRxBarcodeWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenRxBarcodeWidth.Location = new System.Drawing.Point(515, 262);
            this.txtGenRxBarcodeWidth.Name = "txtGenRxBarcodeWidth";
            this.txtGenRxBarcodeWidth.Size = new System.Drawing.Size(115, 20);
            this.txtGenRxBarcodeWidth.TabIndex = 767564899;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(384, 266);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(117, 13);
            this.label20.TabIndex = 767564900;
            this.label20.Text = "Gen Rx Barcode Width";
            // 
            // txtGenRxBarcodeHeight
            // 
            this.txtGenRxBarcodeHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenRxBarcodeHeight.Location = new System.Drawing.Point(236, 263);
            this.txtGenRxBarcodeHeight.Name = "txtGenRxBarcodeHeight";
            this.txtGenRxBarcodeHeight.Size = new System.Drawing.Size(115, 20);
            this.txtGenRxBarcodeHeight.TabIndex = 767564897;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(101, 266);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(120, 13);
            this.label21.TabIndex = 767564898;
            this.label21.Text = "Gen Rx Barcode Height";
            // 
            // txtDrugBarcodeHeight
            // 
            this.txtDrugBarcodeHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugBarcodeHeight.Location = new System.Drawing.Point(515, 231);
            this.txtDrugBarcodeHeight.Name = "txtDrugBarcodeHeight";
            this.txtDrugBarcodeHeight.Size = new System.Drawing.Size(115, 20);
            this.txtDrugBarcodeHeight.TabIndex = 767564894;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(394, 235);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(107, 13);
            this.label17.TabIndex = 767564896;
            this.label17.Text = "Drug Barcode Height";
            // 
            // txtDrugBarcodeWidth
            // 
            this.txtDrugBarcodeWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugBarcodeWidth.Location = new System.Drawing.Point(515, 200);
            this.txtDrugBarcodeWidth.Name = "txtDrugBarcodeWidth";
            this.txtDrugBarcodeWidth.Size = new System.Drawing.Size(115, 20);
            this.txtDrugBarcodeWidth.TabIndex = 767564893;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(397, 204);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(104, 13);
            this.label19.TabIndex = 767564895;
            this.label19.Text = "Drug Barcode Width";
            // 
            // txtDrugImageHeight
            // 
            this.txtDrugImageHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugImageHeight.Location = new System.Drawing.Point(515, 168);
            this.txtDrugImageHeight.Name = "txtDrugImageHeight";
            this.txtDrugImageHeight.Size = new System.Drawing.Size(115, 20);
            this.txtDrugImageHeight.TabIndex = 767564890;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(405, 172);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(96, 13);
            this.label15.TabIndex = 767564892;
            this.label15.Text = "Drug Image Height";
            // 
            // txtDrugImageWidth
            // 
            this.txtDrugImageWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugImageWidth.Location = new System.Drawing.Point(515, 137);
            this.txtDrugImageWidth.Name = "txtDrugImageWidth";
            this.txtDrugImageWidth.Size = new System.Drawing.Size(115, 20);
            this.txtDrugImageWidth.TabIndex = 767564889;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(408, 141);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(93, 13);
            this.label16.TabIndex = 767564891;
            this.label16.Text = "Drug Image Width";
            // 
            // txtDrugLength
            // 
            this.txtDrugLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugLength.Location = new System.Drawing.Point(236, 232);
            this.txtDrugLength.Name = "txtDrugLength";
            this.txtDrugLength.Size = new System.Drawing.Size(115, 20);
            this.txtDrugLength.TabIndex = 11;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(155, 236);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 13);
            this.label14.TabIndex = 767564888;
            this.label14.Text = "Drug Length";
            // 
            // txtReceiptBarcodeWidth
            // 
            this.txtReceiptBarcodeWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiptBarcodeWidth.Location = new System.Drawing.Point(515, 104);
            this.txtReceiptBarcodeWidth.Name = "txtReceiptBarcodeWidth";
            this.txtReceiptBarcodeWidth.Size = new System.Drawing.Size(115, 20);
            this.txtReceiptBarcodeWidth.TabIndex = 8;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(383, 108);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 13);
            this.label12.TabIndex = 767564886;
            this.label12.Text = "Receipt Barcode Width";
            // 
            // txtReceiptBarcodeHeight
            // 
            this.txtReceiptBarcodeHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiptBarcodeHeight.Location = new System.Drawing.Point(515, 70);
            this.txtReceiptBarcodeHeight.Name = "txtReceiptBarcodeHeight";
            this.txtReceiptBarcodeHeight.Size = new System.Drawing.Size(115, 20);
            this.txtReceiptBarcodeHeight.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(380, 74);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(121, 13);
            this.label13.TabIndex = 767564884;
            this.label13.Text = "Receipt Barcode Height";
            // 
            // txtPhLogSigInfo
            // 
            this.txtPhLogSigInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhLogSigInfo.Location = new System.Drawing.Point(236, 201);
            this.txtPhLogSigInfo.Name = "txtPhLogSigInfo";
            this.txtPhLogSigInfo.Size = new System.Drawing.Size(115, 20);
            this.txtPhLogSigInfo.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(108, 205);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 13);
            this.label8.TabIndex = 767564882;
            this.label8.Text = "Ph Log SigInfo Length";
            // 
            // txtRxLabelSigInfo
            // 
            this.txtRxLabelSigInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxLabelSigInfo.Location = new System.Drawing.Point(236, 169);
            this.txtRxLabelSigInfo.Name = "txtRxLabelSigInfo";
            this.txtRxLabelSigInfo.Size = new System.Drawing.Size(115, 20);
            this.txtRxLabelSigInfo.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(100, 172);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(121, 13);
            this.label11.TabIndex = 767564880;
            this.label11.Text = "Rx Label SigInfo Length";
            // 
            // txtlblBarcodeWidth
            // 
            this.txtlblBarcodeWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtlblBarcodeWidth.Location = new System.Drawing.Point(515, 42);
            this.txtlblBarcodeWidth.Name = "txtlblBarcodeWidth";
            this.txtlblBarcodeWidth.Size = new System.Drawing.Size(115, 20);
            this.txtlblBarcodeWidth.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(378, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(123, 13);
            this.label10.TabIndex = 767564878;
            this.label10.Text = "Rx Label Barcode Width";
            // 
            // txtLabelBarCodeHeight
            // 
            this.txtLabelBarCodeHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLabelBarCodeHeight.Location = new System.Drawing.Point(515, 12);
            this.txtLabelBarCodeHeight.Name = "txtLabelBarCodeHeight";
            this.txtLabelBarCodeHeight.Size = new System.Drawing.Size(115, 20);
            this.txtLabelBarCodeHeight.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(375, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(126, 13);
            this.label9.TabIndex = 767564876;
            this.label9.Text = "Rx Label Barcode Height";
            // 
            // txtEduWidth
            // 
            this.txtEduWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEduWidth.Location = new System.Drawing.Point(236, 105);
            this.txtEduWidth.Name = "txtEduWidth";
            this.txtEduWidth.Size = new System.Drawing.Size(115, 20);
            this.txtEduWidth.TabIndex = 3;
            this.txtEduWidth.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtEduWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEduWidth_KeyPress);
            this.txtEduWidth.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(112, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 13);
            this.label7.TabIndex = 767564872;
            this.label7.Text = "Education Msg Width";
            // 
            // txtEduCharLimit
            // 
            this.txtEduCharLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEduCharLimit.Location = new System.Drawing.Point(236, 138);
            this.txtEduCharLimit.Name = "txtEduCharLimit";
            this.txtEduCharLimit.Size = new System.Drawing.Size(115, 20);
            this.txtEduCharLimit.TabIndex = 4;
            this.txtEduCharLimit.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtEduCharLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEduCharLimit_KeyPress);
            this.txtEduCharLimit.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtEduMsgHeight
            // 
            this.txtEduMsgHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEduMsgHeight.Location = new System.Drawing.Point(236, 71);
            this.txtEduMsgHeight.Name = "txtEduMsgHeight";
            this.txtEduMsgHeight.Size = new System.Drawing.Size(115, 20);
            this.txtEduMsgHeight.TabIndex = 2;
            this.txtEduMsgHeight.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtEduMsgHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEduMsgHeight_KeyPress);
            this.txtEduMsgHeight.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(94, 142);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(127, 13);
            this.label6.TabIndex = 767564869;
            this.label6.Text = "Education Msg Char Limit";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(109, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 13);
            this.label5.TabIndex = 767564868;
            this.label5.Text = "Education Msg Height";
            // 
            // txtLabelMessage
            // 
            this.txtLabelMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLabelMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLabelMessage.Location = new System.Drawing.Point(236, 441);
            this.txtLabelMessage.MaxLength = 500;
            this.txtLabelMessage.Multiline = true;
            this.txtLabelMessage.Name = "txtLabelMessage";
            this.txtLabelMessage.Size = new System.Drawing.Size(394, 31);
            this.txtLabelMessage.TabIndex = 12;
            this.txtLabelMessage.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtLabelMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLabelMessage_KeyPress);
            this.txtLabelMessage.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbPatient
            // 
            this.cmbPatient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatient.FormattingEnabled = true;
            this.cmbPatient.Items.AddRange(new object[] {
            "Patient Name Vertical",
            "Patient Name Horizontal"});
            this.cmbPatient.Location = new System.Drawing.Point(236, 43);
            this.cmbPatient.Name = "cmbPatient";
            this.cmbPatient.Size = new System.Drawing.Size(117, 21);
            this.cmbPatient.TabIndex = 1;
            this.cmbPatient.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPatient.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPatient_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(150, 444);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 767564865;
            this.label4.Text = "Label Message";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(115, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 13);
            this.label3.TabIndex = 767564864;
            this.label3.Text = "Patient Name Rotate";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(99, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(122, 13);
            this.label18.TabIndex = 767564863;
            this.label18.Text = "Receipt Barcode Rotate";
            // 
            // cmbBarcode
            // 
            this.cmbBarcode.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cmbBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarcode.FormattingEnabled = true;
            this.cmbBarcode.Items.AddRange(new object[] {
            "Barcode Vertical",
            "Barcode Horizontal"});
            this.cmbBarcode.Location = new System.Drawing.Point(236, 13);
            this.cmbBarcode.Name = "cmbBarcode";
            this.cmbBarcode.Size = new System.Drawing.Size(117, 21);
            this.cmbBarcode.TabIndex = 0;
            this.cmbBarcode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBarcode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBarcode_KeyPress);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dgvEducation);
            this.tabPage6.Location = new System.Drawing.Point(4, 36);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(728, 479);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Education Message";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dgvEducation
            // 
            this.dgvEducation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEducation.Location = new System.Drawing.Point(3, 2);
            this.dgvEducation.Name = "dgvEducation";
            this.dgvEducation.Size = new System.Drawing.Size(722, 475);
            this.dgvEducation.TabIndex = 767564862;
            this.dgvEducation.TabStop = false;
            this.dgvEducation.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEducation_CellClick);
            this.dgvEducation.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvEducation_DataError);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBox1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(182, 31);
            this.contextMenuStrip1.Text = "Font Size";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "Font Size",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 23);
            this.toolStripComboBox1.Text = "FontSize";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSetMargin);
            this.groupBox1.Controls.Add(this.txtChangeLeftMargin);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.txtChangeTopMargin);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.btnDirectPrint);
            this.groupBox1.Controls.Add(this.BtnDefaultSetting);
            this.groupBox1.Controls.Add(this.BtnClose);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.BtnSave);
            this.groupBox1.Location = new System.Drawing.Point(87, 552);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(732, 41);
            this.groupBox1.TabIndex = 47;
            // 
            // btnSetMargin
            // 
            this.btnSetMargin.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSetMargin.Location = new System.Drawing.Point(585, 7);
            this.btnSetMargin.Name = "btnSetMargin";
            this.btnSetMargin.Size = new System.Drawing.Size(63, 27);
            this.btnSetMargin.TabIndex = 767564873;
            this.btnSetMargin.Text = "Set";
            this.btnSetMargin.UseVisualStyleBackColor = true;
            this.btnSetMargin.Click += new System.EventHandler(this.btnSetMargin_Click);
            // 
            // txtChangeLeftMargin
            // 
            this.txtChangeLeftMargin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChangeLeftMargin.Location = new System.Drawing.Point(545, 11);
            this.txtChangeLeftMargin.Name = "txtChangeLeftMargin";
            this.txtChangeLeftMargin.Size = new System.Drawing.Size(38, 20);
            this.txtChangeLeftMargin.TabIndex = 767564871;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(479, 14);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 13);
            this.label27.TabIndex = 767564872;
            this.label27.Text = "Left Margin";
            // 
            // txtChangeTopMargin
            // 
            this.txtChangeTopMargin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChangeTopMargin.Location = new System.Drawing.Point(437, 11);
            this.txtChangeTopMargin.Name = "txtChangeTopMargin";
            this.txtChangeTopMargin.Size = new System.Drawing.Size(37, 20);
            this.txtChangeTopMargin.TabIndex = 767564869;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(371, 14);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(61, 13);
            this.label26.TabIndex = 767564870;
            this.label26.Text = "Top Margin";
            // 
            // btnDirectPrint
            // 
            this.btnDirectPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDirectPrint.Location = new System.Drawing.Point(160, 7);
            this.btnDirectPrint.Name = "btnDirectPrint";
            this.btnDirectPrint.Size = new System.Drawing.Size(91, 27);
            this.btnDirectPrint.TabIndex = 2;
            this.btnDirectPrint.Text = "&Print Label";
            this.toolTip1.SetToolTip(this.btnDirectPrint, "Default Report\r\nAlt + R");
            this.btnDirectPrint.UseVisualStyleBackColor = true;
            this.btnDirectPrint.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnDirectPrint.Click += new System.EventHandler(this.btnDirectPrint_Click);
            this.btnDirectPrint.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnDirectPrint.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnDirectPrint.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // BtnDefaultSetting
            // 
            this.BtnDefaultSetting.Location = new System.Drawing.Point(253, 7);
            this.BtnDefaultSetting.Name = "BtnDefaultSetting";
            this.BtnDefaultSetting.Size = new System.Drawing.Size(118, 27);
            this.BtnDefaultSetting.TabIndex = 3;
            this.BtnDefaultSetting.Text = "&Default Setting";
            this.toolTip1.SetToolTip(this.BtnDefaultSetting, "Make Default Settings\r\nAlt + D");
            this.BtnDefaultSetting.UseVisualStyleBackColor = true;
            this.BtnDefaultSetting.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.BtnDefaultSetting.Click += new System.EventHandler(this.BtnDefaultSetting_Click);
            this.BtnDefaultSetting.Leave += new System.EventHandler(this.btnSave_Leave);
            this.BtnDefaultSetting.Enter += new System.EventHandler(this.btnSave_Enter);
            this.BtnDefaultSetting.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(652, 7);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(76, 27);
            this.BtnClose.TabIndex = 4;
            this.BtnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.BtnClose, "Exit Form\r\nAlt + C");
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            this.BtnClose.Leave += new System.EventHandler(this.btnSave_Leave);
            this.BtnClose.Enter += new System.EventHandler(this.btnSave_Enter);
            this.BtnClose.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(83, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(74, 27);
            this.button1.TabIndex = 1;
            this.button1.Text = "&Preview";
            this.toolTip1.SetToolTip(this.button1, "Default Report\r\nAlt + R");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Leave += new System.EventHandler(this.btnSave_Leave);
            this.button1.Enter += new System.EventHandler(this.btnSave_Enter);
            this.button1.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(5, 7);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(76, 27);
            this.BtnSave.TabIndex = 0;
            this.BtnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.BtnSave, "Save Settings\r\nAlt + S");
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            this.BtnSave.Leave += new System.EventHandler(this.btnSave_Leave);
            this.BtnSave.Enter += new System.EventHandler(this.btnSave_Enter);
            this.BtnSave.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(566, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(195, 13);
            this.label2.TabIndex = 49;
            this.label2.Text = "Please Change Font Size on Right Click";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(390, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 20);
            this.label1.TabIndex = 45;
            this.label1.Text = "Label Setting";
            // 
            // dsPRNReport1
            // 
            this.dsPRNReport1.DataSetName = "DsPRNReport";
            this.dsPRNReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // TestRetailLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(911, 601);
            this.Controls.Add(this.tabpharmacy);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Name = "TestRetailLabel";
            this.Text = "LabelDesignSetting";
            this.Load += new System.EventHandler(this.TestRetailLabel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TestRetailLabel_KeyDown);
            this.tabpharmacy.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPharmacy)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstruction)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceipt)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEducation)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsPRNReport1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabpharmacy;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button BtnDefaultSetting;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DsPRNReport dsPRNReport1;
        private System.Windows.Forms.DataGridView dgvLabel;
        private System.Windows.Forms.DataGridView dgvPharmacy;
        private System.Windows.Forms.DataGridView dgvInstruction;
        private System.Windows.Forms.DataGridView dgvReceipt;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.DataGridView dgvEducation;
        private System.Windows.Forms.Button btnDirectPrint;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtlblBarcodeWidth;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtLabelBarCodeHeight;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtEduWidth;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtEduCharLimit;
        private System.Windows.Forms.TextBox txtEduMsgHeight;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtLabelMessage;
        private System.Windows.Forms.ComboBox cmbPatient;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbBarcode;
        private System.Windows.Forms.TextBox txtPhLogSigInfo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRxLabelSigInfo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtReceiptBarcodeWidth;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtReceiptBarcodeHeight;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtDrugLength;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtDrugImageHeight;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtDrugImageWidth;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtDrugBarcodeHeight;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtDrugBarcodeWidth;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtGenRxBarcodeWidth;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtGenRxBarcodeHeight;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtFederalWarning;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtPhLogoPath;
        private System.Windows.Forms.TextBox txtPhLogoWidth;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtPhLogoHeight;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtChangeLeftMargin;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtChangeTopMargin;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btnSetMargin;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtPh2ndLogoPath;
        private System.Windows.Forms.TextBox txtPh2ndLogoWidth;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtPh2ndLogoHeight;
        private System.Windows.Forms.Label label30;
    }
}
