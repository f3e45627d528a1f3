namespace BelmeRix.Drug
{
    partial class DrugPack
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        string[] CtrlNames;

        #region "UI Controls Defination"


        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtplastModified;
        private System.Windows.Forms.DateTimePicker dtplastUpdate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblLastUpdate;
        private System.Windows.Forms.Label lblDefaultqty;
        private System.Windows.Forms.TextBox txtDefaultQty;
        private System.Windows.Forms.Label lblDefault;
        private System.Windows.Forms.TextBox txtDefaultDays;
        private System.Windows.Forms.Label lblODBPack;
        private System.Windows.Forms.TextBox txtODBPack;
        private System.Windows.Forms.Label lblVolume;
        private System.Windows.Forms.TextBox txtVolume;
        private GARLADOR.Date DtpLotExpDate;
        private System.Windows.Forms.Label lblDILotExprDate;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label labUPC;
        public System.Windows.Forms.TextBox txtUPC;
        private System.Windows.Forms.TextBox txtDILot;
        private System.Windows.Forms.Label lblDILot;
        public GARLADOR.Controls.NumGARLADORCtrl txtAcquisitionCost;
        public GARLADOR.Controls.NumGARLADORCtrl txtODBPrice;
        public GARLADOR.Controls.NumGARLADORCtrl txtUnitCost;
        private System.Windows.Forms.Label lblAcquisitionCost;
        private System.Windows.Forms.Label lblDIDirectPrice;
        private System.Windows.Forms.TextBox txtDICurrentQtyOnHand;
        private System.Windows.Forms.Label label61;
        public GARLADOR.Controls.NumGARLADORCtrl txtPackageSize;
        private System.Windows.Forms.Label lblDIPackageSize;
        private System.Windows.Forms.TextBox txtDIMinQtyOnHand;
        private System.Windows.Forms.Label lblDIMaxQtyOnHand;
        public GARLADOR.Controls.NumGARLADORCtrl txtDrugMaxQty;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button btnUpdateQtyOnHand;
        private System.Windows.Forms.Label lblDICuQryOnHand;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
        public System.Windows.Forms.TextBox txtDIDrugDesc;
        private System.Windows.Forms.Label lblDIDrugDesc;
        private System.Windows.Forms.TextBox txtDIProductID;
        private System.Windows.Forms.Label lblDIProductId;
        private System.Windows.Forms.GroupBox grpPrice;
        private System.Windows.Forms.GroupBox grpInventory;
        private System.Windows.Forms.GroupBox grpPackage;
        private System.Windows.Forms.GroupBox grpVendorItemNumber;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtGTIN;
        private System.Windows.Forms.DataGridView dgvItemNumber;
        #endregion "UI Controls"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dtplastModified = new System.Windows.Forms.DateTimePicker();
            this.dtplastUpdate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.lblLastUpdate = new System.Windows.Forms.Label();
            this.lblDefaultqty = new System.Windows.Forms.Label();
            this.txtDefaultQty = new System.Windows.Forms.TextBox();
            this.lblDefault = new System.Windows.Forms.Label();
            this.txtDefaultDays = new System.Windows.Forms.TextBox();
            this.lblODBPack = new System.Windows.Forms.Label();
            this.txtODBPack = new System.Windows.Forms.TextBox();
            this.lblVolume = new System.Windows.Forms.Label();
            this.txtVolume = new System.Windows.Forms.TextBox();
            this.lblDILotExprDate = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.labUPC = new System.Windows.Forms.Label();
            this.txtUPC = new System.Windows.Forms.TextBox();
            this.txtDILot = new System.Windows.Forms.TextBox();
            this.lblDILot = new System.Windows.Forms.Label();
            this.lblAcquisitionCost = new System.Windows.Forms.Label();
            this.lblDIDirectPrice = new System.Windows.Forms.Label();
            this.txtDICurrentQtyOnHand = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.lblDIPackageSize = new System.Windows.Forms.Label();
            this.txtDIMinQtyOnHand = new System.Windows.Forms.TextBox();
            this.lblDIMaxQtyOnHand = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.btnUpdateQtyOnHand = new System.Windows.Forms.Button();
            this.lblDICuQryOnHand = new System.Windows.Forms.Label();
            this.txtDIDrugDesc = new System.Windows.Forms.TextBox();
            this.lblDIDrugDesc = new System.Windows.Forms.Label();
            this.txtDIProductID = new System.Windows.Forms.TextBox();
            this.lblDIProductId = new System.Windows.Forms.Label();
            this.grpInventory = new System.Windows.Forms.GroupBox();
            this.grpPrice = new System.Windows.Forms.GroupBox();
            this.grpPackage = new System.Windows.Forms.GroupBox();
            this.grpVendorItemNumber = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGTIN = new System.Windows.Forms.TextBox();
            this.dgvItemNumber = new System.Windows.Forms.DataGridView();
            this.txtPackageSize = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtUnitCost = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtODBPrice = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtAcquisitionCost = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDrugMaxQty = new GARLADOR.Controls.NumGARLADORCtrl();
            this.DtpLotExpDate = new GARLADOR.Date();
            this.panel3.SuspendLayout();
            this.grpInventory.SuspendLayout();
            this.grpPrice.SuspendLayout();
            this.grpPackage.SuspendLayout();
            this.grpVendorItemNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemNumber)).BeginInit();
            this.SuspendLayout();
            //
            //panel3
            //
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.txtGTIN);
            this.panel3.Controls.Add(this.grpVendorItemNumber);
            this.panel3.Controls.Add(this.grpPackage);
            this.panel3.Controls.Add(this.grpPrice);
            this.panel3.Controls.Add(this.grpInventory);
            this.panel3.Controls.Add(this.txtDIProductID);
            this.panel3.Controls.Add(this.lblDIProductId);
            this.panel3.Controls.Add(this.txtDIDrugDesc);
            this.panel3.Controls.Add(this.lblDIDrugDesc);
            this.panel3.Controls.Add(this.btnExit);
            this.panel3.Controls.Add(this.btnSave);
            this.panel3.Controls.Add(this.dtplastModified);
            this.panel3.Controls.Add(this.dtplastUpdate);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.lblLastUpdate);
            this.panel3.Controls.Add(this.lblDefaultqty);
            this.panel3.Controls.Add(this.txtDefaultQty);
            this.panel3.Controls.Add(this.lblDefault);
            this.panel3.Controls.Add(this.txtDefaultDays);
            this.panel3.Controls.Add(this.DtpLotExpDate);
            this.panel3.Controls.Add(this.lblDILotExprDate);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Controls.Add(this.txtBarcode);
            this.panel3.Controls.Add(this.label34);
            this.panel3.Controls.Add(this.labUPC);
            this.panel3.Controls.Add(this.txtUPC);
            this.panel3.Controls.Add(this.txtDILot);
            this.panel3.Controls.Add(this.lblDILot);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(687, 506);
            this.panel3.TabIndex = 767564919;
            //
            //btnExit
            //
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(346, 471);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(90, 26);
            this.btnExit.TabIndex = 767565010;
            this.btnExit.Text = "Exit [ESC]";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.MouseLeave += new System.EventHandler(this.btnSaveRx_MouseLeave);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Leave += new System.EventHandler(this.btnSaveRx_Leave);
            this.btnExit.Enter += new System.EventHandler(this.btnSaveRx_Enter);
            this.btnExit.MouseEnter += new System.EventHandler(this.btnSaveRx_MouseEnter);
            //
            //btnSave
            //
            this.btnSave.Location = new System.Drawing.Point(242, 471);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 26);
            this.btnSave.TabIndex = 767565009;
            this.btnSave.Text = "&Save [F1]";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnSaveRx_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Leave += new System.EventHandler(this.btnSaveRx_Leave);
            this.btnSave.Enter += new System.EventHandler(this.btnSaveRx_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnSaveRx_MouseEnter);
            //
            //label14
            //
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(177, 75);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 13);
            this.label14.TabIndex = 767565008;
            this.label14.Text = "per unit";
            //
            //label13
            //
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(177, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 13);
            this.label13.TabIndex = 767565007;
            this.label13.Text = "per unit";
            //
            //label12
            //
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(177, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 767565006;
            this.label12.Text = "per unit";
            //
            //dtplastModified
            //
            this.dtplastModified.Enabled = false;
            this.dtplastModified.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtplastModified.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtplastModified.Location = new System.Drawing.Point(525, 60);
            this.dtplastModified.Name = "dtplastModified";
            this.dtplastModified.Size = new System.Drawing.Size(98, 20);
            this.dtplastModified.TabIndex = 767565003;
            //
            //dtplastUpdate
            //
            this.dtplastUpdate.Enabled = false;
            this.dtplastUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtplastUpdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtplastUpdate.Location = new System.Drawing.Point(525, 85);
            this.dtplastUpdate.Name = "dtplastUpdate";
            this.dtplastUpdate.Size = new System.Drawing.Size(98, 20);
            this.dtplastUpdate.TabIndex = 767565002;
            //
            //label8
            //
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(438, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 13);
            this.label8.TabIndex = 767565005;
            this.label8.Text = "Last Modified";
            //
            //lblLastUpdate
            //
            this.lblLastUpdate.AutoSize = true;
            this.lblLastUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastUpdate.Location = new System.Drawing.Point(405, 89);
            this.lblLastUpdate.Name = "lblLastUpdate";
            this.lblLastUpdate.Size = new System.Drawing.Size(116, 13);
            this.lblLastUpdate.TabIndex = 767565004;
            this.lblLastUpdate.Text = "Last Online Update";
            //
            //lblDefaultqty
            //
            this.lblDefaultqty.AutoSize = true;
            this.lblDefaultqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultqty.Location = new System.Drawing.Point(227, 113);
            this.lblDefaultqty.Name = "lblDefaultqty";
            this.lblDefaultqty.Size = new System.Drawing.Size(71, 13);
            this.lblDefaultqty.TabIndex = 767565001;
            this.lblDefaultqty.Text = "Default Qty";
            //
            //txtDefaultQty
            //
            this.txtDefaultQty.Location = new System.Drawing.Point(304, 109);
            this.txtDefaultQty.Name = "txtDefaultQty";
            this.txtDefaultQty.Size = new System.Drawing.Size(98, 20);
            this.txtDefaultQty.TabIndex = 767564999;
            //
            //lblDefault
            //
            this.lblDefault.AutoSize = true;
            this.lblDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefault.Location = new System.Drawing.Point(218, 89);
            this.lblDefault.Name = "lblDefault";
            this.lblDefault.Size = new System.Drawing.Size(80, 13);
            this.lblDefault.TabIndex = 767565000;
            this.lblDefault.Text = "Default Days";
            //
            //txtDefaultDays
            //
            this.txtDefaultDays.Location = new System.Drawing.Point(304, 84);
            this.txtDefaultDays.Name = "txtDefaultDays";
            this.txtDefaultDays.Size = new System.Drawing.Size(98, 20);
            this.txtDefaultDays.TabIndex = 767564998;
            //
            //lblODBPack
            //
            this.lblODBPack.AutoSize = true;
            this.lblODBPack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblODBPack.Location = new System.Drawing.Point(30, 77);
            this.lblODBPack.Name = "lblODBPack";
            this.lblODBPack.Size = new System.Drawing.Size(66, 13);
            this.lblODBPack.TabIndex = 767564972;
            this.lblODBPack.Text = "ODB Pack";
            //
            //txtODBPack
            //
            this.txtODBPack.Location = new System.Drawing.Point(102, 73);
            this.txtODBPack.Name = "txtODBPack";
            this.txtODBPack.Size = new System.Drawing.Size(69, 20);
            this.txtODBPack.TabIndex = 767564971;
            //
            //lblVolume
            //
            this.lblVolume.AutoSize = true;
            this.lblVolume.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolume.Location = new System.Drawing.Point(48, 54);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(48, 13);
            this.lblVolume.TabIndex = 767564970;
            this.lblVolume.Text = "Volume";
            //
            //txtVolume
            //
            this.txtVolume.Location = new System.Drawing.Point(102, 50);
            this.txtVolume.Name = "txtVolume";
            this.txtVolume.Size = new System.Drawing.Size(69, 20);
            this.txtVolume.TabIndex = 767564969;
            //
            //lblDILotExprDate
            //
            this.lblDILotExprDate.AutoSize = true;
            this.lblDILotExprDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDILotExprDate.Location = new System.Drawing.Point(270, 138);
            this.lblDILotExprDate.Name = "lblDILotExprDate";
            this.lblDILotExprDate.Size = new System.Drawing.Size(28, 13);
            this.lblDILotExprDate.TabIndex = 369;
            this.lblDILotExprDate.Text = "Exp";
            //
            //label30
            //
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(2, 2);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(183, 20);
            this.label30.TabIndex = 767564968;
            this.label30.Text = "Drug Package Details";
            //
            //txtBarcode
            //
            this.txtBarcode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtBarcode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarcode.Location = new System.Drawing.Point(105, 109);
            this.txtBarcode.MaxLength = 20;
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(98, 20);
            this.txtBarcode.TabIndex = 477;
            //
            //label34
            //
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(15, 113);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(85, 13);
            this.label34.TabIndex = 478;
            this.label34.Text = "SKU/Barcode";
            //
            //labUPC
            //
            this.labUPC.AutoSize = true;
            this.labUPC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUPC.Location = new System.Drawing.Point(68, 90);
            this.labUPC.Name = "labUPC";
            this.labUPC.Size = new System.Drawing.Size(32, 13);
            this.labUPC.TabIndex = 486;
            this.labUPC.Text = "UPC";
            //
            //txtUPC
            //
            this.txtUPC.BackColor = System.Drawing.Color.White;
            this.txtUPC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUPC.Location = new System.Drawing.Point(105, 85);
            this.txtUPC.MaxLength = 20;
            this.txtUPC.Name = "txtUPC";
            this.txtUPC.Size = new System.Drawing.Size(98, 20);
            this.txtUPC.TabIndex = 484;
            //
            //txtDILot
            //
            this.txtDILot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtDILot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtDILot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDILot.Location = new System.Drawing.Point(304, 60);
            this.txtDILot.MaxLength = 50;
            this.txtDILot.Name = "txtDILot";
            this.txtDILot.Size = new System.Drawing.Size(98, 20);
            this.txtDILot.TabIndex = 16;
            //
            //lblDILot
            //
            this.lblDILot.AutoSize = true;
            this.lblDILot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDILot.Location = new System.Drawing.Point(253, 64);
            this.lblDILot.Name = "lblDILot";
            this.lblDILot.Size = new System.Drawing.Size(45, 13);
            this.lblDILot.TabIndex = 368;
            this.lblDILot.Text = "Lot No";
            //
            //lblAcquisitionCost
            //
            this.lblAcquisitionCost.AutoSize = true;
            this.lblAcquisitionCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcquisitionCost.Location = new System.Drawing.Point(36, 75);
            this.lblAcquisitionCost.Name = "lblAcquisitionCost";
            this.lblAcquisitionCost.Size = new System.Drawing.Size(61, 13);
            this.lblAcquisitionCost.TabIndex = 374;
            this.lblAcquisitionCost.Text = "Acq. Cost";
            //
            //lblDIDirectPrice
            //
            this.lblDIDirectPrice.AutoSize = true;
            this.lblDIDirectPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIDirectPrice.Location = new System.Drawing.Point(35, 52);
            this.lblDIDirectPrice.Name = "lblDIDirectPrice";
            this.lblDIDirectPrice.Size = new System.Drawing.Size(62, 13);
            this.lblDIDirectPrice.TabIndex = 369;
            this.lblDIDirectPrice.Text = "ODB Cost";
            //
            //txtDICurrentQtyOnHand
            //
            this.txtDICurrentQtyOnHand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtDICurrentQtyOnHand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtDICurrentQtyOnHand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDICurrentQtyOnHand.Location = new System.Drawing.Point(102, 73);
            this.txtDICurrentQtyOnHand.MaxLength = 20;
            this.txtDICurrentQtyOnHand.Name = "txtDICurrentQtyOnHand";
            this.txtDICurrentQtyOnHand.Size = new System.Drawing.Size(69, 20);
            this.txtDICurrentQtyOnHand.TabIndex = 407;
            //
            //label61
            //
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(39, 29);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(58, 13);
            this.label61.TabIndex = 510;
            this.label61.Text = "Unit Cost";
            //
            //lblDIPackageSize
            //
            this.lblDIPackageSize.AutoSize = true;
            this.lblDIPackageSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIPackageSize.Location = new System.Drawing.Point(32, 31);
            this.lblDIPackageSize.Name = "lblDIPackageSize";
            this.lblDIPackageSize.Size = new System.Drawing.Size(64, 13);
            this.lblDIPackageSize.TabIndex = 357;
            this.lblDIPackageSize.Text = "Pack Size";
            //
            //txtDIMinQtyOnHand
            //
            this.txtDIMinQtyOnHand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtDIMinQtyOnHand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtDIMinQtyOnHand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDIMinQtyOnHand.Location = new System.Drawing.Point(102, 24);
            this.txtDIMinQtyOnHand.MaxLength = 6;
            this.txtDIMinQtyOnHand.Name = "txtDIMinQtyOnHand";
            this.txtDIMinQtyOnHand.Size = new System.Drawing.Size(69, 20);
            this.txtDIMinQtyOnHand.TabIndex = 19;
            //
            //lblDIMaxQtyOnHand
            //
            this.lblDIMaxQtyOnHand.AutoSize = true;
            this.lblDIMaxQtyOnHand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIMaxQtyOnHand.Location = new System.Drawing.Point(43, 28);
            this.lblDIMaxQtyOnHand.Name = "lblDIMaxQtyOnHand";
            this.lblDIMaxQtyOnHand.Size = new System.Drawing.Size(54, 13);
            this.lblDIMaxQtyOnHand.TabIndex = 362;
            this.lblDIMaxQtyOnHand.Text = "Min. Qty";
            //
            //label35
            //
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(37, 53);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(57, 13);
            this.label35.TabIndex = 398;
            this.label35.Text = "Max. Qty";
            //
            //btnUpdateQtyOnHand
            //
            this.btnUpdateQtyOnHand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateQtyOnHand.Location = new System.Drawing.Point(174, 69);
            this.btnUpdateQtyOnHand.Name = "btnUpdateQtyOnHand";
            this.btnUpdateQtyOnHand.Size = new System.Drawing.Size(111, 24);
            this.btnUpdateQtyOnHand.TabIndex = 405;
            this.btnUpdateQtyOnHand.Text = "&Update QOH";
            this.btnUpdateQtyOnHand.UseVisualStyleBackColor = true;
            this.btnUpdateQtyOnHand.MouseLeave += new System.EventHandler(this.btnSaveRx_MouseLeave);
            this.btnUpdateQtyOnHand.Click += new System.EventHandler(this.btnUpdateQtyOnHand_Click);
            this.btnUpdateQtyOnHand.Leave += new System.EventHandler(this.btnSaveRx_Leave);
            this.btnUpdateQtyOnHand.Enter += new System.EventHandler(this.btnSaveRx_Enter);
            this.btnUpdateQtyOnHand.MouseEnter += new System.EventHandler(this.btnSaveRx_MouseEnter);
            //
            //lblDICuQryOnHand
            //
            this.lblDICuQryOnHand.AutoSize = true;
            this.lblDICuQryOnHand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDICuQryOnHand.ForeColor = System.Drawing.Color.Blue;
            this.lblDICuQryOnHand.Location = new System.Drawing.Point(35, 77);
            this.lblDICuQryOnHand.Name = "lblDICuQryOnHand";
            this.lblDICuQryOnHand.Size = new System.Drawing.Size(57, 13);
            this.lblDICuQryOnHand.TabIndex = 364;
            this.lblDICuQryOnHand.Text = "On Hand";
            //
            //txtDIDrugDesc
            //
            this.txtDIDrugDesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDIDrugDesc.Location = new System.Drawing.Point(105, 35);
            this.txtDIDrugDesc.MaxLength = 200;
            this.txtDIDrugDesc.Name = "txtDIDrugDesc";
            this.txtDIDrugDesc.Size = new System.Drawing.Size(518, 20);
            this.txtDIDrugDesc.TabIndex = 767565013;
            //
            //lblDIDrugDesc
            //
            this.lblDIDrugDesc.AutoSize = true;
            this.lblDIDrugDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIDrugDesc.Location = new System.Drawing.Point(66, 37);
            this.lblDIDrugDesc.Name = "lblDIDrugDesc";
            this.lblDIDrugDesc.Size = new System.Drawing.Size(34, 13);
            this.lblDIDrugDesc.TabIndex = 767565014;
            this.lblDIDrugDesc.Text = "Drug";
            //
            //txtDIProductID
            //
            this.txtDIProductID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtDIProductID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtDIProductID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDIProductID.Location = new System.Drawing.Point(105, 60);
            this.txtDIProductID.MaxLength = 8;
            this.txtDIProductID.Name = "txtDIProductID";
            this.txtDIProductID.Size = new System.Drawing.Size(98, 20);
            this.txtDIProductID.TabIndex = 767565015;
            //
            //lblDIProductId
            //
            this.lblDIProductId.AutoSize = true;
            this.lblDIProductId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDIProductId.Location = new System.Drawing.Point(71, 64);
            this.lblDIProductId.Name = "lblDIProductId";
            this.lblDIProductId.Size = new System.Drawing.Size(29, 13);
            this.lblDIProductId.TabIndex = 767565016;
            this.lblDIProductId.Text = "DIN";
            //
            //grpInventory
            //
            this.grpInventory.BackColor = System.Drawing.Color.DarkGray;
            this.grpInventory.Controls.Add(this.txtDIMinQtyOnHand);
            this.grpInventory.Controls.Add(this.lblDIMaxQtyOnHand);
            this.grpInventory.Controls.Add(this.txtDrugMaxQty);
            this.grpInventory.Controls.Add(this.label35);
            this.grpInventory.Controls.Add(this.btnUpdateQtyOnHand);
            this.grpInventory.Controls.Add(this.lblDICuQryOnHand);
            this.grpInventory.Controls.Add(this.txtDICurrentQtyOnHand);
            this.grpInventory.Location = new System.Drawing.Point(3, 361);
            this.grpInventory.Name = "grpInventory";
            this.grpInventory.Size = new System.Drawing.Size(294, 100);
            this.grpInventory.TabIndex = 767565017;
            this.grpInventory.TabStop = false;
            this.grpInventory.Text = "Inventory";
            //
            //grpPrice
            //
            this.grpPrice.BackColor = System.Drawing.Color.Silver;
            this.grpPrice.Controls.Add(this.txtUnitCost);
            this.grpPrice.Controls.Add(this.label61);
            this.grpPrice.Controls.Add(this.lblDIDirectPrice);
            this.grpPrice.Controls.Add(this.lblAcquisitionCost);
            this.grpPrice.Controls.Add(this.txtODBPrice);
            this.grpPrice.Controls.Add(this.txtAcquisitionCost);
            this.grpPrice.Controls.Add(this.label12);
            this.grpPrice.Controls.Add(this.label13);
            this.grpPrice.Controls.Add(this.label14);
            this.grpPrice.Location = new System.Drawing.Point(3, 262);
            this.grpPrice.Name = "grpPrice";
            this.grpPrice.Size = new System.Drawing.Size(295, 96);
            this.grpPrice.TabIndex = 767565018;
            this.grpPrice.TabStop = false;
            this.grpPrice.Text = "Price";
            //
            //grpPackage
            //
            this.grpPackage.BackColor = System.Drawing.Color.LightGray;
            this.grpPackage.Controls.Add(this.txtPackageSize);
            this.grpPackage.Controls.Add(this.lblDIPackageSize);
            this.grpPackage.Controls.Add(this.txtVolume);
            this.grpPackage.Controls.Add(this.lblVolume);
            this.grpPackage.Controls.Add(this.txtODBPack);
            this.grpPackage.Controls.Add(this.lblODBPack);
            this.grpPackage.Location = new System.Drawing.Point(3, 160);
            this.grpPackage.Name = "grpPackage";
            this.grpPackage.Size = new System.Drawing.Size(294, 97);
            this.grpPackage.TabIndex = 767565019;
            this.grpPackage.TabStop = false;
            this.grpPackage.Text = "Package";
            //
            //grpVendorItemNumber
            //
            this.grpVendorItemNumber.BackColor = System.Drawing.Color.LemonChiffon;
            this.grpVendorItemNumber.Controls.Add(this.dgvItemNumber);
            this.grpVendorItemNumber.Location = new System.Drawing.Point(299, 160);
            this.grpVendorItemNumber.Name = "grpVendorItemNumber";
            this.grpVendorItemNumber.Size = new System.Drawing.Size(324, 301);
            this.grpVendorItemNumber.TabIndex = 767565020;
            this.grpVendorItemNumber.TabStop = false;
            this.grpVendorItemNumber.Text = "Vendor Item Number";
            //
            //label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(63, 138);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 767565022;
            this.label1.Text = "GTIN";
            //
            //txtGTIN
            //
            this.txtGTIN.BackColor = System.Drawing.Color.White;
            this.txtGTIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGTIN.Location = new System.Drawing.Point(105, 134);
            this.txtGTIN.MaxLength = 20;
            this.txtGTIN.Name = "txtGTIN";
            this.txtGTIN.Size = new System.Drawing.Size(98, 20);
            this.txtGTIN.TabIndex = 767565021;
            //
            //dgvItemNumber
            //
            this.dgvItemNumber.BackgroundColor = System.Drawing.Color.White;
            this.dgvItemNumber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemNumber.Location = new System.Drawing.Point(0, 16);
            this.dgvItemNumber.Name = "dgvItemNumber";
            this.dgvItemNumber.Size = new System.Drawing.Size(323, 284);
            this.dgvItemNumber.TabIndex = 26350;
            //
            //txtPackageSize
            //
            this.txtPackageSize.BackColor = System.Drawing.Color.Transparent;
            this.txtPackageSize.IsValidateFired = false;
            this.txtPackageSize.Location = new System.Drawing.Point(102, 28);
            this.txtPackageSize.MinValue = ((long)(0));
            this.txtPackageSize.Name = "txtPackageSize";
            this.txtPackageSize.Size = new System.Drawing.Size(69, 18);
            this.txtPackageSize.TabIndex = 363;
            //
            //txtUnitCost
            //
            this.txtUnitCost.BackColor = System.Drawing.Color.Transparent;
            this.txtUnitCost.IsValidateFired = false;
            this.txtUnitCost.Location = new System.Drawing.Point(102, 26);
            this.txtUnitCost.MinValue = ((long)(0));
            this.txtUnitCost.Name = "txtUnitCost";
            this.txtUnitCost.Size = new System.Drawing.Size(69, 18);
            this.txtUnitCost.TabIndex = 509;
            //
            //txtODBPrice
            //
            this.txtODBPrice.BackColor = System.Drawing.Color.Transparent;
            this.txtODBPrice.IsValidateFired = false;
            this.txtODBPrice.Location = new System.Drawing.Point(102, 49);
            this.txtODBPrice.MinValue = ((long)(0));
            this.txtODBPrice.Name = "txtODBPrice";
            this.txtODBPrice.Size = new System.Drawing.Size(69, 18);
            this.txtODBPrice.TabIndex = 11;
            //
            //txtAcquisitionCost
            //
            this.txtAcquisitionCost.BackColor = System.Drawing.Color.Transparent;
            this.txtAcquisitionCost.IsValidateFired = false;
            this.txtAcquisitionCost.Location = new System.Drawing.Point(102, 72);
            this.txtAcquisitionCost.MinValue = ((long)(0));
            this.txtAcquisitionCost.Name = "txtAcquisitionCost";
            this.txtAcquisitionCost.Size = new System.Drawing.Size(69, 18);
            this.txtAcquisitionCost.TabIndex = 10;
            //
            //txtDrugMaxQty
            //
            this.txtDrugMaxQty.BackColor = System.Drawing.Color.Transparent;
            this.txtDrugMaxQty.IsValidateFired = false;
            this.txtDrugMaxQty.Location = new System.Drawing.Point(102, 50);
            this.txtDrugMaxQty.MinValue = ((long)(0));
            this.txtDrugMaxQty.Name = "txtDrugMaxQty";
            this.txtDrugMaxQty.Size = new System.Drawing.Size(69, 18);
            this.txtDrugMaxQty.TabIndex = 397;
            //
            //DtpLotExpDate
            //
            this.DtpLotExpDate.CustomFormat = "MM/dd/yyyy";
            this.DtpLotExpDate.Direction = "right";
            this.DtpLotExpDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpLotExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpLotExpDate.Location = new System.Drawing.Point(304, 134);
            this.DtpLotExpDate.Name = "DtpLotExpDate";
            this.DtpLotExpDate.Size = new System.Drawing.Size(98, 20);
            this.DtpLotExpDate.TabIndex = 17;
            //
            //DrugPack
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(687, 506);
            this.Controls.Add(this.panel3);
            this.Name = "DrugPack";
            this.Text = "DrugPack";
            this.Load += new System.EventHandler(this.DrugPack_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.grpInventory.ResumeLayout(false);
            this.grpInventory.PerformLayout();
            this.grpPrice.ResumeLayout(false);
            this.grpPrice.PerformLayout();
            this.grpPackage.ResumeLayout(false);
            this.grpPackage.PerformLayout();
            this.grpVendorItemNumber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemNumber)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
