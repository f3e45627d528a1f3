using System.Windows.Forms;
using GARLADOR.Controls;

namespace GARLADOR
{
    partial class DrugCompoundMaster
    {
        /// <summary>Disposes the components of the form.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>Creates the controls and lays them out.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpSearch = new Panel();
            this.btnSearch = new Button();
            this.lblSearch = new Label();
            this.btnDisplayAll = new Button();
            this.grpDrugTab = new TabControl();
            this.tabPage1 = new TabPage();
            this.txtDIManufacturer = new TextBox();
            this.lblDIManufacturer = new Label();
            this.btnDICancel = new Button();
            this.btnDISaveExit = new Button();
            this.btnDISave = new Button();
            this.groupBox4 = new Panel();
            this.lstboxPriceCode = new ListBox();
            this.lblAcquisitionCost = new Label();
            this.btnPriceCodeSearch = new Button();
            this.lblRetailCashPrice = new Label();
            this.lblDIPriceCode = new Label();
            this.lblFeedMacPrice = new Label();
            this.lblDIDirectPrice = new Label();
            this.lblDIDrugAWP = new Label();
            this.groupBox3 = new Panel();
            this.cmbDIUnitOfMes = new ComboBox();
            this.cmbProductIDQualifier = new ComboBox();
            this.txtDIProductID = new TextBox();
            this.lblDIRefExprIn = new Label();
            this.cmbRifillExp = new ComboBox();
            this.lblDIUnitOfMeasure = new Label();
            this.lblDIPackageSize = new Label();
            this.lblDIPIdQualifier = new Label();
            this.cmbDIControlClass = new ComboBox();
            this.lblDIControlClass = new Label();
            this.cmbDIDrugType = new ComboBox();
            this.lblDIDrugType = new Label();
            this.lblDIProductId = new Label();
            this.lblDIDrugDesc = new Label();
            this.tabPage5 = new TabPage();
            this.groupBox2 = new Panel();
            this.lblCDQty = new Label();
            this.txtModifierCode1 = new TextBox();
            this.label3 = new Label();
            this.lblCDCost = new Label();
            this.cmbCDBCost1 = new ComboBox();
            this.lblCDBasisOfCost = new Label();
            this.lblCMDNamePId = new Label();
            this.cmbCDPQualifierId1 = new ComboBox();
            this.lblCIPQualifierId = new Label();
            this.lbl1 = new Label();
            this.groupBox1 = new Panel();
            this.cmbCompoundType = new ComboBox();
            this.label2 = new Label();
            this.cmbCDRAdmin = new ComboBox();
            this.cmbCDDisUnit = new ComboBox();
            this.cmbCDDosDecCode = new ComboBox();
            this.lblCDRouteOfAdminstration = new Label();
            this.lblCDDispUnit = new Label();
            this.lblCDDescCode = new Label();
            this.btnCDClear = new Button();
            this.groupBox5 = new Panel();
            this.txtRemark = new TextBox();
            this.lblDINYDVSCode = new Label();
            this.lblRxRemark = new Label();
            this.txtDINyDvsCode = new TextBox();
            this.lblDI340BDrug = new Label();
            this.cmbDi340BDrug = new ComboBox();
            this.lblDIActDrug = new Label();
            this.cmbDIActiveDrug = new ComboBox();
            this.lblDIGenDrug = new Label();
            this.cmbCompoundDrug = new ComboBox();
            this.cmbDIBrandDrug = new ComboBox();
            this.lblDICompDrug = new Label();
            this.txtDIMinQtyOnHand = new TextBox();
            this.lblDIMaxQtyOnHand = new Label();
            this.lblDICuQryOnHand = new Label();
            this.txtTherapeuticClass = new TextBox();
            this.label1 = new Label();
            this.pbDrgImg = new PictureBox();
            this.label9 = new Label();
            this.label7 = new Label();
            this.label4 = new Label();
            this.btnAdd = new Button();
            this.btnDisplay = new Button();
            this.lblDIListPriceUpdate = new Label();
            this.label5 = new Label();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.rdbDrugDisplay = new RadioButton();
            this.rdbDrugEdit = new RadioButton();
            this.rdbDrugAdd = new RadioButton();
            this.btnEdit = new Button();
            this.txtDIDrugAWP = new NumGARLADORCtrl();
            this.txtDirectPrice = new NumGARLADORCtrl();
            this.txtAcquisitionCost = new NumGARLADORCtrl();
            this.txtDIFedMacPrice = new NumGARLADORCtrl();
            this.txtRetailCashPrice = new NumGARLADORCtrl();
            this.txtSearch = new SearchCombo();
            this.linkLabel2 = new LinkLabel();
            this.linkLabel3 = new LinkLabel();
            this.label6 = new Label();
            this.dgvList = new DataGridView();
            this.btnPrint = new Button();
            this.btnClose = new Button();
            this.grpButton = new Panel();
            this.label8 = new Label();
            this.label10 = new Label();
            this.label21 = new Label();
            this.label22 = new Label();
            this.label23 = new Label();
            this.label24 = new Label();
            this.label66 = new Label();
            this.txtSNo = new TextBox();
            this.DGVsearchDrug1 = new DataGridView();
            this.DGVsearchDrug = new DataGridView();
            this.txtFormulaName = new TextBox();
            this.txtMedicaidNo = new TextBox();
            this.txtmedicareNo = new TextBox();
            this.lblSig = new Label();
            this.LblMedicaidNo = new Label();
            this.LblMedicareNo = new Label();
            this.txtSiginfo = new TextBox();
            this.label45 = new Label();
            this.label = new Label();
            this.label26 = new Label();
            this.txtCP120 = new NumGARLADORCtrl();
            this.txtCP90 = new NumGARLADORCtrl();
            this.txtCP60 = new NumGARLADORCtrl();
            this.txtCP30 = new NumGARLADORCtrl();
            this.label30 = new Label();
            this.label29 = new Label();
            this.label28 = new Label();
            this.lblCP30 = new Label();
            this.label27 = new Label();
            this.btnUpdateDrugFromOnline = new Button();
            this.btnUnselectAll = new Button();
            this.btnSelectAll = new Button();
            this.label31 = new Label();
            this.progressBar1 = new ProgressBar();
            this.btnPrintCompoundInfo = new Button();
            this.txtShape = new TextBox();
            this.txtColor = new TextBox();
            this.txtDrugRoute = new TextBox();
            this.txtDrugDosageForm = new TextBox();
            this.txtdrugstrength = new TextBox();
            this.txtBackID = new TextBox();
            this.txtImprint = new TextBox();
            this.btnExport = new Button();
            this.txtPotUnitCode = new TextBox();
            this.label32 = new Label();
            this.cmbDrugSupply = new ComboBox();
            this.label33 = new Label();
            this.txtPriceCode = new NumGARLADORCtrl();
            this.txtCost1 = new NumGARLADORCtrl();
            this.txtCDDNamePId1 = new SearchCombo();
            this.btnCmdDelete = new Button();
            this.btnCmdAdd = new Button();
            this.dgvCompound = new DataGridView();
            this.btnInactive = new Button();
            this.btnActive = new Button();
            this.txtBarcode = new TextBox();
            this.label34 = new Label();
            this.btnDrugPriceHistory = new Button();
            this.chkPrintEduMsg = new CheckBox();
            this.btnBrowseImg = new Button();
            this.btnRemoveImg = new Button();
            this.btnSaveImage = new Button();
            this.label35 = new Label();
            this.txtDrugMaxQty = new NumGARLADORCtrl();
            this.lblBrandDrug = new Label();
            this.lblItemNo1 = new Label();
            this.labUPC = new Label();
            this.txtItemNo1 = new TextBox();
            this.txtUPC = new TextBox();
            this.lblItemNo2 = new Label();
            this.txtItemNo3 = new TextBox();
            this.txtItemNo2 = new TextBox();
            this.lblItemNo3 = new Label();
            this.label36 = new Label();
            this.cmbFSAType = new ComboBox();
            this.txtQuantity1 = new TextBox();
            this.txtSideEffect = new TextBox();
            this.lblSideEffect = new Label();
            this.txtBackColor = new TextBox();
            this.label37 = new Label();
            this.DtpLotExpDate = new Date();
            this.lblDILotExprDate = new Label();
            this.txtPackageSize = new NumGARLADORCtrl();
            this.txtDILot = new TextBox();
            this.lblDILot = new Label();
            this.lblLastAcqPriceUpdate = new Label();
            this.txtAcqCost1 = new NumGARLADORCtrl();
            this.lblCDAcqCost = new Label();
            this.txtCompoundLotNo = new TextBox();
            this.label38 = new Label();
            this.DtpCompoundLotExpDate = new Date();
            this.label39 = new Label();
            this.btnUpdateQtyOnHand = new Button();
            this.txtDICurrentQtyOnHand = new TextBox();
            this.btnExportcompound = new Button();
            this.cmbSStatus = new ComboBox();
            this.label42 = new Label();
            this.cmbSGeneric = new ComboBox();
            this.label41 = new Label();
            this.cmbSDrugType = new ComboBox();
            this.label40 = new Label();
            this.txtDIRec = new TextBox();
            this.lblImage = new Label();
            this.label13 = new Label();
            this.txtSearchParentDrug = new SearchCombo();
            this.DGVSearchParent = new DataGridView();
            this.lblIsFormulaDrug = new Label();
            this.pictureBox1 = new PictureBox();
            this.label44 = new Label();
            this.txtAbbreIngredient = new TextBox();
            this.toolTip1 = new ToolTip(this.components);
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.grpSearch.SuspendLayout();
            this.grpDrugTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grpButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSearchParent)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSearch
            // 
            this.grpSearch.Location = new System.Drawing.Point(5, 35);
            this.grpSearch.Size = new System.Drawing.Size(1095, 600);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Visible = false;
            this.grpSearch.Controls.Add(this.lblSearch);
            this.grpSearch.Controls.Add(this.txtSearch);
            this.grpSearch.Controls.Add(this.label40);
            this.grpSearch.Controls.Add(this.cmbSDrugType);
            this.grpSearch.Controls.Add(this.label41);
            this.grpSearch.Controls.Add(this.cmbSGeneric);
            this.grpSearch.Controls.Add(this.label42);
            this.grpSearch.Controls.Add(this.cmbSStatus);
            this.grpSearch.Controls.Add(this.btnSearch);
            this.grpSearch.Controls.Add(this.btnDisplayAll);
            this.grpSearch.Controls.Add(this.btnSelectAll);
            this.grpSearch.Controls.Add(this.btnUnselectAll);
            this.grpSearch.Controls.Add(this.btnActive);
            this.grpSearch.Controls.Add(this.btnInactive);
            this.grpSearch.Controls.Add(this.btnExport);
            this.grpSearch.Controls.Add(this.btnPrint);
            this.grpSearch.Controls.Add(this.btnUpdateDrugFromOnline);
            this.grpSearch.Controls.Add(this.btnClose);
            this.grpSearch.Controls.Add(this.label66);
            this.grpSearch.Controls.Add(this.txtSNo);
            this.grpSearch.Controls.Add(this.label31);
            this.grpSearch.Controls.Add(this.progressBar1);
            this.grpSearch.Controls.Add(this.dgvList);
            this.grpSearch.Controls.Add(this.DGVsearchDrug);
            this.grpSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.grpSearch_Paint);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(142, 32);
            this.btnSearch.Size = new System.Drawing.Size(80, 24);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(6, 6);
            this.lblSearch.Size = new System.Drawing.Size(110, 20);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "Search Formula";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.Location = new System.Drawing.Point(228, 32);
            this.btnDisplayAll.Size = new System.Drawing.Size(97, 24);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Text = "Display A&ll";
            this.btnDisplayAll.UseVisualStyleBackColor = true;
            this.btnDisplayAll.TabIndex = 1;
            this.btnDisplayAll.Click += new System.EventHandler(this.btnDisplayAll_Click);
            // 
            // grpDrugTab
            // 
            this.grpDrugTab.Location = new System.Drawing.Point(5, 35);
            this.grpDrugTab.Size = new System.Drawing.Size(1095, 560);
            this.grpDrugTab.Name = "grpDrugTab";
            this.grpDrugTab.TabIndex = 2;
            this.grpDrugTab.Controls.Add(this.tabPage1);
            this.grpDrugTab.Controls.Add(this.tabPage5);
            this.grpDrugTab.SelectedIndexChanged += new System.EventHandler(this.grpDrugTab_SelectedIndexChanged_1);
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Formula Information";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Controls.Add(this.DGVSearchParent);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox5);
            // 
            // txtDIManufacturer
            // 
            this.txtDIManufacturer.Location = new System.Drawing.Point(626, 32);
            this.txtDIManufacturer.Size = new System.Drawing.Size(130, 20);
            this.txtDIManufacturer.Name = "txtDIManufacturer";
            this.txtDIManufacturer.TabIndex = 3;
            // 
            // lblDIManufacturer
            // 
            this.lblDIManufacturer.Location = new System.Drawing.Point(510, 32);
            this.lblDIManufacturer.Size = new System.Drawing.Size(110, 20);
            this.lblDIManufacturer.Name = "lblDIManufacturer";
            this.lblDIManufacturer.Text = "Manufacturer";
            this.lblDIManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDICancel
            // 
            this.btnDICancel.Location = new System.Drawing.Point(188, 6);
            this.btnDICancel.Size = new System.Drawing.Size(80, 24);
            this.btnDICancel.Name = "btnDICancel";
            this.btnDICancel.Text = "Cancel";
            this.btnDICancel.UseVisualStyleBackColor = true;
            this.btnDICancel.TabIndex = 4;
            this.btnDICancel.Click += new System.EventHandler(this.btnDICancel_Click);
            // 
            // btnDISaveExit
            // 
            this.btnDISaveExit.Location = new System.Drawing.Point(92, 6);
            this.btnDISaveExit.Size = new System.Drawing.Size(90, 24);
            this.btnDISaveExit.Name = "btnDISaveExit";
            this.btnDISaveExit.Text = "Save && &Exit";
            this.btnDISaveExit.UseVisualStyleBackColor = true;
            this.btnDISaveExit.TabIndex = 5;
            this.btnDISaveExit.Click += new System.EventHandler(this.btnDISaveExit_Click);
            // 
            // btnDISave
            // 
            this.btnDISave.Location = new System.Drawing.Point(6, 6);
            this.btnDISave.Size = new System.Drawing.Size(80, 24);
            this.btnDISave.Name = "btnDISave";
            this.btnDISave.Text = "&Save";
            this.btnDISave.UseVisualStyleBackColor = true;
            this.btnDISave.TabIndex = 6;
            this.btnDISave.Click += new System.EventHandler(this.btnDISave_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(6, 262);
            this.groupBox4.Size = new System.Drawing.Size(1070, 92);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox4.Controls.Add(this.lblDIDrugAWP);
            this.groupBox4.Controls.Add(this.txtDIDrugAWP);
            this.groupBox4.Controls.Add(this.lblAcquisitionCost);
            this.groupBox4.Controls.Add(this.txtAcquisitionCost);
            this.groupBox4.Controls.Add(this.lblDIDirectPrice);
            this.groupBox4.Controls.Add(this.txtDirectPrice);
            this.groupBox4.Controls.Add(this.lblFeedMacPrice);
            this.groupBox4.Controls.Add(this.txtDIFedMacPrice);
            this.groupBox4.Controls.Add(this.lblDIPriceCode);
            this.groupBox4.Controls.Add(this.txtPriceCode);
            this.groupBox4.Controls.Add(this.btnPriceCodeSearch);
            this.groupBox4.Controls.Add(this.lstboxPriceCode);
            this.groupBox4.Controls.Add(this.lblRetailCashPrice);
            this.groupBox4.Controls.Add(this.txtRetailCashPrice);
            this.groupBox4.Controls.Add(this.lblCP30);
            this.groupBox4.Controls.Add(this.txtCP30);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.txtCP60);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.txtCP90);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.txtCP120);
            // 
            // lstboxPriceCode
            // 
            this.lstboxPriceCode.Location = new System.Drawing.Point(264, 32);
            this.lstboxPriceCode.Size = new System.Drawing.Size(100, 20);
            this.lstboxPriceCode.Name = "lstboxPriceCode";
            this.lstboxPriceCode.Visible = false;
            this.lstboxPriceCode.TabIndex = 7;
            // 
            // lblAcquisitionCost
            // 
            this.lblAcquisitionCost.Location = new System.Drawing.Point(228, 6);
            this.lblAcquisitionCost.Size = new System.Drawing.Size(110, 20);
            this.lblAcquisitionCost.Name = "lblAcquisitionCost";
            this.lblAcquisitionCost.Text = "Acq. Cost";
            this.lblAcquisitionCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPriceCodeSearch
            // 
            this.btnPriceCodeSearch.Location = new System.Drawing.Point(228, 32);
            this.btnPriceCodeSearch.Size = new System.Drawing.Size(30, 24);
            this.btnPriceCodeSearch.Name = "btnPriceCodeSearch";
            this.btnPriceCodeSearch.Text = "...";
            this.btnPriceCodeSearch.UseVisualStyleBackColor = true;
            this.btnPriceCodeSearch.TabIndex = 8;
            this.btnPriceCodeSearch.Click += new System.EventHandler(this.btnPriceCodeSearch_Click_1);
            // 
            // lblRetailCashPrice
            // 
            this.lblRetailCashPrice.Location = new System.Drawing.Point(370, 32);
            this.lblRetailCashPrice.Size = new System.Drawing.Size(110, 20);
            this.lblRetailCashPrice.Name = "lblRetailCashPrice";
            this.lblRetailCashPrice.Text = "Retail Cash";
            this.lblRetailCashPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDIPriceCode
            // 
            this.lblDIPriceCode.Location = new System.Drawing.Point(6, 32);
            this.lblDIPriceCode.Size = new System.Drawing.Size(110, 20);
            this.lblDIPriceCode.Name = "lblDIPriceCode";
            this.lblDIPriceCode.Text = "IDP Code";
            this.lblDIPriceCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFeedMacPrice
            // 
            this.lblFeedMacPrice.Location = new System.Drawing.Point(672, 6);
            this.lblFeedMacPrice.Size = new System.Drawing.Size(110, 20);
            this.lblFeedMacPrice.Name = "lblFeedMacPrice";
            this.lblFeedMacPrice.Text = "Fed MAC";
            this.lblFeedMacPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDIDirectPrice
            // 
            this.lblDIDirectPrice.Location = new System.Drawing.Point(450, 6);
            this.lblDIDirectPrice.Size = new System.Drawing.Size(110, 20);
            this.lblDIDirectPrice.Name = "lblDIDirectPrice";
            this.lblDIDirectPrice.Text = "Direct Price";
            this.lblDIDirectPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDIDrugAWP
            // 
            this.lblDIDrugAWP.Location = new System.Drawing.Point(6, 6);
            this.lblDIDrugAWP.Size = new System.Drawing.Size(110, 20);
            this.lblDIDrugAWP.Name = "lblDIDrugAWP";
            this.lblDIDrugAWP.Text = "AWP";
            this.lblDIDrugAWP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Size = new System.Drawing.Size(1070, 252);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox3.Controls.Add(this.lblDIDrugDesc);
            this.groupBox3.Controls.Add(this.txtFormulaName);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.txtSearchParentDrug);
            this.groupBox3.Controls.Add(this.pictureBox1);
            this.groupBox3.Controls.Add(this.lblDIProductId);
            this.groupBox3.Controls.Add(this.txtDIProductID);
            this.groupBox3.Controls.Add(this.lblDIPIdQualifier);
            this.groupBox3.Controls.Add(this.cmbProductIDQualifier);
            this.groupBox3.Controls.Add(this.lblDIManufacturer);
            this.groupBox3.Controls.Add(this.txtDIManufacturer);
            this.groupBox3.Controls.Add(this.lblDIPackageSize);
            this.groupBox3.Controls.Add(this.txtPackageSize);
            this.groupBox3.Controls.Add(this.lblDIUnitOfMeasure);
            this.groupBox3.Controls.Add(this.cmbDIUnitOfMes);
            this.groupBox3.Controls.Add(this.lblDIRefExprIn);
            this.groupBox3.Controls.Add(this.cmbRifillExp);
            this.groupBox3.Controls.Add(this.lblDIDrugType);
            this.groupBox3.Controls.Add(this.cmbDIDrugType);
            this.groupBox3.Controls.Add(this.lblDIControlClass);
            this.groupBox3.Controls.Add(this.cmbDIControlClass);
            this.groupBox3.Controls.Add(this.lblDIGenDrug);
            this.groupBox3.Controls.Add(this.cmbDIBrandDrug);
            this.groupBox3.Controls.Add(this.lblDICompDrug);
            this.groupBox3.Controls.Add(this.cmbCompoundDrug);
            this.groupBox3.Controls.Add(this.lblDIActDrug);
            this.groupBox3.Controls.Add(this.cmbDIActiveDrug);
            this.groupBox3.Controls.Add(this.lblDI340BDrug);
            this.groupBox3.Controls.Add(this.cmbDi340BDrug);
            this.groupBox3.Controls.Add(this.lblDICuQryOnHand);
            this.groupBox3.Controls.Add(this.txtDICurrentQtyOnHand);
            this.groupBox3.Controls.Add(this.btnUpdateQtyOnHand);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtDIMinQtyOnHand);
            this.groupBox3.Controls.Add(this.lblDIMaxQtyOnHand);
            this.groupBox3.Controls.Add(this.txtDrugMaxQty);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.cmbDrugSupply);
            this.groupBox3.Controls.Add(this.lblDINYDVSCode);
            this.groupBox3.Controls.Add(this.txtDINyDvsCode);
            this.groupBox3.Controls.Add(this.lblDILot);
            this.groupBox3.Controls.Add(this.txtDILot);
            this.groupBox3.Controls.Add(this.lblDILotExprDate);
            this.groupBox3.Controls.Add(this.DtpLotExpDate);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.txtBarcode);
            this.groupBox3.Controls.Add(this.labUPC);
            this.groupBox3.Controls.Add(this.txtUPC);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.cmbFSAType);
            this.groupBox3.Controls.Add(this.lblSig);
            this.groupBox3.Controls.Add(this.txtSiginfo);
            this.groupBox3.Controls.Add(this.lblItemNo1);
            this.groupBox3.Controls.Add(this.txtItemNo1);
            this.groupBox3.Controls.Add(this.lblItemNo2);
            this.groupBox3.Controls.Add(this.txtItemNo2);
            this.groupBox3.Controls.Add(this.lblItemNo3);
            this.groupBox3.Controls.Add(this.txtItemNo3);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtTherapeuticClass);
            this.groupBox3.Controls.Add(this.LblMedicareNo);
            this.groupBox3.Controls.Add(this.txtmedicareNo);
            this.groupBox3.Controls.Add(this.LblMedicaidNo);
            this.groupBox3.Controls.Add(this.txtMedicaidNo);
            this.groupBox3.Controls.Add(this.chkPrintEduMsg);
            // 
            // cmbDIUnitOfMes
            // 
            this.cmbDIUnitOfMes.Location = new System.Drawing.Point(122, 58);
            this.cmbDIUnitOfMes.Size = new System.Drawing.Size(130, 21);
            this.cmbDIUnitOfMes.Name = "cmbDIUnitOfMes";
            this.cmbDIUnitOfMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDIUnitOfMes.FormattingEnabled = true;
            this.cmbDIUnitOfMes.TabIndex = 9;
            // 
            // cmbProductIDQualifier
            // 
            this.cmbProductIDQualifier.Location = new System.Drawing.Point(374, 32);
            this.cmbProductIDQualifier.Size = new System.Drawing.Size(130, 21);
            this.cmbProductIDQualifier.Name = "cmbProductIDQualifier";
            this.cmbProductIDQualifier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductIDQualifier.FormattingEnabled = true;
            this.cmbProductIDQualifier.TabIndex = 10;
            // 
            // txtDIProductID
            // 
            this.txtDIProductID.Location = new System.Drawing.Point(122, 32);
            this.txtDIProductID.Size = new System.Drawing.Size(130, 20);
            this.txtDIProductID.Name = "txtDIProductID";
            this.txtDIProductID.TabIndex = 11;
            this.txtDIProductID.Leave += new System.EventHandler(this.txtDIProductID_Leave);
            // 
            // lblDIRefExprIn
            // 
            this.lblDIRefExprIn.Location = new System.Drawing.Point(258, 58);
            this.lblDIRefExprIn.Size = new System.Drawing.Size(110, 20);
            this.lblDIRefExprIn.Name = "lblDIRefExprIn";
            this.lblDIRefExprIn.Text = "Refills Expire In";
            this.lblDIRefExprIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbRifillExp
            // 
            this.cmbRifillExp.Location = new System.Drawing.Point(374, 58);
            this.cmbRifillExp.Size = new System.Drawing.Size(130, 21);
            this.cmbRifillExp.Name = "cmbRifillExp";
            this.cmbRifillExp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRifillExp.FormattingEnabled = true;
            this.cmbRifillExp.TabIndex = 12;
            // 
            // lblDIUnitOfMeasure
            // 
            this.lblDIUnitOfMeasure.Location = new System.Drawing.Point(6, 58);
            this.lblDIUnitOfMeasure.Size = new System.Drawing.Size(110, 20);
            this.lblDIUnitOfMeasure.Name = "lblDIUnitOfMeasure";
            this.lblDIUnitOfMeasure.Text = "Unit of Measure *";
            this.lblDIUnitOfMeasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDIPackageSize
            // 
            this.lblDIPackageSize.Location = new System.Drawing.Point(762, 32);
            this.lblDIPackageSize.Size = new System.Drawing.Size(110, 20);
            this.lblDIPackageSize.Name = "lblDIPackageSize";
            this.lblDIPackageSize.Text = "Package Size *";
            this.lblDIPackageSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDIPIdQualifier
            // 
            this.lblDIPIdQualifier.Location = new System.Drawing.Point(258, 32);
            this.lblDIPIdQualifier.Size = new System.Drawing.Size(110, 20);
            this.lblDIPIdQualifier.Name = "lblDIPIdQualifier";
            this.lblDIPIdQualifier.Text = "Product ID Qualifier";
            this.lblDIPIdQualifier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDIControlClass
            // 
            this.cmbDIControlClass.Location = new System.Drawing.Point(878, 58);
            this.cmbDIControlClass.Size = new System.Drawing.Size(130, 21);
            this.cmbDIControlClass.Name = "cmbDIControlClass";
            this.cmbDIControlClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDIControlClass.FormattingEnabled = true;
            this.cmbDIControlClass.TabIndex = 13;
            this.cmbDIControlClass.SelectedIndexChanged += new System.EventHandler(this.cmbDIControlClass_SelectedIndexChanged);
            // 
            // lblDIControlClass
            // 
            this.lblDIControlClass.Location = new System.Drawing.Point(762, 58);
            this.lblDIControlClass.Size = new System.Drawing.Size(110, 20);
            this.lblDIControlClass.Name = "lblDIControlClass";
            this.lblDIControlClass.Text = "Control Class *";
            this.lblDIControlClass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDIDrugType
            // 
            this.cmbDIDrugType.Location = new System.Drawing.Point(626, 58);
            this.cmbDIDrugType.Size = new System.Drawing.Size(130, 21);
            this.cmbDIDrugType.Name = "cmbDIDrugType";
            this.cmbDIDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDIDrugType.FormattingEnabled = true;
            this.cmbDIDrugType.Items.AddRange(new object[] { "Select", "Rx", "OTC" });
            this.cmbDIDrugType.TabIndex = 14;
            // 
            // lblDIDrugType
            // 
            this.lblDIDrugType.Location = new System.Drawing.Point(510, 58);
            this.lblDIDrugType.Size = new System.Drawing.Size(110, 20);
            this.lblDIDrugType.Name = "lblDIDrugType";
            this.lblDIDrugType.Text = "Drug Type *";
            this.lblDIDrugType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDIProductId
            // 
            this.lblDIProductId.Location = new System.Drawing.Point(6, 32);
            this.lblDIProductId.Size = new System.Drawing.Size(110, 20);
            this.lblDIProductId.Name = "lblDIProductId";
            this.lblDIProductId.Text = "NDC *";
            this.lblDIProductId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDIDrugDesc
            // 
            this.lblDIDrugDesc.Location = new System.Drawing.Point(6, 6);
            this.lblDIDrugDesc.Size = new System.Drawing.Size(110, 20);
            this.lblDIDrugDesc.Name = "lblDIDrugDesc";
            this.lblDIDrugDesc.Text = "Formula Name *";
            this.lblDIDrugDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage5
            // 
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Ingredients";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Controls.Add(this.groupBox1);
            this.tabPage5.Controls.Add(this.groupBox2);
            this.tabPage5.Controls.Add(this.dgvCompound);
            this.tabPage5.Controls.Add(this.DGVsearchDrug1);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(6, 72);
            this.groupBox2.Size = new System.Drawing.Size(1070, 112);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox2.Controls.Add(this.lbl1);
            this.groupBox2.Controls.Add(this.lblCMDNamePId);
            this.groupBox2.Controls.Add(this.txtCDDNamePId1);
            this.groupBox2.Controls.Add(this.lblCIPQualifierId);
            this.groupBox2.Controls.Add(this.cmbCDPQualifierId1);
            this.groupBox2.Controls.Add(this.lblCDQty);
            this.groupBox2.Controls.Add(this.txtQuantity1);
            this.groupBox2.Controls.Add(this.lblCDCost);
            this.groupBox2.Controls.Add(this.txtCost1);
            this.groupBox2.Controls.Add(this.lblCDAcqCost);
            this.groupBox2.Controls.Add(this.txtAcqCost1);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.txtCompoundLotNo);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.DtpCompoundLotExpDate);
            this.groupBox2.Controls.Add(this.lblCDBasisOfCost);
            this.groupBox2.Controls.Add(this.cmbCDBCost1);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtModifierCode1);
            this.groupBox2.Controls.Add(this.linkLabel2);
            this.groupBox2.Controls.Add(this.btnCmdAdd);
            this.groupBox2.Controls.Add(this.btnCmdDelete);
            // 
            // lblCDQty
            // 
            this.lblCDQty.Location = new System.Drawing.Point(796, 6);
            this.lblCDQty.Size = new System.Drawing.Size(110, 20);
            this.lblCDQty.Name = "lblCDQty";
            this.lblCDQty.Text = "Qty";
            this.lblCDQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtModifierCode1
            // 
            this.txtModifierCode1.Location = new System.Drawing.Point(122, 84);
            this.txtModifierCode1.Size = new System.Drawing.Size(130, 20);
            this.txtModifierCode1.Name = "txtModifierCode1";
            this.txtModifierCode1.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(258, 6);
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.Name = "label3";
            this.label3.Text = "Strength";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCDCost
            // 
            this.lblCDCost.Location = new System.Drawing.Point(6, 32);
            this.lblCDCost.Size = new System.Drawing.Size(110, 20);
            this.lblCDCost.Name = "lblCDCost";
            this.lblCDCost.Text = "Cost";
            this.lblCDCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCDBCost1
            // 
            this.cmbCDBCost1.Location = new System.Drawing.Point(828, 58);
            this.cmbCDBCost1.Size = new System.Drawing.Size(130, 21);
            this.cmbCDBCost1.Name = "cmbCDBCost1";
            this.cmbCDBCost1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCDBCost1.FormattingEnabled = true;
            this.cmbCDBCost1.TabIndex = 16;
            // 
            // lblCDBasisOfCost
            // 
            this.lblCDBasisOfCost.Location = new System.Drawing.Point(712, 58);
            this.lblCDBasisOfCost.Size = new System.Drawing.Size(110, 20);
            this.lblCDBasisOfCost.Name = "lblCDBasisOfCost";
            this.lblCDBasisOfCost.Text = "Basis of Cost";
            this.lblCDBasisOfCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCMDNamePId
            // 
            this.lblCMDNamePId.Location = new System.Drawing.Point(122, 6);
            this.lblCMDNamePId.Size = new System.Drawing.Size(110, 20);
            this.lblCMDNamePId.Name = "lblCMDNamePId";
            this.lblCMDNamePId.Text = "Drug";
            this.lblCMDNamePId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCDPQualifierId1
            // 
            this.cmbCDPQualifierId1.Location = new System.Drawing.Point(660, 6);
            this.cmbCDPQualifierId1.Size = new System.Drawing.Size(130, 21);
            this.cmbCDPQualifierId1.Name = "cmbCDPQualifierId1";
            this.cmbCDPQualifierId1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCDPQualifierId1.FormattingEnabled = true;
            this.cmbCDPQualifierId1.TabIndex = 17;
            // 
            // lblCIPQualifierId
            // 
            this.lblCIPQualifierId.Location = new System.Drawing.Point(544, 6);
            this.lblCIPQualifierId.Size = new System.Drawing.Size(110, 20);
            this.lblCIPQualifierId.Name = "lblCIPQualifierId";
            this.lblCIPQualifierId.Text = "Qualifier";
            this.lblCIPQualifierId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl1
            // 
            this.lbl1.Location = new System.Drawing.Point(6, 6);
            this.lbl1.Size = new System.Drawing.Size(110, 20);
            this.lbl1.Name = "lbl1";
            this.lbl1.Text = "Ingredient";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Size = new System.Drawing.Size(1070, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbCompoundType);
            this.groupBox1.Controls.Add(this.lblCDRouteOfAdminstration);
            this.groupBox1.Controls.Add(this.cmbCDRAdmin);
            this.groupBox1.Controls.Add(this.lblCDDispUnit);
            this.groupBox1.Controls.Add(this.cmbCDDisUnit);
            this.groupBox1.Controls.Add(this.lblCDDescCode);
            this.groupBox1.Controls.Add(this.cmbCDDosDecCode);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.txtAbbreIngredient);
            this.groupBox1.Controls.Add(this.btnCDClear);
            this.groupBox1.Controls.Add(this.linkLabel3);
            // 
            // cmbCompoundType
            // 
            this.cmbCompoundType.Location = new System.Drawing.Point(122, 6);
            this.cmbCompoundType.Size = new System.Drawing.Size(130, 21);
            this.cmbCompoundType.Name = "cmbCompoundType";
            this.cmbCompoundType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompoundType.FormattingEnabled = true;
            this.cmbCompoundType.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 6);
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.Name = "label2";
            this.label2.Text = "Compound Type";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCDRAdmin
            // 
            this.cmbCDRAdmin.Location = new System.Drawing.Point(374, 6);
            this.cmbCDRAdmin.Size = new System.Drawing.Size(130, 21);
            this.cmbCDRAdmin.Name = "cmbCDRAdmin";
            this.cmbCDRAdmin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCDRAdmin.FormattingEnabled = true;
            this.cmbCDRAdmin.TabIndex = 19;
            // 
            // cmbCDDisUnit
            // 
            this.cmbCDDisUnit.Location = new System.Drawing.Point(626, 6);
            this.cmbCDDisUnit.Size = new System.Drawing.Size(130, 21);
            this.cmbCDDisUnit.Name = "cmbCDDisUnit";
            this.cmbCDDisUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCDDisUnit.FormattingEnabled = true;
            this.cmbCDDisUnit.TabIndex = 20;
            // 
            // cmbCDDosDecCode
            // 
            this.cmbCDDosDecCode.Location = new System.Drawing.Point(878, 6);
            this.cmbCDDosDecCode.Size = new System.Drawing.Size(130, 21);
            this.cmbCDDosDecCode.Name = "cmbCDDosDecCode";
            this.cmbCDDosDecCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCDDosDecCode.FormattingEnabled = true;
            this.cmbCDDosDecCode.TabIndex = 21;
            // 
            // lblCDRouteOfAdminstration
            // 
            this.lblCDRouteOfAdminstration.Location = new System.Drawing.Point(258, 6);
            this.lblCDRouteOfAdminstration.Size = new System.Drawing.Size(110, 20);
            this.lblCDRouteOfAdminstration.Name = "lblCDRouteOfAdminstration";
            this.lblCDRouteOfAdminstration.Text = "Route of Admin.";
            this.lblCDRouteOfAdminstration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCDDispUnit
            // 
            this.lblCDDispUnit.Location = new System.Drawing.Point(510, 6);
            this.lblCDDispUnit.Size = new System.Drawing.Size(110, 20);
            this.lblCDDispUnit.Name = "lblCDDispUnit";
            this.lblCDDispUnit.Text = "Dispensing Unit";
            this.lblCDDispUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCDDescCode
            // 
            this.lblCDDescCode.Location = new System.Drawing.Point(762, 6);
            this.lblCDDescCode.Size = new System.Drawing.Size(110, 20);
            this.lblCDDescCode.Name = "lblCDDescCode";
            this.lblCDDescCode.Text = "Dosage Form Code";
            this.lblCDDescCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCDClear
            // 
            this.btnCDClear.Location = new System.Drawing.Point(428, 31);
            this.btnCDClear.Size = new System.Drawing.Size(80, 24);
            this.btnCDClear.Name = "btnCDClear";
            this.btnCDClear.Text = "Clear";
            this.btnCDClear.UseVisualStyleBackColor = true;
            this.btnCDClear.TabIndex = 22;
            this.btnCDClear.Click += new System.EventHandler(this.btnCDClear_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(6, 358);
            this.groupBox5.Size = new System.Drawing.Size(1070, 165);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.txtDrugRoute);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.txtdrugstrength);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.txtDrugDosageForm);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.txtPotUnitCode);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.txtColor);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.txtBackColor);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.txtShape);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.txtImprint);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.txtBackID);
            this.groupBox5.Controls.Add(this.btnBrowseImg);
            this.groupBox5.Controls.Add(this.btnSaveImage);
            this.groupBox5.Controls.Add(this.btnRemoveImg);
            this.groupBox5.Controls.Add(this.lblImage);
            this.groupBox5.Controls.Add(this.pbDrgImg);
            this.groupBox5.Controls.Add(this.label45);
            this.groupBox5.Controls.Add(this.label);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.lblRxRemark);
            this.groupBox5.Controls.Add(this.txtRemark);
            this.groupBox5.Controls.Add(this.lblSideEffect);
            this.groupBox5.Controls.Add(this.txtSideEffect);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(122, 98);
            this.txtRemark.Size = new System.Drawing.Size(380, 36);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Multiline = true;
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.TabIndex = 23;
            // 
            // lblDINYDVSCode
            // 
            this.lblDINYDVSCode.Location = new System.Drawing.Point(258, 136);
            this.lblDINYDVSCode.Size = new System.Drawing.Size(110, 20);
            this.lblDINYDVSCode.Name = "lblDINYDVSCode";
            this.lblDINYDVSCode.Text = "NY DVS Code";
            this.lblDINYDVSCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRxRemark
            // 
            this.lblRxRemark.Location = new System.Drawing.Point(6, 98);
            this.lblRxRemark.Size = new System.Drawing.Size(110, 20);
            this.lblRxRemark.Name = "lblRxRemark";
            this.lblRxRemark.Text = "Remark";
            this.lblRxRemark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDINyDvsCode
            // 
            this.txtDINyDvsCode.Location = new System.Drawing.Point(374, 136);
            this.txtDINyDvsCode.Size = new System.Drawing.Size(130, 20);
            this.txtDINyDvsCode.Name = "txtDINyDvsCode";
            this.txtDINyDvsCode.TabIndex = 24;
            // 
            // lblDI340BDrug
            // 
            this.lblDI340BDrug.Location = new System.Drawing.Point(762, 83);
            this.lblDI340BDrug.Size = new System.Drawing.Size(110, 20);
            this.lblDI340BDrug.Name = "lblDI340BDrug";
            this.lblDI340BDrug.Text = "340B Drug";
            this.lblDI340BDrug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDi340BDrug
            // 
            this.cmbDi340BDrug.Location = new System.Drawing.Point(878, 83);
            this.cmbDi340BDrug.Size = new System.Drawing.Size(130, 21);
            this.cmbDi340BDrug.Name = "cmbDi340BDrug";
            this.cmbDi340BDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDi340BDrug.FormattingEnabled = true;
            this.cmbDi340BDrug.Items.AddRange(new object[] { "No", "Yes" });
            this.cmbDi340BDrug.TabIndex = 25;
            // 
            // lblDIActDrug
            // 
            this.lblDIActDrug.Location = new System.Drawing.Point(510, 83);
            this.lblDIActDrug.Size = new System.Drawing.Size(110, 20);
            this.lblDIActDrug.Name = "lblDIActDrug";
            this.lblDIActDrug.Text = "Active Drug";
            this.lblDIActDrug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDIActiveDrug
            // 
            this.cmbDIActiveDrug.Location = new System.Drawing.Point(626, 83);
            this.cmbDIActiveDrug.Size = new System.Drawing.Size(130, 21);
            this.cmbDIActiveDrug.Name = "cmbDIActiveDrug";
            this.cmbDIActiveDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDIActiveDrug.FormattingEnabled = true;
            this.cmbDIActiveDrug.Items.AddRange(new object[] { "No", "Yes" });
            this.cmbDIActiveDrug.TabIndex = 26;
            // 
            // lblDIGenDrug
            // 
            this.lblDIGenDrug.Location = new System.Drawing.Point(6, 83);
            this.lblDIGenDrug.Size = new System.Drawing.Size(110, 20);
            this.lblDIGenDrug.Name = "lblDIGenDrug";
            this.lblDIGenDrug.Text = "Brand Drug";
            this.lblDIGenDrug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCompoundDrug
            // 
            this.cmbCompoundDrug.Location = new System.Drawing.Point(374, 83);
            this.cmbCompoundDrug.Size = new System.Drawing.Size(130, 21);
            this.cmbCompoundDrug.Name = "cmbCompoundDrug";
            this.cmbCompoundDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompoundDrug.FormattingEnabled = true;
            this.cmbCompoundDrug.Items.AddRange(new object[] { "No", "Yes" });
            this.cmbCompoundDrug.TabIndex = 27;
            this.cmbCompoundDrug.SelectedIndexChanged += new System.EventHandler(this.cmbCompoundDrug_SelectedIndexChanged);
            // 
            // cmbDIBrandDrug
            // 
            this.cmbDIBrandDrug.Location = new System.Drawing.Point(122, 83);
            this.cmbDIBrandDrug.Size = new System.Drawing.Size(130, 21);
            this.cmbDIBrandDrug.Name = "cmbDIBrandDrug";
            this.cmbDIBrandDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDIBrandDrug.FormattingEnabled = true;
            this.cmbDIBrandDrug.Items.AddRange(new object[] { "No", "Yes" });
            this.cmbDIBrandDrug.TabIndex = 28;
            // 
            // lblDICompDrug
            // 
            this.lblDICompDrug.Location = new System.Drawing.Point(258, 83);
            this.lblDICompDrug.Size = new System.Drawing.Size(110, 20);
            this.lblDICompDrug.Name = "lblDICompDrug";
            this.lblDICompDrug.Text = "Compound Drug";
            this.lblDICompDrug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDIMinQtyOnHand
            // 
            this.txtDIMinQtyOnHand.Location = new System.Drawing.Point(470, 108);
            this.txtDIMinQtyOnHand.Size = new System.Drawing.Size(130, 20);
            this.txtDIMinQtyOnHand.Name = "txtDIMinQtyOnHand";
            this.txtDIMinQtyOnHand.TabIndex = 29;
            // 
            // lblDIMaxQtyOnHand
            // 
            this.lblDIMaxQtyOnHand.Location = new System.Drawing.Point(606, 108);
            this.lblDIMaxQtyOnHand.Size = new System.Drawing.Size(110, 20);
            this.lblDIMaxQtyOnHand.Name = "lblDIMaxQtyOnHand";
            this.lblDIMaxQtyOnHand.Text = "Max Qty";
            this.lblDIMaxQtyOnHand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDICuQryOnHand
            // 
            this.lblDICuQryOnHand.Location = new System.Drawing.Point(6, 108);
            this.lblDICuQryOnHand.Size = new System.Drawing.Size(110, 20);
            this.lblDICuQryOnHand.Name = "lblDICuQryOnHand";
            this.lblDICuQryOnHand.Text = "Qty On Hand";
            this.lblDICuQryOnHand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTherapeuticClass
            // 
            this.txtTherapeuticClass.Location = new System.Drawing.Point(878, 187);
            this.txtTherapeuticClass.Size = new System.Drawing.Size(130, 20);
            this.txtTherapeuticClass.Name = "txtTherapeuticClass";
            this.txtTherapeuticClass.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(510, 30);
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Shape";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbDrgImg
            // 
            this.pbDrgImg.Location = new System.Drawing.Point(642, 54);
            this.pbDrgImg.Size = new System.Drawing.Size(60, 40);
            this.pbDrgImg.Name = "pbDrgImg";
            this.pbDrgImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDrgImg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDrgImg.TabStop = false;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(762, 187);
            this.label9.Size = new System.Drawing.Size(110, 20);
            this.label9.Name = "label9";
            this.label9.Text = "Therapeutic Class";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 30);
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.Name = "label7";
            this.label7.Text = "Color";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(354, 108);
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.Name = "label4";
            this.label4.Text = "Min Qty";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(6, 6);
            this.btnAdd.Size = new System.Drawing.Size(80, 24);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.TabIndex = 31;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDisplay
            // 
            this.btnDisplay.Location = new System.Drawing.Point(178, 6);
            this.btnDisplay.Size = new System.Drawing.Size(80, 24);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Text = "&Display";
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.TabIndex = 32;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // lblDIListPriceUpdate
            // 
            this.lblDIListPriceUpdate.Location = new System.Drawing.Point(6, 34);
            this.lblDIListPriceUpdate.Size = new System.Drawing.Size(110, 20);
            this.lblDIListPriceUpdate.Name = "lblDIListPriceUpdate";
            this.lblDIListPriceUpdate.Text = "";
            this.lblDIListPriceUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(896, 6);
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.Name = "label5";
            this.label5.Text = "";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(522, 6);
            this.radioButton1.Size = new System.Drawing.Size(80, 20);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "radio Button1";
            this.radioButton1.Visible = false;
            this.radioButton1.TabIndex = 33;
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(608, 6);
            this.radioButton2.Size = new System.Drawing.Size(80, 20);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "radio Button2";
            this.radioButton2.Visible = false;
            this.radioButton2.TabIndex = 34;
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(694, 6);
            this.radioButton3.Size = new System.Drawing.Size(80, 20);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Text = "radio Button3";
            this.radioButton3.Visible = false;
            this.radioButton3.TabIndex = 35;
            // 
            // rdbDrugDisplay
            // 
            this.rdbDrugDisplay.Location = new System.Drawing.Point(436, 6);
            this.rdbDrugDisplay.Size = new System.Drawing.Size(80, 20);
            this.rdbDrugDisplay.Name = "rdbDrugDisplay";
            this.rdbDrugDisplay.Text = "Display";
            this.rdbDrugDisplay.Visible = false;
            this.rdbDrugDisplay.TabIndex = 36;
            this.rdbDrugDisplay.CheckedChanged += new System.EventHandler(this.rdbDrugDisplay_CheckedChanged_1);
            // 
            // rdbDrugEdit
            // 
            this.rdbDrugEdit.Location = new System.Drawing.Point(350, 6);
            this.rdbDrugEdit.Size = new System.Drawing.Size(80, 20);
            this.rdbDrugEdit.Name = "rdbDrugEdit";
            this.rdbDrugEdit.Text = "Edit";
            this.rdbDrugEdit.Visible = false;
            this.rdbDrugEdit.TabIndex = 37;
            // 
            // rdbDrugAdd
            // 
            this.rdbDrugAdd.Location = new System.Drawing.Point(264, 6);
            this.rdbDrugAdd.Size = new System.Drawing.Size(80, 20);
            this.rdbDrugAdd.Name = "rdbDrugAdd";
            this.rdbDrugAdd.Text = "Add";
            this.rdbDrugAdd.Visible = false;
            this.rdbDrugAdd.TabIndex = 38;
            this.rdbDrugAdd.CheckedChanged += new System.EventHandler(this.rdbDrugAdd_CheckedChanged_1);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(92, 6);
            this.btnEdit.Size = new System.Drawing.Size(80, 24);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.TabIndex = 39;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // txtDIDrugAWP
            // 
            this.txtDIDrugAWP.Location = new System.Drawing.Point(122, 6);
            this.txtDIDrugAWP.Size = new System.Drawing.Size(100, 22);
            this.txtDIDrugAWP.Name = "txtDIDrugAWP";
            this.txtDIDrugAWP.TabIndex = 40;
            // 
            // txtDirectPrice
            // 
            this.txtDirectPrice.Location = new System.Drawing.Point(566, 6);
            this.txtDirectPrice.Size = new System.Drawing.Size(100, 22);
            this.txtDirectPrice.Name = "txtDirectPrice";
            this.txtDirectPrice.TabIndex = 41;
            // 
            // txtAcquisitionCost
            // 
            this.txtAcquisitionCost.Location = new System.Drawing.Point(344, 6);
            this.txtAcquisitionCost.Size = new System.Drawing.Size(100, 22);
            this.txtAcquisitionCost.Name = "txtAcquisitionCost";
            this.txtAcquisitionCost.TabIndex = 42;
            // 
            // txtDIFedMacPrice
            // 
            this.txtDIFedMacPrice.Location = new System.Drawing.Point(788, 6);
            this.txtDIFedMacPrice.Size = new System.Drawing.Size(100, 22);
            this.txtDIFedMacPrice.Name = "txtDIFedMacPrice";
            this.txtDIFedMacPrice.TabIndex = 43;
            // 
            // txtRetailCashPrice
            // 
            this.txtRetailCashPrice.Location = new System.Drawing.Point(486, 32);
            this.txtRetailCashPrice.Size = new System.Drawing.Size(100, 22);
            this.txtRetailCashPrice.Name = "txtRetailCashPrice";
            this.txtRetailCashPrice.TabIndex = 44;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(122, 6);
            this.txtSearch.Size = new System.Drawing.Size(240, 22);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch.CtrlType = "compoundformula";
            this.txtSearch.DisplayMember = "DrugName";
            this.txtSearch.ValueMember = "RecordID";
            this.txtSearch.DirectSearch = true;
            this.txtSearch.Query = "";
            this.txtSearch.Filter = "";
            this.txtSearch.SearchingMember = "";
            this.txtSearch.HidenMember = "";
            this.txtSearch.SetCtr = this.DGVsearchDrug;
            this.txtSearch.Tag = "";
            this.txtSearch.TotalRowAllowed = 10;
            this.txtSearch.x = 50;
            this.txtSearch.y = 40;
            this.txtSearch.TabIndex = 45;
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(258, 84);
            this.linkLabel2.Size = new System.Drawing.Size(110, 20);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Text = "Modifier Codes";
            this.linkLabel2.TabIndex = 46;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.Location = new System.Drawing.Point(514, 31);
            this.linkLabel3.Size = new System.Drawing.Size(110, 20);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Text = "Compound Index";
            this.linkLabel3.TabIndex = 47;
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 6);
            this.label6.Size = new System.Drawing.Size(110, 20);
            this.label6.Name = "label6";
            this.label6.Text = "Route";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvList
            // 
            this.dgvList.Location = new System.Drawing.Point(6, 112);
            this.dgvList.Size = new System.Drawing.Size(1080, 470);
            this.dgvList.Name = "dgvList";
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.Visible = false;
            this.dgvList.TabIndex = 48;
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(470, 60);
            this.btnPrint.Size = new System.Drawing.Size(80, 24);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.TabIndex = 49;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(673, 60);
            this.btnClose.Size = new System.Drawing.Size(80, 24);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.TabIndex = 50;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpButton
            // 
            this.grpButton.Location = new System.Drawing.Point(5, 600);
            this.grpButton.Size = new System.Drawing.Size(1095, 80);
            this.grpButton.Name = "grpButton";
            this.grpButton.Controls.Add(this.btnDISave);
            this.grpButton.Controls.Add(this.btnDISaveExit);
            this.grpButton.Controls.Add(this.btnDICancel);
            this.grpButton.Controls.Add(this.btnPrintCompoundInfo);
            this.grpButton.Controls.Add(this.btnExportcompound);
            this.grpButton.Controls.Add(this.btnDrugPriceHistory);
            this.grpButton.Controls.Add(this.txtDIRec);
            this.grpButton.Controls.Add(this.lblDIListPriceUpdate);
            this.grpButton.Controls.Add(this.lblLastAcqPriceUpdate);
            this.grpButton.Controls.Add(this.label21);
            this.grpButton.Controls.Add(this.label22);
            this.grpButton.Controls.Add(this.label23);
            this.grpButton.Controls.Add(this.label24);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(510, 6);
            this.label8.Size = new System.Drawing.Size(110, 20);
            this.label8.Name = "label8";
            this.label8.Text = "Dosage Form";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 84);
            this.label10.Size = new System.Drawing.Size(110, 20);
            this.label10.Name = "label10";
            this.label10.Text = "Modifier Code";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(238, 34);
            this.label21.Size = new System.Drawing.Size(110, 20);
            this.label21.Name = "label21";
            this.label21.Text = "";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Visible = false;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(354, 34);
            this.label22.Size = new System.Drawing.Size(110, 20);
            this.label22.Name = "label22";
            this.label22.Text = "";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Visible = false;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(470, 34);
            this.label23.Size = new System.Drawing.Size(110, 20);
            this.label23.Name = "label23";
            this.label23.Text = "";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Visible = false;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(586, 34);
            this.label24.Size = new System.Drawing.Size(110, 20);
            this.label24.Name = "label24";
            this.label24.Text = "";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.Visible = false;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(759, 60);
            this.label66.Size = new System.Drawing.Size(110, 20);
            this.label66.Name = "label66";
            this.label66.Text = "S.No.";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSNo
            // 
            this.txtSNo.Location = new System.Drawing.Point(875, 60);
            this.txtSNo.Size = new System.Drawing.Size(130, 20);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.TabIndex = 51;
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.txtSNo_Enter);
            // 
            // DGVsearchDrug1
            // 
            this.DGVsearchDrug1.Location = new System.Drawing.Point(244, 100);
            this.DGVsearchDrug1.Size = new System.Drawing.Size(600, 150);
            this.DGVsearchDrug1.Name = "DGVsearchDrug1";
            this.DGVsearchDrug1.AllowUserToAddRows = false;
            this.DGVsearchDrug1.AllowUserToDeleteRows = false;
            this.DGVsearchDrug1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug1.RowHeadersVisible = false;
            this.DGVsearchDrug1.Visible = false;
            this.DGVsearchDrug1.TabIndex = 52;
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.Location = new System.Drawing.Point(122, 28);
            this.DGVsearchDrug.Size = new System.Drawing.Size(600, 150);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.AllowUserToAddRows = false;
            this.DGVsearchDrug.AllowUserToDeleteRows = false;
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.RowHeadersVisible = false;
            this.DGVsearchDrug.Visible = false;
            this.DGVsearchDrug.TabIndex = 53;
            // 
            // txtFormulaName
            // 
            this.txtFormulaName.Location = new System.Drawing.Point(122, 6);
            this.txtFormulaName.Size = new System.Drawing.Size(260, 20);
            this.txtFormulaName.Name = "txtFormulaName";
            this.txtFormulaName.TabIndex = 54;
            // 
            // txtMedicaidNo
            // 
            this.txtMedicaidNo.Location = new System.Drawing.Point(374, 211);
            this.txtMedicaidNo.Size = new System.Drawing.Size(130, 20);
            this.txtMedicaidNo.Name = "txtMedicaidNo";
            this.txtMedicaidNo.TabIndex = 55;
            // 
            // txtmedicareNo
            // 
            this.txtmedicareNo.Location = new System.Drawing.Point(122, 211);
            this.txtmedicareNo.Size = new System.Drawing.Size(130, 20);
            this.txtmedicareNo.Name = "txtmedicareNo";
            this.txtmedicareNo.TabIndex = 56;
            // 
            // lblSig
            // 
            this.lblSig.Location = new System.Drawing.Point(762, 162);
            this.lblSig.Size = new System.Drawing.Size(110, 20);
            this.lblSig.Name = "lblSig";
            this.lblSig.Text = "Sig Info";
            this.lblSig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblMedicaidNo
            // 
            this.LblMedicaidNo.Location = new System.Drawing.Point(258, 211);
            this.LblMedicaidNo.Size = new System.Drawing.Size(110, 20);
            this.LblMedicaidNo.Name = "LblMedicaidNo";
            this.LblMedicaidNo.Text = "Medicaid No";
            this.LblMedicaidNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblMedicareNo
            // 
            this.LblMedicareNo.Location = new System.Drawing.Point(6, 211);
            this.LblMedicareNo.Size = new System.Drawing.Size(110, 20);
            this.LblMedicareNo.Name = "LblMedicareNo";
            this.LblMedicareNo.Text = "Medicare No";
            this.LblMedicareNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSiginfo
            // 
            this.txtSiginfo.Location = new System.Drawing.Point(878, 162);
            this.txtSiginfo.Size = new System.Drawing.Size(130, 20);
            this.txtSiginfo.Name = "txtSiginfo";
            this.txtSiginfo.TabIndex = 57;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(708, 54);
            this.label45.Size = new System.Drawing.Size(110, 20);
            this.label45.Name = "label45";
            this.label45.Text = "";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label45.Visible = false;
            // 
            // label
            // 
            this.label.Location = new System.Drawing.Point(824, 54);
            this.label.Size = new System.Drawing.Size(110, 20);
            this.label.Name = "label";
            this.label.Text = "";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label.Visible = false;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(762, 30);
            this.label26.Size = new System.Drawing.Size(110, 20);
            this.label26.Name = "label26";
            this.label26.Text = "Imprint";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCP120
            // 
            this.txtCP120.Location = new System.Drawing.Point(788, 60);
            this.txtCP120.Size = new System.Drawing.Size(100, 22);
            this.txtCP120.Name = "txtCP120";
            this.txtCP120.TabIndex = 58;
            // 
            // txtCP90
            // 
            this.txtCP90.Location = new System.Drawing.Point(566, 60);
            this.txtCP90.Size = new System.Drawing.Size(100, 22);
            this.txtCP90.Name = "txtCP90";
            this.txtCP90.TabIndex = 59;
            // 
            // txtCP60
            // 
            this.txtCP60.Location = new System.Drawing.Point(344, 60);
            this.txtCP60.Size = new System.Drawing.Size(100, 22);
            this.txtCP60.Name = "txtCP60";
            this.txtCP60.TabIndex = 60;
            // 
            // txtCP30
            // 
            this.txtCP30.Location = new System.Drawing.Point(122, 60);
            this.txtCP30.Size = new System.Drawing.Size(100, 22);
            this.txtCP30.Name = "txtCP30";
            this.txtCP30.TabIndex = 61;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(672, 60);
            this.label30.Size = new System.Drawing.Size(110, 20);
            this.label30.Name = "label30";
            this.label30.Text = "120 Days";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(450, 60);
            this.label29.Size = new System.Drawing.Size(110, 20);
            this.label29.Name = "label29";
            this.label29.Text = "90 Days";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(228, 60);
            this.label28.Size = new System.Drawing.Size(110, 20);
            this.label28.Name = "label28";
            this.label28.Text = "60 Days";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCP30
            // 
            this.lblCP30.Location = new System.Drawing.Point(6, 60);
            this.lblCP30.Size = new System.Drawing.Size(110, 20);
            this.lblCP30.Name = "lblCP30";
            this.lblCP30.Text = "30 Days";
            this.lblCP30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(6, 54);
            this.label27.Size = new System.Drawing.Size(110, 20);
            this.label27.Name = "label27";
            this.label27.Text = "Back ID";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnUpdateDrugFromOnline
            // 
            this.btnUpdateDrugFromOnline.Location = new System.Drawing.Point(556, 60);
            this.btnUpdateDrugFromOnline.Size = new System.Drawing.Size(111, 24);
            this.btnUpdateDrugFromOnline.Name = "btnUpdateDrugFromOnline";
            this.btnUpdateDrugFromOnline.Text = "Update Online";
            this.btnUpdateDrugFromOnline.UseVisualStyleBackColor = true;
            this.btnUpdateDrugFromOnline.TabIndex = 62;
            this.btnUpdateDrugFromOnline.Click += new System.EventHandler(this.btnUpdateDrugFromOnline_Click);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(102, 60);
            this.btnUnselectAll.Size = new System.Drawing.Size(104, 24);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Text = "Unselect All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.TabIndex = 63;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(6, 60);
            this.btnSelectAll.Size = new System.Drawing.Size(90, 24);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.TabIndex = 64;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(6, 88);
            this.label31.Size = new System.Drawing.Size(110, 20);
            this.label31.Name = "label31";
            this.label31.Text = "";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(122, 88);
            this.progressBar1.Size = new System.Drawing.Size(200, 18);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Visible = false;
            // 
            // btnPrintCompoundInfo
            // 
            this.btnPrintCompoundInfo.Location = new System.Drawing.Point(274, 6);
            this.btnPrintCompoundInfo.Size = new System.Drawing.Size(118, 24);
            this.btnPrintCompoundInfo.Name = "btnPrintCompoundInfo";
            this.btnPrintCompoundInfo.Text = "Print Compound";
            this.btnPrintCompoundInfo.UseVisualStyleBackColor = true;
            this.btnPrintCompoundInfo.TabIndex = 65;
            this.btnPrintCompoundInfo.Click += new System.EventHandler(this.btnPrintCompoundInfo_Click);
            // 
            // txtShape
            // 
            this.txtShape.Location = new System.Drawing.Point(626, 30);
            this.txtShape.Size = new System.Drawing.Size(130, 20);
            this.txtShape.Name = "txtShape";
            this.txtShape.TabIndex = 66;
            // 
            // txtColor
            // 
            this.txtColor.Location = new System.Drawing.Point(122, 30);
            this.txtColor.Size = new System.Drawing.Size(130, 20);
            this.txtColor.Name = "txtColor";
            this.txtColor.TabIndex = 67;
            // 
            // txtDrugRoute
            // 
            this.txtDrugRoute.Location = new System.Drawing.Point(122, 6);
            this.txtDrugRoute.Size = new System.Drawing.Size(130, 20);
            this.txtDrugRoute.Name = "txtDrugRoute";
            this.txtDrugRoute.TabIndex = 68;
            // 
            // txtDrugDosageForm
            // 
            this.txtDrugDosageForm.Location = new System.Drawing.Point(626, 6);
            this.txtDrugDosageForm.Size = new System.Drawing.Size(130, 20);
            this.txtDrugDosageForm.Name = "txtDrugDosageForm";
            this.txtDrugDosageForm.TabIndex = 69;
            // 
            // txtdrugstrength
            // 
            this.txtdrugstrength.Location = new System.Drawing.Point(374, 6);
            this.txtdrugstrength.Size = new System.Drawing.Size(130, 20);
            this.txtdrugstrength.Name = "txtdrugstrength";
            this.txtdrugstrength.TabIndex = 70;
            // 
            // txtBackID
            // 
            this.txtBackID.Location = new System.Drawing.Point(122, 54);
            this.txtBackID.Size = new System.Drawing.Size(130, 20);
            this.txtBackID.Name = "txtBackID";
            this.txtBackID.TabIndex = 71;
            // 
            // txtImprint
            // 
            this.txtImprint.Location = new System.Drawing.Point(878, 30);
            this.txtImprint.Size = new System.Drawing.Size(130, 20);
            this.txtImprint.Name = "txtImprint";
            this.txtImprint.TabIndex = 72;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(384, 60);
            this.btnExport.Size = new System.Drawing.Size(80, 24);
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.TabIndex = 73;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // txtPotUnitCode
            // 
            this.txtPotUnitCode.Location = new System.Drawing.Point(878, 6);
            this.txtPotUnitCode.Size = new System.Drawing.Size(130, 20);
            this.txtPotUnitCode.Name = "txtPotUnitCode";
            this.txtPotUnitCode.TabIndex = 74;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(762, 6);
            this.label32.Size = new System.Drawing.Size(110, 20);
            this.label32.Name = "label32";
            this.label32.Text = "Potency Unit Code";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDrugSupply
            // 
            this.cmbDrugSupply.Location = new System.Drawing.Point(122, 136);
            this.cmbDrugSupply.Size = new System.Drawing.Size(130, 21);
            this.cmbDrugSupply.Name = "cmbDrugSupply";
            this.cmbDrugSupply.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugSupply.FormattingEnabled = true;
            this.cmbDrugSupply.TabIndex = 75;
            this.cmbDrugSupply.SelectedIndexChanged += new System.EventHandler(this.cmbDrugSupply_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(6, 136);
            this.label33.Size = new System.Drawing.Size(110, 20);
            this.label33.Name = "label33";
            this.label33.Text = "Drug Supply";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPriceCode
            // 
            this.txtPriceCode.Location = new System.Drawing.Point(122, 32);
            this.txtPriceCode.Size = new System.Drawing.Size(100, 22);
            this.txtPriceCode.Name = "txtPriceCode";
            this.txtPriceCode.TabIndex = 76;
            // 
            // txtCost1
            // 
            this.txtCost1.Location = new System.Drawing.Point(122, 32);
            this.txtCost1.Size = new System.Drawing.Size(100, 22);
            this.txtCost1.Name = "txtCost1";
            this.txtCost1.TabIndex = 77;
            // 
            // txtCDDNamePId1
            // 
            this.txtCDDNamePId1.Location = new System.Drawing.Point(238, 6);
            this.txtCDDNamePId1.Size = new System.Drawing.Size(300, 22);
            this.txtCDDNamePId1.Name = "txtCDDNamePId1";
            this.txtCDDNamePId1.BackColor = System.Drawing.Color.Transparent;
            this.txtCDDNamePId1.CtrlType = "drug";
            this.txtCDDNamePId1.DisplayMember = "DrugName";
            this.txtCDDNamePId1.ValueMember = "RecordID";
            this.txtCDDNamePId1.DirectSearch = true;
            this.txtCDDNamePId1.Query = "";
            this.txtCDDNamePId1.Filter = "";
            this.txtCDDNamePId1.SearchingMember = "";
            this.txtCDDNamePId1.HidenMember = "";
            this.txtCDDNamePId1.SetCtr = this.DGVsearchDrug1;
            this.txtCDDNamePId1.Tag = "";
            this.txtCDDNamePId1.TotalRowAllowed = 10;
            this.txtCDDNamePId1.x = 50;
            this.txtCDDNamePId1.y = 40;
            this.txtCDDNamePId1.TabIndex = 78;
            this.txtCDDNamePId1.Leave += new System.EventHandler(this.txtCDDNamePId1_Leave);
            // 
            // btnCmdDelete
            // 
            this.btnCmdDelete.Location = new System.Drawing.Point(460, 84);
            this.btnCmdDelete.Size = new System.Drawing.Size(80, 24);
            this.btnCmdDelete.Name = "btnCmdDelete";
            this.btnCmdDelete.Text = "Delete";
            this.btnCmdDelete.UseVisualStyleBackColor = true;
            this.btnCmdDelete.TabIndex = 79;
            this.btnCmdDelete.Click += new System.EventHandler(this.btnCmdDelete_Click);
            // 
            // btnCmdAdd
            // 
            this.btnCmdAdd.Location = new System.Drawing.Point(374, 84);
            this.btnCmdAdd.Size = new System.Drawing.Size(80, 24);
            this.btnCmdAdd.Name = "btnCmdAdd";
            this.btnCmdAdd.Text = "Add";
            this.btnCmdAdd.UseVisualStyleBackColor = true;
            this.btnCmdAdd.TabIndex = 80;
            this.btnCmdAdd.Click += new System.EventHandler(this.btnCmdAdd_Click);
            // 
            // dgvCompound
            // 
            this.dgvCompound.Location = new System.Drawing.Point(6, 188);
            this.dgvCompound.Size = new System.Drawing.Size(1070, 238);
            this.dgvCompound.Name = "dgvCompound";
            this.dgvCompound.AllowUserToAddRows = false;
            this.dgvCompound.AllowUserToDeleteRows = false;
            this.dgvCompound.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCompound.RowHeadersVisible = false;
            this.dgvCompound.TabIndex = 81;
            this.dgvCompound.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCompound_CellClick);
            // 
            // btnInactive
            // 
            this.btnInactive.Location = new System.Drawing.Point(298, 60);
            this.btnInactive.Size = new System.Drawing.Size(80, 24);
            this.btnInactive.Name = "btnInactive";
            this.btnInactive.Text = "Inactive";
            this.btnInactive.UseVisualStyleBackColor = true;
            this.btnInactive.TabIndex = 82;
            this.btnInactive.Click += new System.EventHandler(this.btnInactive_Click);
            // 
            // btnActive
            // 
            this.btnActive.Location = new System.Drawing.Point(212, 60);
            this.btnActive.Size = new System.Drawing.Size(80, 24);
            this.btnActive.Name = "btnActive";
            this.btnActive.Text = "Active";
            this.btnActive.UseVisualStyleBackColor = true;
            this.btnActive.TabIndex = 83;
            this.btnActive.Click += new System.EventHandler(this.btnActive_Click);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(122, 162);
            this.txtBarcode.Size = new System.Drawing.Size(130, 20);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.TabIndex = 84;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(6, 162);
            this.label34.Size = new System.Drawing.Size(110, 20);
            this.label34.Name = "label34";
            this.label34.Text = "Barcode";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDrugPriceHistory
            // 
            this.btnDrugPriceHistory.Location = new System.Drawing.Point(529, 6);
            this.btnDrugPriceHistory.Size = new System.Drawing.Size(111, 24);
            this.btnDrugPriceHistory.Name = "btnDrugPriceHistory";
            this.btnDrugPriceHistory.Text = "Price History";
            this.btnDrugPriceHistory.UseVisualStyleBackColor = true;
            this.btnDrugPriceHistory.TabIndex = 85;
            this.btnDrugPriceHistory.Click += new System.EventHandler(this.btnDrugPriceHistory_Click);
            // 
            // chkPrintEduMsg
            // 
            this.chkPrintEduMsg.Location = new System.Drawing.Point(510, 211);
            this.chkPrintEduMsg.Size = new System.Drawing.Size(150, 20);
            this.chkPrintEduMsg.Name = "chkPrintEduMsg";
            this.chkPrintEduMsg.Text = "Print Education Message";
            this.chkPrintEduMsg.TabIndex = 86;
            // 
            // btnBrowseImg
            // 
            this.btnBrowseImg.Location = new System.Drawing.Point(258, 54);
            this.btnBrowseImg.Size = new System.Drawing.Size(80, 24);
            this.btnBrowseImg.Name = "btnBrowseImg";
            this.btnBrowseImg.Text = "Browse";
            this.btnBrowseImg.UseVisualStyleBackColor = true;
            this.btnBrowseImg.TabIndex = 87;
            this.btnBrowseImg.Click += new System.EventHandler(this.btnBrowseImg_Click);
            // 
            // btnRemoveImg
            // 
            this.btnRemoveImg.Location = new System.Drawing.Point(440, 54);
            this.btnRemoveImg.Size = new System.Drawing.Size(80, 24);
            this.btnRemoveImg.Name = "btnRemoveImg";
            this.btnRemoveImg.Text = "Remove";
            this.btnRemoveImg.UseVisualStyleBackColor = true;
            this.btnRemoveImg.TabIndex = 88;
            this.btnRemoveImg.Click += new System.EventHandler(this.btnRemoveImg_Click);
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.Location = new System.Drawing.Point(344, 54);
            this.btnSaveImage.Size = new System.Drawing.Size(90, 24);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Text = "Save Image";
            this.btnSaveImage.UseVisualStyleBackColor = true;
            this.btnSaveImage.TabIndex = 89;
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(940, 54);
            this.label35.Size = new System.Drawing.Size(110, 20);
            this.label35.Name = "label35";
            this.label35.Text = "";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label35.Visible = false;
            // 
            // txtDrugMaxQty
            // 
            this.txtDrugMaxQty.Location = new System.Drawing.Point(722, 108);
            this.txtDrugMaxQty.Size = new System.Drawing.Size(100, 22);
            this.txtDrugMaxQty.Name = "txtDrugMaxQty";
            this.txtDrugMaxQty.TabIndex = 90;
            // 
            // lblBrandDrug
            // 
            this.lblBrandDrug.Location = new System.Drawing.Point(780, 6);
            this.lblBrandDrug.Size = new System.Drawing.Size(110, 20);
            this.lblBrandDrug.Name = "lblBrandDrug";
            this.lblBrandDrug.Text = "";
            this.lblBrandDrug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBrandDrug.Visible = false;
            // 
            // lblItemNo1
            // 
            this.lblItemNo1.Location = new System.Drawing.Point(6, 187);
            this.lblItemNo1.Size = new System.Drawing.Size(110, 20);
            this.lblItemNo1.Name = "lblItemNo1";
            this.lblItemNo1.Text = "McKesson Item No";
            this.lblItemNo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labUPC
            // 
            this.labUPC.Location = new System.Drawing.Point(258, 162);
            this.labUPC.Size = new System.Drawing.Size(110, 20);
            this.labUPC.Name = "labUPC";
            this.labUPC.Text = "UPC";
            this.labUPC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtItemNo1
            // 
            this.txtItemNo1.Location = new System.Drawing.Point(122, 187);
            this.txtItemNo1.Size = new System.Drawing.Size(130, 20);
            this.txtItemNo1.Name = "txtItemNo1";
            this.txtItemNo1.TabIndex = 91;
            // 
            // txtUPC
            // 
            this.txtUPC.Location = new System.Drawing.Point(374, 162);
            this.txtUPC.Size = new System.Drawing.Size(130, 20);
            this.txtUPC.Name = "txtUPC";
            this.txtUPC.TabIndex = 92;
            // 
            // lblItemNo2
            // 
            this.lblItemNo2.Location = new System.Drawing.Point(258, 187);
            this.lblItemNo2.Size = new System.Drawing.Size(110, 20);
            this.lblItemNo2.Name = "lblItemNo2";
            this.lblItemNo2.Text = "Cardinal Item No";
            this.lblItemNo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtItemNo3
            // 
            this.txtItemNo3.Location = new System.Drawing.Point(626, 187);
            this.txtItemNo3.Size = new System.Drawing.Size(130, 20);
            this.txtItemNo3.Name = "txtItemNo3";
            this.txtItemNo3.TabIndex = 93;
            // 
            // txtItemNo2
            // 
            this.txtItemNo2.Location = new System.Drawing.Point(374, 187);
            this.txtItemNo2.Size = new System.Drawing.Size(130, 20);
            this.txtItemNo2.Name = "txtItemNo2";
            this.txtItemNo2.TabIndex = 94;
            // 
            // lblItemNo3
            // 
            this.lblItemNo3.Location = new System.Drawing.Point(510, 187);
            this.lblItemNo3.Size = new System.Drawing.Size(110, 20);
            this.lblItemNo3.Name = "lblItemNo3";
            this.lblItemNo3.Text = "Smith Drug Item No";
            this.lblItemNo3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(510, 162);
            this.label36.Size = new System.Drawing.Size(110, 20);
            this.label36.Name = "label36";
            this.label36.Text = "FSA Type";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFSAType
            // 
            this.cmbFSAType.Location = new System.Drawing.Point(626, 162);
            this.cmbFSAType.Size = new System.Drawing.Size(130, 21);
            this.cmbFSAType.Name = "cmbFSAType";
            this.cmbFSAType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFSAType.FormattingEnabled = true;
            this.cmbFSAType.Items.AddRange(new object[] { "None", "FSA", "Non FSA" });
            this.cmbFSAType.TabIndex = 95;
            // 
            // txtQuantity1
            // 
            this.txtQuantity1.Location = new System.Drawing.Point(912, 6);
            this.txtQuantity1.Size = new System.Drawing.Size(130, 20);
            this.txtQuantity1.Name = "txtQuantity1";
            this.txtQuantity1.TabIndex = 96;
            // 
            // txtSideEffect
            // 
            this.txtSideEffect.Location = new System.Drawing.Point(624, 98);
            this.txtSideEffect.Size = new System.Drawing.Size(380, 36);
            this.txtSideEffect.Name = "txtSideEffect";
            this.txtSideEffect.Multiline = true;
            this.txtSideEffect.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSideEffect.TabIndex = 97;
            // 
            // lblSideEffect
            // 
            this.lblSideEffect.Location = new System.Drawing.Point(508, 98);
            this.lblSideEffect.Size = new System.Drawing.Size(110, 20);
            this.lblSideEffect.Name = "lblSideEffect";
            this.lblSideEffect.Text = "Side Effect";
            this.lblSideEffect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBackColor
            // 
            this.txtBackColor.Location = new System.Drawing.Point(374, 30);
            this.txtBackColor.Size = new System.Drawing.Size(130, 20);
            this.txtBackColor.Name = "txtBackColor";
            this.txtBackColor.TabIndex = 98;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(258, 30);
            this.label37.Size = new System.Drawing.Size(110, 20);
            this.label37.Name = "label37";
            this.label37.Text = "Back Color";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DtpLotExpDate
            // 
            this.DtpLotExpDate.Location = new System.Drawing.Point(878, 136);
            this.DtpLotExpDate.Size = new System.Drawing.Size(110, 22);
            this.DtpLotExpDate.Name = "DtpLotExpDate";
            this.DtpLotExpDate.TabIndex = 99;
            // 
            // lblDILotExprDate
            // 
            this.lblDILotExprDate.Location = new System.Drawing.Point(762, 136);
            this.lblDILotExprDate.Size = new System.Drawing.Size(110, 20);
            this.lblDILotExprDate.Name = "lblDILotExprDate";
            this.lblDILotExprDate.Text = "Lot Exp Date";
            this.lblDILotExprDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPackageSize
            // 
            this.txtPackageSize.Location = new System.Drawing.Point(878, 32);
            this.txtPackageSize.Size = new System.Drawing.Size(100, 22);
            this.txtPackageSize.Name = "txtPackageSize";
            this.txtPackageSize.TabIndex = 100;
            // 
            // txtDILot
            // 
            this.txtDILot.Location = new System.Drawing.Point(626, 136);
            this.txtDILot.Size = new System.Drawing.Size(130, 20);
            this.txtDILot.Name = "txtDILot";
            this.txtDILot.TabIndex = 101;
            // 
            // lblDILot
            // 
            this.lblDILot.Location = new System.Drawing.Point(510, 136);
            this.lblDILot.Size = new System.Drawing.Size(110, 20);
            this.lblDILot.Name = "lblDILot";
            this.lblDILot.Text = "Lot";
            this.lblDILot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLastAcqPriceUpdate
            // 
            this.lblLastAcqPriceUpdate.Location = new System.Drawing.Point(122, 34);
            this.lblLastAcqPriceUpdate.Size = new System.Drawing.Size(110, 20);
            this.lblLastAcqPriceUpdate.Name = "lblLastAcqPriceUpdate";
            this.lblLastAcqPriceUpdate.Text = "";
            this.lblLastAcqPriceUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAcqCost1
            // 
            this.txtAcqCost1.Location = new System.Drawing.Point(122, 58);
            this.txtAcqCost1.Size = new System.Drawing.Size(100, 22);
            this.txtAcqCost1.Name = "txtAcqCost1";
            this.txtAcqCost1.TabIndex = 102;
            // 
            // lblCDAcqCost
            // 
            this.lblCDAcqCost.Location = new System.Drawing.Point(6, 58);
            this.lblCDAcqCost.Size = new System.Drawing.Size(110, 20);
            this.lblCDAcqCost.Name = "lblCDAcqCost";
            this.lblCDAcqCost.Text = "Acq. Cost";
            this.lblCDAcqCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCompoundLotNo
            // 
            this.txtCompoundLotNo.Location = new System.Drawing.Point(344, 58);
            this.txtCompoundLotNo.Size = new System.Drawing.Size(130, 20);
            this.txtCompoundLotNo.Name = "txtCompoundLotNo";
            this.txtCompoundLotNo.TabIndex = 103;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(228, 58);
            this.label38.Size = new System.Drawing.Size(110, 20);
            this.label38.Name = "label38";
            this.label38.Text = "Lot No";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DtpCompoundLotExpDate
            // 
            this.DtpCompoundLotExpDate.Location = new System.Drawing.Point(596, 58);
            this.DtpCompoundLotExpDate.Size = new System.Drawing.Size(110, 22);
            this.DtpCompoundLotExpDate.Name = "DtpCompoundLotExpDate";
            this.DtpCompoundLotExpDate.TabIndex = 104;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(480, 58);
            this.label39.Size = new System.Drawing.Size(110, 20);
            this.label39.Name = "label39";
            this.label39.Text = "Lot Exp Date";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnUpdateQtyOnHand
            // 
            this.btnUpdateQtyOnHand.Location = new System.Drawing.Point(258, 108);
            this.btnUpdateQtyOnHand.Size = new System.Drawing.Size(90, 24);
            this.btnUpdateQtyOnHand.Name = "btnUpdateQtyOnHand";
            this.btnUpdateQtyOnHand.Text = "Update QOH";
            this.btnUpdateQtyOnHand.UseVisualStyleBackColor = true;
            this.btnUpdateQtyOnHand.TabIndex = 105;
            this.btnUpdateQtyOnHand.Enter += new System.EventHandler(this.btnUpdateQtyOnHand_Enter);
            this.btnUpdateQtyOnHand.Leave += new System.EventHandler(this.btnUpdateQtyOnHand_Leave);
            this.btnUpdateQtyOnHand.MouseEnter += new System.EventHandler(this.btnUpdateQtyOnHand_MouseEnter);
            this.btnUpdateQtyOnHand.MouseLeave += new System.EventHandler(this.btnUpdateQtyOnHand_MouseLeave);
            this.btnUpdateQtyOnHand.Click += new System.EventHandler(this.btnUpdateQtyOnHand_Click);
            // 
            // txtDICurrentQtyOnHand
            // 
            this.txtDICurrentQtyOnHand.Location = new System.Drawing.Point(122, 108);
            this.txtDICurrentQtyOnHand.Size = new System.Drawing.Size(130, 20);
            this.txtDICurrentQtyOnHand.Name = "txtDICurrentQtyOnHand";
            this.txtDICurrentQtyOnHand.TabIndex = 106;
            this.txtDICurrentQtyOnHand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDICurrentQtyOnHand_KeyPress);
            // 
            // btnExportcompound
            // 
            this.btnExportcompound.Location = new System.Drawing.Point(398, 6);
            this.btnExportcompound.Size = new System.Drawing.Size(125, 24);
            this.btnExportcompound.Name = "btnExportcompound";
            this.btnExportcompound.Text = "Export Compound";
            this.btnExportcompound.UseVisualStyleBackColor = true;
            this.btnExportcompound.TabIndex = 107;
            this.btnExportcompound.Click += new System.EventHandler(this.btnExportcompound_Click);
            // 
            // cmbSStatus
            // 
            this.cmbSStatus.Location = new System.Drawing.Point(6, 32);
            this.cmbSStatus.Size = new System.Drawing.Size(130, 21);
            this.cmbSStatus.Name = "cmbSStatus";
            this.cmbSStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSStatus.FormattingEnabled = true;
            this.cmbSStatus.Items.AddRange(new object[] { "All", "Active", "Inactive" });
            this.cmbSStatus.TabIndex = 108;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(872, 6);
            this.label42.Size = new System.Drawing.Size(110, 20);
            this.label42.Name = "label42";
            this.label42.Text = "Status";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSGeneric
            // 
            this.cmbSGeneric.Location = new System.Drawing.Point(736, 6);
            this.cmbSGeneric.Size = new System.Drawing.Size(130, 21);
            this.cmbSGeneric.Name = "cmbSGeneric";
            this.cmbSGeneric.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSGeneric.FormattingEnabled = true;
            this.cmbSGeneric.Items.AddRange(new object[] { "All", "Generic", "Brand" });
            this.cmbSGeneric.TabIndex = 109;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(620, 6);
            this.label41.Size = new System.Drawing.Size(110, 20);
            this.label41.Name = "label41";
            this.label41.Text = "Generic";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSDrugType
            // 
            this.cmbSDrugType.Location = new System.Drawing.Point(484, 6);
            this.cmbSDrugType.Size = new System.Drawing.Size(130, 21);
            this.cmbSDrugType.Name = "cmbSDrugType";
            this.cmbSDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSDrugType.FormattingEnabled = true;
            this.cmbSDrugType.Items.AddRange(new object[] { "All", "Rx", "OTC" });
            this.cmbSDrugType.TabIndex = 110;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(368, 6);
            this.label40.Size = new System.Drawing.Size(110, 20);
            this.label40.Name = "label40";
            this.label40.Text = "Drug Type";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDIRec
            // 
            this.txtDIRec.Location = new System.Drawing.Point(646, 6);
            this.txtDIRec.Size = new System.Drawing.Size(130, 20);
            this.txtDIRec.Name = "txtDIRec";
            this.txtDIRec.Visible = false;
            this.txtDIRec.TabIndex = 111;
            // 
            // lblImage
            // 
            this.lblImage.Location = new System.Drawing.Point(526, 54);
            this.lblImage.Size = new System.Drawing.Size(110, 20);
            this.lblImage.Name = "lblImage";
            this.lblImage.Text = "";
            this.lblImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(388, 6);
            this.label13.Size = new System.Drawing.Size(110, 20);
            this.label13.Name = "label13";
            this.label13.Text = "Parent Drug *";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSearchParentDrug
            // 
            this.txtSearchParentDrug.Location = new System.Drawing.Point(504, 6);
            this.txtSearchParentDrug.Size = new System.Drawing.Size(300, 22);
            this.txtSearchParentDrug.Name = "txtSearchParentDrug";
            this.txtSearchParentDrug.BackColor = System.Drawing.Color.Transparent;
            this.txtSearchParentDrug.CtrlType = "alldrug";
            this.txtSearchParentDrug.DisplayMember = "DrugName";
            this.txtSearchParentDrug.ValueMember = "RecordID";
            this.txtSearchParentDrug.DirectSearch = true;
            this.txtSearchParentDrug.Query = "";
            this.txtSearchParentDrug.Filter = "";
            this.txtSearchParentDrug.SearchingMember = "";
            this.txtSearchParentDrug.HidenMember = "";
            this.txtSearchParentDrug.SetCtr = this.DGVSearchParent;
            this.txtSearchParentDrug.Tag = "";
            this.txtSearchParentDrug.TotalRowAllowed = 10;
            this.txtSearchParentDrug.x = 50;
            this.txtSearchParentDrug.y = 40;
            this.txtSearchParentDrug.TabIndex = 112;
            // 
            // DGVSearchParent
            // 
            this.DGVSearchParent.Location = new System.Drawing.Point(6, 235);
            this.DGVSearchParent.Size = new System.Drawing.Size(500, 120);
            this.DGVSearchParent.Name = "DGVSearchParent";
            this.DGVSearchParent.AllowUserToAddRows = false;
            this.DGVSearchParent.AllowUserToDeleteRows = false;
            this.DGVSearchParent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVSearchParent.RowHeadersVisible = false;
            this.DGVSearchParent.Visible = false;
            this.DGVSearchParent.TabIndex = 113;
            // 
            // lblIsFormulaDrug
            // 
            this.lblIsFormulaDrug.Location = new System.Drawing.Point(6, 34);
            this.lblIsFormulaDrug.Size = new System.Drawing.Size(110, 20);
            this.lblIsFormulaDrug.Name = "lblIsFormulaDrug";
            this.lblIsFormulaDrug.Text = "0";
            this.lblIsFormulaDrug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIsFormulaDrug.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(810, 6);
            this.pictureBox1.Size = new System.Drawing.Size(22, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(6, 31);
            this.label44.Size = new System.Drawing.Size(110, 20);
            this.label44.Name = "label44";
            this.label44.Text = "Abbreviated Ingredient";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAbbreIngredient
            // 
            this.txtAbbreIngredient.Location = new System.Drawing.Point(122, 31);
            this.txtAbbreIngredient.Size = new System.Drawing.Size(300, 20);
            this.txtAbbreIngredient.Name = "txtAbbreIngredient";
            this.txtAbbreIngredient.TabIndex = 114;
            // 
            // DrugCompoundMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1110, 690);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDisplay);
            this.Controls.Add(this.rdbDrugAdd);
            this.Controls.Add(this.rdbDrugEdit);
            this.Controls.Add(this.rdbDrugDisplay);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.lblBrandDrug);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblIsFormulaDrug);
            this.Controls.Add(this.grpSearch);
            this.Controls.Add(this.grpDrugTab);
            this.Controls.Add(this.grpButton);
            this.KeyPreview = true;
            this.Name = "DrugCompoundMaster";
            this.Text = "Compound Formula";
            this.Load += new System.EventHandler(this.Drug_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Drug_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSearchParent)).EndInit();
            this.grpButton.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.grpDrugTab.ResumeLayout(false);
            this.grpSearch.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
