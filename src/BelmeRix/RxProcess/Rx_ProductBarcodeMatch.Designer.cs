namespace BelmeRix.RxProcess
{
    partial class Rx_ProductBarcodeMatch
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
            this.dgvRx = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblRxBarcode = new System.Windows.Forms.Label();
            this.txtbarcode = new System.Windows.Forms.TextBox();
            this.btnUnSelect = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnScanImg = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnVerify = new System.Windows.Forms.Button();
            this.lblDrugBarcode = new System.Windows.Forms.Label();
            this.txtDrugBarcode = new System.Windows.Forms.TextBox();
            this.picboxImage = new System.Windows.Forms.PictureBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblHeader2 = new System.Windows.Forms.Label();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDrugDosages = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.lblUPC = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.lblMfg = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblDrugColour = new System.Windows.Forms.Label();
            this.lblDrugShape = new System.Windows.Forms.Label();
            this.lblDrugImprint = new System.Windows.Forms.Label();
            this.lblDrugStrength = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblControlClass = new System.Windows.Forms.Label();
            this.lblNDC = new System.Windows.Forms.Label();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRx)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxImage)).BeginInit();
            this.Panel4.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvRx
            // 
            this.dgvRx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRx.Location = new System.Drawing.Point(8, 55);
            this.dgvRx.Name = "dgvRx";
            this.dgvRx.Size = new System.Drawing.Size(1085, 318);
            this.dgvRx.TabIndex = 767564988;
            this.dgvRx.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRx_CellClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.lblRxBarcode);
            this.panel1.Controls.Add(this.txtbarcode);
            this.panel1.Controls.Add(this.btnUnSelect);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Controls.Add(this.btnSelect);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1085, 45);
            this.panel1.TabIndex = 767564987;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(937, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(129, 24);
            this.button1.TabIndex = 767564984;
            this.button1.Text = "Clear All Records";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            this.button1.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.button1.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.button1.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(633, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(98, 24);
            this.btnSearch.TabIndex = 767564980;
            this.btnSearch.Text = "Sea&rch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSearch.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // lblRxBarcode
            // 
            this.lblRxBarcode.AutoSize = true;
            this.lblRxBarcode.Location = new System.Drawing.Point(351, 21);
            this.lblRxBarcode.Name = "lblRxBarcode";
            this.lblRxBarcode.Size = new System.Drawing.Size(78, 13);
            this.lblRxBarcode.TabIndex = 4;
            this.lblRxBarcode.Text = "Rx# / Barcode";
            // 
            // txtbarcode
            // 
            this.txtbarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtbarcode.Location = new System.Drawing.Point(439, 17);
            this.txtbarcode.Name = "txtbarcode";
            this.txtbarcode.Size = new System.Drawing.Size(185, 20);
            this.txtbarcode.TabIndex = 3;
            this.txtbarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbarcode_KeyPress);
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Location = new System.Drawing.Point(836, 15);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(94, 24);
            this.btnUnSelect.TabIndex = 767564983;
            this.btnUnSelect.Text = "&Unselect All";
            this.btnUnSelect.UseVisualStyleBackColor = true;
            this.btnUnSelect.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            this.btnUnSelect.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnUnSelect.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnUnSelect.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(6, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(301, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Product Verification / Rx Batch Scan";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(738, 14);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(91, 24);
            this.btnSelect.TabIndex = 767564982;
            this.btnSelect.Text = "Select &All";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnSelect.Click += new System.EventHandler(this.button1_Click_1);
            this.btnSelect.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSelect.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSelect.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // btnScanImg
            // 
            this.btnScanImg.Location = new System.Drawing.Point(316, 43);
            this.btnScanImg.Name = "btnScanImg";
            this.btnScanImg.Size = new System.Drawing.Size(82, 27);
            this.btnScanImg.TabIndex = 767564984;
            this.btnScanImg.Text = "Scan";
            this.btnScanImg.UseVisualStyleBackColor = true;
            this.btnScanImg.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnScanImg.Click += new System.EventHandler(this.btnScanImg_Click);
            this.btnScanImg.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnScanImg.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnScanImg.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(406, 43);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 27);
            this.btnCancel.TabIndex = 767564981;
            this.btnCancel.Text = "Can&cel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(378, 43);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(78, 24);
            this.btnVerify.TabIndex = 767564984;
            this.btnVerify.Text = "&Verify";
            this.btnVerify.UseVisualStyleBackColor = true;
            this.btnVerify.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnVerify.Click += new System.EventHandler(this.button1_Click);
            this.btnVerify.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnVerify.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnVerify.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // lblDrugBarcode
            // 
            this.lblDrugBarcode.AutoSize = true;
            this.lblDrugBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDrugBarcode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblDrugBarcode.Location = new System.Drawing.Point(6, 48);
            this.lblDrugBarcode.Name = "lblDrugBarcode";
            this.lblDrugBarcode.Size = new System.Drawing.Size(93, 13);
            this.lblDrugBarcode.TabIndex = 767564983;
            this.lblDrugBarcode.Text = "Drug Barcode :";
            // 
            // txtDrugBarcode
            // 
            this.txtDrugBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugBarcode.Location = new System.Drawing.Point(107, 45);
            this.txtDrugBarcode.Name = "txtDrugBarcode";
            this.txtDrugBarcode.Size = new System.Drawing.Size(265, 20);
            this.txtDrugBarcode.TabIndex = 767564982;
            this.txtDrugBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrugBarcode_KeyPress);
            // 
            // picboxImage
            // 
            this.picboxImage.Location = new System.Drawing.Point(4, 41);
            this.picboxImage.Name = "picboxImage";
            this.picboxImage.Size = new System.Drawing.Size(217, 165);
            this.picboxImage.TabIndex = 767564989;
            this.picboxImage.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(222, 43);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 27);
            this.btnSave.TabIndex = 767564990;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSave.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            // 
            // lblHeader2
            // 
            this.lblHeader2.AutoSize = true;
            this.lblHeader2.BackColor = System.Drawing.Color.Wheat;
            this.lblHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblHeader2.Location = new System.Drawing.Point(4, 9);
            this.lblHeader2.Name = "lblHeader2";
            this.lblHeader2.Size = new System.Drawing.Size(99, 20);
            this.lblHeader2.TabIndex = 767564985;
            this.lblHeader2.Text = "Drug Verify";
            // 
            // Panel4
            // 
            this.Panel4.BackColor = System.Drawing.Color.Wheat;
            this.Panel4.Controls.Add(this.label3);
            this.Panel4.Controls.Add(this.lblDrugDosages);
            this.Panel4.Controls.Add(this.label1);
            this.Panel4.Controls.Add(this.lblHeader2);
            this.Panel4.Controls.Add(this.lblBarcode);
            this.Panel4.Controls.Add(this.label47);
            this.Panel4.Controls.Add(this.lblUPC);
            this.Panel4.Controls.Add(this.txtDrugBarcode);
            this.Panel4.Controls.Add(this.label45);
            this.Panel4.Controls.Add(this.lblMfg);
            this.Panel4.Controls.Add(this.btnVerify);
            this.Panel4.Controls.Add(this.label42);
            this.Panel4.Controls.Add(this.lblDrugBarcode);
            this.Panel4.Controls.Add(this.label41);
            this.Panel4.Controls.Add(this.label40);
            this.Panel4.Controls.Add(this.label39);
            this.Panel4.Controls.Add(this.label38);
            this.Panel4.Controls.Add(this.label34);
            this.Panel4.Controls.Add(this.label32);
            this.Panel4.Controls.Add(this.label30);
            this.Panel4.Controls.Add(this.lblDrugColour);
            this.Panel4.Controls.Add(this.lblDrugShape);
            this.Panel4.Controls.Add(this.lblDrugImprint);
            this.Panel4.Controls.Add(this.lblDrugStrength);
            this.Panel4.Controls.Add(this.lblSize);
            this.Panel4.Controls.Add(this.lblControlClass);
            this.Panel4.Controls.Add(this.lblNDC);
            this.Panel4.Controls.Add(this.lblDrugName);
            this.Panel4.Location = new System.Drawing.Point(8, 376);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(589, 213);
            this.Panel4.TabIndex = 767564991;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label3.Location = new System.Drawing.Point(318, 191);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 767564987;
            this.label3.Text = "Dosages :";
            // 
            // lblDrugDosages
            // 
            this.lblDrugDosages.BackColor = System.Drawing.Color.White;
            this.lblDrugDosages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDrugDosages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrugDosages.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblDrugDosages.Location = new System.Drawing.Point(390, 190);
            this.lblDrugDosages.Name = "lblDrugDosages";
            this.lblDrugDosages.Size = new System.Drawing.Size(186, 15);
            this.lblDrugDosages.TabIndex = 767564986;
            this.lblDrugDosages.Text = "--";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label1.Location = new System.Drawing.Point(37, 151);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 561;
            this.label1.Text = "Barcode :";
            // 
            // lblBarcode
            // 
            this.lblBarcode.BackColor = System.Drawing.Color.White;
            this.lblBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBarcode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblBarcode.Location = new System.Drawing.Point(106, 150);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(168, 15);
            this.lblBarcode.TabIndex = 560;
            this.lblBarcode.Text = "--";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label47.Location = new System.Drawing.Point(59, 132);
            this.label47.Name = "label47";
            this.label47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label47.Size = new System.Drawing.Size(40, 13);
            this.label47.TabIndex = 559;
            this.label47.Text = "UPC :";
            // 
            // lblUPC
            // 
            this.lblUPC.BackColor = System.Drawing.Color.White;
            this.lblUPC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUPC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUPC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblUPC.Location = new System.Drawing.Point(106, 130);
            this.lblUPC.Name = "lblUPC";
            this.lblUPC.Size = new System.Drawing.Size(168, 15);
            this.lblUPC.TabIndex = 558;
            this.lblUPC.Text = "--";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label45.Location = new System.Drawing.Point(63, 91);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(36, 13);
            this.label45.TabIndex = 557;
            this.label45.Text = "Mfg :";
            // 
            // lblMfg
            // 
            this.lblMfg.BackColor = System.Drawing.Color.White;
            this.lblMfg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMfg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMfg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMfg.Location = new System.Drawing.Point(106, 90);
            this.lblMfg.Name = "lblMfg";
            this.lblMfg.Size = new System.Drawing.Size(470, 15);
            this.lblMfg.TabIndex = 556;
            this.lblMfg.Text = "--";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label42.Location = new System.Drawing.Point(331, 151);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(51, 13);
            this.label42.TabIndex = 555;
            this.label42.Text = "Colour :";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label41.Location = new System.Drawing.Point(331, 131);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(51, 13);
            this.label41.TabIndex = 554;
            this.label41.Text = "Shape :";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label40.Location = new System.Drawing.Point(321, 111);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(61, 13);
            this.label40.TabIndex = 553;
            this.label40.Text = "Front ID :";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label39.Location = new System.Drawing.Point(36, 190);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(63, 13);
            this.label39.TabIndex = 552;
            this.label39.Text = "Strength :";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label38.Location = new System.Drawing.Point(337, 171);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(45, 13);
            this.label38.TabIndex = 551;
            this.label38.Text = "Class :";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label34.Location = new System.Drawing.Point(58, 113);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(41, 13);
            this.label34.TabIndex = 549;
            this.label34.Text = "NDC :";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label32.Location = new System.Drawing.Point(34, 170);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 13);
            this.label32.TabIndex = 548;
            this.label32.Text = "Pkg Size :";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label30.Location = new System.Drawing.Point(57, 72);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(42, 13);
            this.label30.TabIndex = 69;
            this.label30.Text = "Drug :";
            // 
            // lblDrugColour
            // 
            this.lblDrugColour.BackColor = System.Drawing.Color.White;
            this.lblDrugColour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDrugColour.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrugColour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblDrugColour.Location = new System.Drawing.Point(390, 150);
            this.lblDrugColour.Name = "lblDrugColour";
            this.lblDrugColour.Size = new System.Drawing.Size(186, 15);
            this.lblDrugColour.TabIndex = 547;
            this.lblDrugColour.Text = "--";
            // 
            // lblDrugShape
            // 
            this.lblDrugShape.BackColor = System.Drawing.Color.White;
            this.lblDrugShape.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDrugShape.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrugShape.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblDrugShape.Location = new System.Drawing.Point(390, 130);
            this.lblDrugShape.Name = "lblDrugShape";
            this.lblDrugShape.Size = new System.Drawing.Size(186, 15);
            this.lblDrugShape.TabIndex = 546;
            this.lblDrugShape.Text = "--";
            // 
            // lblDrugImprint
            // 
            this.lblDrugImprint.BackColor = System.Drawing.Color.White;
            this.lblDrugImprint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDrugImprint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrugImprint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblDrugImprint.Location = new System.Drawing.Point(390, 110);
            this.lblDrugImprint.Name = "lblDrugImprint";
            this.lblDrugImprint.Size = new System.Drawing.Size(186, 15);
            this.lblDrugImprint.TabIndex = 545;
            this.lblDrugImprint.Text = "--";
            // 
            // lblDrugStrength
            // 
            this.lblDrugStrength.BackColor = System.Drawing.Color.White;
            this.lblDrugStrength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDrugStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrugStrength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblDrugStrength.Location = new System.Drawing.Point(106, 190);
            this.lblDrugStrength.Name = "lblDrugStrength";
            this.lblDrugStrength.Size = new System.Drawing.Size(168, 15);
            this.lblDrugStrength.TabIndex = 544;
            this.lblDrugStrength.Text = "--";
            // 
            // lblSize
            // 
            this.lblSize.BackColor = System.Drawing.Color.White;
            this.lblSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSize.Location = new System.Drawing.Point(106, 170);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(168, 15);
            this.lblSize.TabIndex = 518;
            this.lblSize.Text = "--";
            // 
            // lblControlClass
            // 
            this.lblControlClass.BackColor = System.Drawing.Color.White;
            this.lblControlClass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblControlClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlClass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblControlClass.Location = new System.Drawing.Point(390, 170);
            this.lblControlClass.Name = "lblControlClass";
            this.lblControlClass.Size = new System.Drawing.Size(186, 15);
            this.lblControlClass.TabIndex = 516;
            this.lblControlClass.Text = "--";
            // 
            // lblNDC
            // 
            this.lblNDC.BackColor = System.Drawing.Color.White;
            this.lblNDC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNDC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNDC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblNDC.Location = new System.Drawing.Point(106, 110);
            this.lblNDC.Name = "lblNDC";
            this.lblNDC.Size = new System.Drawing.Size(168, 15);
            this.lblNDC.TabIndex = 515;
            this.lblNDC.Text = "--";
            // 
            // lblDrugName
            // 
            this.lblDrugName.BackColor = System.Drawing.Color.White;
            this.lblDrugName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDrugName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrugName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblDrugName.Location = new System.Drawing.Point(106, 70);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(470, 15);
            this.lblDrugName.TabIndex = 17;
            this.lblDrugName.Text = "--";
            // 
            // Panel3
            // 
            this.Panel3.BackColor = System.Drawing.Color.Lavender;
            this.Panel3.Controls.Add(this.label2);
            this.Panel3.Controls.Add(this.btnCancel);
            this.Panel3.Controls.Add(this.picboxImage);
            this.Panel3.Controls.Add(this.btnScanImg);
            this.Panel3.Controls.Add(this.btnSave);
            this.Panel3.Location = new System.Drawing.Point(599, 376);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(494, 213);
            this.Panel3.TabIndex = 767564992;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Lavender;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label2.Location = new System.Drawing.Point(6, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 20);
            this.label2.TabIndex = 767564991;
            this.label2.Text = "Rx Batch Scan";
            // 
            // Rx_ProductBarcodeMatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 605);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.Panel4);
            this.Controls.Add(this.dgvRx);
            this.Controls.Add(this.panel1);
            this.Name = "Rx_ProductBarcodeMatch";
            this.Text = "Rx_ProductBarcodeMatch";
            this.Load += new System.EventHandler(this.Rx_ProductBarcodeMatch_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Rx_ProductBarcodeMatch_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRx)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxImage)).EndInit();
            this.Panel4.ResumeLayout(false);
            this.Panel4.PerformLayout();
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvRx;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblRxBarcode;
        public System.Windows.Forms.TextBox txtbarcode;
        private System.Windows.Forms.Label lblHeader;
        public System.Windows.Forms.Button btnVerify;
        private System.Windows.Forms.Label lblDrugBarcode;
        public System.Windows.Forms.TextBox txtDrugBarcode;
        public System.Windows.Forms.Button btnUnSelect;
        public System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnScanImg;
        private System.Windows.Forms.PictureBox picboxImage;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblHeader2;
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel Panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label lblUPC;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label lblMfg;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblDrugColour;
        private System.Windows.Forms.Label lblDrugShape;
        private System.Windows.Forms.Label lblDrugImprint;
        private System.Windows.Forms.Label lblDrugStrength;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label lblControlClass;
        private System.Windows.Forms.Label lblNDC;
        private System.Windows.Forms.Label lblDrugName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDrugDosages;
        private System.Windows.Forms.Panel Panel3;
        private System.Windows.Forms.Label label2;
    }
}
