/*
 * Sets up a drug and compound master form: it checks the user's rights when built, shows or hides
 * state-specific fields, sets up the price and cost entry boxes, and hooks keyboard and highlight
 * handlers onto the controls named in CtrlNames. ChangeControlonEnter sends key presses from those
 * controls to obj_KeyDown, and SetFocus feeds a simulated Return key into the same handler for a
 * control looked up by name. The lookup methods share the Allctrls field as scratch space, so each
 * call overwrites what the last one found. The setup methods look up controls that exist only
 * after InitializeComponent has run in the constructor, and CtrlNames must be filled before
 * ChangeControlonEnter is called.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using GARLADOR.Controls;

namespace GARLADOR
{
    public partial class DrugCompoundMaster : Form
    {
        #region Global members

        /// <summary>
        /// Helper objects created with the form and kept for its whole life; none of the methods
        /// below use them.
        /// </summary>
        GARLADOR.ClaimProcess.General objgeneral = new GARLADOR.ClaimProcess.General();
        GARLADOR.Inventory.VerifyCredential objVerifyCredential = new GARLADOR.Inventory.VerifyCredential();

        /// <summary>
        /// Scratch array that ChangeControlonEnter, SetFocus and the Enter and Leave handlers each
        /// overwrite with their latest Controls.Find result, so its contents are only meaningful
        /// right after the call that filled it.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Names of the controls that ChangeControlonEnter wires up, in order; it must be filled
        /// before that method runs, since looping over a null array throws and is only reported
        /// through the catch block.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// Fixed ten-slot arrays whose entries all start as null strings.
        /// </summary>
        string[] quantityArr = new string[10];
        string[] retailPriceArr = new string[10]; 
        SearchPopUp objSearchPopUp;
        string strCopy = string.Empty;
        GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        System.Data.DataTable dtEduMsg = new System.Data.DataTable();
        private string DrugEduMsg;
        System.Threading.Thread threadSetDrugEducation;
        System.Threading.Thread threadDrugImage;
        GARLADOR.BLL.Drug objDrug = new GARLADOR.BLL.Drug();

        /// <summary>
        /// Drug id kept as a string, with "0" as the starting value.
        /// </summary>
        public string iDrugId = "0";
        

        /// <summary>
        /// String flags that start at "0", the value used here for "not set".
        /// </summary>
        public string FromRx = "0";
        public string FromSearchOnlineDrug = "0";
        public string SearchOnlineSave = "";
        public string drugName;

        public string OldRetailPrice = "";
        /// <summary>
        /// Holds the rights string from ClsGeneral.GetUserRights; CheckUserRights accepts only
        /// "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        public string TempDrugId = "";
        /// <summary>
        /// CmdDrug does nothing while this holds "1".
        /// </summary>
        string Fromload = "";
        public DataTable Dtgeneric;
        public DataTable dtSource;
        private string LexiDrugId = "";
        private string LexiGenProductId = "";
        private string PreviousParentDrug = "";
        string path = "";
        private int checksum = 0;
        private DataTable dtcomrpt;
        private string ImageName = "";
        private string sourcePath = "";
        private string targetPath = "";
        private string ImageName_final = "";
        private string ChkRdb = "";
        private bool flageduevent = true;
        private OpenFileDialog filetoopen = new OpenFileDialog();
        private GARLADORDrugDBService obj = null;
        private string CmpoundUpdateID = "";
        private bool IsCmpoundUpdate = false;
        private string ImgPath = "";
        private bool isCheck = false;
        private System.ComponentModel.IContainer components = null;

        private Panel grpSearch;
        private Button btnSearch;
        private Label lblSearch;
        private Button btnDisplayAll;
        private TabControl grpDrugTab;
        private TabPage tabPage1;
        private TextBox txtDIManufacturer;
        private Label lblDIManufacturer;
        private Button btnDICancel;
        private Button btnDISaveExit;
        private Button btnDISave;
        private Panel groupBox4;
        private ListBox lstboxPriceCode;
        private Label lblAcquisitionCost;
        private Button btnPriceCodeSearch;
        private Label lblRetailCashPrice;
        private Label lblDIPriceCode;
        private Label lblFeedMacPrice;
        private Label lblDIDirectPrice;
        private Label lblDIDrugAWP;
        private Panel groupBox3;
        private ComboBox cmbDIUnitOfMes;
        private ComboBox cmbProductIDQualifier;
        private TextBox txtDIProductID;
        private Label lblDIRefExprIn;
        private ComboBox cmbRifillExp;
        private Label lblDIUnitOfMeasure;
        private Label lblDIPackageSize;
        private Label lblDIPIdQualifier;
        private ComboBox cmbDIControlClass;
        private Label lblDIControlClass;
        private ComboBox cmbDIDrugType;
        private Label lblDIDrugType;
        private Label lblDIProductId;
        private Label lblDIDrugDesc;
        private TabPage tabPage5;
        private Panel groupBox2;
        private Label lblCDQty;
        private TextBox txtModifierCode1;
        private Label label3;
        private Label lblCDCost;
        private ComboBox cmbCDBCost1;
        private Label lblCDBasisOfCost;
        private Label lblCMDNamePId;
        private ComboBox cmbCDPQualifierId1;
        private Label lblCIPQualifierId;
        private Label lbl1;
        private Panel groupBox1;
        private ComboBox cmbCompoundType;
        private Label label2;
        private ComboBox cmbCDRAdmin;
        private ComboBox cmbCDDisUnit;
        private ComboBox cmbCDDosDecCode;
        private Label lblCDRouteOfAdminstration;
        private Label lblCDDispUnit;
        private Label lblCDDescCode;
        private Button btnCDClear;
        private Panel groupBox5;
        private TextBox txtRemark;
        private Label lblDINYDVSCode;
        private Label lblRxRemark;
        private TextBox txtDINyDvsCode;
        private Label lblDI340BDrug;
        private ComboBox cmbDi340BDrug;
        private Label lblDIActDrug;
        private ComboBox cmbDIActiveDrug;
        private Label lblDIGenDrug;
        private ComboBox cmbCompoundDrug;
        private ComboBox cmbDIBrandDrug;
        private Label lblDICompDrug;
        private TextBox txtDIMinQtyOnHand;
        private Label lblDIMaxQtyOnHand;
        private Label lblDICuQryOnHand;
        private TextBox txtTherapeuticClass;
        private Label label1;
        private PictureBox pbDrgImg;
        private Label label9;
        private Label label7;
        private Label label4;
        private Button btnAdd;
        private Button btnDisplay;
        private ToolTip toolTip1;
        private Label lblDIListPriceUpdate;
        private Label label5;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton rdbDrugDisplay;
        private RadioButton rdbDrugEdit;
        private RadioButton rdbDrugAdd;
        private Button btnEdit;
        public NumGARLADORCtrl txtDIDrugAWP;
        public NumGARLADORCtrl txtDirectPrice;
        public NumGARLADORCtrl txtAcquisitionCost;
        public NumGARLADORCtrl txtDIFedMacPrice;
        public NumGARLADORCtrl txtRetailCashPrice;
        private SearchCombo txtSearch;
        private LinkLabel linkLabel2;
        private LinkLabel linkLabel3;
        private Label label6;
        private DataGridView dgvList;
        private Button btnPrint;
        private PrintPreviewDialog printPreviewDialog1;
        private Button btnClose;
        private Panel grpButton;
        private Label label8;
        private Label label10;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label66;
        private TextBox txtSNo;
        private DataGridView DGVsearchDrug1;
        private DataGridView DGVsearchDrug;
        public TextBox txtFormulaName;
        public TextBox txtMedicaidNo;
        public TextBox txtmedicareNo;
        private Label lblSig;
        private Label LblMedicaidNo;
        private Label LblMedicareNo;
        private TextBox txtSiginfo;
        private Label label45;
        private Label label;
        private Label label26;
        public NumGARLADORCtrl txtCP120;
        public NumGARLADORCtrl txtCP90;
        public NumGARLADORCtrl txtCP60;
        public NumGARLADORCtrl txtCP30;
        private Label label30;
        private Label label29;
        private Label label28;
        private Label lblCP30;
        private Label label27;
        private Button btnUpdateDrugFromOnline;
        private Button btnUnselectAll;
        private Button btnSelectAll;
        private Label label31;
        private ProgressBar progressBar1;
        private Button btnPrintCompoundInfo;
        public TextBox txtShape;
        public TextBox txtColor;
        public TextBox txtDrugRoute;
        public TextBox txtDrugDosageForm;
        public TextBox txtdrugstrength;
        public TextBox txtBackID;
        public TextBox txtImprint;
        private Button btnExport;
        public TextBox txtPotUnitCode;
        private Label label32;
        private ComboBox cmbDrugSupply;
        private Label label33;
        public NumGARLADORCtrl txtPriceCode;
        public NumGARLADORCtrl txtCost1;
        private SearchCombo txtCDDNamePId1;
        private Button btnCmdDelete;
        private Button btnCmdAdd;
        private DataGridView dgvCompound;
        private Button btnInactive;
        private Button btnActive;
        private TextBox txtBarcode;
        private Label label34;
        private Button btnDrugPriceHistory;
        private CheckBox chkPrintEduMsg;
        private Button btnBrowseImg;
        private Button btnRemoveImg;
        private Button btnSaveImage;
        private Label label35;
        public NumGARLADORCtrl txtDrugMaxQty;
        private Label lblBrandDrug;
        private Label lblItemNo1;
        private Label labUPC;
        public TextBox txtItemNo1;
        public TextBox txtUPC;
        private Label lblItemNo2;
        public TextBox txtItemNo3;
        public TextBox txtItemNo2;
        private Label lblItemNo3;
        private Label label36;
        private ComboBox cmbFSAType;
        private TextBox txtQuantity1;
        private TextBox txtSideEffect;
        private Label lblSideEffect;
        public TextBox txtBackColor;
        private Label label37;
        private Date DtpLotExpDate;
        private Label lblDILotExprDate;
        public NumGARLADORCtrl txtPackageSize;
        private TextBox txtDILot;
        private Label lblDILot;
        private Label lblLastAcqPriceUpdate;
        public NumGARLADORCtrl txtAcqCost1;
        private Label lblCDAcqCost;
        private TextBox txtCompoundLotNo;
        private Label label38;
        private Date DtpCompoundLotExpDate;
        private Label label39;
        private Button btnUpdateQtyOnHand;
        private TextBox txtDICurrentQtyOnHand;
        private Button btnExportcompound;
        private ComboBox cmbSStatus;
        private Label label42;
        private ComboBox cmbSGeneric;
        private Label label41;
        private ComboBox cmbSDrugType;
        private Label label40;
        private TextBox txtDIRec;
        private Label lblImage;
        private Label label13;
        private SearchCombo txtSearchParentDrug;
        private DataGridView DGVSearchParent;
        private Label lblIsFormulaDrug;
        private PictureBox pictureBox1;
        private Label label44;
        private TextBox txtAbbreIngredient;

        /// <summary>
        /// Builds the form only when the current user has access rights.
        /// </summary>
        public DrugCompoundMaster()
        {
            try
            {
                // Stores the boxed bool from CheckUserRights in the form's Tag, so code that
                // receives the form can read Tag to see whether access was granted.
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                {
                    // When rights are refused, Close is called before InitializeComponent, so none
                    // of the designer controls are created for this instance.
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                // Any exception during construction is shown to the user and written to the error
                // log under "Drug" rather than passed to the caller.
                Validation.v.MsgBox(ex.Message.ToString());
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "Drug", ex.Message, ex);
            }
        }

        /// <summary>
        /// Switches to the compound details tab when the compound drug box is set to "Yes", and
        /// puts the cursor in the dispensing unit box.
        /// </summary>
        private void CmdDrug()
        {
            try
            {
                // Returns at once while Fromload is "1", so setting the combo box in code during
                // that time does not move the user to another tab.
                if (Fromload == "1") return;
                // FindStringExact gives the index of the item whose text is exactly "Yes", so the
                // check matches on the item's position and not on the displayed text.
                if (cmbCompoundDrug.SelectedIndex == cmbCompoundDrug.FindStringExact("Yes"))
                {
                    // Tab indexes start at zero, so 3 selects the fourth tab page.
                    grpDrugTab.SelectedIndex = 3;
                    cmbCDDisUnit.Focus();
                    // Selecting all of the text lets the user's first keystroke replace the
                    // current entry.
                    cmbCDDisUnit.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message.ToString());
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "CmdDrug", ex.Message, ex);
            }
        }

        /// <summary>
        /// Shows the NY code text box and its label only when the global state name is exactly
        /// "NY"; for every other value, including an empty one, both are hidden.
        /// </summary>
        private void PhrmState()
        {
            try
            {
                if (GlobalData.GlobalVariables.SateName == "NY")
                {
                    txtDINyDvsCode.Visible = true;
                    lblDINYDVSCode.Visible = true;
                }
                else
                {
                    txtDINyDvsCode.Visible = false;
                    lblDINYDVSCode.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message.ToString());
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "PhrmState", ex.Message, ex);
            }

        }

        #endregion


        /// <summary>
        /// Gives each price and cost entry control the same setup: a SetDecimalPoint call,
        /// IsValidateFired turned on, and a fixed size for its inner textBox1.
        /// </summary>
        private void Numtxtproperty()
        {
            try
            {
                #region Drug Information
              
                // The drug price fields all get SetDecimalPoint(2, 999999) and an inner box of 79
                // by 20; the compound cost fields in the loop below get 99999 and an inner box of
                // 50 by 22.
                txtDIDrugAWP.SetDecimalPoint(2,999999);
                txtDIDrugAWP.IsValidateFired = true;
                txtDIDrugAWP.textBox1.Width = 79;
                txtDIDrugAWP.textBox1.Height = 20;
                txtDirectPrice.SetDecimalPoint(2,999999);
                txtDirectPrice.IsValidateFired = true;
                txtDirectPrice.textBox1.Width = 79;
                txtDirectPrice.textBox1.Height = 20;
                txtPriceCode.SetDecimalPoint(2,999999);
                txtPriceCode.IsValidateFired = true;
                txtPriceCode.textBox1.Width = 79;
                txtPriceCode.textBox1.Height = 20;
                txtAcquisitionCost.SetDecimalPoint(2, 999999);
                txtAcquisitionCost.IsValidateFired = true;
                txtAcquisitionCost.textBox1.Width = 79;
                txtAcquisitionCost.textBox1.Height = 20;
                txtDIFedMacPrice.SetDecimalPoint(2, 999999);
                txtDIFedMacPrice.IsValidateFired = true;
                txtDIFedMacPrice.textBox1.Width = 79;
                txtDIFedMacPrice.textBox1.Height = 20;
                // The four fields txtCP30 to txtCP120 get the same settings as txtRetailCashPrice,
                // with their SetDecimalPoint calls grouped here ahead of their size settings.
                txtRetailCashPrice.SetDecimalPoint(2,999999);
                txtCP30.SetDecimalPoint(2, 999999);
                txtCP60.SetDecimalPoint(2, 999999);
                txtCP90.SetDecimalPoint(2, 999999);
                txtCP120.SetDecimalPoint(2, 999999);
                txtRetailCashPrice.IsValidateFired = true;
                txtRetailCashPrice.textBox1.Width = 79;
                txtRetailCashPrice.textBox1.Height = 20;
                txtCP30.IsValidateFired = true;
                txtCP30.textBox1.Width = 79;
                txtCP30.textBox1.Height = 20;
                txtCP60.IsValidateFired = true;
                txtCP60.textBox1.Width = 79;
                txtCP60.textBox1.Height = 20;
                txtCP90.IsValidateFired = true;
                txtCP90.textBox1.Width = 79;
                txtCP90.textBox1.Height = 20;
                txtCP120.IsValidateFired = true;
                txtCP120.textBox1.Width = 79;
                txtCP120.textBox1.Height = 20;
                // Builds the names "txtCost1" and "txtAcqCost1" from the counter and finds them
                // anywhere in the form's control tree. With the bounds 1 to 1 the body runs once,
                // for i = 1 only.
                for (int i = 1; i <= 1; i++)
                {
                    ((NumGARLADORCtrl)Controls.Find("txtCost" + i, true)[0]).SetDecimalPoint(2, 99999);
                    ((NumGARLADORCtrl)Controls.Find("txtCost" + i, true)[0]).IsValidateFired = true;
                    ((NumGARLADORCtrl)Controls.Find("txtCost" + i, true)[0]).textBox1.Width = 50;
                    ((NumGARLADORCtrl)Controls.Find("txtCOst" + i, true)[0]).textBox1.Height = 22;
                    ((NumGARLADORCtrl)Controls.Find("txtCOst" + i, true)[0]).textBox1.Text = "0.00";

                    ((NumGARLADORCtrl)Controls.Find("txtAcqCost" + i, true)[0]).SetDecimalPoint(2, 99999);
                    ((NumGARLADORCtrl)Controls.Find("txtAcqCost" + i, true)[0]).IsValidateFired = true;
                    ((NumGARLADORCtrl)Controls.Find("txtAcqCost" + i, true)[0]).textBox1.Width = 50;
                    ((NumGARLADORCtrl)Controls.Find("txtAcqCost" + i, true)[0]).textBox1.Height = 22;
                    ((NumGARLADORCtrl)Controls.Find("txtAcqCost" + i, true)[0]).textBox1.Text = "0.00";
                }
                #endregion
            }
            catch (Exception ex)
            {
                // If a named control is missing, indexing the empty Find result with [0] throws,
                // and the error is shown and logged here, so any setup lines after that point do
                // not run.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "Numtxtproperty", ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Returns true only when the user's rights for code "12" are "FullAccess" or "ReadOnly";
        /// any other string, including an empty one, shows a message and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // Flag keeps the rights string after this check, so other code on the form can
                // tell full access from read-only access.
                Flag = ClsGeneral.GetUserRights("12");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not authorised to open th form..!!. \r\nPlease contact your administrator");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "CheckUserRights", ex.Message, ex);
                // An exception while reading the rights is treated as no access, so the
                // constructor then closes the form.
                return false;
            }
        }
        /// <summary>
        /// Finalizer that passes the form's control collection to ClsGeneral.MDIFormClear; it runs
        /// on the garbage collector's finalizer thread, at a time the program does not control.
        /// </summary>
        ~DrugCompoundMaster()
        {
            ClsGeneral.MDIFormClear(this.Controls);
        }
        

        /// <summary>
        /// For each name in CtrlNames, finds the matching control and takes it out of the Tab key
        /// order, then hooks its key presses to obj_KeyDown. Plain text, combo and masked boxes
        /// also get the Enter and Leave highlight handlers, and text boxes are set to upper case.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string ctrlname in CtrlNames)
                {
                    // A null name skips the lookup, so the checks below then run on the controls
                    // found for the previous name.
                    if (ctrlname != null) Allctrls = this.Controls.Find(ctrlname, true);

                    // Names that match no control are skipped without error.
                    if (Allctrls.Length == 0)
                        continue;

                    // Names starting with "btn" or "tab", in any case, are skipped. Substring(0,
                    // 3) throws for a found control whose name is shorter than three characters,
                    // and the catch block then stops the rest of the loop.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                        continue;

                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                        continue;

                    // Nothing is wired when more than one control has the same name, which Find
                    // can return because it searches the whole control tree.
                    if (Allctrls.Length == 1)
                    {
                        // Types are compared by their full type name string, so a class derived
                        // from TextBox or ComboBox does not match any branch and is left unwired.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {

                            Allctrls[0].TabStop = false;
                            // Handlers are added with +=, so running this method again for the
                            // same controls adds them a second time and each event then fires
                            // twice.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // Here and in the branches for the custom controls, only KeyDown is
                            // hooked; these controls get no Enter or Leave highlighting.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((GARLADOR.Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Highlights the control that just got focus by finding it again by name. If two controls
        /// share that name, the first one found gets the color. The lookup also overwrites
        /// Allctrls.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // A sender whose Name is empty may match nothing, in which case no color is changed.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Reverses the Enter highlight by passing the same name lookup to
        /// ClsGeneral.setctrlbackcoloronControl when the control loses focus.
        /// </summary>
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Finds a control by name and sends obj_KeyDown a fake Return key press as if it came from
        /// that control, so code can trigger the same handling a real Enter key would.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                // If the name matches nothing, Allctrls[0] below throws, and the catch block
                // reports the error instead of passing it on.
                Allctrls = this.Controls.Find(str, true);

                // Buttons and tab controls are found by their "btn" or "tab" name prefix, before
                // any type check, so those names take this path whatever the control's type is.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                // Plain controls are passed as the sender themselves. The type is matched by exact
                // name, so a control whose type fits no branch gets no key event and the method
                // simply returns.
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                // For SearchCombo and NumGARLADORCtrl the inner text box is passed as the sender,
                // matching the box that ChangeControlonEnter hooked, so obj_KeyDown sees the same
                // sender for a simulated Return as for a real one.
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                // The custom Date control is passed as itself, since ChangeControlonEnter hooks
                // the Date control directly.
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
             }
            catch (Exception ex)
            {
                // Errors here are logged under the method name "ChangeControlonEnter", so log
                // entries with that name can come from either method.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "ChangeControlonEnter", ex.Message, ex);
            }
        }
    }
}
