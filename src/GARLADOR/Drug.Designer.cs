namespace GARLADOR
{
    public partial class Drug : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel grpSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.Button btnDisplayAll;
        private System.Windows.Forms.TabControl grpDrugTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox txtDIManufacturer;
        private System.Windows.Forms.Label lblDIManufacturer;
        private System.Windows.Forms.Button btnDICancel;
        private System.Windows.Forms.Button btnDISaveExit;
        private System.Windows.Forms.Button btnDISave;
        private System.Windows.Forms.Panel groupBox4;
        private System.Windows.Forms.ListBox lstboxPriceCode;
        private System.Windows.Forms.Label lblAcquisitionCost;
        private System.Windows.Forms.Button btnPriceCodeSearch;
        private System.Windows.Forms.Label lblFeedMacPrice;
        private System.Windows.Forms.Label lblDIDirectPrice;
        private System.Windows.Forms.Label lblDIDrugAWP;
        private System.Windows.Forms.Panel groupBox3;
        private System.Windows.Forms.ComboBox cmbDIUnitOfMes;
        private System.Windows.Forms.TextBox txtDIProductID;
        private System.Windows.Forms.Label lblDIRefExprIn;
        private System.Windows.Forms.ComboBox cmbRifillExp;
        private System.Windows.Forms.Label lblDIUnitOfMeasure;
        private System.Windows.Forms.Label lblDIPackageSize;
        private System.Windows.Forms.ComboBox cmbDIControlClass;
        private System.Windows.Forms.Label lblDIControlClass;
        private System.Windows.Forms.ComboBox cmbDIDrugType;
        private System.Windows.Forms.Label lblDIDrugType;
        private System.Windows.Forms.Label lblDIProductId;
        private System.Windows.Forms.Label lblDIDrugDesc;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel grpBrandGenric;
        private System.Windows.Forms.Label lblBGeneric;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel groupBox2;
        private System.Windows.Forms.Label lblCQtyOrPercent;
        private System.Windows.Forms.Label lblCMDNamePId;
        private System.Windows.Forms.Label lblCBase;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.ComboBox cmbCompoundType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCDClear;
        private System.Windows.Forms.PictureBox pbDrgImg;
        private System.Windows.Forms.Button btnSaveBrandDrug;
        private System.Windows.Forms.Button btnRemove;
        private GARLADOR.Controls.SearchCombo txtGenericBrand;
        private System.Windows.Forms.DataGridView dgvBrandGenDrug;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblDIListPriceUpdate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton rdbDrugDisplay;
        private System.Windows.Forms.RadioButton rdbDrugEdit;
        private System.Windows.Forms.RadioButton rdbDrugAdd;
        private System.Windows.Forms.Button btnEdit;
        public GARLADOR.Controls.NumGARLADORCtrl txtDIDrugAWP;
        public GARLADOR.Controls.NumGARLADORCtrl txtODBPrice;
        public GARLADOR.Controls.NumGARLADORCtrl txtAcquisitionCost;
        public GARLADOR.Controls.NumGARLADORCtrl txtDIFedMacPrice;
        private GARLADOR.Controls.SearchCombo txtSearch;
        private System.Windows.Forms.TextBox txtDIRec;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblRoute;
        private System.Windows.Forms.Label lblStrength;
        private System.Windows.Forms.Label lblDosForm;
        private System.Windows.Forms.Label lblImage;
        private System.Windows.Forms.Label lblMonoImage;
        private System.Windows.Forms.Panel grpButton;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.TextBox txtSNo1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DataGridView DGVsearchDrug1;
        private System.Windows.Forms.DataGridView DgvSearchbyNDC;
        private System.Windows.Forms.DataGridView DGVsearchDrug;
        public System.Windows.Forms.TextBox txtDIDrugDesc;
        private System.Windows.Forms.Button btnPrintEdu;
        private System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.TextBox txtMedicaidNo;
        public System.Windows.Forms.TextBox txtmedicareNo;
        private System.Windows.Forms.Label LblMedicaidNo;
        private System.Windows.Forms.Label LblMedicareNo;
        private System.Windows.Forms.Button btnUpdateDrugFromOnline;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnPrintCompoundInfo;
        private System.Windows.Forms.Button btnExport;
        public System.Windows.Forms.TextBox txtPotUnitCode;
        private System.Windows.Forms.Label label32;
        private GARLADOR.Controls.SearchCombo txtCDDNamePId1;
        private System.Windows.Forms.Button btnCmdDelete;
        private System.Windows.Forms.Button btnCmdAdd;
        private System.Windows.Forms.DataGridView dgvCompound;
        private System.Windows.Forms.Button btnInactive;
        private System.Windows.Forms.Button btnActive;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Button btnDrugPriceHistory;
        private System.Windows.Forms.CheckBox chkPrintEduMsg;
        private System.Windows.Forms.Button btnBrowseImg;
        private System.Windows.Forms.Button btnRemoveImg;
        private System.Windows.Forms.Button btnSaveImage;
        private System.Windows.Forms.Label lblBrandDrug;
        private System.Windows.Forms.Label lblItemNo1;
        private System.Windows.Forms.Label labUPC;
        public System.Windows.Forms.TextBox txtItemNo1;
        public System.Windows.Forms.TextBox txtUPC;
        private System.Windows.Forms.Label lblItemNo2;
        public System.Windows.Forms.TextBox txtItemNo3;
        public System.Windows.Forms.TextBox txtItemNo2;
        private System.Windows.Forms.Label lblItemNo3;
        private System.Windows.Forms.TextBox txtQuantity1;
        private System.Windows.Forms.Label lblEduLanguage;
        private System.Windows.Forms.ComboBox cmbEduLanguage;
        private Date DtpLotExpDate;
        private System.Windows.Forms.Label lblDILotExprDate;
        public GARLADOR.Controls.NumGARLADORCtrl txtPackageSize;
        private System.Windows.Forms.TextBox txtDILot;
        private System.Windows.Forms.Label lblDILot;
        private System.Windows.Forms.Label lblLastAcqPriceUpdate;
        private System.Windows.Forms.Button btnExportcompound;
        private GARLADORCustomControl.GARLADORRichTextBox txtEMDEduMsg;
        private System.Windows.Forms.Button btnUpdateFromOLDB;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox cmbSStatus;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox cmbSGeneric;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cmbSDrugType;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cmbRxNetDrug;
        private System.Windows.Forms.Label lblRxNetPrice;
        private System.Windows.Forms.Label lblIntervention;
        private System.Windows.Forms.ComboBox cmdIntervention;
        private System.Windows.Forms.TextBox txtDIN;
        private System.Windows.Forms.Label lblDrugId;
        private System.Windows.Forms.Button btncopyfrom;
        private System.Windows.Forms.TextBox txtSchedule;
        private System.Windows.Forms.Label lblSchedule;
        public System.Windows.Forms.TextBox txtQuickSearchDrug;
        private System.Windows.Forms.Label lblQuickSearch;
        private System.Windows.Forms.CheckBox chkzeromarkup;
        private System.Windows.Forms.ComboBox cmbPriceForODB;
        private System.Windows.Forms.Label lblPriceForODB;
        private System.Windows.Forms.ComboBox cmbPriceForCash;
        private System.Windows.Forms.Label lblPriceForCash;
        private System.Windows.Forms.ComboBox cmbPriceForOther;
        private System.Windows.Forms.Label lblPriceForOther;
        private System.Windows.Forms.ComboBox cmbPriceForCash1;
        public System.Windows.Forms.TextBox txtPriceForOther;
        public System.Windows.Forms.TextBox txtPriceForODB;
        public System.Windows.Forms.TextBox txtPriceForCash;
        private System.Windows.Forms.ComboBox cmbPriceForOther1;
        private System.Windows.Forms.ComboBox cmbPriceForODB1;
        private System.Windows.Forms.TextBox txtInteven;
        private System.Windows.Forms.Label lblIntvent;
        private System.Windows.Forms.TextBox txtInteven1;
        private System.Windows.Forms.Label lblIntvent1;
        private System.Windows.Forms.GroupBox grpBox6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lblCW2;
        private System.Windows.Forms.Label lblCW1;
        private System.Windows.Forms.TextBox txtCW5;
        private System.Windows.Forms.TextBox txtCW4;
        private System.Windows.Forms.TextBox txtCW3;
        private System.Windows.Forms.TextBox txtCW2;
        private System.Windows.Forms.TextBox txtCW1;
        private System.Windows.Forms.Label lblCustomWarning;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtFW5;
        private System.Windows.Forms.TextBox txtFW4;
        private System.Windows.Forms.TextBox txtFW3;
        private System.Windows.Forms.TextBox txtFW2;
        private System.Windows.Forms.TextBox txtFW1;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnOrder;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.Label lblDocumentCount;
        private System.Windows.Forms.Button btnScanNew;
        private System.Windows.Forms.Panel DocPanel;
        private System.Windows.Forms.Button btnRefreshDoc;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label lblDocumentCount1;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.Panel DocumentPanel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox cmbunlistedcompound;
        private System.Windows.Forms.Label lblunlistedCompound;
        private System.Windows.Forms.ComboBox cmbCBase;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtChargePerMin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCompoundTime;
        private System.Windows.Forms.TextBox txtMarkUp;
        private System.Windows.Forms.TextBox txtSubTotal;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtCVolume;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtCPack;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtDinNo;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtCSubTotal;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txtCUnitCost;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtCForm;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtCStrength;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtTotalMixtureCost;
        private System.Windows.Forms.TextBox txtTotalMin;
        public GARLADOR.Controls.NumGARLADORCtrl txtUnitCost;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.CheckBox lblIsFormulary;
        private System.Windows.Forms.TabPage tbOtherInfo;
        private System.Windows.Forms.Panel groupBox5;
        public System.Windows.Forms.TextBox txtCoating;
        private System.Windows.Forms.Label lblCoating;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.ComboBox cmbsupplier;
        private System.Windows.Forms.Label lblPriceupdate;
        private System.Windows.Forms.ComboBox cmbpriceupdate;
        private System.Windows.Forms.Label lblDrugUpdate;
        private System.Windows.Forms.ComboBox cmbDrugUpdate;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox cmbFormula;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtDICurrentQtyOnHand;
        private System.Windows.Forms.Button btnUpdateQtyOnHand;
        public System.Windows.Forms.TextBox txtBackColor;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtSideEffect;
        private System.Windows.Forms.Label lblSideEffect;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox cmbFSAType;
        private System.Windows.Forms.Label label35;
        public GARLADOR.Controls.NumGARLADORCtrl txtDrugMaxQty;
        private System.Windows.Forms.ComboBox cmbDrugSupply;
        private System.Windows.Forms.Label label33;
        public System.Windows.Forms.TextBox txtDrugRoute;
        private System.Windows.Forms.Label lblSig;
        public System.Windows.Forms.TextBox txtDrugDosageForm;
        private System.Windows.Forms.TextBox txtSiginfo;
        public System.Windows.Forms.TextBox txtdrugstrength;
        private System.Windows.Forms.TextBox txtTherapeuticClass;
        public System.Windows.Forms.TextBox txtBackID;
        public System.Windows.Forms.TextBox txtImprint;
        private System.Windows.Forms.TextBox txtDIMinQtyOnHand;
        public System.Windows.Forms.TextBox txtShape;
        private System.Windows.Forms.TextBox txtRemark;
        public System.Windows.Forms.TextBox txtColor;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbDIActiveDrug;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label lblDIGenDrug;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.ComboBox cmbCompoundDrug;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbDIBrandDrug;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDICompDrug;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblDICuQryOnHand;
        private System.Windows.Forms.Label lblDIMaxQtyOnHand;
        private System.Windows.Forms.Label lblRxRemark;
        private System.Windows.Forms.Label lblDIActDrug;
        private System.Windows.Forms.DataGridView dgvpackage;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnEditPack;
        private System.Windows.Forms.Button btnRemovePack;
        private System.Windows.Forms.Button btnAddNewPack;
        public System.Data.DataTable Dtgeneric;
        public System.Data.DataTable dtSource;
        private System.Windows.Forms.Control[] Allctrls;
        private string[] CtrlNames;
        private SearchPopUp objSearchPopUp;
        private string DrugEduMsg;
        private System.Threading.Thread threadSetDrugEducation;
        private System.Threading.Thread threadDrugImage;
        public string drugName;
        private System.Windows.Forms.WebBrowser webBrowserForPrinting;
        private System.Drawing.Printing.PrintDocument printDoc1;
        private int checkPrint;
        private string str;
        private System.Data.DataTable dtcomrpt;
        private string packrecordid;
        private static System.Drawing.Image.GetThumbnailImageAbort bk;
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                Scanner.DynamicTwain.dynamicDotNetTwain.OnPostTransfer -= new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(dynamicDotNetTwainForDocument_OnPostTransfer);
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>Creates the controls and lays them out.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpSearch = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblSearch = new System.Windows.Forms.Label();
            this.btnDisplayAll = new System.Windows.Forms.Button();
            this.grpDrugTab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtDIManufacturer = new System.Windows.Forms.TextBox();
            this.lblDIManufacturer = new System.Windows.Forms.Label();
            this.btnDICancel = new System.Windows.Forms.Button();
            this.btnDISaveExit = new System.Windows.Forms.Button();
            this.btnDISave = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.Panel();
            this.lstboxPriceCode = new System.Windows.Forms.ListBox();
            this.lblAcquisitionCost = new System.Windows.Forms.Label();
            this.btnPriceCodeSearch = new System.Windows.Forms.Button();
            this.lblFeedMacPrice = new System.Windows.Forms.Label();
            this.lblDIDirectPrice = new System.Windows.Forms.Label();
            this.lblDIDrugAWP = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.Panel();
            this.cmbDIUnitOfMes = new System.Windows.Forms.ComboBox();
            this.txtDIProductID = new System.Windows.Forms.TextBox();
            this.lblDIRefExprIn = new System.Windows.Forms.Label();
            this.cmbRifillExp = new System.Windows.Forms.ComboBox();
            this.lblDIUnitOfMeasure = new System.Windows.Forms.Label();
            this.lblDIPackageSize = new System.Windows.Forms.Label();
            this.cmbDIControlClass = new System.Windows.Forms.ComboBox();
            this.lblDIControlClass = new System.Windows.Forms.Label();
            this.cmbDIDrugType = new System.Windows.Forms.ComboBox();
            this.lblDIDrugType = new System.Windows.Forms.Label();
            this.lblDIProductId = new System.Windows.Forms.Label();
            this.lblDIDrugDesc = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grpBrandGenric = new System.Windows.Forms.Panel();
            this.lblBGeneric = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.lblCQtyOrPercent = new System.Windows.Forms.Label();
            this.lblCMDNamePId = new System.Windows.Forms.Label();
            this.lblCBase = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.cmbCompoundType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCDClear = new System.Windows.Forms.Button();
            this.pbDrgImg = new System.Windows.Forms.PictureBox();
            this.btnSaveBrandDrug = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.txtGenericBrand = new GARLADOR.Controls.SearchCombo();
            this.dgvBrandGenDrug = new System.Windows.Forms.DataGridView();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.lblDIListPriceUpdate = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.rdbDrugDisplay = new System.Windows.Forms.RadioButton();
            this.rdbDrugEdit = new System.Windows.Forms.RadioButton();
            this.rdbDrugAdd = new System.Windows.Forms.RadioButton();
            this.btnEdit = new System.Windows.Forms.Button();
            this.txtDIDrugAWP = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtODBPrice = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtAcquisitionCost = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDIFedMacPrice = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtSearch = new GARLADOR.Controls.SearchCombo();
            this.txtDIRec = new System.Windows.Forms.TextBox();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblRoute = new System.Windows.Forms.Label();
            this.lblStrength = new System.Windows.Forms.Label();
            this.lblDosForm = new System.Windows.Forms.Label();
            this.lblImage = new System.Windows.Forms.Label();
            this.lblMonoImage = new System.Windows.Forms.Label();
            this.grpButton = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.txtSNo1 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.DGVsearchDrug1 = new System.Windows.Forms.DataGridView();
            this.DgvSearchbyNDC = new System.Windows.Forms.DataGridView();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.txtDIDrugDesc = new System.Windows.Forms.TextBox();
            this.btnPrintEdu = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.txtMedicaidNo = new System.Windows.Forms.TextBox();
            this.txtmedicareNo = new System.Windows.Forms.TextBox();
            this.LblMedicaidNo = new System.Windows.Forms.Label();
            this.LblMedicareNo = new System.Windows.Forms.Label();
            this.btnUpdateDrugFromOnline = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnPrintCompoundInfo = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.txtPotUnitCode = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtCDDNamePId1 = new GARLADOR.Controls.SearchCombo();
            this.btnCmdDelete = new System.Windows.Forms.Button();
            this.btnCmdAdd = new System.Windows.Forms.Button();
            this.dgvCompound = new System.Windows.Forms.DataGridView();
            this.btnInactive = new System.Windows.Forms.Button();
            this.btnActive = new System.Windows.Forms.Button();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.btnDrugPriceHistory = new System.Windows.Forms.Button();
            this.chkPrintEduMsg = new System.Windows.Forms.CheckBox();
            this.btnBrowseImg = new System.Windows.Forms.Button();
            this.btnRemoveImg = new System.Windows.Forms.Button();
            this.btnSaveImage = new System.Windows.Forms.Button();
            this.lblBrandDrug = new System.Windows.Forms.Label();
            this.lblItemNo1 = new System.Windows.Forms.Label();
            this.labUPC = new System.Windows.Forms.Label();
            this.txtItemNo1 = new System.Windows.Forms.TextBox();
            this.txtUPC = new System.Windows.Forms.TextBox();
            this.lblItemNo2 = new System.Windows.Forms.Label();
            this.txtItemNo3 = new System.Windows.Forms.TextBox();
            this.txtItemNo2 = new System.Windows.Forms.TextBox();
            this.lblItemNo3 = new System.Windows.Forms.Label();
            this.txtQuantity1 = new System.Windows.Forms.TextBox();
            this.lblEduLanguage = new System.Windows.Forms.Label();
            this.cmbEduLanguage = new System.Windows.Forms.ComboBox();
            this.DtpLotExpDate = new Date();
            this.lblDILotExprDate = new System.Windows.Forms.Label();
            this.txtPackageSize = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDILot = new System.Windows.Forms.TextBox();
            this.lblDILot = new System.Windows.Forms.Label();
            this.lblLastAcqPriceUpdate = new System.Windows.Forms.Label();
            this.btnExportcompound = new System.Windows.Forms.Button();
            this.txtEMDEduMsg = new GARLADORCustomControl.GARLADORRichTextBox();
            this.btnUpdateFromOLDB = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.cmbSStatus = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cmbSGeneric = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cmbSDrugType = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cmbRxNetDrug = new System.Windows.Forms.ComboBox();
            this.lblRxNetPrice = new System.Windows.Forms.Label();
            this.lblIntervention = new System.Windows.Forms.Label();
            this.cmdIntervention = new System.Windows.Forms.ComboBox();
            this.txtDIN = new System.Windows.Forms.TextBox();
            this.lblDrugId = new System.Windows.Forms.Label();
            this.btncopyfrom = new System.Windows.Forms.Button();
            this.txtSchedule = new System.Windows.Forms.TextBox();
            this.lblSchedule = new System.Windows.Forms.Label();
            this.txtQuickSearchDrug = new System.Windows.Forms.TextBox();
            this.lblQuickSearch = new System.Windows.Forms.Label();
            this.chkzeromarkup = new System.Windows.Forms.CheckBox();
            this.cmbPriceForODB = new System.Windows.Forms.ComboBox();
            this.lblPriceForODB = new System.Windows.Forms.Label();
            this.cmbPriceForCash = new System.Windows.Forms.ComboBox();
            this.lblPriceForCash = new System.Windows.Forms.Label();
            this.cmbPriceForOther = new System.Windows.Forms.ComboBox();
            this.lblPriceForOther = new System.Windows.Forms.Label();
            this.cmbPriceForCash1 = new System.Windows.Forms.ComboBox();
            this.txtPriceForOther = new System.Windows.Forms.TextBox();
            this.txtPriceForODB = new System.Windows.Forms.TextBox();
            this.txtPriceForCash = new System.Windows.Forms.TextBox();
            this.cmbPriceForOther1 = new System.Windows.Forms.ComboBox();
            this.cmbPriceForODB1 = new System.Windows.Forms.ComboBox();
            this.txtInteven = new System.Windows.Forms.TextBox();
            this.lblIntvent = new System.Windows.Forms.Label();
            this.txtInteven1 = new System.Windows.Forms.TextBox();
            this.lblIntvent1 = new System.Windows.Forms.Label();
            this.grpBox6 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label46 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lblCW2 = new System.Windows.Forms.Label();
            this.lblCW1 = new System.Windows.Forms.Label();
            this.txtCW5 = new System.Windows.Forms.TextBox();
            this.txtCW4 = new System.Windows.Forms.TextBox();
            this.txtCW3 = new System.Windows.Forms.TextBox();
            this.txtCW2 = new System.Windows.Forms.TextBox();
            this.txtCW1 = new System.Windows.Forms.TextBox();
            this.lblCustomWarning = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.txtFW5 = new System.Windows.Forms.TextBox();
            this.txtFW4 = new System.Windows.Forms.TextBox();
            this.txtFW3 = new System.Windows.Forms.TextBox();
            this.txtFW2 = new System.Windows.Forms.TextBox();
            this.txtFW1 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOrder = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label151 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.label154 = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.label136 = new System.Windows.Forms.Label();
            this.lblDocumentCount = new System.Windows.Forms.Label();
            this.btnScanNew = new System.Windows.Forms.Button();
            this.DocPanel = new System.Windows.Forms.Panel();
            this.btnRefreshDoc = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.lblDocumentCount1 = new System.Windows.Forms.Label();
            this.btnScan = new System.Windows.Forms.Button();
            this.DocumentPanel = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmbunlistedcompound = new System.Windows.Forms.ComboBox();
            this.lblunlistedCompound = new System.Windows.Forms.Label();
            this.cmbCBase = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtChargePerMin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCompoundTime = new System.Windows.Forms.TextBox();
            this.txtMarkUp = new System.Windows.Forms.TextBox();
            this.txtSubTotal = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtCVolume = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtCPack = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtDinNo = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtCSubTotal = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtCUnitCost = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtCForm = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txtCStrength = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.txtTotalMixtureCost = new System.Windows.Forms.TextBox();
            this.txtTotalMin = new System.Windows.Forms.TextBox();
            this.txtUnitCost = new GARLADOR.Controls.NumGARLADORCtrl();
            this.label61 = new System.Windows.Forms.Label();
            this.lblIsFormulary = new System.Windows.Forms.CheckBox();
            this.tbOtherInfo = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.Panel();
            this.txtCoating = new System.Windows.Forms.TextBox();
            this.lblCoating = new System.Windows.Forms.Label();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.cmbsupplier = new System.Windows.Forms.ComboBox();
            this.lblPriceupdate = new System.Windows.Forms.Label();
            this.cmbpriceupdate = new System.Windows.Forms.ComboBox();
            this.lblDrugUpdate = new System.Windows.Forms.Label();
            this.cmbDrugUpdate = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmbFormula = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtDICurrentQtyOnHand = new System.Windows.Forms.TextBox();
            this.btnUpdateQtyOnHand = new System.Windows.Forms.Button();
            this.txtBackColor = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtSideEffect = new System.Windows.Forms.TextBox();
            this.lblSideEffect = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.cmbFSAType = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtDrugMaxQty = new GARLADOR.Controls.NumGARLADORCtrl();
            this.cmbDrugSupply = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtDrugRoute = new System.Windows.Forms.TextBox();
            this.lblSig = new System.Windows.Forms.Label();
            this.txtDrugDosageForm = new System.Windows.Forms.TextBox();
            this.txtSiginfo = new System.Windows.Forms.TextBox();
            this.txtdrugstrength = new System.Windows.Forms.TextBox();
            this.txtTherapeuticClass = new System.Windows.Forms.TextBox();
            this.txtBackID = new System.Windows.Forms.TextBox();
            this.txtImprint = new System.Windows.Forms.TextBox();
            this.txtDIMinQtyOnHand = new System.Windows.Forms.TextBox();
            this.txtShape = new System.Windows.Forms.TextBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtColor = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbDIActiveDrug = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.lblDIGenDrug = new System.Windows.Forms.Label();
            this.label = new System.Windows.Forms.Label();
            this.cmbCompoundDrug = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbDIBrandDrug = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDICompDrug = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDICuQryOnHand = new System.Windows.Forms.Label();
            this.lblDIMaxQtyOnHand = new System.Windows.Forms.Label();
            this.lblRxRemark = new System.Windows.Forms.Label();
            this.lblDIActDrug = new System.Windows.Forms.Label();
            this.dgvpackage = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnEditPack = new System.Windows.Forms.Button();
            this.btnRemovePack = new System.Windows.Forms.Button();
            this.btnAddNewPack = new System.Windows.Forms.Button();
            this.webBrowserForPrinting = new System.Windows.Forms.WebBrowser();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDoc1 = new System.Drawing.Printing.PrintDocument();
            this.grpSearch.SuspendLayout();
            this.grpDrugTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.grpBrandGenric.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpButton.SuspendLayout();
            this.grpBox6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.DocPanel.SuspendLayout();
            this.DocumentPanel.SuspendLayout();
            this.tbOtherInfo.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrandGenDrug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearchbyNDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvpackage)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSearch
            // 
            this.grpSearch.Location = new System.Drawing.Point(5, 35);
            this.grpSearch.Size = new System.Drawing.Size(960, 580);
            this.grpSearch.Visible = false;
            this.grpSearch.Name = "grpSearch";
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
            this.grpSearch.Controls.Add(this.DgvSearchbyNDC);
            this.grpSearch.Controls.Add(this.dataGridView1);
            this.grpSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.grpSearch_Paint);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(278, 32);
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
            this.lblSearch.Text = "Search Drug";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.Location = new System.Drawing.Point(364, 32);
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
            this.grpDrugTab.Size = new System.Drawing.Size(960, 520);
            this.grpDrugTab.Name = "grpDrugTab";
            this.grpDrugTab.TabIndex = 2;
            this.grpDrugTab.Controls.Add(this.tabPage1);
            this.grpDrugTab.Controls.Add(this.tabPage3);
            this.grpDrugTab.Controls.Add(this.tabPage5);
            this.grpDrugTab.Controls.Add(this.tabPage4);
            this.grpDrugTab.Controls.Add(this.tabPage2);
            this.grpDrugTab.Controls.Add(this.tabPage6);
            this.grpDrugTab.Controls.Add(this.tbOtherInfo);
            this.grpDrugTab.Click += new System.EventHandler(this.grpDrugTab_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.AutoScroll = true;
            this.tabPage1.VisibleChanged += new System.EventHandler(this.tabPage_VisibleChanged);
            this.tabPage1.Text = "Drug Information";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.grpBox6);
            // 
            // txtDIManufacturer
            // 
            this.txtDIManufacturer.Location = new System.Drawing.Point(122, 30);
            this.txtDIManufacturer.Size = new System.Drawing.Size(150, 20);
            this.txtDIManufacturer.Name = "txtDIManufacturer";
            this.txtDIManufacturer.TabIndex = 3;
            // 
            // lblDIManufacturer
            // 
            this.lblDIManufacturer.Location = new System.Drawing.Point(6, 30);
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
            this.groupBox4.Location = new System.Drawing.Point(6, 322);
            this.groupBox4.Size = new System.Drawing.Size(700, 273);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox4.Controls.Add(this.lblDIDrugAWP);
            this.groupBox4.Controls.Add(this.txtDIDrugAWP);
            this.groupBox4.Controls.Add(this.lblAcquisitionCost);
            this.groupBox4.Controls.Add(this.txtAcquisitionCost);
            this.groupBox4.Controls.Add(this.label61);
            this.groupBox4.Controls.Add(this.txtUnitCost);
            this.groupBox4.Controls.Add(this.lblFeedMacPrice);
            this.groupBox4.Controls.Add(this.txtDIFedMacPrice);
            this.groupBox4.Controls.Add(this.lblDIDirectPrice);
            this.groupBox4.Controls.Add(this.txtODBPrice);
            this.groupBox4.Controls.Add(this.btnPriceCodeSearch);
            this.groupBox4.Controls.Add(this.lstboxPriceCode);
            this.groupBox4.Controls.Add(this.lblIntervention);
            this.groupBox4.Controls.Add(this.cmdIntervention);
            this.groupBox4.Controls.Add(this.chkzeromarkup);
            this.groupBox4.Controls.Add(this.lblPriceForCash);
            this.groupBox4.Controls.Add(this.cmbPriceForCash);
            this.groupBox4.Controls.Add(this.txtPriceForCash);
            this.groupBox4.Controls.Add(this.cmbPriceForCash1);
            this.groupBox4.Controls.Add(this.lblIntvent);
            this.groupBox4.Controls.Add(this.txtInteven);
            this.groupBox4.Controls.Add(this.lblPriceForODB);
            this.groupBox4.Controls.Add(this.cmbPriceForODB);
            this.groupBox4.Controls.Add(this.txtPriceForODB);
            this.groupBox4.Controls.Add(this.cmbPriceForODB1);
            this.groupBox4.Controls.Add(this.txtInteven1);
            this.groupBox4.Controls.Add(this.lblIntvent1);
            this.groupBox4.Controls.Add(this.lblPriceForOther);
            this.groupBox4.Controls.Add(this.cmbPriceForOther);
            this.groupBox4.Controls.Add(this.txtPriceForOther);
            this.groupBox4.Controls.Add(this.cmbPriceForOther1);
            // 
            // lstboxPriceCode
            // 
            this.lstboxPriceCode.Location = new System.Drawing.Point(324, 58);
            this.lstboxPriceCode.Size = new System.Drawing.Size(120, 60);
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
            this.btnPriceCodeSearch.Location = new System.Drawing.Point(228, 58);
            this.btnPriceCodeSearch.Size = new System.Drawing.Size(90, 24);
            this.btnPriceCodeSearch.Name = "btnPriceCodeSearch";
            this.btnPriceCodeSearch.Text = "Price Code";
            this.btnPriceCodeSearch.UseVisualStyleBackColor = true;
            this.btnPriceCodeSearch.TabIndex = 8;
            this.btnPriceCodeSearch.Click += new System.EventHandler(this.btnPriceCodeSearch_Click_1);
            // 
            // lblFeedMacPrice
            // 
            this.lblFeedMacPrice.Location = new System.Drawing.Point(6, 32);
            this.lblFeedMacPrice.Size = new System.Drawing.Size(110, 20);
            this.lblFeedMacPrice.Name = "lblFeedMacPrice";
            this.lblFeedMacPrice.Text = "Fed MAC";
            this.lblFeedMacPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDIDirectPrice
            // 
            this.lblDIDirectPrice.Location = new System.Drawing.Point(6, 58);
            this.lblDIDirectPrice.Size = new System.Drawing.Size(110, 20);
            this.lblDIDirectPrice.Name = "lblDIDirectPrice";
            this.lblDIDirectPrice.Text = "ODB Price";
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
            this.groupBox3.Size = new System.Drawing.Size(925, 312);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox3.Controls.Add(this.lblDIDrugDesc);
            this.groupBox3.Controls.Add(this.txtDIDrugDesc);
            this.groupBox3.Controls.Add(this.lblDIProductId);
            this.groupBox3.Controls.Add(this.txtDIProductID);
            this.groupBox3.Controls.Add(this.lblDrugId);
            this.groupBox3.Controls.Add(this.txtDIN);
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
            this.groupBox3.Controls.Add(this.lblDICuQryOnHand);
            this.groupBox3.Controls.Add(this.txtDICurrentQtyOnHand);
            this.groupBox3.Controls.Add(this.btnUpdateQtyOnHand);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtDIMinQtyOnHand);
            this.groupBox3.Controls.Add(this.lblDIMaxQtyOnHand);
            this.groupBox3.Controls.Add(this.txtDrugMaxQty);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.cmbDrugSupply);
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
            this.groupBox3.Controls.Add(this.lblItemNo1);
            this.groupBox3.Controls.Add(this.txtItemNo1);
            this.groupBox3.Controls.Add(this.lblItemNo2);
            this.groupBox3.Controls.Add(this.txtItemNo2);
            this.groupBox3.Controls.Add(this.lblItemNo3);
            this.groupBox3.Controls.Add(this.txtItemNo3);
            this.groupBox3.Controls.Add(this.LblMedicareNo);
            this.groupBox3.Controls.Add(this.txtmedicareNo);
            this.groupBox3.Controls.Add(this.LblMedicaidNo);
            this.groupBox3.Controls.Add(this.txtMedicaidNo);
            this.groupBox3.Controls.Add(this.lblSig);
            this.groupBox3.Controls.Add(this.txtSiginfo);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtTherapeuticClass);
            this.groupBox3.Controls.Add(this.lblQuickSearch);
            this.groupBox3.Controls.Add(this.txtQuickSearchDrug);
            this.groupBox3.Controls.Add(this.lblSchedule);
            this.groupBox3.Controls.Add(this.txtSchedule);
            this.groupBox3.Controls.Add(this.lblIsFormulary);
            this.groupBox3.Controls.Add(this.chkPrintEduMsg);
            this.groupBox3.Controls.Add(this.lblRxNetPrice);
            this.groupBox3.Controls.Add(this.cmbRxNetDrug);
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.cmbFormula);
            this.groupBox3.Controls.Add(this.btncopyfrom);
            this.groupBox3.Controls.Add(this.btnOrder);
            // 
            // cmbDIUnitOfMes
            // 
            this.cmbDIUnitOfMes.Location = new System.Drawing.Point(616, 30);
            this.cmbDIUnitOfMes.Size = new System.Drawing.Size(150, 21);
            this.cmbDIUnitOfMes.Name = "cmbDIUnitOfMes";
            this.cmbDIUnitOfMes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDIUnitOfMes.FormattingEnabled = true;
            this.cmbDIUnitOfMes.TabIndex = 9;
            // 
            // txtDIProductID
            // 
            this.txtDIProductID.Location = new System.Drawing.Point(464, 6);
            this.txtDIProductID.Size = new System.Drawing.Size(150, 20);
            this.txtDIProductID.Name = "txtDIProductID";
            this.txtDIProductID.TabIndex = 10;
            this.txtDIProductID.Leave += new System.EventHandler(this.txtDIProductID_Leave);
            // 
            // lblDIRefExprIn
            // 
            this.lblDIRefExprIn.Location = new System.Drawing.Point(6, 56);
            this.lblDIRefExprIn.Size = new System.Drawing.Size(110, 20);
            this.lblDIRefExprIn.Name = "lblDIRefExprIn";
            this.lblDIRefExprIn.Text = "Refills Expire In";
            this.lblDIRefExprIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbRifillExp
            // 
            this.cmbRifillExp.Location = new System.Drawing.Point(122, 56);
            this.cmbRifillExp.Size = new System.Drawing.Size(150, 21);
            this.cmbRifillExp.Name = "cmbRifillExp";
            this.cmbRifillExp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRifillExp.FormattingEnabled = true;
            this.cmbRifillExp.TabIndex = 11;
            // 
            // lblDIUnitOfMeasure
            // 
            this.lblDIUnitOfMeasure.Location = new System.Drawing.Point(500, 30);
            this.lblDIUnitOfMeasure.Size = new System.Drawing.Size(110, 20);
            this.lblDIUnitOfMeasure.Name = "lblDIUnitOfMeasure";
            this.lblDIUnitOfMeasure.Text = "Unit of Measure *";
            this.lblDIUnitOfMeasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDIPackageSize
            // 
            this.lblDIPackageSize.Location = new System.Drawing.Point(278, 30);
            this.lblDIPackageSize.Size = new System.Drawing.Size(110, 20);
            this.lblDIPackageSize.Name = "lblDIPackageSize";
            this.lblDIPackageSize.Text = "Package Size *";
            this.lblDIPackageSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDIControlClass
            // 
            this.cmbDIControlClass.Location = new System.Drawing.Point(666, 56);
            this.cmbDIControlClass.Size = new System.Drawing.Size(150, 21);
            this.cmbDIControlClass.Name = "cmbDIControlClass";
            this.cmbDIControlClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDIControlClass.FormattingEnabled = true;
            this.cmbDIControlClass.TabIndex = 12;
            // 
            // lblDIControlClass
            // 
            this.lblDIControlClass.Location = new System.Drawing.Point(550, 56);
            this.lblDIControlClass.Size = new System.Drawing.Size(110, 20);
            this.lblDIControlClass.Name = "lblDIControlClass";
            this.lblDIControlClass.Text = "Control Class *";
            this.lblDIControlClass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDIDrugType
            // 
            this.cmbDIDrugType.Location = new System.Drawing.Point(394, 56);
            this.cmbDIDrugType.Size = new System.Drawing.Size(150, 21);
            this.cmbDIDrugType.Name = "cmbDIDrugType";
            this.cmbDIDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDIDrugType.FormattingEnabled = true;
            this.cmbDIDrugType.Items.AddRange(new object[] { "Select", "Rx", "OTC" });
            this.cmbDIDrugType.TabIndex = 13;
            // 
            // lblDIDrugType
            // 
            this.lblDIDrugType.Location = new System.Drawing.Point(278, 56);
            this.lblDIDrugType.Size = new System.Drawing.Size(110, 20);
            this.lblDIDrugType.Name = "lblDIDrugType";
            this.lblDIDrugType.Text = "Drug Type *";
            this.lblDIDrugType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDIProductId
            // 
            this.lblDIProductId.Location = new System.Drawing.Point(348, 6);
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
            this.lblDIDrugDesc.Text = "Drug Name *";
            this.lblDIDrugDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Brand / Generic";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Controls.Add(this.grpBrandGenric);
            // 
            // grpBrandGenric
            // 
            this.grpBrandGenric.Location = new System.Drawing.Point(6, 6);
            this.grpBrandGenric.Size = new System.Drawing.Size(925, 485);
            this.grpBrandGenric.Name = "grpBrandGenric";
            this.grpBrandGenric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpBrandGenric.Controls.Add(this.lblBGeneric);
            this.grpBrandGenric.Controls.Add(this.txtGenericBrand);
            this.grpBrandGenric.Controls.Add(this.btnSaveBrandDrug);
            this.grpBrandGenric.Controls.Add(this.btnRemove);
            this.grpBrandGenric.Controls.Add(this.label25);
            this.grpBrandGenric.Controls.Add(this.txtSNo1);
            this.grpBrandGenric.Controls.Add(this.dgvBrandGenDrug);
            // 
            // lblBGeneric
            // 
            this.lblBGeneric.Location = new System.Drawing.Point(6, 6);
            this.lblBGeneric.Size = new System.Drawing.Size(110, 20);
            this.lblBGeneric.Name = "lblBGeneric";
            this.lblBGeneric.Text = "Brand/Generic Drug";
            this.lblBGeneric.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage4
            // 
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Drug Education";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Controls.Add(this.lblEduLanguage);
            this.tabPage4.Controls.Add(this.cmbEduLanguage);
            this.tabPage4.Controls.Add(this.button2);
            this.tabPage4.Controls.Add(this.txtEMDEduMsg);
            this.tabPage4.Controls.Add(this.webBrowserForPrinting);
            // 
            // tabPage5
            // 
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Compound";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Controls.Add(this.groupBox1);
            this.tabPage5.Controls.Add(this.groupBox2);
            this.tabPage5.Controls.Add(this.dgvCompound);
            this.tabPage5.Controls.Add(this.DGVsearchDrug1);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(6, 95);
            this.groupBox2.Size = new System.Drawing.Size(925, 110);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox2.Controls.Add(this.lbl1);
            this.groupBox2.Controls.Add(this.lblCBase);
            this.groupBox2.Controls.Add(this.cmbCBase);
            this.groupBox2.Controls.Add(this.lblCMDNamePId);
            this.groupBox2.Controls.Add(this.txtCDDNamePId1);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.txtDinNo);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.txtCPack);
            this.groupBox2.Controls.Add(this.label60);
            this.groupBox2.Controls.Add(this.txtCVolume);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.txtCStrength);
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Controls.Add(this.txtCForm);
            this.groupBox2.Controls.Add(this.lblCQtyOrPercent);
            this.groupBox2.Controls.Add(this.txtQuantity1);
            this.groupBox2.Controls.Add(this.label55);
            this.groupBox2.Controls.Add(this.txtCUnitCost);
            this.groupBox2.Controls.Add(this.label56);
            this.groupBox2.Controls.Add(this.txtCSubTotal);
            this.groupBox2.Controls.Add(this.btnCmdAdd);
            this.groupBox2.Controls.Add(this.btnCmdDelete);
            // 
            // lblCQtyOrPercent
            // 
            this.lblCQtyOrPercent.Location = new System.Drawing.Point(550, 56);
            this.lblCQtyOrPercent.Size = new System.Drawing.Size(110, 20);
            this.lblCQtyOrPercent.Name = "lblCQtyOrPercent";
            this.lblCQtyOrPercent.Text = "Qty";
            this.lblCQtyOrPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCMDNamePId
            // 
            this.lblCMDNamePId.Location = new System.Drawing.Point(394, 6);
            this.lblCMDNamePId.Size = new System.Drawing.Size(110, 20);
            this.lblCMDNamePId.Name = "lblCMDNamePId";
            this.lblCMDNamePId.Text = "Drug";
            this.lblCMDNamePId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCBase
            // 
            this.lblCBase.Location = new System.Drawing.Point(122, 6);
            this.lblCBase.Size = new System.Drawing.Size(110, 20);
            this.lblCBase.Name = "lblCBase";
            this.lblCBase.Text = "Base";
            this.lblCBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.groupBox1.Size = new System.Drawing.Size(925, 85);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbCompoundType);
            this.groupBox1.Controls.Add(this.lblunlistedCompound);
            this.groupBox1.Controls.Add(this.cmbunlistedcompound);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtCompoundTime);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtChargePerMin);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.txtTotalMin);
            this.groupBox1.Controls.Add(this.label57);
            this.groupBox1.Controls.Add(this.txtSubTotal);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.txtMarkUp);
            this.groupBox1.Controls.Add(this.label59);
            this.groupBox1.Controls.Add(this.txtTotalMixtureCost);
            this.groupBox1.Controls.Add(this.btnCDClear);
            // 
            // cmbCompoundType
            // 
            this.cmbCompoundType.Location = new System.Drawing.Point(122, 6);
            this.cmbCompoundType.Size = new System.Drawing.Size(150, 21);
            this.cmbCompoundType.Name = "cmbCompoundType";
            this.cmbCompoundType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompoundType.FormattingEnabled = true;
            this.cmbCompoundType.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 6);
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.Name = "label2";
            this.label2.Text = "Compound Type";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCDClear
            // 
            this.btnCDClear.Location = new System.Drawing.Point(550, 55);
            this.btnCDClear.Size = new System.Drawing.Size(80, 24);
            this.btnCDClear.Name = "btnCDClear";
            this.btnCDClear.Text = "Clear";
            this.btnCDClear.UseVisualStyleBackColor = true;
            this.btnCDClear.TabIndex = 15;
            // 
            // pbDrgImg
            // 
            this.pbDrgImg.Location = new System.Drawing.Point(6, 18);
            this.pbDrgImg.Size = new System.Drawing.Size(120, 80);
            this.pbDrgImg.Name = "pbDrgImg";
            this.pbDrgImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDrgImg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDrgImg.TabStop = false;
            // 
            // btnSaveBrandDrug
            // 
            this.btnSaveBrandDrug.Location = new System.Drawing.Point(368, 6);
            this.btnSaveBrandDrug.Size = new System.Drawing.Size(80, 24);
            this.btnSaveBrandDrug.Name = "btnSaveBrandDrug";
            this.btnSaveBrandDrug.Text = "Add";
            this.btnSaveBrandDrug.UseVisualStyleBackColor = true;
            this.btnSaveBrandDrug.TabIndex = 16;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(454, 6);
            this.btnRemove.Size = new System.Drawing.Size(80, 24);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.TabIndex = 17;
            // 
            // txtGenericBrand
            // 
            this.txtGenericBrand.Location = new System.Drawing.Point(122, 6);
            this.txtGenericBrand.Size = new System.Drawing.Size(240, 22);
            this.txtGenericBrand.Name = "txtGenericBrand";
            this.txtGenericBrand.BackColor = System.Drawing.Color.Transparent;
            this.txtGenericBrand.CtrlType = "drug";
            this.txtGenericBrand.DisplayMember = "DrugName";
            this.txtGenericBrand.ValueMember = "RecordID";
            this.txtGenericBrand.DirectSearch = true;
            this.txtGenericBrand.Query = "";
            this.txtGenericBrand.Filter = "";
            this.txtGenericBrand.SearchingMember = "";
            this.txtGenericBrand.HidenMember = "";
            this.txtGenericBrand.SetCtr = this.DgvSearchbyNDC;
            this.txtGenericBrand.Tag = "";
            this.txtGenericBrand.TotalRowAllowed = 10;
            this.txtGenericBrand.x = 50;
            this.txtGenericBrand.y = 40;
            this.txtGenericBrand.TabIndex = 18;
            this.txtGenericBrand.Leave += new System.EventHandler(this.txtGenericBrand_Leave);
            // 
            // dgvBrandGenDrug
            // 
            this.dgvBrandGenDrug.Location = new System.Drawing.Point(6, 34);
            this.dgvBrandGenDrug.Size = new System.Drawing.Size(913, 430);
            this.dgvBrandGenDrug.Name = "dgvBrandGenDrug";
            this.dgvBrandGenDrug.AllowUserToAddRows = false;
            this.dgvBrandGenDrug.AllowUserToDeleteRows = false;
            this.dgvBrandGenDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBrandGenDrug.RowHeadersVisible = false;
            this.dgvBrandGenDrug.TabIndex = 19;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(6, 6);
            this.btnAdd.Size = new System.Drawing.Size(80, 24);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.TabIndex = 20;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDisplay
            // 
            this.btnDisplay.Location = new System.Drawing.Point(178, 6);
            this.btnDisplay.Size = new System.Drawing.Size(80, 24);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Text = "&Display";
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.TabIndex = 21;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // lblDIListPriceUpdate
            // 
            this.lblDIListPriceUpdate.Location = new System.Drawing.Point(6, 34);
            this.lblDIListPriceUpdate.Size = new System.Drawing.Size(110, 20);
            this.lblDIListPriceUpdate.Name = "lblDIListPriceUpdate";
            this.lblDIListPriceUpdate.Text = "List Price Update";
            this.lblDIListPriceUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(896, 6);
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.Name = "label5";
            this.label5.Text = "5";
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
            this.radioButton1.TabIndex = 22;
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(608, 6);
            this.radioButton2.Size = new System.Drawing.Size(80, 20);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "radio Button2";
            this.radioButton2.Visible = false;
            this.radioButton2.TabIndex = 23;
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(694, 6);
            this.radioButton3.Size = new System.Drawing.Size(80, 20);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Text = "radio Button3";
            this.radioButton3.Visible = false;
            this.radioButton3.TabIndex = 24;
            // 
            // rdbDrugDisplay
            // 
            this.rdbDrugDisplay.Location = new System.Drawing.Point(436, 6);
            this.rdbDrugDisplay.Size = new System.Drawing.Size(80, 20);
            this.rdbDrugDisplay.Name = "rdbDrugDisplay";
            this.rdbDrugDisplay.Text = "Display";
            this.rdbDrugDisplay.Visible = false;
            this.rdbDrugDisplay.TabIndex = 25;
            this.rdbDrugDisplay.CheckedChanged += new System.EventHandler(this.rdbDrugDisplay_CheckedChanged);
            // 
            // rdbDrugEdit
            // 
            this.rdbDrugEdit.Location = new System.Drawing.Point(350, 6);
            this.rdbDrugEdit.Size = new System.Drawing.Size(80, 20);
            this.rdbDrugEdit.Name = "rdbDrugEdit";
            this.rdbDrugEdit.Text = "Edit";
            this.rdbDrugEdit.Visible = false;
            this.rdbDrugEdit.TabIndex = 26;
            // 
            // rdbDrugAdd
            // 
            this.rdbDrugAdd.Location = new System.Drawing.Point(264, 6);
            this.rdbDrugAdd.Size = new System.Drawing.Size(80, 20);
            this.rdbDrugAdd.Name = "rdbDrugAdd";
            this.rdbDrugAdd.Text = "Add";
            this.rdbDrugAdd.Visible = false;
            this.rdbDrugAdd.TabIndex = 27;
            this.rdbDrugAdd.CheckedChanged += new System.EventHandler(this.rdbDrugAdd_CheckedChanged);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(92, 6);
            this.btnEdit.Size = new System.Drawing.Size(80, 24);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.TabIndex = 28;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // txtDIDrugAWP
            // 
            this.txtDIDrugAWP.Location = new System.Drawing.Point(122, 6);
            this.txtDIDrugAWP.Size = new System.Drawing.Size(100, 22);
            this.txtDIDrugAWP.Name = "txtDIDrugAWP";
            this.txtDIDrugAWP.TabIndex = 29;
            this.txtDIDrugAWP.Leave += new System.EventHandler(this.txtDIDrugAWP_Leave);
            // 
            // txtODBPrice
            // 
            this.txtODBPrice.Location = new System.Drawing.Point(122, 58);
            this.txtODBPrice.Size = new System.Drawing.Size(100, 22);
            this.txtODBPrice.Name = "txtODBPrice";
            this.txtODBPrice.TabIndex = 30;
            // 
            // txtAcquisitionCost
            // 
            this.txtAcquisitionCost.Location = new System.Drawing.Point(344, 6);
            this.txtAcquisitionCost.Size = new System.Drawing.Size(100, 22);
            this.txtAcquisitionCost.Name = "txtAcquisitionCost";
            this.txtAcquisitionCost.TabIndex = 31;
            // 
            // txtDIFedMacPrice
            // 
            this.txtDIFedMacPrice.Location = new System.Drawing.Point(122, 32);
            this.txtDIFedMacPrice.Size = new System.Drawing.Size(100, 22);
            this.txtDIFedMacPrice.Name = "txtDIFedMacPrice";
            this.txtDIFedMacPrice.TabIndex = 32;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(122, 6);
            this.txtSearch.Size = new System.Drawing.Size(240, 22);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch.CtrlType = "alldrug";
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
            this.txtSearch.TabIndex = 33;
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            // 
            // txtDIRec
            // 
            this.txtDIRec.Location = new System.Drawing.Point(901, 6);
            this.txtDIRec.Size = new System.Drawing.Size(150, 20);
            this.txtDIRec.Name = "txtDIRec";
            this.txtDIRec.Visible = false;
            this.txtDIRec.TabIndex = 34;
            // 
            // dgvList
            // 
            this.dgvList.Location = new System.Drawing.Point(6, 112);
            this.dgvList.Size = new System.Drawing.Size(948, 462);
            this.dgvList.Name = "dgvList";
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.Visible = false;
            this.dgvList.TabIndex = 35;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellContentClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(6, 60);
            this.btnPrint.Size = new System.Drawing.Size(80, 24);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.TabIndex = 36;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(209, 60);
            this.btnClose.Size = new System.Drawing.Size(80, 24);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.TabIndex = 37;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblRoute
            // 
            this.lblRoute.Location = new System.Drawing.Point(6, 6);
            this.lblRoute.Size = new System.Drawing.Size(110, 20);
            this.lblRoute.Name = "lblRoute";
            this.lblRoute.Text = "Route";
            this.lblRoute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStrength
            // 
            this.lblStrength.Location = new System.Drawing.Point(278, 6);
            this.lblStrength.Size = new System.Drawing.Size(110, 20);
            this.lblStrength.Name = "lblStrength";
            this.lblStrength.Text = "Strength";
            this.lblStrength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDosForm
            // 
            this.lblDosForm.Location = new System.Drawing.Point(550, 6);
            this.lblDosForm.Size = new System.Drawing.Size(110, 20);
            this.lblDosForm.Name = "lblDosForm";
            this.lblDosForm.Text = "Dosage Form";
            this.lblDosForm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblImage
            // 
            this.lblImage.Location = new System.Drawing.Point(6, 130);
            this.lblImage.Size = new System.Drawing.Size(110, 20);
            this.lblImage.Name = "lblImage";
            this.lblImage.Text = "Image";
            this.lblImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMonoImage
            // 
            this.lblMonoImage.Location = new System.Drawing.Point(122, 130);
            this.lblMonoImage.Size = new System.Drawing.Size(110, 20);
            this.lblMonoImage.Name = "lblMonoImage";
            this.lblMonoImage.Text = "Mono Image";
            this.lblMonoImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpButton
            // 
            this.grpButton.Location = new System.Drawing.Point(5, 560);
            this.grpButton.Size = new System.Drawing.Size(960, 58);
            this.grpButton.Name = "grpButton";
            this.grpButton.Controls.Add(this.btnDISave);
            this.grpButton.Controls.Add(this.btnDISaveExit);
            this.grpButton.Controls.Add(this.btnDICancel);
            this.grpButton.Controls.Add(this.btnPrintEdu);
            this.grpButton.Controls.Add(this.btnPrintCompoundInfo);
            this.grpButton.Controls.Add(this.btnExportcompound);
            this.grpButton.Controls.Add(this.btnDrugPriceHistory);
            this.grpButton.Controls.Add(this.btnUpdateFromOLDB);
            this.grpButton.Controls.Add(this.txtDIRec);
            this.grpButton.Controls.Add(this.lblDIListPriceUpdate);
            this.grpButton.Controls.Add(this.lblLastAcqPriceUpdate);
            this.grpButton.Controls.Add(this.label8);
            this.grpButton.Controls.Add(this.label10);
            this.grpButton.Controls.Add(this.label11);
            this.grpButton.Controls.Add(this.label12);
            this.grpButton.Controls.Add(this.label13);
            this.grpButton.Controls.Add(this.label14);
            this.grpButton.Controls.Add(this.label15);
            this.grpButton.Controls.Add(this.label16);
            this.grpButton.Controls.Add(this.label17);
            this.grpButton.Controls.Add(this.label18);
            this.grpButton.Controls.Add(this.label19);
            this.grpButton.Controls.Add(this.label20);
            this.grpButton.Controls.Add(this.label21);
            this.grpButton.Controls.Add(this.label22);
            this.grpButton.Controls.Add(this.label23);
            this.grpButton.Controls.Add(this.label24);
            this.grpButton.Controls.Add(this.panel1);
            this.grpButton.Controls.Add(this.panel2);
            this.grpButton.Controls.Add(this.panel4);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(238, 34);
            this.label8.Size = new System.Drawing.Size(110, 20);
            this.label8.Name = "label8";
            this.label8.Text = "8";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Visible = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(354, 34);
            this.label10.Size = new System.Drawing.Size(110, 20);
            this.label10.Name = "label10";
            this.label10.Text = "10";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Visible = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(470, 34);
            this.label11.Size = new System.Drawing.Size(110, 20);
            this.label11.Name = "label11";
            this.label11.Text = "11";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Visible = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(586, 34);
            this.label12.Size = new System.Drawing.Size(110, 20);
            this.label12.Name = "label12";
            this.label12.Text = "12";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Visible = false;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(702, 34);
            this.label13.Size = new System.Drawing.Size(110, 20);
            this.label13.Name = "label13";
            this.label13.Text = "13";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Visible = false;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(818, 34);
            this.label14.Size = new System.Drawing.Size(110, 20);
            this.label14.Name = "label14";
            this.label14.Text = "14";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Visible = false;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 58);
            this.label15.Size = new System.Drawing.Size(110, 20);
            this.label15.Name = "label15";
            this.label15.Text = "15";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Visible = false;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(122, 58);
            this.label16.Size = new System.Drawing.Size(110, 20);
            this.label16.Name = "label16";
            this.label16.Text = "16";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Visible = false;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(238, 58);
            this.label17.Size = new System.Drawing.Size(110, 20);
            this.label17.Name = "label17";
            this.label17.Text = "17";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Visible = false;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(354, 58);
            this.label18.Size = new System.Drawing.Size(110, 20);
            this.label18.Name = "label18";
            this.label18.Text = "18";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Visible = false;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(470, 58);
            this.label19.Size = new System.Drawing.Size(110, 20);
            this.label19.Name = "label19";
            this.label19.Text = "19";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Visible = false;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(586, 58);
            this.label20.Size = new System.Drawing.Size(110, 20);
            this.label20.Name = "label20";
            this.label20.Text = "20";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Visible = false;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(702, 58);
            this.label21.Size = new System.Drawing.Size(110, 20);
            this.label21.Name = "label21";
            this.label21.Text = "21";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Visible = false;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(818, 58);
            this.label22.Size = new System.Drawing.Size(110, 20);
            this.label22.Name = "label22";
            this.label22.Text = "22";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Visible = false;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(934, 58);
            this.label23.Size = new System.Drawing.Size(110, 20);
            this.label23.Name = "label23";
            this.label23.Text = "23";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Visible = false;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 82);
            this.label24.Size = new System.Drawing.Size(110, 20);
            this.label24.Name = "label24";
            this.label24.Text = "24";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.Visible = false;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(295, 60);
            this.label66.Size = new System.Drawing.Size(110, 20);
            this.label66.Name = "label66";
            this.label66.Text = "S.No.";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSNo
            // 
            this.txtSNo.Location = new System.Drawing.Point(411, 60);
            this.txtSNo.Size = new System.Drawing.Size(150, 20);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.TabIndex = 38;
            this.txtSNo.Enter += new System.EventHandler(this.txtSNo_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            // 
            // txtSNo1
            // 
            this.txtSNo1.Location = new System.Drawing.Point(656, 6);
            this.txtSNo1.Size = new System.Drawing.Size(150, 20);
            this.txtSNo1.Name = "txtSNo1";
            this.txtSNo1.Visible = false;
            this.txtSNo1.TabIndex = 39;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(540, 6);
            this.label25.Size = new System.Drawing.Size(110, 20);
            this.label25.Name = "label25";
            this.label25.Text = "S.No.";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.Visible = false;
            // 
            // DGVsearchDrug1
            // 
            this.DGVsearchDrug1.Location = new System.Drawing.Point(6, 448);
            this.DGVsearchDrug1.Size = new System.Drawing.Size(600, 150);
            this.DGVsearchDrug1.Name = "DGVsearchDrug1";
            this.DGVsearchDrug1.AllowUserToAddRows = false;
            this.DGVsearchDrug1.AllowUserToDeleteRows = false;
            this.DGVsearchDrug1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug1.RowHeadersVisible = false;
            this.DGVsearchDrug1.Visible = false;
            this.DGVsearchDrug1.TabIndex = 40;
            // 
            // DgvSearchbyNDC
            // 
            this.DgvSearchbyNDC.Location = new System.Drawing.Point(6, 740);
            this.DgvSearchbyNDC.Size = new System.Drawing.Size(600, 150);
            this.DgvSearchbyNDC.Name = "DgvSearchbyNDC";
            this.DgvSearchbyNDC.AllowUserToAddRows = false;
            this.DgvSearchbyNDC.AllowUserToDeleteRows = false;
            this.DgvSearchbyNDC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSearchbyNDC.RowHeadersVisible = false;
            this.DgvSearchbyNDC.Visible = false;
            this.DgvSearchbyNDC.TabIndex = 41;
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.Location = new System.Drawing.Point(6, 586);
            this.DGVsearchDrug.Size = new System.Drawing.Size(600, 150);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.AllowUserToAddRows = false;
            this.DGVsearchDrug.AllowUserToDeleteRows = false;
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.RowHeadersVisible = false;
            this.DGVsearchDrug.Visible = false;
            this.DGVsearchDrug.TabIndex = 42;
            // 
            // txtDIDrugDesc
            // 
            this.txtDIDrugDesc.Location = new System.Drawing.Point(122, 6);
            this.txtDIDrugDesc.Size = new System.Drawing.Size(220, 20);
            this.txtDIDrugDesc.Name = "txtDIDrugDesc";
            this.txtDIDrugDesc.TabIndex = 43;
            this.txtDIDrugDesc.Leave += new System.EventHandler(this.txtDIDrugDesc_Leave);
            this.txtDIDrugDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDIDrugDesc_KeyDown);
            // 
            // btnPrintEdu
            // 
            this.btnPrintEdu.Location = new System.Drawing.Point(274, 6);
            this.btnPrintEdu.Size = new System.Drawing.Size(125, 24);
            this.btnPrintEdu.Name = "btnPrintEdu";
            this.btnPrintEdu.Text = "Print Education";
            this.btnPrintEdu.UseVisualStyleBackColor = true;
            this.btnPrintEdu.TabIndex = 44;
            this.btnPrintEdu.Click += new System.EventHandler(this.btnPrintEdu_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(6, 894);
            this.dataGridView1.Size = new System.Drawing.Size(600, 10);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Visible = false;
            this.dataGridView1.TabIndex = 45;
            // 
            // txtMedicaidNo
            // 
            this.txtMedicaidNo.Location = new System.Drawing.Point(394, 209);
            this.txtMedicaidNo.Size = new System.Drawing.Size(150, 20);
            this.txtMedicaidNo.Name = "txtMedicaidNo";
            this.txtMedicaidNo.TabIndex = 46;
            // 
            // txtmedicareNo
            // 
            this.txtmedicareNo.Location = new System.Drawing.Point(122, 209);
            this.txtmedicareNo.Size = new System.Drawing.Size(150, 20);
            this.txtmedicareNo.Name = "txtmedicareNo";
            this.txtmedicareNo.TabIndex = 47;
            // 
            // LblMedicaidNo
            // 
            this.LblMedicaidNo.Location = new System.Drawing.Point(278, 209);
            this.LblMedicaidNo.Size = new System.Drawing.Size(110, 20);
            this.LblMedicaidNo.Name = "LblMedicaidNo";
            this.LblMedicaidNo.Text = "Medicaid No";
            this.LblMedicaidNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblMedicareNo
            // 
            this.LblMedicareNo.Location = new System.Drawing.Point(6, 209);
            this.LblMedicareNo.Size = new System.Drawing.Size(110, 20);
            this.LblMedicareNo.Name = "LblMedicareNo";
            this.LblMedicareNo.Text = "Medicare No";
            this.LblMedicareNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnUpdateDrugFromOnline
            // 
            this.btnUpdateDrugFromOnline.Location = new System.Drawing.Point(92, 60);
            this.btnUpdateDrugFromOnline.Size = new System.Drawing.Size(111, 24);
            this.btnUpdateDrugFromOnline.Name = "btnUpdateDrugFromOnline";
            this.btnUpdateDrugFromOnline.Text = "Update Online";
            this.btnUpdateDrugFromOnline.UseVisualStyleBackColor = true;
            this.btnUpdateDrugFromOnline.TabIndex = 48;
            this.btnUpdateDrugFromOnline.Click += new System.EventHandler(this.btnUpdateDrugFromOnline_Click);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(563, 32);
            this.btnUnselectAll.Size = new System.Drawing.Size(104, 24);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Text = "Unselect All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.TabIndex = 49;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(467, 32);
            this.btnSelectAll.Size = new System.Drawing.Size(90, 24);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.TabIndex = 50;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(567, 60);
            this.label31.Size = new System.Drawing.Size(110, 20);
            this.label31.Name = "label31";
            this.label31.Text = "";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(683, 60);
            this.progressBar1.Size = new System.Drawing.Size(200, 18);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Visible = false;
            // 
            // btnPrintCompoundInfo
            // 
            this.btnPrintCompoundInfo.Location = new System.Drawing.Point(405, 6);
            this.btnPrintCompoundInfo.Size = new System.Drawing.Size(118, 24);
            this.btnPrintCompoundInfo.Name = "btnPrintCompoundInfo";
            this.btnPrintCompoundInfo.Text = "Print Compound";
            this.btnPrintCompoundInfo.UseVisualStyleBackColor = true;
            this.btnPrintCompoundInfo.TabIndex = 51;
            this.btnPrintCompoundInfo.Click += new System.EventHandler(this.btnPrintCompoundInfo_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(845, 32);
            this.btnExport.Size = new System.Drawing.Size(80, 24);
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.TabIndex = 52;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // txtPotUnitCode
            // 
            this.txtPotUnitCode.Location = new System.Drawing.Point(122, 30);
            this.txtPotUnitCode.Size = new System.Drawing.Size(150, 20);
            this.txtPotUnitCode.Name = "txtPotUnitCode";
            this.txtPotUnitCode.TabIndex = 53;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(6, 30);
            this.label32.Size = new System.Drawing.Size(110, 20);
            this.label32.Name = "label32";
            this.label32.Text = "Potency Unit Code";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCDDNamePId1
            // 
            this.txtCDDNamePId1.Location = new System.Drawing.Point(510, 6);
            this.txtCDDNamePId1.Size = new System.Drawing.Size(240, 22);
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
            this.txtCDDNamePId1.TabIndex = 54;
            this.txtCDDNamePId1.Leave += new System.EventHandler(this.txtCDDNamePId1_Leave);
            // 
            // btnCmdDelete
            // 
            this.btnCmdDelete.Location = new System.Drawing.Point(636, 80);
            this.btnCmdDelete.Size = new System.Drawing.Size(80, 24);
            this.btnCmdDelete.Name = "btnCmdDelete";
            this.btnCmdDelete.Text = "Delete";
            this.btnCmdDelete.UseVisualStyleBackColor = true;
            this.btnCmdDelete.TabIndex = 55;
            this.btnCmdDelete.Click += new System.EventHandler(this.btnCmdDelete_Click);
            // 
            // btnCmdAdd
            // 
            this.btnCmdAdd.Location = new System.Drawing.Point(550, 80);
            this.btnCmdAdd.Size = new System.Drawing.Size(80, 24);
            this.btnCmdAdd.Name = "btnCmdAdd";
            this.btnCmdAdd.Text = "Add";
            this.btnCmdAdd.UseVisualStyleBackColor = true;
            this.btnCmdAdd.TabIndex = 56;
            this.btnCmdAdd.Click += new System.EventHandler(this.btnCmdAdd_Click);
            // 
            // dgvCompound
            // 
            this.dgvCompound.Location = new System.Drawing.Point(6, 209);
            this.dgvCompound.Size = new System.Drawing.Size(925, 250);
            this.dgvCompound.Name = "dgvCompound";
            this.dgvCompound.AllowUserToAddRows = false;
            this.dgvCompound.AllowUserToDeleteRows = false;
            this.dgvCompound.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCompound.RowHeadersVisible = false;
            this.dgvCompound.TabIndex = 57;
            this.dgvCompound.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCompound_CellClick);
            // 
            // btnInactive
            // 
            this.btnInactive.Location = new System.Drawing.Point(759, 32);
            this.btnInactive.Size = new System.Drawing.Size(80, 24);
            this.btnInactive.Name = "btnInactive";
            this.btnInactive.Text = "Inactive";
            this.btnInactive.UseVisualStyleBackColor = true;
            this.btnInactive.TabIndex = 58;
            this.btnInactive.Click += new System.EventHandler(this.btnInactive_Click);
            // 
            // btnActive
            // 
            this.btnActive.Location = new System.Drawing.Point(673, 32);
            this.btnActive.Size = new System.Drawing.Size(80, 24);
            this.btnActive.Name = "btnActive";
            this.btnActive.Text = "Active";
            this.btnActive.UseVisualStyleBackColor = true;
            this.btnActive.TabIndex = 59;
            this.btnActive.Click += new System.EventHandler(this.btnActive_Click);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(122, 160);
            this.txtBarcode.Size = new System.Drawing.Size(150, 20);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.TabIndex = 60;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(6, 160);
            this.label34.Size = new System.Drawing.Size(110, 20);
            this.label34.Name = "label34";
            this.label34.Text = "Barcode";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDrugPriceHistory
            // 
            this.btnDrugPriceHistory.Location = new System.Drawing.Point(660, 6);
            this.btnDrugPriceHistory.Size = new System.Drawing.Size(111, 24);
            this.btnDrugPriceHistory.Name = "btnDrugPriceHistory";
            this.btnDrugPriceHistory.Text = "Price History";
            this.btnDrugPriceHistory.UseVisualStyleBackColor = true;
            this.btnDrugPriceHistory.TabIndex = 61;
            this.btnDrugPriceHistory.Click += new System.EventHandler(this.btnDrugPriceHistory_Click);
            // 
            // chkPrintEduMsg
            // 
            this.chkPrintEduMsg.Location = new System.Drawing.Point(162, 257);
            this.chkPrintEduMsg.Size = new System.Drawing.Size(150, 20);
            this.chkPrintEduMsg.Name = "chkPrintEduMsg";
            this.chkPrintEduMsg.Text = "Print Education Message";
            this.chkPrintEduMsg.TabIndex = 62;
            // 
            // btnBrowseImg
            // 
            this.btnBrowseImg.Location = new System.Drawing.Point(6, 102);
            this.btnBrowseImg.Size = new System.Drawing.Size(80, 24);
            this.btnBrowseImg.Name = "btnBrowseImg";
            this.btnBrowseImg.Text = "Browse";
            this.btnBrowseImg.UseVisualStyleBackColor = true;
            this.btnBrowseImg.TabIndex = 63;
            this.btnBrowseImg.Click += new System.EventHandler(this.btnBrowseImg_Click);
            // 
            // btnRemoveImg
            // 
            this.btnRemoveImg.Location = new System.Drawing.Point(188, 102);
            this.btnRemoveImg.Size = new System.Drawing.Size(80, 24);
            this.btnRemoveImg.Name = "btnRemoveImg";
            this.btnRemoveImg.Text = "Remove";
            this.btnRemoveImg.UseVisualStyleBackColor = true;
            this.btnRemoveImg.TabIndex = 64;
            this.btnRemoveImg.Click += new System.EventHandler(this.btnRemoveImg_Click);
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.Location = new System.Drawing.Point(92, 102);
            this.btnSaveImage.Size = new System.Drawing.Size(90, 24);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Text = "Save Image";
            this.btnSaveImage.UseVisualStyleBackColor = true;
            this.btnSaveImage.TabIndex = 65;
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // 
            // lblBrandDrug
            // 
            this.lblBrandDrug.Location = new System.Drawing.Point(780, 6);
            this.lblBrandDrug.Size = new System.Drawing.Size(110, 20);
            this.lblBrandDrug.Name = "lblBrandDrug";
            this.lblBrandDrug.Text = "Brand Drug";
            this.lblBrandDrug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBrandDrug.Visible = false;
            // 
            // lblItemNo1
            // 
            this.lblItemNo1.Location = new System.Drawing.Point(6, 185);
            this.lblItemNo1.Size = new System.Drawing.Size(110, 20);
            this.lblItemNo1.Name = "lblItemNo1";
            this.lblItemNo1.Text = "McKesson Item No";
            this.lblItemNo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labUPC
            // 
            this.labUPC.Location = new System.Drawing.Point(278, 160);
            this.labUPC.Size = new System.Drawing.Size(110, 20);
            this.labUPC.Name = "labUPC";
            this.labUPC.Text = "UPC";
            this.labUPC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtItemNo1
            // 
            this.txtItemNo1.Location = new System.Drawing.Point(122, 185);
            this.txtItemNo1.Size = new System.Drawing.Size(150, 20);
            this.txtItemNo1.Name = "txtItemNo1";
            this.txtItemNo1.TabIndex = 66;
            // 
            // txtUPC
            // 
            this.txtUPC.Location = new System.Drawing.Point(394, 160);
            this.txtUPC.Size = new System.Drawing.Size(150, 20);
            this.txtUPC.Name = "txtUPC";
            this.txtUPC.TabIndex = 67;
            // 
            // lblItemNo2
            // 
            this.lblItemNo2.Location = new System.Drawing.Point(278, 185);
            this.lblItemNo2.Size = new System.Drawing.Size(110, 20);
            this.lblItemNo2.Name = "lblItemNo2";
            this.lblItemNo2.Text = "Cardinal Item No";
            this.lblItemNo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtItemNo3
            // 
            this.txtItemNo3.Location = new System.Drawing.Point(666, 185);
            this.txtItemNo3.Size = new System.Drawing.Size(150, 20);
            this.txtItemNo3.Name = "txtItemNo3";
            this.txtItemNo3.TabIndex = 68;
            // 
            // txtItemNo2
            // 
            this.txtItemNo2.Location = new System.Drawing.Point(394, 185);
            this.txtItemNo2.Size = new System.Drawing.Size(150, 20);
            this.txtItemNo2.Name = "txtItemNo2";
            this.txtItemNo2.TabIndex = 69;
            // 
            // lblItemNo3
            // 
            this.lblItemNo3.Location = new System.Drawing.Point(550, 185);
            this.lblItemNo3.Size = new System.Drawing.Size(110, 20);
            this.lblItemNo3.Name = "lblItemNo3";
            this.lblItemNo3.Text = "Smith Drug Item No";
            this.lblItemNo3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtQuantity1
            // 
            this.txtQuantity1.Location = new System.Drawing.Point(666, 56);
            this.txtQuantity1.Size = new System.Drawing.Size(150, 20);
            this.txtQuantity1.Name = "txtQuantity1";
            this.txtQuantity1.TabIndex = 70;
            // 
            // lblEduLanguage
            // 
            this.lblEduLanguage.Location = new System.Drawing.Point(6, 6);
            this.lblEduLanguage.Size = new System.Drawing.Size(110, 20);
            this.lblEduLanguage.Name = "lblEduLanguage";
            this.lblEduLanguage.Text = "Language";
            this.lblEduLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbEduLanguage
            // 
            this.cmbEduLanguage.Location = new System.Drawing.Point(6, 30);
            this.cmbEduLanguage.Size = new System.Drawing.Size(150, 21);
            this.cmbEduLanguage.Name = "cmbEduLanguage";
            this.cmbEduLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEduLanguage.FormattingEnabled = true;
            this.cmbEduLanguage.Items.AddRange(new object[] { "English", "Spanish" });
            this.cmbEduLanguage.TabIndex = 71;
            this.cmbEduLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbEduLanguage_SelectedIndexChanged);
            // 
            // DtpLotExpDate
            // 
            this.DtpLotExpDate.Location = new System.Drawing.Point(666, 134);
            this.DtpLotExpDate.Size = new System.Drawing.Size(110, 22);
            this.DtpLotExpDate.Name = "DtpLotExpDate";
            this.DtpLotExpDate.TabIndex = 72;
            // 
            // lblDILotExprDate
            // 
            this.lblDILotExprDate.Location = new System.Drawing.Point(550, 134);
            this.lblDILotExprDate.Size = new System.Drawing.Size(110, 20);
            this.lblDILotExprDate.Name = "lblDILotExprDate";
            this.lblDILotExprDate.Text = "Lot Exp Date";
            this.lblDILotExprDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPackageSize
            // 
            this.txtPackageSize.Location = new System.Drawing.Point(394, 30);
            this.txtPackageSize.Size = new System.Drawing.Size(100, 22);
            this.txtPackageSize.Name = "txtPackageSize";
            this.txtPackageSize.TabIndex = 73;
            this.txtPackageSize.Leave += new System.EventHandler(this.txtPackageSize_Leave);
            // 
            // txtDILot
            // 
            this.txtDILot.Location = new System.Drawing.Point(394, 134);
            this.txtDILot.Size = new System.Drawing.Size(150, 20);
            this.txtDILot.Name = "txtDILot";
            this.txtDILot.TabIndex = 74;
            // 
            // lblDILot
            // 
            this.lblDILot.Location = new System.Drawing.Point(278, 134);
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
            this.lblLastAcqPriceUpdate.Text = "Last Acq Price Update";
            this.lblLastAcqPriceUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnExportcompound
            // 
            this.btnExportcompound.Location = new System.Drawing.Point(529, 6);
            this.btnExportcompound.Size = new System.Drawing.Size(125, 24);
            this.btnExportcompound.Name = "btnExportcompound";
            this.btnExportcompound.Text = "Export Compound";
            this.btnExportcompound.UseVisualStyleBackColor = true;
            this.btnExportcompound.TabIndex = 75;
            this.btnExportcompound.Click += new System.EventHandler(this.btnExportcompound_Click);
            // 
            // txtEMDEduMsg
            // 
            this.txtEMDEduMsg.Location = new System.Drawing.Point(6, 83);
            this.txtEMDEduMsg.Size = new System.Drawing.Size(925, 405);
            this.txtEMDEduMsg.Name = "txtEMDEduMsg";
            this.txtEMDEduMsg.TabIndex = 76;
            // 
            // btnUpdateFromOLDB
            // 
            this.btnUpdateFromOLDB.Location = new System.Drawing.Point(777, 6);
            this.btnUpdateFromOLDB.Size = new System.Drawing.Size(118, 24);
            this.btnUpdateFromOLDB.Name = "btnUpdateFromOLDB";
            this.btnUpdateFromOLDB.Text = "Update From DB";
            this.btnUpdateFromOLDB.UseVisualStyleBackColor = true;
            this.btnUpdateFromOLDB.TabIndex = 77;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(6, 55);
            this.button2.Size = new System.Drawing.Size(80, 24);
            this.button2.Name = "button2";
            this.button2.Text = "Refresh";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.TabIndex = 78;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cmbSStatus
            // 
            this.cmbSStatus.Location = new System.Drawing.Point(122, 32);
            this.cmbSStatus.Size = new System.Drawing.Size(150, 21);
            this.cmbSStatus.Name = "cmbSStatus";
            this.cmbSStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSStatus.FormattingEnabled = true;
            this.cmbSStatus.Items.AddRange(new object[] { "All", "Active", "Inactive" });
            this.cmbSStatus.TabIndex = 79;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(6, 32);
            this.label42.Size = new System.Drawing.Size(110, 20);
            this.label42.Name = "label42";
            this.label42.Text = "Status";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSGeneric
            // 
            this.cmbSGeneric.Location = new System.Drawing.Point(756, 6);
            this.cmbSGeneric.Size = new System.Drawing.Size(150, 21);
            this.cmbSGeneric.Name = "cmbSGeneric";
            this.cmbSGeneric.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSGeneric.FormattingEnabled = true;
            this.cmbSGeneric.Items.AddRange(new object[] { "All", "Generic", "Brand" });
            this.cmbSGeneric.TabIndex = 80;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(640, 6);
            this.label41.Size = new System.Drawing.Size(110, 20);
            this.label41.Name = "label41";
            this.label41.Text = "Generic";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSDrugType
            // 
            this.cmbSDrugType.Location = new System.Drawing.Point(484, 6);
            this.cmbSDrugType.Size = new System.Drawing.Size(150, 21);
            this.cmbSDrugType.Name = "cmbSDrugType";
            this.cmbSDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSDrugType.FormattingEnabled = true;
            this.cmbSDrugType.Items.AddRange(new object[] { "All", "Rx", "OTC" });
            this.cmbSDrugType.TabIndex = 81;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(368, 6);
            this.label40.Size = new System.Drawing.Size(110, 20);
            this.label40.Name = "label40";
            this.label40.Text = "Drug Type";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbRxNetDrug
            // 
            this.cmbRxNetDrug.Location = new System.Drawing.Point(434, 257);
            this.cmbRxNetDrug.Size = new System.Drawing.Size(150, 21);
            this.cmbRxNetDrug.Name = "cmbRxNetDrug";
            this.cmbRxNetDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxNetDrug.FormattingEnabled = true;
            this.cmbRxNetDrug.Items.AddRange(new object[] { "No", "Yes" });
            this.cmbRxNetDrug.TabIndex = 82;
            this.cmbRxNetDrug.SelectedIndexChanged += new System.EventHandler(this.cmbRxNetDrug_SelectedIndexChanged);
            // 
            // lblRxNetPrice
            // 
            this.lblRxNetPrice.Location = new System.Drawing.Point(318, 257);
            this.lblRxNetPrice.Size = new System.Drawing.Size(110, 20);
            this.lblRxNetPrice.Name = "lblRxNetPrice";
            this.lblRxNetPrice.Text = "Rx-Net Drug";
            this.lblRxNetPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIntervention
            // 
            this.lblIntervention.Location = new System.Drawing.Point(6, 122);
            this.lblIntervention.Size = new System.Drawing.Size(110, 20);
            this.lblIntervention.Name = "lblIntervention";
            this.lblIntervention.Text = "Intervention";
            this.lblIntervention.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdIntervention
            // 
            this.cmdIntervention.Location = new System.Drawing.Point(122, 122);
            this.cmdIntervention.Size = new System.Drawing.Size(150, 21);
            this.cmdIntervention.Name = "cmdIntervention";
            this.cmdIntervention.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdIntervention.FormattingEnabled = true;
            this.cmdIntervention.TabIndex = 83;
            // 
            // txtDIN
            // 
            this.txtDIN.Location = new System.Drawing.Point(736, 6);
            this.txtDIN.Size = new System.Drawing.Size(150, 20);
            this.txtDIN.Name = "txtDIN";
            this.txtDIN.TabIndex = 84;
            // 
            // lblDrugId
            // 
            this.lblDrugId.Location = new System.Drawing.Point(620, 6);
            this.lblDrugId.Size = new System.Drawing.Size(110, 20);
            this.lblDrugId.Name = "lblDrugId";
            this.lblDrugId.Text = "DIN";
            this.lblDrugId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btncopyfrom
            // 
            this.btncopyfrom.Location = new System.Drawing.Point(6, 282);
            this.btncopyfrom.Size = new System.Drawing.Size(83, 24);
            this.btncopyfrom.Name = "btncopyfrom";
            this.btncopyfrom.Text = "Copy From";
            this.btncopyfrom.UseVisualStyleBackColor = true;
            this.btncopyfrom.TabIndex = 85;
            this.btncopyfrom.Click += new System.EventHandler(this.btncopyfrom_Click);
            // 
            // txtSchedule
            // 
            this.txtSchedule.Location = new System.Drawing.Point(666, 233);
            this.txtSchedule.Size = new System.Drawing.Size(150, 20);
            this.txtSchedule.Name = "txtSchedule";
            this.txtSchedule.TabIndex = 86;
            // 
            // lblSchedule
            // 
            this.lblSchedule.Location = new System.Drawing.Point(550, 233);
            this.lblSchedule.Size = new System.Drawing.Size(110, 20);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.Text = "Schedule";
            this.lblSchedule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtQuickSearchDrug
            // 
            this.txtQuickSearchDrug.Location = new System.Drawing.Point(394, 233);
            this.txtQuickSearchDrug.Size = new System.Drawing.Size(150, 20);
            this.txtQuickSearchDrug.Name = "txtQuickSearchDrug";
            this.txtQuickSearchDrug.TabIndex = 87;
            // 
            // lblQuickSearch
            // 
            this.lblQuickSearch.Location = new System.Drawing.Point(278, 233);
            this.lblQuickSearch.Size = new System.Drawing.Size(110, 20);
            this.lblQuickSearch.Name = "lblQuickSearch";
            this.lblQuickSearch.Text = "Quick Search";
            this.lblQuickSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkzeromarkup
            // 
            this.chkzeromarkup.Location = new System.Drawing.Point(6, 147);
            this.chkzeromarkup.Size = new System.Drawing.Size(150, 20);
            this.chkzeromarkup.Name = "chkzeromarkup";
            this.chkzeromarkup.Text = "Zero Markup";
            this.chkzeromarkup.TabIndex = 88;
            this.chkzeromarkup.CheckedChanged += new System.EventHandler(this.chkzeromarkup_CheckedChanged);
            // 
            // cmbPriceForODB
            // 
            this.cmbPriceForODB.Location = new System.Drawing.Point(122, 197);
            this.cmbPriceForODB.Size = new System.Drawing.Size(150, 21);
            this.cmbPriceForODB.Name = "cmbPriceForODB";
            this.cmbPriceForODB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceForODB.FormattingEnabled = true;
            this.cmbPriceForODB.Items.AddRange(new object[] { "AWP", "Acq. Cost" });
            this.cmbPriceForODB.TabIndex = 89;
            // 
            // lblPriceForODB
            // 
            this.lblPriceForODB.Location = new System.Drawing.Point(6, 197);
            this.lblPriceForODB.Size = new System.Drawing.Size(110, 20);
            this.lblPriceForODB.Name = "lblPriceForODB";
            this.lblPriceForODB.Text = "ODB";
            this.lblPriceForODB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPriceForCash
            // 
            this.cmbPriceForCash.Location = new System.Drawing.Point(278, 147);
            this.cmbPriceForCash.Size = new System.Drawing.Size(150, 21);
            this.cmbPriceForCash.Name = "cmbPriceForCash";
            this.cmbPriceForCash.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceForCash.FormattingEnabled = true;
            this.cmbPriceForCash.Items.AddRange(new object[] { "AWP", "Acq. Cost" });
            this.cmbPriceForCash.TabIndex = 90;
            // 
            // lblPriceForCash
            // 
            this.lblPriceForCash.Location = new System.Drawing.Point(162, 147);
            this.lblPriceForCash.Size = new System.Drawing.Size(110, 20);
            this.lblPriceForCash.Name = "lblPriceForCash";
            this.lblPriceForCash.Text = "Cash";
            this.lblPriceForCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPriceForOther
            // 
            this.cmbPriceForOther.Location = new System.Drawing.Point(122, 246);
            this.cmbPriceForOther.Size = new System.Drawing.Size(150, 21);
            this.cmbPriceForOther.Name = "cmbPriceForOther";
            this.cmbPriceForOther.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceForOther.FormattingEnabled = true;
            this.cmbPriceForOther.Items.AddRange(new object[] { "AWP", "Acq. Cost" });
            this.cmbPriceForOther.TabIndex = 91;
            // 
            // lblPriceForOther
            // 
            this.lblPriceForOther.Location = new System.Drawing.Point(6, 246);
            this.lblPriceForOther.Size = new System.Drawing.Size(110, 20);
            this.lblPriceForOther.Name = "lblPriceForOther";
            this.lblPriceForOther.Text = "Other";
            this.lblPriceForOther.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPriceForCash1
            // 
            this.cmbPriceForCash1.Location = new System.Drawing.Point(6, 172);
            this.cmbPriceForCash1.Size = new System.Drawing.Size(150, 21);
            this.cmbPriceForCash1.Name = "cmbPriceForCash1";
            this.cmbPriceForCash1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceForCash1.FormattingEnabled = true;
            this.cmbPriceForCash1.Items.AddRange(new object[] { "+", "-" });
            this.cmbPriceForCash1.TabIndex = 92;
            // 
            // txtPriceForOther
            // 
            this.txtPriceForOther.Location = new System.Drawing.Point(278, 246);
            this.txtPriceForOther.Size = new System.Drawing.Size(150, 20);
            this.txtPriceForOther.Name = "txtPriceForOther";
            this.txtPriceForOther.TabIndex = 93;
            // 
            // txtPriceForODB
            // 
            this.txtPriceForODB.Location = new System.Drawing.Point(278, 197);
            this.txtPriceForODB.Size = new System.Drawing.Size(150, 20);
            this.txtPriceForODB.Name = "txtPriceForODB";
            this.txtPriceForODB.TabIndex = 94;
            // 
            // txtPriceForCash
            // 
            this.txtPriceForCash.Location = new System.Drawing.Point(434, 147);
            this.txtPriceForCash.Size = new System.Drawing.Size(150, 20);
            this.txtPriceForCash.Name = "txtPriceForCash";
            this.txtPriceForCash.TabIndex = 95;
            // 
            // cmbPriceForOther1
            // 
            this.cmbPriceForOther1.Location = new System.Drawing.Point(434, 246);
            this.cmbPriceForOther1.Size = new System.Drawing.Size(150, 21);
            this.cmbPriceForOther1.Name = "cmbPriceForOther1";
            this.cmbPriceForOther1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceForOther1.FormattingEnabled = true;
            this.cmbPriceForOther1.Items.AddRange(new object[] { "+", "-" });
            this.cmbPriceForOther1.TabIndex = 96;
            // 
            // cmbPriceForODB1
            // 
            this.cmbPriceForODB1.Location = new System.Drawing.Point(434, 197);
            this.cmbPriceForODB1.Size = new System.Drawing.Size(150, 21);
            this.cmbPriceForODB1.Name = "cmbPriceForODB1";
            this.cmbPriceForODB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceForODB1.FormattingEnabled = true;
            this.cmbPriceForODB1.Items.AddRange(new object[] { "+", "-" });
            this.cmbPriceForODB1.TabIndex = 97;
            // 
            // txtInteven
            // 
            this.txtInteven.Location = new System.Drawing.Point(278, 172);
            this.txtInteven.Size = new System.Drawing.Size(150, 20);
            this.txtInteven.Name = "txtInteven";
            this.txtInteven.TabIndex = 98;
            // 
            // lblIntvent
            // 
            this.lblIntvent.Location = new System.Drawing.Point(162, 172);
            this.lblIntvent.Size = new System.Drawing.Size(110, 20);
            this.lblIntvent.Name = "lblIntvent";
            this.lblIntvent.Text = "Intervention";
            this.lblIntvent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtInteven1
            // 
            this.txtInteven1.Location = new System.Drawing.Point(122, 222);
            this.txtInteven1.Size = new System.Drawing.Size(150, 20);
            this.txtInteven1.Name = "txtInteven1";
            this.txtInteven1.TabIndex = 99;
            // 
            // lblIntvent1
            // 
            this.lblIntvent1.Location = new System.Drawing.Point(6, 222);
            this.lblIntvent1.Size = new System.Drawing.Size(110, 20);
            this.lblIntvent1.Name = "lblIntvent1";
            this.lblIntvent1.Text = "Intervention";
            this.lblIntvent1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpBox6
            // 
            this.grpBox6.Location = new System.Drawing.Point(6, 599);
            this.grpBox6.Size = new System.Drawing.Size(360, 150);
            this.grpBox6.Name = "grpBox6";
            this.grpBox6.Text = "grp Box6";
            this.grpBox6.Controls.Add(this.pbDrgImg);
            this.grpBox6.Controls.Add(this.btnBrowseImg);
            this.grpBox6.Controls.Add(this.btnSaveImage);
            this.grpBox6.Controls.Add(this.btnRemoveImg);
            this.grpBox6.Controls.Add(this.lblImage);
            this.grpBox6.Controls.Add(this.lblMonoImage);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(122, 82);
            this.panel1.Size = new System.Drawing.Size(400, 100);
            this.panel1.Name = "panel1";
            this.panel1.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.AutoScroll = true;
            this.tabPage2.VisibleChanged += new System.EventHandler(this.tabPage_VisibleChanged);
            this.tabPage2.Text = "Warning Labels";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.label51);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(6, 558);
            this.label46.Size = new System.Drawing.Size(110, 20);
            this.label46.Name = "label46";
            this.label46.Text = "";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(6, 234);
            this.label30.Size = new System.Drawing.Size(110, 20);
            this.label30.Name = "label30";
            this.label30.Text = "CW5";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(6, 186);
            this.label29.Size = new System.Drawing.Size(110, 20);
            this.label29.Name = "label29";
            this.label29.Text = "CW4";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCW2
            // 
            this.lblCW2.Location = new System.Drawing.Point(6, 90);
            this.lblCW2.Size = new System.Drawing.Size(110, 20);
            this.lblCW2.Name = "lblCW2";
            this.lblCW2.Text = "CW2";
            this.lblCW2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCW1
            // 
            this.lblCW1.Location = new System.Drawing.Point(6, 42);
            this.lblCW1.Size = new System.Drawing.Size(110, 20);
            this.lblCW1.Name = "lblCW1";
            this.lblCW1.Text = "CW1";
            this.lblCW1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCW5
            // 
            this.txtCW5.Location = new System.Drawing.Point(6, 258);
            this.txtCW5.Size = new System.Drawing.Size(440, 20);
            this.txtCW5.Name = "txtCW5";
            this.txtCW5.TabIndex = 100;
            // 
            // txtCW4
            // 
            this.txtCW4.Location = new System.Drawing.Point(6, 210);
            this.txtCW4.Size = new System.Drawing.Size(440, 20);
            this.txtCW4.Name = "txtCW4";
            this.txtCW4.TabIndex = 101;
            // 
            // txtCW3
            // 
            this.txtCW3.Location = new System.Drawing.Point(6, 162);
            this.txtCW3.Size = new System.Drawing.Size(440, 20);
            this.txtCW3.Name = "txtCW3";
            this.txtCW3.TabIndex = 102;
            // 
            // txtCW2
            // 
            this.txtCW2.Location = new System.Drawing.Point(6, 114);
            this.txtCW2.Size = new System.Drawing.Size(440, 20);
            this.txtCW2.Name = "txtCW2";
            this.txtCW2.TabIndex = 103;
            // 
            // txtCW1
            // 
            this.txtCW1.Location = new System.Drawing.Point(6, 66);
            this.txtCW1.Size = new System.Drawing.Size(440, 20);
            this.txtCW1.Name = "txtCW1";
            this.txtCW1.TabIndex = 104;
            // 
            // lblCustomWarning
            // 
            this.lblCustomWarning.Location = new System.Drawing.Point(6, 18);
            this.lblCustomWarning.Size = new System.Drawing.Size(110, 20);
            this.lblCustomWarning.Name = "lblCustomWarning";
            this.lblCustomWarning.Text = "Custom warning labels";
            this.lblCustomWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 138);
            this.label28.Size = new System.Drawing.Size(110, 20);
            this.label28.Name = "label28";
            this.label28.Text = "CW3";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(6, 18);
            this.label47.Size = new System.Drawing.Size(110, 20);
            this.label47.Name = "label47";
            this.label47.Text = "FW1";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(6, 66);
            this.label48.Size = new System.Drawing.Size(110, 20);
            this.label48.Name = "label48";
            this.label48.Text = "FW2";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(6, 114);
            this.label49.Size = new System.Drawing.Size(110, 20);
            this.label49.Name = "label49";
            this.label49.Text = "FW3";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(6, 162);
            this.label50.Size = new System.Drawing.Size(110, 20);
            this.label50.Name = "label50";
            this.label50.Text = "FW4";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFW5
            // 
            this.txtFW5.Location = new System.Drawing.Point(6, 234);
            this.txtFW5.Size = new System.Drawing.Size(440, 20);
            this.txtFW5.Name = "txtFW5";
            this.txtFW5.TabIndex = 105;
            // 
            // txtFW4
            // 
            this.txtFW4.Location = new System.Drawing.Point(6, 186);
            this.txtFW4.Size = new System.Drawing.Size(440, 20);
            this.txtFW4.Name = "txtFW4";
            this.txtFW4.TabIndex = 106;
            // 
            // txtFW3
            // 
            this.txtFW3.Location = new System.Drawing.Point(6, 138);
            this.txtFW3.Size = new System.Drawing.Size(440, 20);
            this.txtFW3.Name = "txtFW3";
            this.txtFW3.TabIndex = 107;
            // 
            // txtFW2
            // 
            this.txtFW2.Location = new System.Drawing.Point(6, 90);
            this.txtFW2.Size = new System.Drawing.Size(440, 20);
            this.txtFW2.Name = "txtFW2";
            this.txtFW2.TabIndex = 108;
            // 
            // txtFW1
            // 
            this.txtFW1.Location = new System.Drawing.Point(6, 42);
            this.txtFW1.Size = new System.Drawing.Size(440, 20);
            this.txtFW1.Name = "txtFW1";
            this.txtFW1.TabIndex = 109;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(6, 582);
            this.label51.Size = new System.Drawing.Size(110, 20);
            this.label51.Name = "label51";
            this.label51.Text = "";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(6, 294);
            this.groupBox8.Size = new System.Drawing.Size(520, 260);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Text = "Federal Warnings";
            this.groupBox8.Controls.Add(this.label47);
            this.groupBox8.Controls.Add(this.txtFW1);
            this.groupBox8.Controls.Add(this.label48);
            this.groupBox8.Controls.Add(this.txtFW2);
            this.groupBox8.Controls.Add(this.label49);
            this.groupBox8.Controls.Add(this.txtFW3);
            this.groupBox8.Controls.Add(this.label50);
            this.groupBox8.Controls.Add(this.txtFW4);
            this.groupBox8.Controls.Add(this.label151);
            this.groupBox8.Controls.Add(this.txtFW5);
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Size = new System.Drawing.Size(520, 284);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Text = "Custom Warnings";
            this.groupBox7.Controls.Add(this.lblCustomWarning);
            this.groupBox7.Controls.Add(this.lblCW1);
            this.groupBox7.Controls.Add(this.txtCW1);
            this.groupBox7.Controls.Add(this.lblCW2);
            this.groupBox7.Controls.Add(this.txtCW2);
            this.groupBox7.Controls.Add(this.label28);
            this.groupBox7.Controls.Add(this.txtCW3);
            this.groupBox7.Controls.Add(this.label29);
            this.groupBox7.Controls.Add(this.txtCW4);
            this.groupBox7.Controls.Add(this.label30);
            this.groupBox7.Controls.Add(this.txtCW5);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(528, 82);
            this.panel2.Size = new System.Drawing.Size(400, 100);
            this.panel2.Name = "panel2";
            this.panel2.Visible = false;
            // 
            // btnOrder
            // 
            this.btnOrder.Location = new System.Drawing.Point(95, 282);
            this.btnOrder.Size = new System.Drawing.Size(80, 24);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Text = "Order";
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.TabIndex = 110;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.AutoScroll = true;
            this.tabPage6.VisibleChanged += new System.EventHandler(this.tabPage_VisibleChanged);
            this.tabPage6.Text = "Documents";
            this.tabPage6.UseVisualStyleBackColor = true;
            this.tabPage6.Controls.Add(this.label152);
            this.tabPage6.Controls.Add(this.label153);
            this.tabPage6.Controls.Add(this.label154);
            this.tabPage6.Controls.Add(this.label155);
            this.tabPage6.Controls.Add(this.label156);
            this.tabPage6.Controls.Add(this.label157);
            this.tabPage6.Controls.Add(this.label136);
            this.tabPage6.Controls.Add(this.lblDocumentCount);
            this.tabPage6.Controls.Add(this.label52);
            this.tabPage6.Controls.Add(this.lblDocumentCount1);
            this.tabPage6.Controls.Add(this.btnScan);
            this.tabPage6.Controls.Add(this.btnScanNew);
            this.tabPage6.Controls.Add(this.btnRefresh);
            this.tabPage6.Controls.Add(this.btnRefreshDoc);
            this.tabPage6.Controls.Add(this.DocPanel);
            // 
            // label151
            // 
            this.label151.Location = new System.Drawing.Point(6, 210);
            this.label151.Size = new System.Drawing.Size(110, 20);
            this.label151.Name = "label151";
            this.label151.Text = "FW5";
            this.label151.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label152
            // 
            this.label152.Location = new System.Drawing.Point(6, 6);
            this.label152.Size = new System.Drawing.Size(110, 20);
            this.label152.Name = "label152";
            this.label152.Text = "152";
            this.label152.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label152.Visible = false;
            // 
            // label153
            // 
            this.label153.Location = new System.Drawing.Point(6, 30);
            this.label153.Size = new System.Drawing.Size(110, 20);
            this.label153.Name = "label153";
            this.label153.Text = "153";
            this.label153.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label153.Visible = false;
            // 
            // label154
            // 
            this.label154.Location = new System.Drawing.Point(6, 54);
            this.label154.Size = new System.Drawing.Size(110, 20);
            this.label154.Name = "label154";
            this.label154.Text = "154";
            this.label154.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label154.Visible = false;
            // 
            // label155
            // 
            this.label155.Location = new System.Drawing.Point(6, 78);
            this.label155.Size = new System.Drawing.Size(110, 20);
            this.label155.Name = "label155";
            this.label155.Text = "155";
            this.label155.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label155.Visible = false;
            // 
            // label156
            // 
            this.label156.Location = new System.Drawing.Point(6, 102);
            this.label156.Size = new System.Drawing.Size(110, 20);
            this.label156.Name = "label156";
            this.label156.Text = "156";
            this.label156.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label156.Visible = false;
            // 
            // label157
            // 
            this.label157.Location = new System.Drawing.Point(6, 126);
            this.label157.Size = new System.Drawing.Size(110, 20);
            this.label157.Name = "label157";
            this.label157.Text = "157";
            this.label157.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label157.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(6, 302);
            this.btnRefresh.Size = new System.Drawing.Size(80, 24);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.TabIndex = 111;
            // 
            // label136
            // 
            this.label136.Location = new System.Drawing.Point(6, 150);
            this.label136.Size = new System.Drawing.Size(110, 20);
            this.label136.Name = "label136";
            this.label136.Text = "Documents";
            this.label136.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDocumentCount
            // 
            this.lblDocumentCount.Location = new System.Drawing.Point(6, 174);
            this.lblDocumentCount.Size = new System.Drawing.Size(110, 20);
            this.lblDocumentCount.Name = "lblDocumentCount";
            this.lblDocumentCount.Text = "";
            this.lblDocumentCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnScanNew
            // 
            this.btnScanNew.Location = new System.Drawing.Point(6, 274);
            this.btnScanNew.Size = new System.Drawing.Size(80, 24);
            this.btnScanNew.Name = "btnScanNew";
            this.btnScanNew.Text = "Scan New";
            this.btnScanNew.UseVisualStyleBackColor = true;
            this.btnScanNew.TabIndex = 112;
            // 
            // DocPanel
            // 
            this.DocPanel.Location = new System.Drawing.Point(6, 358);
            this.DocPanel.Size = new System.Drawing.Size(925, 440);
            this.DocPanel.Name = "DocPanel";
            this.DocPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DocPanel.Controls.Add(this.DocumentPanel);
            // 
            // btnRefreshDoc
            // 
            this.btnRefreshDoc.Location = new System.Drawing.Point(6, 330);
            this.btnRefreshDoc.Size = new System.Drawing.Size(104, 24);
            this.btnRefreshDoc.Name = "btnRefreshDoc";
            this.btnRefreshDoc.Text = "Refresh Docs";
            this.btnRefreshDoc.UseVisualStyleBackColor = true;
            this.btnRefreshDoc.TabIndex = 113;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(6, 198);
            this.label52.Size = new System.Drawing.Size(110, 20);
            this.label52.Name = "label52";
            this.label52.Text = "Count";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDocumentCount1
            // 
            this.lblDocumentCount1.Location = new System.Drawing.Point(6, 222);
            this.lblDocumentCount1.Size = new System.Drawing.Size(110, 20);
            this.lblDocumentCount1.Name = "lblDocumentCount1";
            this.lblDocumentCount1.Text = "Document Count1";
            this.lblDocumentCount1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(6, 246);
            this.btnScan.Size = new System.Drawing.Size(80, 24);
            this.btnScan.Name = "btnScan";
            this.btnScan.Text = "Scan";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.TabIndex = 114;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // DocumentPanel
            // 
            this.DocumentPanel.Location = new System.Drawing.Point(6, 6);
            this.DocumentPanel.Size = new System.Drawing.Size(913, 430);
            this.DocumentPanel.Name = "DocumentPanel";
            this.DocumentPanel.AutoScroll = true;
            this.DocumentPanel.VisibleChanged += new System.EventHandler(this.tabPage_VisibleChanged);
            this.DocumentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(6, 186);
            this.panel4.Size = new System.Drawing.Size(400, 100);
            this.panel4.Name = "panel4";
            this.panel4.Visible = false;
            // 
            // cmbunlistedcompound
            // 
            this.cmbunlistedcompound.Location = new System.Drawing.Point(394, 6);
            this.cmbunlistedcompound.Size = new System.Drawing.Size(150, 21);
            this.cmbunlistedcompound.Name = "cmbunlistedcompound";
            this.cmbunlistedcompound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbunlistedcompound.FormattingEnabled = true;
            this.cmbunlistedcompound.TabIndex = 115;
            // 
            // lblunlistedCompound
            // 
            this.lblunlistedCompound.Location = new System.Drawing.Point(278, 6);
            this.lblunlistedCompound.Size = new System.Drawing.Size(110, 20);
            this.lblunlistedCompound.Name = "lblunlistedCompound";
            this.lblunlistedCompound.Text = "Unlisted Compound";
            this.lblunlistedCompound.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCBase
            // 
            this.cmbCBase.Location = new System.Drawing.Point(238, 6);
            this.cmbCBase.Size = new System.Drawing.Size(150, 21);
            this.cmbCBase.Name = "cmbCBase";
            this.cmbCBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCBase.FormattingEnabled = true;
            this.cmbCBase.Items.AddRange(new object[] { "Qty", "Percent" });
            this.cmbCBase.TabIndex = 116;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 31);
            this.label6.Size = new System.Drawing.Size(110, 20);
            this.label6.Name = "label6";
            this.label6.Text = "Charge/Min";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtChargePerMin
            // 
            this.txtChargePerMin.Location = new System.Drawing.Point(122, 31);
            this.txtChargePerMin.Size = new System.Drawing.Size(150, 20);
            this.txtChargePerMin.Name = "txtChargePerMin";
            this.txtChargePerMin.TabIndex = 117;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(550, 6);
            this.label3.Size = new System.Drawing.Size(110, 20);
            this.label3.Name = "label3";
            this.label3.Text = "Compound Time";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCompoundTime
            // 
            this.txtCompoundTime.Location = new System.Drawing.Point(666, 6);
            this.txtCompoundTime.Size = new System.Drawing.Size(150, 20);
            this.txtCompoundTime.Name = "txtCompoundTime";
            this.txtCompoundTime.TabIndex = 118;
            // 
            // txtMarkUp
            // 
            this.txtMarkUp.Location = new System.Drawing.Point(122, 55);
            this.txtMarkUp.Size = new System.Drawing.Size(150, 20);
            this.txtMarkUp.Name = "txtMarkUp";
            this.txtMarkUp.TabIndex = 119;
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.Location = new System.Drawing.Point(666, 31);
            this.txtSubTotal.Size = new System.Drawing.Size(150, 20);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.TabIndex = 120;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(278, 31);
            this.label44.Size = new System.Drawing.Size(110, 20);
            this.label44.Name = "label44";
            this.label44.Text = "Total Min Charge";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCVolume
            // 
            this.txtCVolume.Location = new System.Drawing.Point(666, 32);
            this.txtCVolume.Size = new System.Drawing.Size(150, 20);
            this.txtCVolume.Name = "txtCVolume";
            this.txtCVolume.TabIndex = 121;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(278, 32);
            this.label39.Size = new System.Drawing.Size(110, 20);
            this.label39.Name = "label39";
            this.label39.Text = "Pack";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCPack
            // 
            this.txtCPack.Location = new System.Drawing.Point(394, 32);
            this.txtCPack.Size = new System.Drawing.Size(150, 20);
            this.txtCPack.Name = "txtCPack";
            this.txtCPack.TabIndex = 122;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(6, 32);
            this.label38.Size = new System.Drawing.Size(110, 20);
            this.label38.Name = "label38";
            this.label38.Text = "DIN";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDinNo
            // 
            this.txtDinNo.Location = new System.Drawing.Point(122, 32);
            this.txtDinNo.Size = new System.Drawing.Size(150, 20);
            this.txtDinNo.Name = "txtDinNo";
            this.txtDinNo.TabIndex = 123;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(278, 80);
            this.label56.Size = new System.Drawing.Size(110, 20);
            this.label56.Name = "label56";
            this.label56.Text = "Sub Total";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCSubTotal
            // 
            this.txtCSubTotal.Location = new System.Drawing.Point(394, 80);
            this.txtCSubTotal.Size = new System.Drawing.Size(150, 20);
            this.txtCSubTotal.Name = "txtCSubTotal";
            this.txtCSubTotal.TabIndex = 124;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(6, 80);
            this.label55.Size = new System.Drawing.Size(110, 20);
            this.label55.Name = "label55";
            this.label55.Text = "Unit Cost";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCUnitCost
            // 
            this.txtCUnitCost.Location = new System.Drawing.Point(122, 80);
            this.txtCUnitCost.Size = new System.Drawing.Size(150, 20);
            this.txtCUnitCost.Name = "txtCUnitCost";
            this.txtCUnitCost.TabIndex = 125;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(278, 56);
            this.label54.Size = new System.Drawing.Size(110, 20);
            this.label54.Name = "label54";
            this.label54.Text = "Form";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCForm
            // 
            this.txtCForm.Location = new System.Drawing.Point(394, 56);
            this.txtCForm.Size = new System.Drawing.Size(150, 20);
            this.txtCForm.Name = "txtCForm";
            this.txtCForm.TabIndex = 126;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(6, 56);
            this.label53.Size = new System.Drawing.Size(110, 20);
            this.label53.Name = "label53";
            this.label53.Text = "Strength";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCStrength
            // 
            this.txtCStrength.Location = new System.Drawing.Point(122, 56);
            this.txtCStrength.Size = new System.Drawing.Size(150, 20);
            this.txtCStrength.Name = "txtCStrength";
            this.txtCStrength.TabIndex = 127;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(550, 32);
            this.label60.Size = new System.Drawing.Size(110, 20);
            this.label60.Name = "label60";
            this.label60.Text = "Volume";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(278, 55);
            this.label59.Size = new System.Drawing.Size(110, 20);
            this.label59.Name = "label59";
            this.label59.Text = "Total Mixture Cost";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(6, 55);
            this.label58.Size = new System.Drawing.Size(110, 20);
            this.label58.Name = "label58";
            this.label58.Text = "Mark Up";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(550, 31);
            this.label57.Size = new System.Drawing.Size(110, 20);
            this.label57.Name = "label57";
            this.label57.Text = "Sub Total";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalMixtureCost
            // 
            this.txtTotalMixtureCost.Location = new System.Drawing.Point(394, 55);
            this.txtTotalMixtureCost.Size = new System.Drawing.Size(150, 20);
            this.txtTotalMixtureCost.Name = "txtTotalMixtureCost";
            this.txtTotalMixtureCost.TabIndex = 128;
            // 
            // txtTotalMin
            // 
            this.txtTotalMin.Location = new System.Drawing.Point(394, 31);
            this.txtTotalMin.Size = new System.Drawing.Size(150, 20);
            this.txtTotalMin.Name = "txtTotalMin";
            this.txtTotalMin.TabIndex = 129;
            // 
            // txtUnitCost
            // 
            this.txtUnitCost.Location = new System.Drawing.Point(566, 6);
            this.txtUnitCost.Size = new System.Drawing.Size(100, 22);
            this.txtUnitCost.Name = "txtUnitCost";
            this.txtUnitCost.TabIndex = 130;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(450, 6);
            this.label61.Size = new System.Drawing.Size(110, 20);
            this.label61.Name = "label61";
            this.label61.Text = "Unit Cost";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIsFormulary
            // 
            this.lblIsFormulary.Location = new System.Drawing.Point(6, 257);
            this.lblIsFormulary.Size = new System.Drawing.Size(150, 20);
            this.lblIsFormulary.Name = "lblIsFormulary";
            this.lblIsFormulary.Text = "Formulary";
            this.lblIsFormulary.TabIndex = 131;
            // 
            // tbOtherInfo
            // 
            this.tbOtherInfo.Name = "tbOtherInfo";
            this.tbOtherInfo.AutoScroll = true;
            this.tbOtherInfo.VisibleChanged += new System.EventHandler(this.tabPage_VisibleChanged);
            this.tbOtherInfo.Text = "Other Information";
            this.tbOtherInfo.UseVisualStyleBackColor = true;
            this.tbOtherInfo.Controls.Add(this.groupBox5);
            this.tbOtherInfo.Controls.Add(this.panel3);
            this.tbOtherInfo.Controls.Add(this.dgvpackage);
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Size = new System.Drawing.Size(925, 317);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox5.Controls.Add(this.lblRoute);
            this.groupBox5.Controls.Add(this.txtDrugRoute);
            this.groupBox5.Controls.Add(this.lblStrength);
            this.groupBox5.Controls.Add(this.txtdrugstrength);
            this.groupBox5.Controls.Add(this.lblDosForm);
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
            this.groupBox5.Controls.Add(this.lblCoating);
            this.groupBox5.Controls.Add(this.txtCoating);
            this.groupBox5.Controls.Add(this.lblDrugUpdate);
            this.groupBox5.Controls.Add(this.cmbDrugUpdate);
            this.groupBox5.Controls.Add(this.lblPriceupdate);
            this.groupBox5.Controls.Add(this.cmbpriceupdate);
            this.groupBox5.Controls.Add(this.lblSupplier);
            this.groupBox5.Controls.Add(this.cmbsupplier);
            this.groupBox5.Controls.Add(this.label45);
            this.groupBox5.Controls.Add(this.label);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.pictureBox1);
            this.groupBox5.Controls.Add(this.lblRxRemark);
            this.groupBox5.Controls.Add(this.txtRemark);
            this.groupBox5.Controls.Add(this.lblSideEffect);
            this.groupBox5.Controls.Add(this.txtSideEffect);
            // 
            // txtCoating
            // 
            this.txtCoating.Location = new System.Drawing.Point(122, 78);
            this.txtCoating.Size = new System.Drawing.Size(150, 20);
            this.txtCoating.Name = "txtCoating";
            this.txtCoating.TabIndex = 132;
            // 
            // lblCoating
            // 
            this.lblCoating.Location = new System.Drawing.Point(6, 78);
            this.lblCoating.Size = new System.Drawing.Size(110, 20);
            this.lblCoating.Name = "lblCoating";
            this.lblCoating.Text = "Coating";
            this.lblCoating.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(6, 103);
            this.lblSupplier.Size = new System.Drawing.Size(110, 20);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Text = "Supplier";
            this.lblSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbsupplier
            // 
            this.cmbsupplier.Location = new System.Drawing.Point(122, 103);
            this.cmbsupplier.Size = new System.Drawing.Size(150, 21);
            this.cmbsupplier.Name = "cmbsupplier";
            this.cmbsupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsupplier.FormattingEnabled = true;
            this.cmbsupplier.Items.AddRange(new object[] { "Select", "McKesson", "Cardinal", "Smith Drug" });
            this.cmbsupplier.TabIndex = 133;
            // 
            // lblPriceupdate
            // 
            this.lblPriceupdate.Location = new System.Drawing.Point(550, 78);
            this.lblPriceupdate.Size = new System.Drawing.Size(110, 20);
            this.lblPriceupdate.Name = "lblPriceupdate";
            this.lblPriceupdate.Text = "Price Update";
            this.lblPriceupdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbpriceupdate
            // 
            this.cmbpriceupdate.Location = new System.Drawing.Point(666, 78);
            this.cmbpriceupdate.Size = new System.Drawing.Size(150, 21);
            this.cmbpriceupdate.Name = "cmbpriceupdate";
            this.cmbpriceupdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbpriceupdate.FormattingEnabled = true;
            this.cmbpriceupdate.Items.AddRange(new object[] { "Update price from drug database", "Do not update price from drug database" });
            this.cmbpriceupdate.TabIndex = 134;
            // 
            // lblDrugUpdate
            // 
            this.lblDrugUpdate.Location = new System.Drawing.Point(278, 78);
            this.lblDrugUpdate.Size = new System.Drawing.Size(110, 20);
            this.lblDrugUpdate.Name = "lblDrugUpdate";
            this.lblDrugUpdate.Text = "Drug Update";
            this.lblDrugUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDrugUpdate
            // 
            this.cmbDrugUpdate.Location = new System.Drawing.Point(394, 78);
            this.cmbDrugUpdate.Size = new System.Drawing.Size(150, 21);
            this.cmbDrugUpdate.Name = "cmbDrugUpdate";
            this.cmbDrugUpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugUpdate.FormattingEnabled = true;
            this.cmbDrugUpdate.Items.AddRange(new object[] { "Update drug from drug database", "Do not update drug from drug database" });
            this.cmbDrugUpdate.TabIndex = 135;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(626, 103);
            this.pictureBox1.Size = new System.Drawing.Size(120, 80);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // cmbFormula
            // 
            this.cmbFormula.Location = new System.Drawing.Point(706, 257);
            this.cmbFormula.Size = new System.Drawing.Size(150, 21);
            this.cmbFormula.Name = "cmbFormula";
            this.cmbFormula.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormula.FormattingEnabled = true;
            this.cmbFormula.TabIndex = 136;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(590, 257);
            this.label43.Size = new System.Drawing.Size(110, 20);
            this.label43.Name = "label43";
            this.label43.Text = "Formula";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDICurrentQtyOnHand
            // 
            this.txtDICurrentQtyOnHand.Location = new System.Drawing.Point(122, 106);
            this.txtDICurrentQtyOnHand.Size = new System.Drawing.Size(150, 20);
            this.txtDICurrentQtyOnHand.Name = "txtDICurrentQtyOnHand";
            this.txtDICurrentQtyOnHand.TabIndex = 137;
            this.txtDICurrentQtyOnHand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDICurrentQtyOnHand_KeyPress);
            // 
            // btnUpdateQtyOnHand
            // 
            this.btnUpdateQtyOnHand.Location = new System.Drawing.Point(278, 106);
            this.btnUpdateQtyOnHand.Size = new System.Drawing.Size(90, 24);
            this.btnUpdateQtyOnHand.Name = "btnUpdateQtyOnHand";
            this.btnUpdateQtyOnHand.Text = "Update QOH";
            this.btnUpdateQtyOnHand.UseVisualStyleBackColor = true;
            this.btnUpdateQtyOnHand.TabIndex = 138;
            this.btnUpdateQtyOnHand.Enter += new System.EventHandler(this.btnUpdateQtyOnHand_Enter);
            this.btnUpdateQtyOnHand.Leave += new System.EventHandler(this.btnUpdateQtyOnHand_Leave);
            this.btnUpdateQtyOnHand.MouseEnter += new System.EventHandler(this.btnUpdateQtyOnHand_MouseEnter);
            this.btnUpdateQtyOnHand.MouseLeave += new System.EventHandler(this.btnUpdateQtyOnHand_MouseLeave);
            this.btnUpdateQtyOnHand.Click += new System.EventHandler(this.btnUpdateQtyOnHand_Click);
            // 
            // txtBackColor
            // 
            this.txtBackColor.Location = new System.Drawing.Point(666, 30);
            this.txtBackColor.Size = new System.Drawing.Size(150, 20);
            this.txtBackColor.Name = "txtBackColor";
            this.txtBackColor.TabIndex = 139;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(550, 30);
            this.label37.Size = new System.Drawing.Size(110, 20);
            this.label37.Name = "label37";
            this.label37.Text = "Back Color";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSideEffect
            // 
            this.txtSideEffect.Location = new System.Drawing.Point(122, 251);
            this.txtSideEffect.Size = new System.Drawing.Size(380, 60);
            this.txtSideEffect.Name = "txtSideEffect";
            this.txtSideEffect.Multiline = true;
            this.txtSideEffect.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSideEffect.TabIndex = 140;
            // 
            // lblSideEffect
            // 
            this.lblSideEffect.Location = new System.Drawing.Point(6, 251);
            this.lblSideEffect.Size = new System.Drawing.Size(110, 20);
            this.lblSideEffect.Name = "lblSideEffect";
            this.lblSideEffect.Text = "Side Effect";
            this.lblSideEffect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(550, 160);
            this.label36.Size = new System.Drawing.Size(110, 20);
            this.label36.Name = "label36";
            this.label36.Text = "FSA Type";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFSAType
            // 
            this.cmbFSAType.Location = new System.Drawing.Point(666, 160);
            this.cmbFSAType.Size = new System.Drawing.Size(150, 21);
            this.cmbFSAType.Name = "cmbFSAType";
            this.cmbFSAType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFSAType.FormattingEnabled = true;
            this.cmbFSAType.Items.AddRange(new object[] { "None", "FSA", "Non FSA" });
            this.cmbFSAType.TabIndex = 141;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(510, 103);
            this.label35.Size = new System.Drawing.Size(110, 20);
            this.label35.Name = "label35";
            this.label35.Visible = false;
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDrugMaxQty
            // 
            this.txtDrugMaxQty.Location = new System.Drawing.Point(762, 106);
            this.txtDrugMaxQty.Size = new System.Drawing.Size(100, 22);
            this.txtDrugMaxQty.Name = "txtDrugMaxQty";
            this.txtDrugMaxQty.TabIndex = 142;
            // 
            // cmbDrugSupply
            // 
            this.cmbDrugSupply.Location = new System.Drawing.Point(122, 134);
            this.cmbDrugSupply.Size = new System.Drawing.Size(150, 21);
            this.cmbDrugSupply.Name = "cmbDrugSupply";
            this.cmbDrugSupply.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugSupply.FormattingEnabled = true;
            this.cmbDrugSupply.TabIndex = 143;
            this.cmbDrugSupply.SelectedIndexChanged += new System.EventHandler(this.cmbDrugSupply_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(6, 134);
            this.label33.Size = new System.Drawing.Size(110, 20);
            this.label33.Name = "label33";
            this.label33.Text = "Drug Supply";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDrugRoute
            // 
            this.txtDrugRoute.Location = new System.Drawing.Point(122, 6);
            this.txtDrugRoute.Size = new System.Drawing.Size(150, 20);
            this.txtDrugRoute.Name = "txtDrugRoute";
            this.txtDrugRoute.TabIndex = 144;
            // 
            // lblSig
            // 
            this.lblSig.Location = new System.Drawing.Point(550, 209);
            this.lblSig.Size = new System.Drawing.Size(110, 20);
            this.lblSig.Name = "lblSig";
            this.lblSig.Text = "Sig Info";
            this.lblSig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDrugDosageForm
            // 
            this.txtDrugDosageForm.Location = new System.Drawing.Point(666, 6);
            this.txtDrugDosageForm.Size = new System.Drawing.Size(150, 20);
            this.txtDrugDosageForm.Name = "txtDrugDosageForm";
            this.txtDrugDosageForm.TabIndex = 145;
            // 
            // txtSiginfo
            // 
            this.txtSiginfo.Location = new System.Drawing.Point(666, 209);
            this.txtSiginfo.Size = new System.Drawing.Size(160, 20);
            this.txtSiginfo.Name = "txtSiginfo";
            this.txtSiginfo.TabIndex = 146;
            // 
            // txtdrugstrength
            // 
            this.txtdrugstrength.Location = new System.Drawing.Point(394, 6);
            this.txtdrugstrength.Size = new System.Drawing.Size(150, 20);
            this.txtdrugstrength.Name = "txtdrugstrength";
            this.txtdrugstrength.TabIndex = 147;
            // 
            // txtTherapeuticClass
            // 
            this.txtTherapeuticClass.Location = new System.Drawing.Point(122, 233);
            this.txtTherapeuticClass.Size = new System.Drawing.Size(150, 20);
            this.txtTherapeuticClass.Name = "txtTherapeuticClass";
            this.txtTherapeuticClass.TabIndex = 148;
            // 
            // txtBackID
            // 
            this.txtBackID.Location = new System.Drawing.Point(666, 54);
            this.txtBackID.Size = new System.Drawing.Size(150, 20);
            this.txtBackID.Name = "txtBackID";
            this.txtBackID.TabIndex = 149;
            // 
            // txtImprint
            // 
            this.txtImprint.Location = new System.Drawing.Point(394, 54);
            this.txtImprint.Size = new System.Drawing.Size(150, 20);
            this.txtImprint.Name = "txtImprint";
            this.txtImprint.TabIndex = 150;
            // 
            // txtDIMinQtyOnHand
            // 
            this.txtDIMinQtyOnHand.Location = new System.Drawing.Point(490, 106);
            this.txtDIMinQtyOnHand.Size = new System.Drawing.Size(150, 20);
            this.txtDIMinQtyOnHand.Name = "txtDIMinQtyOnHand";
            this.txtDIMinQtyOnHand.TabIndex = 151;
            // 
            // txtShape
            // 
            this.txtShape.Location = new System.Drawing.Point(122, 54);
            this.txtShape.Size = new System.Drawing.Size(150, 20);
            this.txtShape.Name = "txtShape";
            this.txtShape.TabIndex = 152;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(122, 187);
            this.txtRemark.Size = new System.Drawing.Size(380, 60);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Multiline = true;
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.TabIndex = 153;
            // 
            // txtColor
            // 
            this.txtColor.Location = new System.Drawing.Point(394, 30);
            this.txtColor.Size = new System.Drawing.Size(150, 20);
            this.txtColor.Name = "txtColor";
            this.txtColor.TabIndex = 154;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(550, 54);
            this.label27.Size = new System.Drawing.Size(110, 20);
            this.label27.Name = "label27";
            this.label27.Text = "Back ID";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDIActiveDrug
            // 
            this.cmbDIActiveDrug.Location = new System.Drawing.Point(666, 81);
            this.cmbDIActiveDrug.Size = new System.Drawing.Size(150, 21);
            this.cmbDIActiveDrug.Name = "cmbDIActiveDrug";
            this.cmbDIActiveDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDIActiveDrug.FormattingEnabled = true;
            this.cmbDIActiveDrug.Items.AddRange(new object[] { "No", "Yes" });
            this.cmbDIActiveDrug.TabIndex = 155;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(278, 103);
            this.label45.Size = new System.Drawing.Size(110, 20);
            this.label45.Name = "label45";
            this.label45.Visible = false;
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDIGenDrug
            // 
            this.lblDIGenDrug.Location = new System.Drawing.Point(6, 81);
            this.lblDIGenDrug.Size = new System.Drawing.Size(110, 20);
            this.lblDIGenDrug.Name = "lblDIGenDrug";
            this.lblDIGenDrug.Text = "Brand Drug";
            this.lblDIGenDrug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label
            // 
            this.label.Location = new System.Drawing.Point(394, 103);
            this.label.Size = new System.Drawing.Size(110, 20);
            this.label.Name = "label";
            this.label.Text = "";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCompoundDrug
            // 
            this.cmbCompoundDrug.Location = new System.Drawing.Point(394, 81);
            this.cmbCompoundDrug.Size = new System.Drawing.Size(150, 21);
            this.cmbCompoundDrug.Name = "cmbCompoundDrug";
            this.cmbCompoundDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompoundDrug.FormattingEnabled = true;
            this.cmbCompoundDrug.Items.AddRange(new object[] { "No", "Yes" });
            this.cmbCompoundDrug.TabIndex = 156;
            this.cmbCompoundDrug.SelectedIndexChanged += new System.EventHandler(this.cmbCompoundDrug_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(278, 54);
            this.label26.Size = new System.Drawing.Size(110, 20);
            this.label26.Name = "label26";
            this.label26.Text = "Imprint";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDIBrandDrug
            // 
            this.cmbDIBrandDrug.Location = new System.Drawing.Point(122, 81);
            this.cmbDIBrandDrug.Size = new System.Drawing.Size(150, 21);
            this.cmbDIBrandDrug.Name = "cmbDIBrandDrug";
            this.cmbDIBrandDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDIBrandDrug.FormattingEnabled = true;
            this.cmbDIBrandDrug.Items.AddRange(new object[] { "No", "Yes" });
            this.cmbDIBrandDrug.TabIndex = 157;
            this.cmbDIBrandDrug.SelectedIndexChanged += new System.EventHandler(this.cmbDIBrandDrug_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 233);
            this.label9.Size = new System.Drawing.Size(110, 20);
            this.label9.Name = "label9";
            this.label9.Text = "Therapeutic Class";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDICompDrug
            // 
            this.lblDICompDrug.Location = new System.Drawing.Point(278, 81);
            this.lblDICompDrug.Size = new System.Drawing.Size(110, 20);
            this.lblDICompDrug.Name = "lblDICompDrug";
            this.lblDICompDrug.Text = "Compound Drug";
            this.lblDICompDrug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(278, 30);
            this.label7.Size = new System.Drawing.Size(110, 20);
            this.label7.Name = "label7";
            this.label7.Text = "Color";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 54);
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Shape";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(374, 106);
            this.label4.Size = new System.Drawing.Size(110, 20);
            this.label4.Name = "label4";
            this.label4.Text = "Min Qty";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDICuQryOnHand
            // 
            this.lblDICuQryOnHand.Location = new System.Drawing.Point(6, 106);
            this.lblDICuQryOnHand.Size = new System.Drawing.Size(110, 20);
            this.lblDICuQryOnHand.Name = "lblDICuQryOnHand";
            this.lblDICuQryOnHand.Text = "Qty On Hand";
            this.lblDICuQryOnHand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDIMaxQtyOnHand
            // 
            this.lblDIMaxQtyOnHand.Location = new System.Drawing.Point(646, 106);
            this.lblDIMaxQtyOnHand.Size = new System.Drawing.Size(110, 20);
            this.lblDIMaxQtyOnHand.Name = "lblDIMaxQtyOnHand";
            this.lblDIMaxQtyOnHand.Text = "Max Qty";
            this.lblDIMaxQtyOnHand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRxRemark
            // 
            this.lblRxRemark.Location = new System.Drawing.Point(6, 187);
            this.lblRxRemark.Size = new System.Drawing.Size(110, 20);
            this.lblRxRemark.Name = "lblRxRemark";
            this.lblRxRemark.Text = "Remark";
            this.lblRxRemark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDIActDrug
            // 
            this.lblDIActDrug.Location = new System.Drawing.Point(550, 81);
            this.lblDIActDrug.Size = new System.Drawing.Size(110, 20);
            this.lblDIActDrug.Name = "lblDIActDrug";
            this.lblDIActDrug.Text = "Active Drug";
            this.lblDIActDrug.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvpackage
            // 
            this.dgvpackage.Location = new System.Drawing.Point(6, 365);
            this.dgvpackage.Size = new System.Drawing.Size(925, 200);
            this.dgvpackage.Name = "dgvpackage";
            this.dgvpackage.AllowUserToAddRows = false;
            this.dgvpackage.AllowUserToDeleteRows = false;
            this.dgvpackage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvpackage.RowHeadersVisible = false;
            this.dgvpackage.TabIndex = 158;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(6, 327);
            this.panel3.Size = new System.Drawing.Size(925, 34);
            this.panel3.Name = "panel3";
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnAddNewPack);
            this.panel3.Controls.Add(this.btnEditPack);
            this.panel3.Controls.Add(this.btnRemovePack);
            // 
            // btnEditPack
            // 
            this.btnEditPack.Location = new System.Drawing.Point(92, 6);
            this.btnEditPack.Size = new System.Drawing.Size(83, 24);
            this.btnEditPack.Name = "btnEditPack";
            this.btnEditPack.Text = "Edit Pack";
            this.btnEditPack.UseVisualStyleBackColor = true;
            this.btnEditPack.TabIndex = 159;
            this.btnEditPack.Click += new System.EventHandler(this.btnEditPack_Click);
            // 
            // btnRemovePack
            // 
            this.btnRemovePack.Location = new System.Drawing.Point(181, 6);
            this.btnRemovePack.Size = new System.Drawing.Size(97, 24);
            this.btnRemovePack.Name = "btnRemovePack";
            this.btnRemovePack.Text = "Remove Pack";
            this.btnRemovePack.UseVisualStyleBackColor = true;
            this.btnRemovePack.TabIndex = 160;
            // 
            // btnAddNewPack
            // 
            this.btnAddNewPack.Location = new System.Drawing.Point(6, 6);
            this.btnAddNewPack.Size = new System.Drawing.Size(80, 24);
            this.btnAddNewPack.Name = "btnAddNewPack";
            this.btnAddNewPack.Text = "Add Pack";
            this.btnAddNewPack.UseVisualStyleBackColor = true;
            this.btnAddNewPack.TabIndex = 161;
            // 
            // webBrowserForPrinting
            // 
            this.webBrowserForPrinting.Location = new System.Drawing.Point(6, 527);
            this.webBrowserForPrinting.Size = new System.Drawing.Size(10, 10);
            this.webBrowserForPrinting.Name = "webBrowserForPrinting";
            this.webBrowserForPrinting.Visible = false;
            this.webBrowserForPrinting.TabIndex = 162;
            // 
            // Drug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 618);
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
            this.Controls.Add(this.grpSearch);
            this.Controls.Add(this.grpDrugTab);
            this.Controls.Add(this.grpButton);
            this.KeyPreview = true;
            this.Name = "Drug";
            this.Text = "Drug";
            this.Load += new System.EventHandler(this.Drug_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Drug_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrandGenDrug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearchbyNDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvpackage)).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tbOtherInfo.ResumeLayout(false);
            this.DocumentPanel.ResumeLayout(false);
            this.DocPanel.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.grpBox6.ResumeLayout(false);
            this.grpButton.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.grpBrandGenric.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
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
