namespace GARLADOR
{
    partial class Miscellaneous
    {
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.unvisibleControl = new System.Windows.Forms.Panel();
            this.lblMedicaidTransmission = new System.Windows.Forms.Label();
            this.txtRec = new System.Windows.Forms.TextBox();
            this.cmbMedicaidTransmission = new System.Windows.Forms.ComboBox();
            this.lblRec = new System.Windows.Forms.Label();
            this.lbl3rdPartyTransmission = new System.Windows.Forms.Label();
            this.cmb3rdPartyTransmission = new System.Windows.Forms.ComboBox();
            this.lblInternetTransmissionWaitTime = new System.Windows.Forms.Label();
            this.txtInternetTransmissionWaitTime = new System.Windows.Forms.TextBox();
            this.lblUseSignaturePaid = new System.Windows.Forms.Label();
            this.lblDefaultPatientDeliveryIndicator = new System.Windows.Forms.Label();
            this.btnDefPatientRefillReminderIndicatorUpdateAll = new System.Windows.Forms.Button();
            this.btnChange = new System.Windows.Forms.Button();
            this.cmbDefaultPatientDeliveryIndicator = new System.Windows.Forms.ComboBox();
            this.lblDefaultPatientDeliveryIndicatorUpdateAll = new System.Windows.Forms.Button();
            this.lblUpdatePriceonlyifPriceisHigher = new System.Windows.Forms.Label();
            this.cmbUpdatePriceonlyifPriceisHigher = new System.Windows.Forms.ComboBox();
            this.txtDefaultPriceCode = new System.Windows.Forms.TextBox();
            this.lblDefaultPriceCode = new System.Windows.Forms.Label();
            this.lblARFinanceCharge = new System.Windows.Forms.Label();
            this.cmbUseSignaturePaid = new System.Windows.Forms.ComboBox();
            this.txtARFinanceCharge = new System.Windows.Forms.TextBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txtFeeForThirdParty340BRx = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbFaxPrintMultipleRefillRequestOn = new System.Windows.Forms.ComboBox();
            this.cmbDisplayBackupWarning = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPriceCode = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSaveExit = new System.Windows.Forms.Button();
            this.cmbApplyVerificationQueue = new System.Windows.Forms.ComboBox();
            this.cmbScanRxStatus = new System.Windows.Forms.ComboBox();
            this.cmbPharmacyLog = new System.Windows.Forms.ComboBox();
            this.cmbIsDelivery = new System.Windows.Forms.ComboBox();
            this.cmbInvIntraction = new System.Windows.Forms.ComboBox();
            this.cmbIsDeliveryEsign = new System.Windows.Forms.ComboBox();
            this.cmbFaxImp = new System.Windows.Forms.ComboBox();
            this.btnCheckSMSBlc = new System.Windows.Forms.Button();
            this.cmbSMSFaci = new System.Windows.Forms.ComboBox();
            this.cmbVFISetting = new System.Windows.Forms.ComboBox();
            this.cmbDeliveryLogMsg = new System.Windows.Forms.ComboBox();
            this.cmbDeliveryLogPreRx = new System.Windows.Forms.ComboBox();
            this.cmbDefaultFaxQueue = new System.Windows.Forms.ComboBox();
            this.cmbLtcNonCashRxInPrintQ = new System.Windows.Forms.ComboBox();
            this.cmbLtcCashRxInPrintQ = new System.Windows.Forms.ComboBox();
            this.cmbRetailNonCashRxInPrintQ = new System.Windows.Forms.ComboBox();
            this.cmbRetailCashRxInPrintQ = new System.Windows.Forms.ComboBox();
            this.cmbIsAutoFaxRefReq = new System.Windows.Forms.ComboBox();
            this.cmbIsAutoSureScriptRefReq = new System.Windows.Forms.ComboBox();
            this.cmbDrBarScanVfyQ = new System.Windows.Forms.ComboBox();
            this.cmbNewRxVerfyQ = new System.Windows.Forms.ComboBox();
            this.cmbDiscardAfterDate = new System.Windows.Forms.ComboBox();
            this.cmbLabelMaster = new System.Windows.Forms.ComboBox();
            this.cmbDaysType = new System.Windows.Forms.ComboBox();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnAddReportSetting = new System.Windows.Forms.Button();
            this.cmbAllergyMandatory = new System.Windows.Forms.ComboBox();
            this.cmbDrugIntraction = new System.Windows.Forms.ComboBox();
            this.cmbResidanceCode = new System.Windows.Forms.ComboBox();
            this.cmbActiveTransmission = new System.Windows.Forms.ComboBox();
            this.cmbAutoRefill = new System.Windows.Forms.ComboBox();
            this.cmbSaveNofLabels = new System.Windows.Forms.ComboBox();
            this.cmbMain_NonMain = new System.Windows.Forms.ComboBox();
            this.cmbIsAutoRxDisContinue = new System.Windows.Forms.ComboBox();
            this.cmbDaw = new System.Windows.Forms.ComboBox();
            this.txtNetCostpercentGeneric = new System.Windows.Forms.TextBox();
            this.cmbAutomaticInactive = new System.Windows.Forms.ComboBox();
            this.txtPercentageMarkup = new System.Windows.Forms.TextBox();
            this.cmbMTSWeakly = new System.Windows.Forms.ComboBox();
            this.cmbNHLabel = new System.Windows.Forms.ComboBox();
            this.cmbPDMPUploadMethod = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.cmbPdmpAutomatic = new System.Windows.Forms.ComboBox();
            this.cmbDURRefillAction = new System.Windows.Forms.ComboBox();
            this.txtNetCost = new System.Windows.Forms.TextBox();
            this.txtIndicateControlRefillDue = new System.Windows.Forms.TextBox();
            this.txtIndicateRefillDue = new System.Windows.Forms.TextBox();
            this.cmbDeliveryLbl = new System.Windows.Forms.ComboBox();
            this.cmbCalDaysSupply = new System.Windows.Forms.ComboBox();
            this.cmbDispDefaultWrittenDate = new System.Windows.Forms.ComboBox();
            this.cmbStopCursorRxOriginCode = new System.Windows.Forms.ComboBox();
            this.cmbDispDefaultRxOriginCode = new System.Windows.Forms.ComboBox();
            this.cmbDiscDateMandatory = new System.Windows.Forms.ComboBox();
            this.cmbDefaultPatientRefillRemindIndicator = new System.Windows.Forms.ComboBox();
            this.cmbMarQty = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.pnlSS = new System.Windows.Forms.Panel();
            this.txtSSAccName = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.txtSSID = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.txtSSMailID = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.txtSSPassword = new System.Windows.Forms.TextBox();
            this.pnlCMM = new System.Windows.Forms.Panel();
            this.txtCMMUrl = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtCMMPassword = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtCMMAPIKey = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.txtCMMUser = new System.Windows.Forms.TextBox();
            this.pnlVFI = new System.Windows.Forms.Panel();
            this.txtVFIPassword = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.txtVFIHost = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtVFIUserName = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.pnlPDMP = new System.Windows.Forms.Panel();
            this.label99 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.cmbPMPDays = new System.Windows.Forms.ComboBox();
            this.lblCompName = new System.Windows.Forms.Label();
            this.txtPdmpUploadDir = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.txtPdmpComputer = new System.Windows.Forms.TextBox();
            this.lblPMPDays = new System.Windows.Forms.Label();
            this.txtPMPEmail = new System.Windows.Forms.TextBox();
            this.txtFTPUserName = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.txtFTPURL = new System.Windows.Forms.TextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.txtFTPPassword = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.txtRecno = new System.Windows.Forms.TextBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.pnlFax = new System.Windows.Forms.Panel();
            this.label90 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.chkSendRefillReqInPoint = new System.Windows.Forms.CheckBox();
            this.pnlModule = new System.Windows.Forms.Panel();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.cmbChequeNoMandatory = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cmbOverdueBalShow = new System.Windows.Forms.ComboBox();
            this.lblOverdueBal = new System.Windows.Forms.Label();
            this.txtUnbilledDateValue = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.pnlLTC = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.cmbChargeAccMandatoryForLtcPatient = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.cmbDeliveryMandatoryForLTCPatent = new System.Windows.Forms.ComboBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.txtNoOfOrderSheet = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.pnlDeliveryLog = new System.Windows.Forms.Panel();
            this.chkAllowDistinctNHDelivery = new System.Windows.Forms.CheckBox();
            this.chkShowDeliveryModule = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.lblDeliveryLogMsg = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.pnlVerification = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.cmbLossMakingValidation = new System.Windows.Forms.ComboBox();
            this.label96 = new System.Windows.Forms.Label();
            this.cmbShowRemark = new System.Windows.Forms.ComboBox();
            this.label93 = new System.Windows.Forms.Label();
            this.txtImportPath = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtEsignExportPath = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label66 = new System.Windows.Forms.Label();
            this.txtDeviceDImportPath = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.txtDeviceDExportPath = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtDeviceCImportPath = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.txtDeviceCExportPath = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtDeviceBImportPath = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.txtDeviceBExportPath = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabRxProcessing = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmbCostBasis = new System.Windows.Forms.ComboBox();
            this.label136 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.cmbRefillProfileOnlyRx = new System.Windows.Forms.ComboBox();
            this.label124 = new System.Windows.Forms.Label();
            this.txtGenericFee = new System.Windows.Forms.TextBox();
            this.lblNetCostpercentGeneric = new System.Windows.Forms.Label();
            this.cmbTheme = new System.Windows.Forms.ComboBox();
            this.label131 = new System.Windows.Forms.Label();
            this.labNetCost = new System.Windows.Forms.Label();
            this.cmbIndicateControlRefillDue = new System.Windows.Forms.ComboBox();
            this.label125 = new System.Windows.Forms.Label();
            this.txtDispenseFee = new System.Windows.Forms.TextBox();
            this.lblDURRefillAction = new System.Windows.Forms.Label();
            this.lblPercentageMarkup = new System.Windows.Forms.Label();
            this.lblIndicateControlRefillDue = new System.Windows.Forms.Label();
            this.cmbIndicateRefillDue = new System.Windows.Forms.ComboBox();
            this.lblIndicateRefillDue = new System.Windows.Forms.Label();
            this.lblAutomaticInactive = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.cmbBasisOfCost = new System.Windows.Forms.ComboBox();
            this.lblCalDaysSupply = new System.Windows.Forms.Label();
            this.lblDispDefaultWrittenDate = new System.Windows.Forms.Label();
            this.lblStopCursorRxOriginCode = new System.Windows.Forms.Label();
            this.lblDefaultRxOriginCode = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.cmbSigCodeMandatory = new System.Windows.Forms.ComboBox();
            this.label84 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRePackagingCharges = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.cmbValidateNDC = new System.Windows.Forms.ComboBox();
            this.label81 = new System.Windows.Forms.Label();
            this.txtNarcotics = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtRegular = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.lblResidanceCode = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.chkSequence = new System.Windows.Forms.CheckBox();
            this.ChkPickOldPrice = new System.Windows.Forms.CheckBox();
            this.chkAutoRefill = new System.Windows.Forms.CheckBox();
            this.txtBillMessage = new System.Windows.Forms.TextBox();
            this.lblActiveTransmission = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.chkPatRemarkPOS = new System.Windows.Forms.CheckBox();
            this.chkPatRemarkRx = new System.Windows.Forms.CheckBox();
            this.lblMaintain_NonMaintain = new System.Windows.Forms.Label();
            this.cmbBillingMode = new System.Windows.Forms.ComboBox();
            this.lblBillingMode = new System.Windows.Forms.Label();
            this.cmbHL7Route = new System.Windows.Forms.ComboBox();
            this.label92 = new System.Windows.Forms.Label();
            this.chkRefillPOPup = new System.Windows.Forms.CheckBox();
            this.lblAllergymandatoryM = new System.Windows.Forms.Label();
            this.cmbRetailPriceMandatory = new System.Windows.Forms.ComboBox();
            this.label94 = new System.Windows.Forms.Label();
            this.lblDefaultDaw = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tabOther = new System.Windows.Forms.TabPage();
            this.pnlPath = new System.Windows.Forms.Panel();
            this.label117 = new System.Windows.Forms.Label();
            this.txtScanRxPath = new System.Windows.Forms.TextBox();
            this.lblScanRxPath = new System.Windows.Forms.Label();
            this.txtDataBasePath = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.txtDrugImagePath = new System.Windows.Forms.TextBox();
            this.lblBarCodeRxPath = new System.Windows.Forms.Label();
            this.txtBarCodeRxPath = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.pnlText = new System.Windows.Forms.Panel();
            this.label58 = new System.Windows.Forms.Label();
            this.txtMsgStamp = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.txtMsgType = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtSMSPassword = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtSMSuserID = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.grpChargeAcc = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.cmbEnable = new System.Windows.Forms.ComboBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtSMTPServer = new System.Windows.Forms.TextBox();
            this.txtCC = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtSMTPPort = new System.Windows.Forms.TextBox();
            this.txtBCC = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tabDeliveryDevice = new System.Windows.Forms.TabPage();
            this.tbDiscardSettings = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dgvEmarSetting = new System.Windows.Forms.DataGridView();
            this.lblEmar = new System.Windows.Forms.Label();
            this.dgvDiscard = new System.Windows.Forms.DataGridView();
            this.label87 = new System.Windows.Forms.Label();
            this.lblDiscardAfterDate = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label89 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.tabAutoPrintSetting = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtComputerID = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.txtAutoEmail = new System.Windows.Forms.TextBox();
            this.chkActiveAutoReport = new System.Windows.Forms.CheckBox();
            this.dgvAutoReportSetting = new System.Windows.Forms.DataGridView();
            this.label110 = new System.Windows.Forms.Label();
            this.cmbAutoReport = new System.Windows.Forms.ComboBox();
            this.cmbPrintMode = new System.Windows.Forms.ComboBox();
            this.label109 = new System.Windows.Forms.Label();
            this.cmbFrequency = new System.Windows.Forms.ComboBox();
            this.label106 = new System.Windows.Forms.Label();
            this.txtCompName = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();



            this.txtOTCFee = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtLtcCopayLimit = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDaysForlabel = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDisCardAfterDateRangeForRegular = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtControlledRxDiscardAfterDays = new GARLADOR.Controls.NumGARLADORCtrl();
            this.dtpPrintAfterTime = new Date();
            this.txtDateRange = new GARLADOR.Controls.NumGARLADORCtrl();
            this.groupBox1.SuspendLayout();
            this.unvisibleControl.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlSS.SuspendLayout();
            this.pnlCMM.SuspendLayout();
            this.pnlVFI.SuspendLayout();
            this.pnlPDMP.SuspendLayout();
            this.grpHeader.SuspendLayout();
            this.pnlContainer.SuspendLayout();
            this.pnlFax.SuspendLayout();
            this.pnlModule.SuspendLayout();
            this.pnlLTC.SuspendLayout();
            this.pnlDeliveryLog.SuspendLayout();
            this.pnlVerification.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabRxProcessing.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabOther.SuspendLayout();
            this.pnlPath.SuspendLayout();
            this.pnlText.SuspendLayout();
            this.grpChargeAcc.SuspendLayout();
            this.tabDeliveryDevice.SuspendLayout();
            this.tbDiscardSettings.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmarSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscard)).BeginInit();
            this.panel6.SuspendLayout();
            this.tabAutoPrintSetting.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutoReportSetting)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.unvisibleControl);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.txtFeeForThirdParty340BRx);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cmbFaxPrintMultipleRefillRequestOn);
            this.groupBox1.Controls.Add(this.cmbDisplayBackupWarning);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtPriceCode);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboBox3);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.comboBox4);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.comboBox5);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Location = new System.Drawing.Point(909, 644);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(202, 27);
            this.groupBox1.TabIndex = 145;
            this.groupBox1.Text = "groupBox1";
            this.groupBox1.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Medicaid Trasmission";
            // 
            // textBox1
            // 
            this.textBox1.AccessibleName = "txtDefaultPriceCode";
            this.textBox1.Location = new System.Drawing.Point(109, 251);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(80, 20);
            this.textBox1.TabIndex = 142;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(114, 15);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(72, 21);
            this.comboBox1.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AccessibleName = "txtDefaultPriceCode";
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(56, 258);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 141;
            this.label8.Text = "Rec #";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(267, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 13);
            this.label2.TabIndex = 147;
            this.label2.Text = "Multiple Refill Request On";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(116, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "3rd Party  Transmission";
            // 
            // unvisibleControl
            // 
            this.unvisibleControl.Controls.Add(this.lblMedicaidTransmission);
            this.unvisibleControl.Controls.Add(this.txtRec);
            this.unvisibleControl.Controls.Add(this.cmbMedicaidTransmission);
            this.unvisibleControl.Controls.Add(this.lblRec);
            this.unvisibleControl.Controls.Add(this.lbl3rdPartyTransmission);
            this.unvisibleControl.Controls.Add(this.cmb3rdPartyTransmission);
            this.unvisibleControl.Controls.Add(this.lblInternetTransmissionWaitTime);
            this.unvisibleControl.Controls.Add(this.txtInternetTransmissionWaitTime);
            this.unvisibleControl.Controls.Add(this.lblUseSignaturePaid);
            this.unvisibleControl.Controls.Add(this.lblDefaultPatientDeliveryIndicator);
            this.unvisibleControl.Controls.Add(this.btnDefPatientRefillReminderIndicatorUpdateAll);
            this.unvisibleControl.Controls.Add(this.btnChange);
            this.unvisibleControl.Controls.Add(this.cmbDefaultPatientDeliveryIndicator);
            this.unvisibleControl.Controls.Add(this.lblDefaultPatientDeliveryIndicatorUpdateAll);
            this.unvisibleControl.Controls.Add(this.lblUpdatePriceonlyifPriceisHigher);
            this.unvisibleControl.Controls.Add(this.cmbUpdatePriceonlyifPriceisHigher);
            this.unvisibleControl.Controls.Add(this.txtDefaultPriceCode);
            this.unvisibleControl.Controls.Add(this.lblDefaultPriceCode);
            this.unvisibleControl.Controls.Add(this.lblARFinanceCharge);
            this.unvisibleControl.Controls.Add(this.cmbUseSignaturePaid);
            this.unvisibleControl.Controls.Add(this.txtARFinanceCharge);
            this.unvisibleControl.Location = new System.Drawing.Point(394, 68);
            this.unvisibleControl.Name = "unvisibleControl";
            this.unvisibleControl.Size = new System.Drawing.Size(175, 81);
            this.unvisibleControl.TabIndex = 0;
            this.unvisibleControl.Text = "groupBox1";
            // 
            // lblMedicaidTransmission
            // 
            this.lblMedicaidTransmission.AutoSize = true;
            this.lblMedicaidTransmission.Location = new System.Drawing.Point(0, 18);
            this.lblMedicaidTransmission.Name = "lblMedicaidTransmission";
            this.lblMedicaidTransmission.Size = new System.Drawing.Size(108, 13);
            this.lblMedicaidTransmission.TabIndex = 0;
            this.lblMedicaidTransmission.Text = "Medicaid Trasmission";
            // 
            // txtRec
            // 
            this.txtRec.AccessibleName = "txtDefaultPriceCode";
            this.txtRec.Location = new System.Drawing.Point(109, 251);
            this.txtRec.Name = "txtRec";
            this.txtRec.ReadOnly = true;
            this.txtRec.Size = new System.Drawing.Size(80, 20);
            this.txtRec.TabIndex = 142;
            // 
            // cmbMedicaidTransmission
            // 
            this.cmbMedicaidTransmission.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMedicaidTransmission.FormattingEnabled = true;
            this.cmbMedicaidTransmission.Location = new System.Drawing.Point(114, 15);
            this.cmbMedicaidTransmission.Name = "cmbMedicaidTransmission";
            this.cmbMedicaidTransmission.Size = new System.Drawing.Size(72, 21);
            this.cmbMedicaidTransmission.TabIndex = 0;
            // 
            // lblRec
            // 
            this.lblRec.AccessibleName = "txtDefaultPriceCode";
            this.lblRec.AutoSize = true;
            this.lblRec.Location = new System.Drawing.Point(56, 258);
            this.lblRec.Name = "lblRec";
            this.lblRec.Size = new System.Drawing.Size(37, 13);
            this.lblRec.TabIndex = 141;
            this.lblRec.Text = "Rec #";
            // 
            // lbl3rdPartyTransmission
            // 
            this.lbl3rdPartyTransmission.AutoSize = true;
            this.lbl3rdPartyTransmission.Location = new System.Drawing.Point(6, 39);
            this.lbl3rdPartyTransmission.Name = "lbl3rdPartyTransmission";
            this.lbl3rdPartyTransmission.Size = new System.Drawing.Size(116, 13);
            this.lbl3rdPartyTransmission.TabIndex = 2;
            this.lbl3rdPartyTransmission.Text = "3rd Party  Transmission";
            // 
            // cmb3rdPartyTransmission
            // 
            this.cmb3rdPartyTransmission.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb3rdPartyTransmission.FormattingEnabled = true;
            this.cmb3rdPartyTransmission.Location = new System.Drawing.Point(123, 36);
            this.cmb3rdPartyTransmission.Name = "cmb3rdPartyTransmission";
            this.cmb3rdPartyTransmission.Size = new System.Drawing.Size(106, 21);
            this.cmb3rdPartyTransmission.TabIndex = 1;
            // 
            // lblInternetTransmissionWaitTime
            // 
            this.lblInternetTransmissionWaitTime.AutoSize = true;
            this.lblInternetTransmissionWaitTime.Location = new System.Drawing.Point(6, 60);
            this.lblInternetTransmissionWaitTime.Name = "lblInternetTransmissionWaitTime";
            this.lblInternetTransmissionWaitTime.Size = new System.Drawing.Size(158, 13);
            this.lblInternetTransmissionWaitTime.TabIndex = 6;
            this.lblInternetTransmissionWaitTime.Text = "Internet Transmission Wait Time";
            // 
            // txtInternetTransmissionWaitTime
            // 
            this.txtInternetTransmissionWaitTime.Location = new System.Drawing.Point(170, 60);
            this.txtInternetTransmissionWaitTime.Name = "txtInternetTransmissionWaitTime";
            this.txtInternetTransmissionWaitTime.Size = new System.Drawing.Size(84, 20);
            this.txtInternetTransmissionWaitTime.TabIndex = 2;
            // 
            // lblUseSignaturePaid
            // 
            this.lblUseSignaturePaid.AccessibleName = "";
            this.lblUseSignaturePaid.AutoSize = true;
            this.lblUseSignaturePaid.Location = new System.Drawing.Point(10, 223);
            this.lblUseSignaturePaid.Name = "lblUseSignaturePaid";
            this.lblUseSignaturePaid.Size = new System.Drawing.Size(98, 13);
            this.lblUseSignaturePaid.TabIndex = 139;
            this.lblUseSignaturePaid.Text = "Use Signature Paid";
            // 
            // lblDefaultPatientDeliveryIndicator
            // 
            this.lblDefaultPatientDeliveryIndicator.AutoSize = true;
            this.lblDefaultPatientDeliveryIndicator.Location = new System.Drawing.Point(0, 86);
            this.lblDefaultPatientDeliveryIndicator.Name = "lblDefaultPatientDeliveryIndicator";
            this.lblDefaultPatientDeliveryIndicator.Size = new System.Drawing.Size(162, 13);
            this.lblDefaultPatientDeliveryIndicator.TabIndex = 20;
            this.lblDefaultPatientDeliveryIndicator.Text = "Default Patient Delivery Indicator";
            // 
            // btnDefPatientRefillReminderIndicatorUpdateAll
            // 
            this.btnDefPatientRefillReminderIndicatorUpdateAll.Location = new System.Drawing.Point(33, 15);
            this.btnDefPatientRefillReminderIndicatorUpdateAll.Name = "btnDefPatientRefillReminderIndicatorUpdateAll";
            this.btnDefPatientRefillReminderIndicatorUpdateAll.Size = new System.Drawing.Size(75, 23);
            this.btnDefPatientRefillReminderIndicatorUpdateAll.TabIndex = 6;
            this.btnDefPatientRefillReminderIndicatorUpdateAll.Text = "Update All";
            this.btnDefPatientRefillReminderIndicatorUpdateAll.UseVisualStyleBackColor = true;
            this.btnDefPatientRefillReminderIndicatorUpdateAll.Click += new System.EventHandler(this.btnDefPatientRefillReminderIndicatorUpdateAll_Click);
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(33, 44);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 23);
            this.btnChange.TabIndex = 15;
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            // 
            // cmbDefaultPatientDeliveryIndicator
            // 
            this.cmbDefaultPatientDeliveryIndicator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultPatientDeliveryIndicator.FormattingEnabled = true;
            this.cmbDefaultPatientDeliveryIndicator.Items.AddRange(new object[] {
            "Select",
            "Yes",
            "No"});
            this.cmbDefaultPatientDeliveryIndicator.Location = new System.Drawing.Point(159, 86);
            this.cmbDefaultPatientDeliveryIndicator.Name = "cmbDefaultPatientDeliveryIndicator";
            this.cmbDefaultPatientDeliveryIndicator.Size = new System.Drawing.Size(120, 21);
            this.cmbDefaultPatientDeliveryIndicator.TabIndex = 3;
            // 
            // lblDefaultPatientDeliveryIndicatorUpdateAll
            // 
            this.lblDefaultPatientDeliveryIndicatorUpdateAll.Location = new System.Drawing.Point(170, 113);
            this.lblDefaultPatientDeliveryIndicatorUpdateAll.Name = "lblDefaultPatientDeliveryIndicatorUpdateAll";
            this.lblDefaultPatientDeliveryIndicatorUpdateAll.Size = new System.Drawing.Size(75, 23);
            this.lblDefaultPatientDeliveryIndicatorUpdateAll.TabIndex = 4;
            this.lblDefaultPatientDeliveryIndicatorUpdateAll.Text = "Update All";
            this.lblDefaultPatientDeliveryIndicatorUpdateAll.UseVisualStyleBackColor = true;
            // 
            // lblUpdatePriceonlyifPriceisHigher
            // 
            this.lblUpdatePriceonlyifPriceisHigher.AutoSize = true;
            this.lblUpdatePriceonlyifPriceisHigher.Location = new System.Drawing.Point(0, 140);
            this.lblUpdatePriceonlyifPriceisHigher.Name = "lblUpdatePriceonlyifPriceisHigher";
            this.lblUpdatePriceonlyifPriceisHigher.Size = new System.Drawing.Size(170, 13);
            this.lblUpdatePriceonlyifPriceisHigher.TabIndex = 121;
            this.lblUpdatePriceonlyifPriceisHigher.Text = "Update Price only if Price is Higher";
            // 
            // cmbUpdatePriceonlyifPriceisHigher
            // 
            this.cmbUpdatePriceonlyifPriceisHigher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUpdatePriceonlyifPriceisHigher.FormattingEnabled = true;
            this.cmbUpdatePriceonlyifPriceisHigher.Items.AddRange(new object[] {
            "Select",
            "Yes",
            "No"});
            this.cmbUpdatePriceonlyifPriceisHigher.Location = new System.Drawing.Point(176, 142);
            this.cmbUpdatePriceonlyifPriceisHigher.Name = "cmbUpdatePriceonlyifPriceisHigher";
            this.cmbUpdatePriceonlyifPriceisHigher.Size = new System.Drawing.Size(120, 21);
            this.cmbUpdatePriceonlyifPriceisHigher.TabIndex = 8;
            // 
            // txtDefaultPriceCode
            // 
            this.txtDefaultPriceCode.AccessibleName = "txtDefaultPriceCode";
            this.txtDefaultPriceCode.Location = new System.Drawing.Point(116, 168);
            this.txtDefaultPriceCode.Name = "txtDefaultPriceCode";
            this.txtDefaultPriceCode.Size = new System.Drawing.Size(46, 20);
            this.txtDefaultPriceCode.TabIndex = 10;
            // 
            // lblDefaultPriceCode
            // 
            this.lblDefaultPriceCode.AccessibleName = "txtDefaultPriceCode";
            this.lblDefaultPriceCode.AutoSize = true;
            this.lblDefaultPriceCode.Location = new System.Drawing.Point(12, 168);
            this.lblDefaultPriceCode.Name = "lblDefaultPriceCode";
            this.lblDefaultPriceCode.Size = new System.Drawing.Size(96, 13);
            this.lblDefaultPriceCode.TabIndex = 133;
            this.lblDefaultPriceCode.Text = "Default Price Code";
            // 
            // lblARFinanceCharge
            // 
            this.lblARFinanceCharge.AutoSize = true;
            this.lblARFinanceCharge.Location = new System.Drawing.Point(6, 191);
            this.lblARFinanceCharge.Name = "lblARFinanceCharge";
            this.lblARFinanceCharge.Size = new System.Drawing.Size(119, 13);
            this.lblARFinanceCharge.TabIndex = 28;
            this.lblARFinanceCharge.Text = "A/R Finance Charge(%)";
            // 
            // cmbUseSignaturePaid
            // 
            this.cmbUseSignaturePaid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUseSignaturePaid.FormattingEnabled = true;
            this.cmbUseSignaturePaid.Items.AddRange(new object[] {
            "Select",
            "Yes",
            "No"});
            this.cmbUseSignaturePaid.Location = new System.Drawing.Point(109, 223);
            this.cmbUseSignaturePaid.Name = "cmbUseSignaturePaid";
            this.cmbUseSignaturePaid.Size = new System.Drawing.Size(120, 21);
            this.cmbUseSignaturePaid.TabIndex = 13;
            // 
            // txtARFinanceCharge
            // 
            this.txtARFinanceCharge.Location = new System.Drawing.Point(124, 194);
            this.txtARFinanceCharge.Name = "txtARFinanceCharge";
            this.txtARFinanceCharge.Size = new System.Drawing.Size(46, 20);
            this.txtARFinanceCharge.TabIndex = 9;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(123, 36);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(106, 21);
            this.comboBox2.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(252, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(161, 13);
            this.label6.TabIndex = 146;
            this.label6.Text = "Fee For 3rd Party 340B Rxs";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(158, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Internet Transmission Wait Time";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(170, 60);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(84, 20);
            this.textBox2.TabIndex = 2;
            // 
            // txtFeeForThirdParty340BRx
            // 
            this.txtFeeForThirdParty340BRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFeeForThirdParty340BRx.Location = new System.Drawing.Point(432, 42);
            this.txtFeeForThirdParty340BRx.Name = "txtFeeForThirdParty340BRx";
            this.txtFeeForThirdParty340BRx.Size = new System.Drawing.Size(137, 20);
            this.txtFeeForThirdParty340BRx.TabIndex = 4;
            this.txtFeeForThirdParty340BRx.Visible = false;
            // 
            // label11
            // 
            this.label11.AccessibleName = "";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 223);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 13);
            this.label11.TabIndex = 139;
            this.label11.Text = "Use Signature Paid";
            // 
            // cmbFaxPrintMultipleRefillRequestOn
            // 
            this.cmbFaxPrintMultipleRefillRequestOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFaxPrintMultipleRefillRequestOn.FormattingEnabled = true;
            this.cmbFaxPrintMultipleRefillRequestOn.Location = new System.Drawing.Point(432, 10);
            this.cmbFaxPrintMultipleRefillRequestOn.Name = "cmbFaxPrintMultipleRefillRequestOn";
            this.cmbFaxPrintMultipleRefillRequestOn.Size = new System.Drawing.Size(137, 21);
            this.cmbFaxPrintMultipleRefillRequestOn.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cmbFaxPrintMultipleRefillRequestOn, "Select default value for Fax and Multiple Refill Request ");
            this.cmbFaxPrintMultipleRefillRequestOn.Visible = false;
            // 
            // cmbDisplayBackupWarning
            // 
            this.cmbDisplayBackupWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayBackupWarning.FormattingEnabled = true;
            this.cmbDisplayBackupWarning.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDisplayBackupWarning.Location = new System.Drawing.Point(429, 29);
            this.cmbDisplayBackupWarning.Name = "cmbDisplayBackupWarning";
            this.cmbDisplayBackupWarning.Size = new System.Drawing.Size(150, 21);
            this.cmbDisplayBackupWarning.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cmbDisplayBackupWarning, "Enter default for Backup Warning");
            this.cmbDisplayBackupWarning.Visible = false;
            this.cmbDisplayBackupWarning.Leave += new System.EventHandler(this.cmbDisplayBackupWarning_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(162, 13);
            this.label12.TabIndex = 20;
            this.label12.Text = "Default Patient Delivery Indicator";
            // 
            // txtPriceCode
            // 
            this.txtPriceCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPriceCode.Location = new System.Drawing.Point(432, 29);
            this.txtPriceCode.Name = "txtPriceCode";
            this.txtPriceCode.Size = new System.Drawing.Size(149, 20);
            this.txtPriceCode.TabIndex = 3;
            this.txtPriceCode.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(33, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "Update All";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnDefPatientRefillReminderIndicatorUpdateAll_Click);
            // 
            // label5
            // 
            this.label5.AccessibleName = "txtDefaultPriceCode";
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(242, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(181, 13);
            this.label5.TabIndex = 135;
            this.label5.Text = "Price Code For Cash  340B Rxs";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(33, 44);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 15;
            this.button2.Text = "Change";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(257, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(163, 13);
            this.label3.TabIndex = 125;
            this.label3.Text = "Display Backup Warning";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label3.Visible = false;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "Select",
            "Yes",
            "No"});
            this.comboBox3.Location = new System.Drawing.Point(159, 86);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(120, 21);
            this.comboBox3.TabIndex = 3;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(170, 113);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 4;
            this.button3.Text = "Update All";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(0, 140);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(170, 13);
            this.label13.TabIndex = 121;
            this.label13.Text = "Update Price only if Price is Higher";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "Select",
            "Yes",
            "No"});
            this.comboBox4.Location = new System.Drawing.Point(176, 142);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(120, 21);
            this.comboBox4.TabIndex = 8;
            // 
            // textBox3
            // 
            this.textBox3.AccessibleName = "txtDefaultPriceCode";
            this.textBox3.Location = new System.Drawing.Point(116, 168);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(46, 20);
            this.textBox3.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.AccessibleName = "txtDefaultPriceCode";
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 168);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 13);
            this.label14.TabIndex = 133;
            this.label14.Text = "Default Price Code";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 191);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(119, 13);
            this.label15.TabIndex = 28;
            this.label15.Text = "A/R Finance Charge(%)";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "Select",
            "Yes",
            "No"});
            this.comboBox5.Location = new System.Drawing.Point(109, 223);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(120, 21);
            this.comboBox5.TabIndex = 13;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(124, 194);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(46, 20);
            this.textBox4.TabIndex = 9;
            //
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(625, 5);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 25);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClear, "Click for Clear Control\r\nAlt + C");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click_1);
            this.btnClear.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnClear.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnClear.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(391, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnSave, " Click for Save Data\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click_1);
            this.btnSave.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnSave.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnSave_KeyPress);
            this.btnSave.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            // 
            // btnSaveExit
            // 
            this.btnSaveExit.Location = new System.Drawing.Point(493, 5);
            this.btnSaveExit.Name = "btnSaveExit";
            this.btnSaveExit.Size = new System.Drawing.Size(105, 25);
            this.btnSaveExit.TabIndex = 1;
            this.btnSaveExit.Text = "Save && &Exit";
            this.toolTip1.SetToolTip(this.btnSaveExit, " Click for Save and Exit \r\nAlt + E");
            this.btnSaveExit.UseVisualStyleBackColor = true;
            this.btnSaveExit.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            this.btnSaveExit.Click += new System.EventHandler(this.btnSaveExit_Click_1);
            this.btnSaveExit.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnSaveExit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnSaveExit_KeyPress);
            this.btnSaveExit.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnSaveExit.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            // 
            // cmbApplyVerificationQueue
            // 
            this.cmbApplyVerificationQueue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplyVerificationQueue.FormattingEnabled = true;
            this.cmbApplyVerificationQueue.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbApplyVerificationQueue.Location = new System.Drawing.Point(256, 23);
            this.cmbApplyVerificationQueue.Name = "cmbApplyVerificationQueue";
            this.cmbApplyVerificationQueue.Size = new System.Drawing.Size(47, 21);
            this.cmbApplyVerificationQueue.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmbApplyVerificationQueue, "Enter default for Backup Warning");
            this.cmbApplyVerificationQueue.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbApplyVerificationQueue.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbApplyVerificationQueue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbApplyVerificationQueue_KeyPress);
            // 
            // cmbScanRxStatus
            // 
            this.cmbScanRxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScanRxStatus.FormattingEnabled = true;
            this.cmbScanRxStatus.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbScanRxStatus.Location = new System.Drawing.Point(256, 26);
            this.cmbScanRxStatus.Name = "cmbScanRxStatus";
            this.cmbScanRxStatus.Size = new System.Drawing.Size(47, 21);
            this.cmbScanRxStatus.TabIndex = 7;
            this.toolTip1.SetToolTip(this.cmbScanRxStatus, "Enter default for Backup Warning");
            this.cmbScanRxStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbScanRxStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbScanRxStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbScanRxStatus_KeyPress);
            // 
            // cmbPharmacyLog
            // 
            this.cmbPharmacyLog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPharmacyLog.FormattingEnabled = true;
            this.cmbPharmacyLog.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPharmacyLog.Location = new System.Drawing.Point(256, 84);
            this.cmbPharmacyLog.Name = "cmbPharmacyLog";
            this.cmbPharmacyLog.Size = new System.Drawing.Size(47, 21);
            this.cmbPharmacyLog.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cmbPharmacyLog, "Enter default for Backup Warning");
            this.cmbPharmacyLog.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPharmacyLog.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPharmacyLog.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPharmacyLog_KeyPress);
            // 
            // cmbIsDelivery
            // 
            this.cmbIsDelivery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsDelivery.FormattingEnabled = true;
            this.cmbIsDelivery.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbIsDelivery.Location = new System.Drawing.Point(256, 23);
            this.cmbIsDelivery.Name = "cmbIsDelivery";
            this.cmbIsDelivery.Size = new System.Drawing.Size(47, 21);
            this.cmbIsDelivery.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cmbIsDelivery, "Enter default for Backup Warning");
            this.cmbIsDelivery.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbIsDelivery.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbIsDelivery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbIsDelivery_KeyPress);
            // 
            // cmbInvIntraction
            // 
            this.cmbInvIntraction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvIntraction.FormattingEnabled = true;
            this.cmbInvIntraction.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbInvIntraction.Location = new System.Drawing.Point(627, 26);
            this.cmbInvIntraction.Name = "cmbInvIntraction";
            this.cmbInvIntraction.Size = new System.Drawing.Size(47, 21);
            this.cmbInvIntraction.TabIndex = 6;
            this.toolTip1.SetToolTip(this.cmbInvIntraction, "Enter default for Backup Warning");
            this.cmbInvIntraction.SelectedIndexChanged += new System.EventHandler(this.cmbInvIntraction_SelectedIndexChanged);
            this.cmbInvIntraction.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbInvIntraction.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbInvIntraction.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbInvIntraction_KeyPress);
            // 
            // cmbIsDeliveryEsign
            // 
            this.cmbIsDeliveryEsign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsDeliveryEsign.FormattingEnabled = true;
            this.cmbIsDeliveryEsign.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbIsDeliveryEsign.Location = new System.Drawing.Point(250, 48);
            this.cmbIsDeliveryEsign.Name = "cmbIsDeliveryEsign";
            this.cmbIsDeliveryEsign.Size = new System.Drawing.Size(82, 21);
            this.cmbIsDeliveryEsign.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmbIsDeliveryEsign, "Enter default for Backup Warning");
            this.cmbIsDeliveryEsign.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbIsDeliveryEsign.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbIsDeliveryEsign.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbIsDeliveryEsign_KeyPress);
            // 
            // cmbFaxImp
            // 
            this.cmbFaxImp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFaxImp.FormattingEnabled = true;
            this.cmbFaxImp.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbFaxImp.Location = new System.Drawing.Point(256, 21);
            this.cmbFaxImp.Name = "cmbFaxImp";
            this.cmbFaxImp.Size = new System.Drawing.Size(47, 21);
            this.cmbFaxImp.TabIndex = 8;
            this.toolTip1.SetToolTip(this.cmbFaxImp, "Enter default for Backup Warning");
            this.cmbFaxImp.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbFaxImp.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFaxImp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFaxImp_KeyPress);
            // 
            // btnCheckSMSBlc
            // 
            this.btnCheckSMSBlc.Location = new System.Drawing.Point(6, 25);
            this.btnCheckSMSBlc.Name = "btnCheckSMSBlc";
            this.btnCheckSMSBlc.Size = new System.Drawing.Size(114, 24);
            this.btnCheckSMSBlc.TabIndex = 1;
            this.btnCheckSMSBlc.Text = "&Check Balance";
            this.toolTip1.SetToolTip(this.btnCheckSMSBlc, " Click for Save Data\r\nAlt + S");
            this.btnCheckSMSBlc.UseVisualStyleBackColor = true;
            this.btnCheckSMSBlc.Visible = false;
            // 
            // cmbSMSFaci
            // 
            this.cmbSMSFaci.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSMSFaci.FormattingEnabled = true;
            this.cmbSMSFaci.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbSMSFaci.Location = new System.Drawing.Point(267, 22);
            this.cmbSMSFaci.Name = "cmbSMSFaci";
            this.cmbSMSFaci.Size = new System.Drawing.Size(173, 21);
            this.cmbSMSFaci.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cmbSMSFaci, "Enter default for Backup Warning");
            this.cmbSMSFaci.SelectedIndexChanged += new System.EventHandler(this.cmbSMSFaci_SelectedIndexChanged);
            this.cmbSMSFaci.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbSMSFaci.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSMSFaci.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSMSFaci_KeyPress);
            // 
            // cmbVFISetting
            // 
            this.cmbVFISetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVFISetting.FormattingEnabled = true;
            this.cmbVFISetting.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbVFISetting.Location = new System.Drawing.Point(267, 8);
            this.cmbVFISetting.Name = "cmbVFISetting";
            this.cmbVFISetting.Size = new System.Drawing.Size(173, 21);
            this.cmbVFISetting.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmbVFISetting, "Enter default for Backup Warning");
            this.cmbVFISetting.SelectedIndexChanged += new System.EventHandler(this.cmbVFISetting_SelectedIndexChanged);
            this.cmbVFISetting.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

    }
}
