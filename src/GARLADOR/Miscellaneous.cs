/*
 * A Windows Forms settings screen that gathers many pharmacy-wide options across several tabs. The
 * constructor checks the user's rights first and closes the form when they are missing; it builds
 * the controls only after the check passes. The rights string it saves in Flag is read again at
 * the end of Miscellaneous_Load to decide whether the save and clear buttons work. Loading fills
 * the combo boxes and sets their defaults, then sets text casing and key-press filtering on input
 * boxes. fillComboHL7 loads HL7 route codes from the database into cmbHL7Route, with a placeholder
 * entry first.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GARLADOR.BLL;
using GlobalData;


namespace GARLADOR
{
    public partial class Miscellaneous : Form
    {
        #region Member
        /// <summary>
        /// Set in Miscellaneous_Load to this form's ParentForm and kept only as an object, so any
        /// use of it needs a cast.
        /// </summary>
        public object mdiparent;
        GARLADOR.BLL.Miscellaneous objMiscellaneous = new GARLADOR.BLL.Miscellaneous();
        Validation objValidation = new Validation();
        NumericTextBox objNumericTextBox = new NumericTextBox();
        Master objMaster = new Master();

        Control[] Allctrls;
        string[] CtrlNames;
        /// <summary>
        /// fillComboHL7 declares its own local dt, which hides this field, so filling the HL7 combo
        /// never changes this table.
        /// </summary>
        DataTable dt = new DataTable();
        int flag = 0;
        /// <summary>
        /// Holds the rights string that CheckUserRights got back. The constructor sets it and
        /// Miscellaneous_Load's finally block reads it, so both depend on the constructor running
        /// first.
        /// </summary>
        public string Flag = "";
        PhrmRxProsessing objPhrmRxProsessing = new PhrmRxProsessing();
        bool OriSeq = false;
        string originalRxSeries = "";
        string originalNarSeries="";
        string DiscardUpdateID = "";
        bool IsDiscardUpdate = false;


        bool Isserieschanged = false;
        #endregion Member
        #region Controls
        private System.ComponentModel.IContainer components = null;
        TextBox txtRec;
        Label lblRec;
        Label lblUseSignaturePaid;
        TextBox txtDefaultPriceCode;
        Label lblDefaultPriceCode;
        ComboBox cmbDefaultPatientDeliveryIndicator;
        Button btnDefPatientRefillReminderIndicatorUpdateAll;
        Button btnChange;
        Button lblDefaultPatientDeliveryIndicatorUpdateAll;
        ComboBox cmbUseSignaturePaid;
        ComboBox cmbUpdatePriceonlyifPriceisHigher;
        Label lblUpdatePriceonlyifPriceisHigher;
        TextBox txtARFinanceCharge;
        ComboBox cmb3rdPartyTransmission;
        ComboBox cmbMedicaidTransmission;
        Label lblARFinanceCharge;
        Label lblDefaultPatientDeliveryIndicator;
        Label lblInternetTransmissionWaitTime;
        TextBox txtInternetTransmissionWaitTime;
        Label lbl3rdPartyTransmission;
        Label lblMedicaidTransmission;
        Panel unvisibleControl;
        ToolTip toolTip1;
        Panel groupBox1;
        Label label7;
        TextBox textBox1;
        ComboBox comboBox1;
        Label label8;
        Label label9;
        ComboBox comboBox2;
        Label label10;
        TextBox textBox2;
        Label label11;
        Label label12;
        Button button1;
        Button button2;
        ComboBox comboBox3;
        Button button3;
        Label label13;
        ComboBox comboBox4;
        TextBox textBox3;
        Label label14;
        Label label15;
        ComboBox comboBox5;
        TextBox textBox4;
        Button btnClear;
        Button btnSave;
        Button btnSaveExit;
        ComboBox cmbDisplayBackupWarning;
        Label label5;
        Label label3;
        ComboBox cmbFaxPrintMultipleRefillRequestOn;
        TextBox txtFeeForThirdParty340BRx;
        TextBox txtPriceCode;
        Panel groupBox2;
        Panel grpHeader;
        Label lblHeader;
        ComboBox cmbApplyVerificationQueue;
        Label label20;
        ComboBox cmbScanRxStatus;
        ComboBox cmbPharmacyLog;
        Label label22;
        Label label16;
        Label label2;
        Label label6;
        ComboBox cmbIsDelivery;
        Label label27;
        ComboBox cmbInvIntraction;
        Panel pnlContainer;
        TextBox txtEsignExportPath;
        Label label38;
        Label label40;
        Label label41;
        Label label39;
        ComboBox cmbIsDeliveryEsign;
        TextBox txtImportPath;
        ComboBox cmbFaxImp;
        Panel panel4;
        TabControl tabControl1;
        TabPage tabGeneral;
        TabPage tabDeliveryDevice;
        TabPage tabOther;
        Panel pnlText;
        Button btnCheckSMSBlc;
        Label label58;
        TextBox txtMsgStamp;
        Label label57;
        Label label56;
        TextBox txtMsgType;
        Label label55;
        TextBox txtSMSPassword;
        Label label54;
        TextBox txtSMSuserID;
        Label label53;
        ComboBox cmbSMSFaci;
        Label label52;
        TextBox txtURL;
        Panel grpChargeAcc;
        Label label37;
        ComboBox cmbEnable;
        TextBox txtEmail;
        TextBox txtSMTPServer;
        TextBox txtCC;
        TextBox txtPassword;
        Label label21;
        Label label25;
        Label label17;
        Label label23;
        Label label24;
        TextBox txtSMTPPort;
        TextBox txtBCC;
        Label label19;
        Label label18;
        Panel pnlVFI;
        TextBox txtVFIPassword;
        Label label44;
        Label label43;
        ComboBox cmbVFISetting;
        TextBox txtVFIHost;
        Label label42;
        Label label45;
        TextBox txtVFIUserName;
        Label label36;
        Panel pnlCMM;
        TextBox txtCMMUrl;
        Label label47;
        TextBox txtCMMPassword;
        Label label48;
        TextBox txtCMMAPIKey;
        Label label49;
        Label label50;
        Label label51;
        TextBox txtCMMUser;
        Label label66;
        TextBox txtDeviceDImportPath;
        Label label67;
        Label label68;
        TextBox txtDeviceDExportPath;
        Label label63;
        TextBox txtDeviceCImportPath;
        Label label64;
        Label label65;
        TextBox txtDeviceCExportPath;
        Label label60;
        TextBox txtDeviceBImportPath;
        Label label61;
        Label label62;
        TextBox txtDeviceBExportPath;
        Label label59;
        ComboBox cmbDeliveryLogMsg;
        Label lblDeliveryLogMsg;
        ComboBox cmbDeliveryLogPreRx;
        Label label69;
        Label label46;
        Label label31;
        TextBox txtNoOfOrderSheet;
        Label label70;
        ComboBox cmbDefaultFaxQueue;
        Label label71;
        Label label72;
        TextBox txtUnbilledDateValue;
        ComboBox cmbLtcNonCashRxInPrintQ;
        Label label74;
        ComboBox cmbLtcCashRxInPrintQ;
        Label label75;
        Label label76;
        ComboBox cmbRetailNonCashRxInPrintQ;
        ComboBox cmbRetailCashRxInPrintQ;
        Label label77;
        Label label78;
        ComboBox cmbIsAutoFaxRefReq;
        ComboBox cmbIsAutoSureScriptRefReq;
        Label label79;
        ComboBox cmbNewRxVerfyQ;
        Label label83;
        ComboBox cmbDrBarScanVfyQ;
        Label label82;
        TabPage tbDiscardSettings;
        Panel panel6;
        Panel panel7;
        Label label87;
        Label label86;
        Label label89;
        Label label88;
        ComboBox cmbDiscardAfterDate;
        Label lblDiscardAfterDate;
        ComboBox cmbLabelMaster;
        Label label85;
        ComboBox cmbDaysType;
        Label label91;
        Label label100;
        DataGridView dgvDiscard;
        CheckBox chkSendRefillReqInPoint;
        Label lblOverdueBal;
        ComboBox cmbOverdueBalShow;
        Label label93;
        ComboBox cmbShowRemark;
        Label label96;
        ComboBox cmbLossMakingValidation;
        Label label102;
        ComboBox cmbChequeNoMandatory;
        Label label104;
        ComboBox cmbChargeAccMandatoryForLtcPatient;
        Label label103;
        ComboBox cmbDeliveryMandatoryForLTCPatent;
        Label label105;
        TabPage tabAutoPrintSetting;
        Panel panel8;
        Label label108;
        Label label111;
        FolderBrowserDialog folderBrowserDialog1;
        Button btnGet;
        TextBox txtCompName;
        Label label106;
        Label label109;
        ComboBox cmbFrequency;
        ComboBox cmbPrintMode;
        ComboBox cmbAutoReport;
        Button btnAddReportSetting;
        Label label110;
        DataGridView dgvAutoReportSetting;
        CheckBox chkActiveAutoReport;
        TabPage tabRxProcessing;
        ComboBox cmbAllergyMandatory;
        Label lblAllergymandatoryM;
        ComboBox cmbDrugIntraction;
        Label label32;
        ComboBox cmbResidanceCode;
        Label lblResidanceCode;
        CheckBox chkPatRemarkRx;
        CheckBox chkPatRemarkPOS;
        ComboBox cmbSaveNofLabels;
        Label label33;
        ComboBox cmbActiveTransmission;
        Label lblActiveTransmission;
        TextBox txtBillMessage;
        Label label1;
        ComboBox cmbAutoRefill;
        CheckBox chkAutoRefill;
        CheckBox chkRefillPOPup;
        CheckBox ChkPickOldPrice;
        CheckBox chkSequence;
        Label label94;
        ComboBox cmbRetailPriceMandatory;
        Label lblBillingMode;
        ComboBox cmbBillingMode;
        ComboBox cmbMain_NonMain;
        Label lblMaintain_NonMaintain;
        ComboBox cmbIsAutoRxDisContinue;
        Label label80;
        Label label92;
        ComboBox cmbHL7Route;
        Panel pnlVerification;
        Label label28;
        Panel pnlDeliveryLog;
        Label label34;
        Panel pnlModule;
        Label label73;
        Panel pnlLTC;
        Label label35;
        Panel pnlFax;
        Label label90;
        CheckBox chkShowDeliveryModule;
        public GARLADOR.Controls.NumGARLADORCtrl txtDaysForlabel;
        public GARLADOR.Controls.NumGARLADORCtrl txtDisCardAfterDateRangeForRegular;
        public GARLADOR.Controls.NumGARLADORCtrl txtControlledRxDiscardAfterDays;
        /// <summary>
        /// Custom numeric control with an inner textBox1. Miscellaneous_Load widens that inner box
        /// to the control's full width so the entry area fills the control.
        /// </summary>
        public GARLADOR.Controls.NumGARLADORCtrl txtDateRange;
        public GARLADOR.Controls.NumGARLADORCtrl txtLtcCopayLimit;
        Date dtpPrintAfterTime;
        ComboBox cmbDaw;
        Label lblDefaultDaw;
        TextBox txtNetCostpercentGeneric;
        Label lblNetCostpercentGeneric;
        ComboBox cmbAutomaticInactive;
        Label lblAutomaticInactive;
        Label label124;
        TextBox txtPercentageMarkup;
        TextBox txtGenericFee;
        Label label125;
        TextBox txtDispenseFee;
        Label lblPercentageMarkup;
        ComboBox cmbNHLabel;
        Label label122;
        ComboBox cmbMTSWeakly;
        Label label123;
        Panel pnlPDMP;
        Label label99;
        ComboBox cmbPDMPUploadMethod;
        Label label101;
        ComboBox cmbPMPDays;
        Label lblCompName;
        TextBox txtPdmpUploadDir;
        Label label107;
        Label label112;
        Button button4;
        ComboBox cmbPdmpAutomatic;
        TextBox txtPdmpComputer;
        Label lblPMPDays;
        TextBox txtPMPEmail;
        TextBox txtFTPUserName;
        Label label113;
        TextBox txtFTPURL;
        Label label114;
        TextBox txtFTPPassword;
        Label label115;
        Label label116;
        Panel pnlSS;
        Label label126;
        TextBox txtSSAccName;
        Label label127;
        TextBox txtSSID;
        Label label128;
        TextBox txtSSMailID;
        Label label129;
        Label label130;
        TextBox txtSSPassword;
        Panel pnlPath;
        Label label117;
        TextBox txtScanRxPath;
        Label lblScanRxPath;
        TextBox txtDataBasePath;
        Label label118;
        TextBox txtDrugImagePath;
        Label lblBarCodeRxPath;
        TextBox txtBarCodeRxPath;
        Label label119;
        TextBox txtRecno;
        ComboBox cmbTheme;
        Label label131;
        ComboBox cmbDURRefillAction;
        Label lblDURRefillAction;
        Panel panel3;
        Label label132;
        TextBox txtNetCost;
        Label labNetCost;
        ComboBox cmbIndicateControlRefillDue;
        TextBox txtIndicateControlRefillDue;
        Label lblIndicateControlRefillDue;
        ComboBox cmbIndicateRefillDue;
        TextBox txtIndicateRefillDue;
        Label lblIndicateRefillDue;
        ComboBox cmbDeliveryLbl;
        Label label120;
        Label label121;
        ComboBox cmbBasisOfCost;
        ComboBox cmbCalDaysSupply;
        ComboBox cmbDispDefaultWrittenDate;
        Label lblCalDaysSupply;
        Label lblDispDefaultWrittenDate;
        ComboBox cmbStopCursorRxOriginCode;
        ComboBox cmbDispDefaultRxOriginCode;
        Label lblStopCursorRxOriginCode;
        Label lblDefaultRxOriginCode;
        public GARLADOR.Controls.NumGARLADORCtrl txtOTCFee;
        Label label97;
        ComboBox cmbSigCodeMandatory;
        ComboBox cmbDiscDateMandatory;
        Label label84;
        ComboBox cmbDefaultPatientRefillRemindIndicator;
        Label label4;
        TextBox txtRePackagingCharges;
        Label label26;
        Label label95;
        Label label98;
        ComboBox cmbValidateNDC;
        ComboBox cmbMarQty;
        Label label81;
        TextBox txtNarcotics;
        Label label30;
        TextBox txtRegular;
        Label label29;
        CheckBox chkAllowDistinctNHDelivery;
        Label label133;
        ComboBox cmbRefillProfileOnlyRx;
        TextBox txtAutoEmail;
        Label label135;
        Label label134;
        Label lblEmar;
        DataGridView dgvEmarSetting;
        TextBox txtComputerID;
        Label label136;
        ComboBox cmbCostBasis;
        #endregion Controls
        #region Constructor
        /// <summary>
        /// Runs the rights check before InitializeComponent. When the check fails, Close is called
        /// on a form whose designer controls were never created, and InitializeComponent is
        /// skipped.
        /// </summary>
        public Miscellaneous()
        {
            // Tag holds the boxed result of the check, so the cast on the next line always finds a
            // bool.
            this.Tag = CheckUserRights();
            if (!(bool)this.Tag)
            { this.Close(); }
            else
            {InitializeComponent();
}


        }
        #endregion Constructor
        #region Methods
        /// <summary>
        /// Fetches the rights for this screen from ClsGeneral.GetUserRights, stores them in Flag,
        /// and turns them into a yes/no answer. Only two values let the form open.
        /// </summary>
        private bool CheckUserRights()
        {
            Flag = ClsGeneral.GetUserRights("246");
            // Both "FullAccess" and "ReadOnly" return true; read-only users still see the form but
            // lose saving later. Any other value shows the message and returns false.
            if (Flag != "FullAccess" && Flag != "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return false;
            }
            return true;
        }
        //Filling Combo box of HL7 transmission code
        private void fillComboHL7()
        {
            // Uses a wait cursor while it queries active rows of one HL7 table, then binds them to
            // cmbHL7Route. Descriptions are shown and TransmitCode is the selected value.
            try
            {
                Cursor = Cursors.WaitCursor;
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from hl7_master where status=1 and tableno='0162'");
                // The placeholder row is built from the query result's own schema, so the
                // TransmitCode and Description columns must exist in hl7_master. Otherwise the
                // indexer throws and control goes to the catch block.
                DataRow dnew = dt.NewRow();
                dnew["TransmitCode"] = "0";
                dnew["Description"] = "Select";
                // Inserting at position 0 puts "Select" (value "0") ahead of every row from the
                // database, so a combo reset to index 0 shows no real route.
                dt.Rows.InsertAt(dnew, 0);
                if (dt != null)
                {
                    cmbHL7Route.DataSource = dt;
                    cmbHL7Route.DisplayMember = "Description";
                    cmbHL7Route.ValueMember = "TransmitCode";
                }
            }
            catch (Exception ex)
            {
                // The cursor is put back before the message box so the user doesn't wait on a box
                // under a wait cursor. The finally block sets it again on every path.
                Cursor = Cursors.Arrow;
                Validation.v.MsgBox(ex.Message);
                // The error is logged under the labels given here, which name neither this form
                // nor this method, so search the log by those labels.
                GARLADOR.BLL.Errorlog.WriteError("FacilityRDEMessaged", "fillCombo", ex.Message, ex);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        #endregion Method
        #region Events

        private void Miscellaneous_Load(object sender, EventArgs e)
        {
            // The steps run in a fixed order: controls are filled by the helper calls before the
            // SelectedIndex and Text defaults are set on them. Any exception stops the remaining
            // steps, is logged and shown, and the finally block still sets the buttons.
            try
            {
                // Makes the inner text box of the date-range control as wide as the control
                // itself.
                txtDateRange.textBox1.Width = txtDateRange.Width;
                mdiparent = this.ParentForm;
                EnterControl();
                fillCombos();
                DefaultSetting();
                // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException on a combo with no
                // items, so these lines depend on the earlier fill calls having given each combo
                // at least one entry. One empty combo ends the whole load in the catch block.
                cmbDaysType.SelectedIndex = 0;
                cmbOverdueBalShow.SelectedIndex = 0;
                FillTheamCombo();
                ResetCombo();
                FillLabelSettingCombo();
                cmbPMPDays.SelectedIndex = 0;
                cmbPDMPUploadMethod.SelectedIndex = 0;

                // The tooltip title shows the pharmacy name from GlobalVariables; the same value
                // is set again further down.
                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
                GetID();
                // Setting Text picks the item with that text if the list has one. For a
                // DropDownList combo with no matching item, the text is left as it was.
                cmbIndicateRefillDue.Text = "Days Early";
                cmbIndicateControlRefillDue.Text = "Days Early";
                // Handlers are added with +=, so each run of this method attaches one more email
                // check to txtPMPEmail's LostFocus event.
                txtPMPEmail.LostFocus+=new EventHandler(txtPMPEmail_Validate);
                // CharacterCasing.Normal keeps letters as typed in the FTP, Surescripts, SMTP and
                // CMM boxes, so URLs, user names, IDs and passwords keep their case.
                txtFTPURL.CharacterCasing = CharacterCasing.Normal;
                txtFTPUserName.CharacterCasing = CharacterCasing.Normal;
                txtFTPPassword.CharacterCasing = CharacterCasing.Normal;
                txtSSPassword.CharacterCasing = CharacterCasing.Normal;
                txtSSID.CharacterCasing = CharacterCasing.Normal;
                txtSSAccName.CharacterCasing = CharacterCasing.Normal;
                txtSSMailID.CharacterCasing = CharacterCasing.Normal;
                txtSSPassword.CharacterCasing = CharacterCasing.Normal;
                cmbLossMakingValidation.SelectedIndex = 0;
                cmbHL7Route.SelectedIndex = 0;
                cmbShowRemark.SelectedIndex = 0;
           
                // The OTC fee's inner text box gets a fixed width of 62 pixels rather than
                // following the control's width as the date-range box does.
                txtOTCFee.textBox1.Width = 62;

                txtPassword.CharacterCasing = CharacterCasing.Normal;

                // These four boxes share the one objNumericTextBox key-press handler, so a change
                // to that handler changes typing rules in all of them.
                txtInternetTransmissionWaitTime.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtARFinanceCharge.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtFeeForThirdParty340BRx.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtPriceCode.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);

                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
               
                // Hides the unvisibleControl panel once loading reaches this point; an earlier
                // exception leaves it as the designer set it.
                unvisibleControl.Visible = false;
                getid();
                FillDiscardData();
                // Puts the cursor in the allergy combo and selects its text, so the user starts
                // there and typing replaces the current value.
                cmbAllergyMandatory.Focus(); cmbAllergyMandatory.SelectAll();
                txtRegular.Enabled = true;
                txtNarcotics.Enabled = true;
                txtCMMAPIKey.CharacterCasing = CharacterCasing.Normal;
                txtCMMUrl.CharacterCasing = CharacterCasing.Normal;

            }

            catch (Exception ex)
            {
                // Failures are logged before the message box, so the log entry exists even if the
                // user leaves the box open.
                Errorlog.WriteError("Miscellaneous", "Miscellaneous_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                
                // Runs even when loading failed. "ReadOnly" turns off Save, Save & Exit and Clear;
                // any other Flag value turns them on. So a full-access user can still save after a
                // partial load.
                if (Flag == "ReadOnly")
                {
                    btnSave.Enabled = false;
                    btnSaveExit.Enabled = false;
                    btnClear.Enabled = false;
                    // The buttons are switched twice, once through Enabled and once through
                    // ClsGeneral.EnabledButton, and both passes get the same value.
                    ClsGeneral.EnabledButton(new Button[] { btnSave, btnSaveExit, btnClear }, false);
                }
                else
                {
                    btnSave.Enabled = true ;
                    btnSaveExit.Enabled = true ;
                    btnClear.Enabled = true ;
                    ClsGeneral.EnabledButton(new Button[] { btnSave, btnSaveExit, btnClear }, true);
                }

            }

        }

        private void txtPMPEmail_Validate(object sender, EventArgs e)
        {
            // Called each time txtPMPEmail loses focus, through the handler added in
            // Miscellaneous_Load. It gives the whole text box to objValidation.EmailValidation,
            // which acts on it there.
            objValidation.EmailValidation(txtPMPEmail);
        }


        #endregion

    }

}
