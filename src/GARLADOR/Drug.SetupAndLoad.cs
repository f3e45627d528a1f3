/*
 * Loads, shows and edits one drug record on the drug master screen. The constructor checks the
 * user's rights before it builds any controls. getData is the one path that fills the tabs from
 * iDrugId, and loaddrug, btnEdit_Click and btnEditPack_Click all go through it. btnAdd_Click and
 * LoadDrugfromTempDrug instead blank the form and set iDrugId to "0", so a save makes a new drug.
 * The Add, Edit and Display buttons and radio buttons switch between the search panel and the tab
 * panel, and Enter walks the controls in the order of CtrlNames. The document handlers rename,
 * scan into and print a drug's scanned pages.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GARLADOR.Utils;
using GlobalData;

namespace GARLADOR
{
    public partial class Drug : System.Windows.Forms.Form
    {
        #region Global members

        /// <summary>
        /// The business-layer drug object. getData reads a drug through GetID and
        /// SearchDrugCompDetail, and LoadDrugfromTempDrug reads an import row through GetTempDrug.
        /// </summary>
        GARLADOR.BLL.Drug objDrug = new GARLADOR.BLL.Drug();

        /// <summary>The drug shown ("0" or "" for a new one).</summary>
        public string iDrugId = "0";
        /// <summary>How the screen was opened: "0" from the menu, "Add"/"AddSearchOnline" from an Rx or the online search.</summary>
        public string FromRx = "0";
        public string FromSearchOnlineDrug = "0";
        public string SearchOnlineSave = "";
        /// <summary>A drug of the import table (Temp_RX_Drug) to load as a new drug.</summary>
        public string TempDrugId = "";
        /// <summary>
        /// Holds the rights string that CheckUserRights gets. "ReadOnly" keeps btnDISave disabled
        /// when rdbDrugAdd_CheckedChanged runs.
        /// </summary>
        public string Flag = "";

        /// <summary>
        /// When this is "Copy", rdbDrugAdd_CheckedChanged keeps the current field values instead of
        /// blanking them. The handler always resets it to empty, so it works for one switch to Add
        /// only.
        /// </summary>
        string strCopy = string.Empty;
        /// <summary>
        /// Full path of the drug image. getData builds it from the image folder and the stored
        /// name, and SaveImage copies from it, so it must point at an existing file before a save.
        /// </summary>
        string ImgPath = "";
        string LexiDrugId = "";
        string LexiGenProductId = "";
        /// <summary>
        /// Result of objDrug.GetID for the last drug getData loaded. It is left unchanged when
        /// getData returns early on an empty or "0" id.
        /// </summary>
        System.Data.DataTable dt;
        System.Data.DataTable dtEduMsg = new System.Data.DataTable();
        GARLADORDrugDBService obj = null;
        int checksum = 0;
        string CmpoundUpdateID = "";
        bool IsCmpoundUpdate = false;
        /// <summary>
        /// False only while getData fills the controls. getData's finally block sets it back to
        /// true, even when the load finds no row or throws.
        /// </summary>
        bool flageduevent = true;
        /// <summary>
        /// While this is "0", the Add and Display radio handlers return at once. loaddrug sets it
        /// only around unchecking those two buttons and empties it straight after.
        /// </summary>
        string ChkRdb = "";

        // Document scanning (Drug.DocumentScanning.cs): what the next scanned page is for.
        string AddNewDocumnet = "";
        bool EventBinded = false;
        string PicBoxName = "";
        /// <summary>
        /// Record id of the document that more pages are scanned into. ScanToExisting_Click takes
        /// it from the button name before it starts the scan.
        /// </summary>
        string EditFileName = "";
        /// <summary>
        /// Path of the page that printDocument prints. A "thumb_" part is stripped so the full
        /// image is printed rather than the thumbnail.
        /// </summary>
        string FileName = "";
        int ImgPnlLocX = 0;
        int ImgPnlLocY = 0;

        #endregion

        #region Constructor

        /// <summary>
        /// Rights come first: when CheckUserRights fails, Close is called and InitializeComponent
        /// never runs, so no controls exist. The bool result stays in Tag after construction, where
        /// code that opens the form can read it.
        /// </summary>
        public Drug()
        {
            try
            {
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "Drug", ex.Message, ex);
            }
        }

        /// <summary>
        /// Only the strings "FullAccess" and "ReadOnly" pass. Any other result, including an empty
        /// one, shows the message and returns false. An exception also returns false, so the form
        /// is never built after an error here.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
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
                Errorlog.WriteError("GARLADOR.Drug", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        #endregion

        #region Settings

        /// <summary>
        /// The search box looks through all drugs ("alldrug"), while the two other lookups use
        /// "drug". HidenMember names five columns the search control carries besides the text it
        /// shows.
        /// </summary>
        private void DrugSetting()
        {
            try
            {
                txtSearch.CtrlType = "alldrug";
                txtSearch.HidenMember = "RecordID,NDC_ProductID,AWP,IsGeneric,SigInfo";
                txtGenericBrand.CtrlType = "drug";
                txtCDDNamePId1.CtrlType = "drug";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "DrugSetting", ex.Message, ex);
            }
        }

        /// <summary>A compound drug opens the compound tab.</summary>
        private void CmdDrug()
        {
            try
            {
                if (cmbCompoundDrug.SelectedIndex == cmbCompoundDrug.FindStringExact("Yes"))
                {
                    grpDrugTab.SelectedTab = tabPage5;
                    cmbCompoundType.Focus();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "CmdDrug", ex.Message, ex);
            }
        }

        /// <summary>The brand/generic tab is for brand drugs only.</summary>
        private void CmdGenric()
        {
            try
            {
                // Index 1 is the brand entry. getData puts Generic_Drug "1" or "yes" at index 0
                // and anything else at 1, so the group is enabled only for a drug not stored as
                // generic.
                grpBrandGenric.Enabled = cmbDIBrandDrug.SelectedIndex == 1;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "CmdGenric", ex.Message, ex);
            }
        }

        /// <summary>The columns of the brand/generic grid when the drug has no links yet.</summary>
        private void DtGeneric()
        {
            try
            {
                // Each call replaces Dtgeneric with a new empty table of string columns, so any
                // links held before are dropped.
                Dtgeneric = new DataTable();
                Dtgeneric.Columns.Add("SNo", typeof(string));
                Dtgeneric.Columns.Add("IsManual", typeof(string));
                Dtgeneric.Columns.Add("GenDrugID", typeof(string));
                Dtgeneric.Columns.Add("GenericDrugRecordId", typeof(string));
                Dtgeneric.Columns.Add("Drug Name", typeof(string));
                Dtgeneric.Columns.Add("NDC", typeof(string));
                Dtgeneric.Columns.Add("Active", typeof(string));
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "DtGeneric", ex.Message, ex);
            }
        }

        /// <summary>Links made by hand show in the active colour, the found ones in the inactive colour.</summary>
        private void dgvBrandGenDrugColor()
        {
            // A row whose IsManual is null also falls into the active branch. That branch sets
            // only the back colour, so a row that was inactive before keeps its inactive fore
            // colour.
            foreach (DataGridViewRow row in dgvBrandGenDrug.Rows)
            {
                if (row.Cells["IsManual"].Value != null && row.Cells["IsManual"].Value.ToString() != "1")
                {
                    row.DefaultCellStyle.BackColor = ClsGeneral.GridInactiveBackColor;
                    row.DefaultCellStyle.ForeColor = ClsGeneral.GridInactiveForeColor;
                }
                else
                {
                    row.DefaultCellStyle.BackColor = ClsGeneral.GridActiveBackColor;
                }
            }
        }

        /// <summary>
        /// The five price boxes share one decimal setting and have IsValidateFired on. The package
        /// size passes 3 instead of 2 to SetDecimalPoint, and neither it nor the maximum quantity
        /// has IsValidateFired set.
        /// </summary>
        private void Numtxtproperty()
        {
            try
            {
                foreach (NumGARLADORCtrl price in new NumGARLADORCtrl[] { txtDIDrugAWP, txtODBPrice, txtAcquisitionCost, txtDIFedMacPrice, txtUnitCost })
                {
                    price.SetDecimalPoint(2, 999999);
                    price.IsValidateFired = true;
                }
                txtPackageSize.SetDecimalPoint(3, 999999);
                txtDrugMaxQty.SetDecimalPoint(2, 999999);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "Numtxtproperty", ex.Message, ex);
            }
        }

        /// <summary>Codes picked on the online drug search fill the new drug's dosage form, potency unit and name.</summary>
        private void setPotentialUnitCode()
        {
            // In Add mode every non-empty code and the name are taken as they are. In any other
            // mode only the dosage form and potency unit are taken, and only when the NDC matches
            // the product id with its dashes removed. For example, "12345678901" matches
            // "12345-6789-01".
            if (rdbDrugAdd.Checked)
            {
                if (GlobalVariables.DrugDosageFormCode != "")
                {
                    txtDrugDosageForm.Text = GlobalVariables.DrugDosageFormCode;
                    // Each global is emptied once it is copied, so a later call cannot apply the
                    // same online-search value a second time.
                    GlobalVariables.DrugDosageFormCode = "";
                }
                if (GlobalVariables.DrugPotentialUnitCode != "")
                {
                    txtPotUnitCode.Text = GlobalVariables.DrugPotentialUnitCode;
                    GlobalVariables.DrugPotentialUnitCode = "";
                }
                if (GlobalVariables._DrugName != "")
                {
                    txtDIDrugDesc.Text = GlobalVariables._DrugName;
                    GlobalVariables._DrugName = "";
                }
            }
            else if (GlobalVariables._DrugNDC != "" && GlobalVariables._DrugNDC.Trim() == txtDIProductID.Text.Trim().Replace("-", ""))
            {
                if (GlobalVariables.DrugDosageFormCode != "")
                {
                    txtDrugDosageForm.Text = GlobalVariables.DrugDosageFormCode;
                    GlobalVariables.DrugDosageFormCode = "";
                }
                if (GlobalVariables.DrugPotentialUnitCode != "")
                {
                    txtPotUnitCode.Text = GlobalVariables.DrugPotentialUnitCode;
                    GlobalVariables.DrugPotentialUnitCode = "";
                }
            }
            // The NDC is always cleared, whether or not it matched, so a stale NDC cannot match a
            // drug opened later.
            GlobalVariables._DrugNDC = "";
        }

        /// <summary>
        /// The retail price boxes' leave and enter handlers call this; the drug screen keeps no
        /// retail cash prices (it saves them blank), so there is no price to work out here.
        /// </summary>
        private void chkRetailPrice()
        {
        }

        #endregion

        #region Enter key order

        /// <summary>
        /// Call this once only: each call adds the handlers again, and Enter would then move focus
        /// twice. Names shorter than three characters are skipped before Substring(0, 3) reads the
        /// prefix, and a name that Find returns zero or several times is ignored. Buttons and tab
        /// pages get no handlers. A composite control hooks its inner text box, because that box is
        /// what receives the keys.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string ctrlname in CtrlNames)
                {
                    if (ctrlname == null || ctrlname.Length < 3)
                        continue;
                    Allctrls = this.Controls.Find(ctrlname, true);
                    if (Allctrls.Length != 1)
                        continue;
                    string prefix = Allctrls[0].Name.Substring(0, 3).ToLower();
                    if (prefix == "btn" || prefix == "tab")
                        continue;
                    if (Allctrls[0] is SearchCombo)
                    {
                        ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                        ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                    }
                    else if (Allctrls[0] is NumGARLADORCtrl)
                    {
                        ((NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                    }
                    else
                    {
                        // Only plain TextBoxes and ComboBoxes get the colour handlers for Enter
                        // and Leave. Only single-line text boxes are forced to upper case, so
                        // multiline remarks keep the case the user types.
                        Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                        if (Allctrls[0] is TextBox || Allctrls[0] is ComboBox)
                        {
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        if (Allctrls[0] is TextBox && !((TextBox)Allctrls[0]).Multiline)
                        {
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>Enter moves on to the next control of CtrlNames that is shown and enabled.</summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Any key other than Return leaves the event untouched, so typing works as usual.
                if (e.KeyCode != Keys.Return)
                    return;
                Control current = (Control)sender;
                // Focus sits in the inner text box of a composite control, but CtrlNames holds the
                // composite's name. The code therefore climbs to the parent before the lookup.
                // While a SearchCombo shows its SetCtr, Enter is left to the SearchCombo.
                if (current.Parent is NumGARLADORCtrl || current.Parent is SearchCombo)
                {
                    if (current.Parent is SearchCombo && ((SearchCombo)current.Parent).SetCtr != null && ((SearchCombo)current.Parent).SetCtr.Visible)
                        return;
                    current = current.Parent;
                }
                // A control that is not in CtrlNames gives index -1, and the index >= 0 test stops
                // the loop at once. The walk also stops at the first null entry, so the names
                // after a null are never reached.
                int index = Array.IndexOf(CtrlNames, current.Name);
                for (int i = index + 1; index >= 0 && i < CtrlNames.Length && CtrlNames[i] != null; i++)
                {
                    Control[] next = this.Controls.Find(CtrlNames[i], true);
                    if (next.Length == 0)
                        continue;
                    // A tab page entry selects that page and goes on. Controls on a page that is
                    // not selected report Visible as false, so selecting the page first lets the
                    // next named control on it pass the Visible check. For example, with {"txtA",
                    // "tabPage2", "txtB"}, Enter in txtA opens tabPage2 and focuses txtB.
                    if (next[0] is TabPage)
                    {
                        ((TabControl)next[0].Parent).SelectedTab = (TabPage)next[0];
                        continue;
                    }
                    if (next[0].Visible && next[0].Enabled)
                    {
                        ClsGeneral.setctrlfocus(current, next[0]);
                        // Suppressing the key press keeps the Return from reaching the control
                        // that just lost focus.
                        e.SuppressKeyPress = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADOR.Drug", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            ClsGeneral.setctrlbackcoloronCurrentControl((Control)sender);
        }

        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            ClsGeneral.setctrlbackcoloronControl((Control)sender);
        }

        #endregion

        #region Load a drug

        /// <summary>Fills the screen from the drug of iDrugId.</summary>
        private void getData()
        {
            // An empty or "0" id means a new drug. The method returns before BlankField, so the
            // screen keeps whatever it already shows.
            if (iDrugId == null || iDrugId.Trim() == "" || iDrugId.Trim() == "0")
                return;
            try
            {
                flageduevent = false;
                // The fields are blanked before the fill, so a value that the new record leaves
                // out cannot carry over from the drug shown before.
                BlankField();
                dt = objDrug.GetID(Convert.ToInt64(iDrugId));
                // No row leaves every field blank. The finally block still restores flageduevent.
                if (dt.Rows.Count == 0)
                    return;
                DataRow r = dt.Rows[0];
                txtDIRec.Text = iDrugId;
                txtDIDrugDesc.Text = r["Drug_Name"].ToString();
                txtDIProductID.Text = r["NDC_ProductID"].ToString();
                txtDIN.Text = r["externaldrug"].ToString();
                SetValue(cmdIntervention, r["InterventionExceptionCode"]);
                chkzeromarkup.Checked = r["ZeroMarkup"].ToString() == "1";
                SetValue(cmbunlistedcompound, r["UnlistedCompound"]);
                lblIsFormulary.Checked = r["IsFormulary"].ToString() == "1";
                txtInteven.Text = r["Inteven"].ToString();
                txtInteven1.Text = r["Inteven1"].ToString();
                SetIndex(cmbPriceForCash, r["PriceForCash"]);
                SetIndex(cmbPriceForCash1, r["PriceForCash1"]);
                SetIndex(cmbPriceForODB, r["PriceForODB"]);
                SetIndex(cmbPriceForODB1, r["PriceForODB1"]);
                SetIndex(cmbPriceForOther, r["PriceForOther"]);
                SetIndex(cmbPriceForOther1, r["PriceForOther1"]);
                txtPriceForCash.Text = r["PriceForCash2"].ToString();
                txtPriceForODB.Text = r["PriceForODB2"].ToString();
                txtPriceForOther.Text = r["PriceForOther2"].ToString();
                txtPackageSize.textBox1.Text = r["Pkg_Size"].ToString();
                txtmedicareNo.Text = r["MedicareNo"].ToString();
                txtMedicaidNo.Text = r["MedicaidNo"].ToString();
                txtUPC.Text = r["upc"].ToString();
                txtItemNo1.Text = r["McKessonItemNo"].ToString();
                txtSiginfo.Text = r["SigInfo"].ToString();
                SetValue(cmbDIUnitOfMes, r["Unit_Of_Measure"]);
                txtODBPrice.textBox1.Text = Money(r["Direct_Price"]);
                txtDIFedMacPrice.textBox1.Text = Money(r["Fed_Mec_Price"]);
                txtAcquisitionCost.textBox1.Text = Money(r["Acquisition_Cost"]);
                txtUnitCost.textBox1.Text = Money(r["UnitCost"]);
                txtDIDrugAWP.textBox1.Text = Money(r["Drug_AWP"]);
                LexiDrugId = r["Lexi_Drug_ID"].ToString();
                LexiGenProductId = r["Lexi_Genproduct_ID"].ToString();
                txtDICurrentQtyOnHand.Text = r["Qty_In_Hand"].ToString();
                txtDIMinQtyOnHand.Text = r["Min_Qty_On_Hand"].ToString();
                txtDrugMaxQty.textBox1.Text = r["MaxQtyOnHand"].ToString();
                string drugType = r["Drug_Type"].ToString().Trim().ToLower();
                // The type may be stored as a number or as text. "1" or "rx" selects index 1, "2"
                // or "otc" selects index 2, and anything else, blank included, selects index 0.
                cmbDIDrugType.SelectedIndex = drugType == "1" || drugType == "rx" ? 1 : drugType == "2" || drugType == "otc" ? 2 : 0;
                // A blank or "0" supply item picks the first entry. Any other value is converted
                // to an int and matched as SelectedValue.
                if (r["SupplyItem"].ToString() != "" && r["SupplyItem"].ToString() != "0")
                    cmbDrugSupply.SelectedValue = Convert.ToInt32(r["SupplyItem"]);
                else if (cmbDrugSupply.Items.Count > 0)
                    cmbDrugSupply.SelectedIndex = 0;
                SetIndex(cmbFSAType, r["fsatype"]);
                // A blank class is read as 0. The number is cast to DrugClass, and the enum
                // member's name is shown as the combo text.
                cmbDIControlClass.Text = ((DrugClass)Convert.ToInt32(r["Control_Class"].ToString() == "" ? "0" : r["Control_Class"].ToString())).ToString();
                txtDIManufacturer.Text = r["Manufacturer"].ToString();
                SetValue(cmbRifillExp, r["Refills_Expire_In"]);
                txtBarcode.Text = r["Barcode"].ToString();
                // A null expiry date leaves the date picker at whatever value it already has,
                // because BlankField's effect on it is all that applies.
                if (r["Lot_Exp_Date"] != DBNull.Value)
                    DtpLotExpDate.Value = Convert.ToDateTime(r["Lot_Exp_Date"]);
                txtDILot.Text = r["Lot"].ToString();
                txtTherapeuticClass.Text = r["TherapeuticClass"].ToString();
                string generic = r["Generic_Drug"].ToString().Trim().ToLower();
                // "1" or "yes" means generic and selects index 0, the reverse of the compound
                // mapping below. CmdGenric uses this index to enable the brand/generic group.
                cmbDIBrandDrug.SelectedIndex = generic == "1" || generic == "yes" ? 0 : 1;
                string compound = r["Compound_Drug"].ToString().Trim().ToLower();
                cmbCompoundDrug.SelectedIndex = compound == "1" || compound == "yes" ? 1 : 0;
                SetIndex(cmbDIActiveDrug, r["Active_Drug"]);
                chkPrintEduMsg.Checked = r["PrintEduMsg"].ToString() == "1";
                txtRemark.Text = r["Remark"].ToString();
                txtSideEffect.Text = r["SideEffect"].ToString();
                lblMonoImage.Text = r["MonographImage"].ToString();
                txtDrugDosageForm.Text = r["DrugDosageForm"].ToString();
                txtdrugstrength.Text = r["DrugStrength"].ToString();
                txtDrugRoute.Text = r["DrugRoute"].ToString();
                txtCoating.Text = r["Coating"].ToString();
                txtSchedule.Text = r["Schedule"].ToString();
                txtPotUnitCode.Text = r["PotUnitCode"].ToString();
                SetIndex(cmbDrugUpdate, r["DrugUpdate"]);
                SetIndex(cmbpriceupdate, r["PriceUpdate"]);
                txtQuickSearchDrug.Text = r["QuickSearchdrug"].ToString();
                txtShape.Text = r["DrugShape"].ToString();
                txtColor.Text = r["DrugColour"].ToString();
                txtBackColor.Text = r["DrugBColor"].ToString();
                txtImprint.Text = r["DrugImprint"].ToString();
                txtBackID.Text = r["BackID"].ToString();
                // The label stays empty when the date is null. Otherwise it shows the date as
                // MM/dd/yyyy after a fixed caption.
                lblDIListPriceUpdate.Text = r["AWPUpdatedDate"] == DBNull.Value ? "" : "Last AWP Updated Date : " + Convert.ToDateTime(r["AWPUpdatedDate"]).ToString("MM/dd/yyyy");
                lblLastAcqPriceUpdate.Text = r["AcqCostUpdatedDate"] == DBNull.Value ? "" : "Last AcqCost Updated Date : " + Convert.ToDateTime(r["AcqCostUpdatedDate"]).ToString("MM/dd/yyyy");

                lblImage.Text = r["DrugImage"].ToString();
                // The previous drug's picture is cleared first, so a record without an image, or
                // whose file is gone, shows none.
                pbDrgImg.Image = null;
                if (lblImage.Text != "")
                {
                    ImgPath = GlobalVariables.DrugImagePath + "\\Images\\" + lblImage.Text;
                    if (File.Exists(ImgPath))
                    {
                        setDrugImage(ImgPath);
                    }
                }

                // Warning labels live in their own table. Only the first row is read.
                DataTable warning = DB.GetData("select * from rx_drugwarninglabel where Drugid = " + Convert.ToInt64(iDrugId));
                if (warning.Rows.Count > 0)
                {
                    // The two arrays are paired by position: box i gets column i. Both must keep
                    // the same order and length.
                    TextBox[] boxes = { txtCW1, txtCW2, txtCW3, txtCW4, txtCW5, txtFW1, txtFW2, txtFW3, txtFW4, txtFW5 };
                    string[] columns = { "CW1", "CW2", "CW3", "CW4", "CW5", "FW1", "FW2", "FW3", "FW4", "FW5" };
                    for (int i = 0; i < boxes.Length; i++)
                    {
                        boxes[i].Text = warning.Rows[0][columns[i]].ToString();
                    }
                }

                DataTable detail = objDrug.SearchDrugCompDetail(Convert.ToInt64(iDrugId));
                if (detail.Rows.Count > 0)
                {
                    txtCompoundTime.Text = detail.Rows[0]["CompoundTime"].ToString();
                    txtChargePerMin.Text = detail.Rows[0]["ChargePerMinute"].ToString();
                    txtSubTotal.Text = detail.Rows[0]["SubTotal"].ToString();
                    txtMarkUp.Text = detail.Rows[0]["MarkUp"].ToString();
                    txtTotalMin.Text = detail.Rows[0]["TotalMinute"].ToString();
                    txtTotalMixtureCost.Text = detail.Rows[0]["TotalMixtureCost"].ToString();
                }
                // These steps run only after the main record and compound detail are on screen,
                // since they fill the linked grids, the costs and the documents for the same
                // iDrugId.
                displayDrugBrand();
                displayCmpDetail();
                displayDrugCompDetailCost();
                GetPatientDocument(iDrugId);
                if (lblMonoImage.Text != "")
                {
                    GetMonoGraphImage(lblMonoImage.Text);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "getData", ex.Message, ex);
            }
            finally
            {
                flageduevent = true;
            }
        }

        /// <summary>
        /// A null or empty value gives an empty string. Anything else goes through
        /// Convert.ToDecimal with two decimals, so 12.5 becomes "12.50" and 3 becomes "3.00". Text
        /// that is not a number throws.
        /// </summary>
        static string Money(object value)
        {
            return value == DBNull.Value || value.ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(value));
        }

        /// <summary>
        /// The stored value is used as an item index. A value that is null, not a number or out of
        /// range falls back to the first item. For example, "3" on a two-item combo selects index
        /// 0, and an empty combo is left as it is.
        /// </summary>
        static void SetIndex(ComboBox cmb, object value)
        {
            int index;
            if (int.TryParse(value.ToString(), out index) && index >= 0 && index < cmb.Items.Count)
                cmb.SelectedIndex = index;
            else if (cmb.Items.Count > 0)
                cmb.SelectedIndex = 0;
        }

        /// <summary>
        /// The stored value is matched by SelectedValue as a trimmed string. A blank or null value
        /// selects the first item when the combo has any.
        /// </summary>
        static void SetValue(ComboBox cmb, object value)
        {
            if (value == DBNull.Value || value.ToString().Trim() == "")
            {
                if (cmb.Items.Count > 0)
                    cmb.SelectedIndex = 0;
            }
            else
            {
                cmb.SelectedValue = value.ToString().Trim();
            }
        }

        /// <summary>Opens the drug of iDrugId for editing.</summary>
        private void loaddrug()
        {
            try
            {
                // Opens the screen in Edit mode before the load. Quantity can be updated only for
                // a saved drug, and getData runs after the tab panel is made visible.
                btnUpdateQtyOnHand.Enabled = true;
                // ChkRdb is "0" only while the Add and Display radios are unchecked, so their
                // handlers return without changing the panels. It is emptied again before Edit is
                // checked.
                ChkRdb = "0";
                rdbDrugAdd.Checked = false;
                rdbDrugDisplay.Checked = false;
                ChkRdb = "";
                rdbDrugEdit.Enabled = true;
                rdbDrugEdit.Checked = true;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay, btnEdit }, true);
                ClsGeneral.SelectedButton(btnEdit);
                btnAdd.BackColor = Color.Empty;
                btnDisplay.BackColor = Color.Empty;
                btnEdit.BackColor = Color.LightBlue;
                grpDrugTab.Visible = true;
                grpSearch.Visible = false;
                grpDrugTab.SelectedIndex = 0;
                grpButton.Visible = true;
                getData();
                btnDISave.Visible = true;
                btnDISaveExit.Visible = true;
                btnDICancel.Visible = true;
                dgvList.Visible = false;
                txtDIDrugDesc.Focus();
                txtDIDrugDesc.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "loaddrug", ex.Message, ex);
            }
        }

        /// <summary>Fills the screen with a drug of the import table, to be saved as a new drug.</summary>
        public void LoadDrugfromTempDrug(string drugid)
        {
            try
            {
                // btnAdd_Click runs before the row check. The screen is therefore blank in Add
                // mode, with iDrugId "0", even when the import row is not found, and a save then
                // creates a new drug.
                DataTable temp = objDrug.GetTempDrug(drugid);
                btnAdd_Click(btnAdd, EventArgs.Empty);
                if (temp.Rows.Count == 0)
                    return;
                DataRow r = temp.Rows[0];
                // Every column except the name and NDC is checked with Contains first, so a column
                // missing from the import table is skipped instead of throwing.
                DataColumnCollection c = temp.Columns;
                txtDIDrugDesc.Text = r["Drug_Name"].ToString();
                txtDIProductID.Text = r["NDC_ProductID"].ToString();
                if (c.Contains("ExternalDrug")) txtDIN.Text = r["ExternalDrug"].ToString();
                if (c.Contains("Lexi_Drug_ID")) LexiDrugId = r["Lexi_Drug_ID"].ToString();
                if (c.Contains("Lexi_Genproduct_ID")) LexiGenProductId = r["Lexi_Genproduct_ID"].ToString();
                if (c.Contains("MonographImage")) lblMonoImage.Text = r["MonographImage"].ToString();
                if (c.Contains("Pkg_Size")) txtPackageSize.textBox1.Text = r["Pkg_Size"].ToString();
                if (c.Contains("Drug_AWP")) txtDIDrugAWP.textBox1.Text = Money(r["Drug_AWP"]);
                if (c.Contains("Acquisition_Cost")) txtAcquisitionCost.textBox1.Text = Money(r["Acquisition_Cost"]);
                if (c.Contains("Manufacturer")) txtDIManufacturer.Text = r["Manufacturer"].ToString();
                if (c.Contains("DrugDosageForm")) txtDrugDosageForm.Text = r["DrugDosageForm"].ToString();
                if (c.Contains("DrugStrength")) txtdrugstrength.Text = r["DrugStrength"].ToString();
                if (c.Contains("DrugRoute")) txtDrugRoute.Text = r["DrugRoute"].ToString();
                if (c.Contains("DrugShape")) txtShape.Text = r["DrugShape"].ToString();
                if (c.Contains("DrugColour")) txtColor.Text = r["DrugColour"].ToString();
                if (c.Contains("DrugImprint")) txtImprint.Text = r["DrugImprint"].ToString();
                if (c.Contains("BackID")) txtBackID.Text = r["BackID"].ToString();
                if (c.Contains("Fed_Mec_Price")) txtDIFedMacPrice.textBox1.Text = Money(r["Fed_Mec_Price"]);
                if (c.Contains("Direct_Price")) txtODBPrice.textBox1.Text = Money(r["Direct_Price"]);
                if (c.Contains("TherapeuticClass")) txtTherapeuticClass.Text = r["TherapeuticClass"].ToString();
                if (c.Contains("Coating")) txtCoating.Text = r["Coating"].ToString();
                // Unlike getData, only "1" and "2" are understood here. Text such as "rx" falls to
                // index 0.
                if (c.Contains("Drug_Type"))
                    cmbDIDrugType.SelectedIndex = r["Drug_Type"].ToString().Trim() == "1" ? 1 : r["Drug_Type"].ToString().Trim() == "2" ? 2 : 0;
                if (c.Contains("Control_Class") && r["Control_Class"].ToString() != "")
                    cmbDIControlClass.Text = ((DrugClass)Convert.ToInt32(r["Control_Class"])).ToString();
                // Only "1" counts as generic here. Anything else, "yes" included, selects index 1
                // (brand).
                if (c.Contains("Generic_Drug"))
                    cmbDIBrandDrug.SelectedIndex = r["Generic_Drug"].ToString().Trim() == "1" ? 0 : 1;
                if (c.Contains("Active_Drug"))
                    SetIndex(cmbDIActiveDrug, r["Active_Drug"]);
                // Stock always starts at zero for an imported drug, which overwrites the "0.00"
                // that btnAdd_Click set.
                txtDICurrentQtyOnHand.Text = "0";
                txtDIMinQtyOnHand.Text = "0";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "LoadDrugfromTempDrug", ex.Message, ex);
            }
        }

        /// <summary>Copies the chosen image into the drug image folder; the stored file name, or "".</summary>
        private string SaveImage()
        {
            try
            {
                // The folder is created on demand, so the first save on a new machine still works.
                string folder = GlobalVariables.DrugImagePath + "\\Images";
                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                // A missing source gives "", the same result as no image.
                if (!File.Exists(ImgPath.Trim()))
                {
                    return "";
                }
                // The stored name is the current tick count plus the source extension in lower
                // case. For example, a source ending ".PNG" is saved as "<ticks>.png", so two
                // copies of the same file get distinct names.
                string imageName = DateTime.Now.Ticks.ToString() + Path.GetExtension(ImgPath.Trim()).ToLower();
                File.Copy(ImgPath.Trim(), folder + "\\" + imageName);
                return imageName;
            }
            catch (Exception ex)
            {
                // A failed copy is logged without a message box and returns "", so the caller
                // saves the drug without an image name.
                Errorlog.WriteError("GARLADOR.Drug", "SaveImage", ex.Message, ex);
                return "";
            }
        }

        #endregion

        #region Add / Edit / Display buttons

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Checking the radio runs rdbDrugAdd_CheckedChanged first if it was not already
                // checked. The BlankField below then clears the fields in any case.
                rdbDrugAdd.Checked = true;
                btnDisplay.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnAdd);
                grpSearch.Visible = false;
                grpDrugTab.Visible = true;
                grpDrugTab.SelectedIndex = 0;
                dgvList.Visible = false;
                BlankField();
                dgvBrandGenDrug.DataSource = null;
                btnUpdateQtyOnHand.Enabled = false;
                btnDISave.Visible = true;
                btnDISaveExit.Visible = true;
                btnDICancel.Visible = true;
                grpButton.Visible = true;
                // "0" marks the screen as holding a new drug. getData refuses to load it, and
                // btnEditPack_Click ignores it.
                iDrugId = "0";
                txtDICurrentQtyOnHand.Text = "0.00";
                txtDIDrugDesc.Focus();
                txtDIDrugDesc.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnAdd_Click", ex.Message, ex);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                btnDisplay.BackColor = Color.Empty;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.LightBlue;
                grpSearch.Visible = false;
                grpDrugTab.Visible = true;
                btnDISave.Visible = true;
                btnDISaveExit.Visible = true;
                btnDICancel.Visible = true;
                grpButton.Visible = true;
                // iDrugId is not changed here. Edit reloads the drug that is already chosen, and
                // with "0" getData returns without changing the fields.
                getData();
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnEdit, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnEdit);
                txtDIDrugDesc.Focus();
                txtDIDrugDesc.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnEdit_Click", ex.Message, ex);
            }
        }

        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                rdbDrugDisplay.Checked = true;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;
                btnDisplay.BackColor = Color.LightBlue;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnDisplay);
                grpSearch.Visible = true;
                grpDrugTab.Visible = false;
                grpButton.Visible = false;
                lblDIListPriceUpdate.Visible = false;
                // The list is shown only when an earlier search filled it, and its layout is set
                // again through DGvSetting.
                if (dgvList.Rows.Count > 0)
                {
                    dgvList.Visible = true;
                    DGvSetting();
                }
                else
                {
                    dgvList.Visible = false;
                }
                // Returning to search forgets the current drug, so Edit or Pack does nothing until
                // a drug is picked again.
                iDrugId = "0";
                txtSearch.TextBox1.Focus();
                txtSearch.TextBox1.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDisplay_Click", ex.Message, ex);
            }
        }

        private void btnDISave_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveDrug runs only after ValidateDrug passes, so nothing is written from a form
                // that fails the checks.
                if (ValidateDrug())
                {
                    SaveDrug(sender, e);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDISave_Click", ex.Message, ex);
            }
        }

        private void btnDICancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs search results. With an empty list the user is sent back to the
                // search box.
                if (dgvList.Rows.Count == 0)
                {
                    Validation.v.MsgBox("No record found");
                    txtSearch.TextBox1.Focus();
                    return;
                }
                // A new PrintDocument is built for each print, so handlers from an earlier print
                // are not attached twice.
                System.Drawing.Printing.PrintDocument document = new System.Drawing.Printing.PrintDocument();
                document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument2_PrintPage);
                ClsGeneral.DgvPrinting(dgvList, document, "Drug Master Report", "", "");
                printPreviewDialog1.Document = document;
                ClsGeneral.BackGroundPopup(printPreviewDialog1);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnPrint_Click", ex.Message, ex);
            }
        }

        /// <summary>The drug's package details (DrugPack); the screen shows them again after.</summary>
        private void btnEditPack_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a saved drug has packages. For a new drug ("0" or empty) the button does
                // nothing.
                if (iDrugId != "" && iDrugId != "0")
                {
                    BelmeRix.Drug.DrugPack newFrm = new BelmeRix.Drug.DrugPack();
                    newFrm.DrugID = iDrugId.Trim();
                    ClsGeneral.FormSetting(newFrm);
                    ClsGeneral.BackGroundPopup(newFrm);
                    // The reload runs after BackGroundPopup returns, so the screen shows what was
                    // changed in DrugPack.
                    getData();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnEditPack_Click", ex.Message, ex);
            }
        }

        private void rdbDrugAdd_CheckedChanged(object sender, EventArgs e)
        {
            // The handler does its work only when the radio becomes checked and ChkRdb is not "0".
            // Unchecking, or the suppressed switch in loaddrug, leaves everything as it is.
            if (ChkRdb == "0" || !rdbDrugAdd.Checked)
                return;
            try
            {
                grpSearch.Visible = false;
                grpDrugTab.Visible = true;
                grpDrugTab.SelectedIndex = 0;
                rdbDrugEdit.Enabled = false;
                if (strCopy != "Copy")
                {
                    BlankField();
                }
                strCopy = string.Empty;
                // Read-only users can open Add mode, but Save stays disabled for them.
                btnDISave.Enabled = Flag != "ReadOnly";
                txtDIDrugDesc.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "rdbDrugAdd_CheckedChanged", ex.Message, ex);
            }
        }

        private void rdbDrugDisplay_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkRdb == "0" || !rdbDrugDisplay.Checked)
                return;
            grpSearch.Visible = true;
            grpDrugTab.Visible = false;
            txtSearch.TextBox1.Focus();
        }

        #endregion

        #region Drug list

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 0 and the header row are excluded. Only a double-click on a data cell
                // past the first column opens the drug.
                if (e.ColumnIndex > 0 && e.RowIndex > -1)
                {
                    iDrugId = dgvList["RecordId", e.RowIndex].Value.ToString();
                    loaddrug();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "dgvList_CellDoubleClick", ex.Message, ex);
            }
        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys are typed into the box. Backspace and Enter get through
            // as control characters.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar != (char)13)
                return;
            if (dgvList.Visible && dgvList.Rows.Count > 0)
            {
                // Search_SNo checks the typed number against MaxRowCount. The first row whose SNo
                // text equals ClsGeneral.SearchSNo is opened, and the loop stops there.
                ClsGeneral.MaxRowCount = dgvList.Rows.Count;
                if (ClsGeneral.Search_SNo(txtSNo))
                {
                    foreach (DataGridViewRow row in dgvList.Rows)
                    {
                        if (ClsGeneral.SearchSNo == row.Cells["SNo"].Value.ToString())
                        {
                            iDrugId = row.Cells["RecordId"].Value.ToString();
                            loaddrug();
                            break;
                        }
                    }
                }
                else
                {
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }
            else
            {
                txtSearch.TextBox1.Focus();
                txtSearch.TextBox1.SelectAll();
            }
        }

        private void cmbCompoundDrug_SelectedIndexChanged(object sender, EventArgs e)
        {
            CmdDrug();
        }

        private void cmbDIBrandDrug_SelectedIndexChanged(object sender, EventArgs e)
        {
            CmdGenric();
        }

        private void Drug_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any background image or education thread still running is aborted. Errors are
            // swallowed so that closing the form can never be blocked.
            try
            {
                if (threadDrugImage != null && threadDrugImage.IsAlive) threadDrugImage.Abort();
                if (threadSetDrugEducation != null && threadSetDrugEducation.IsAlive) threadSetDrugEducation.Abort();
            }
            catch
            {
            }
        }

        #endregion

        #region Documents

        /// <summary>Saves the description typed for a document ("A" + its record id).</summary>
        private void ScanAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is named "A" plus the document's record id. Removing every "A" leaves
                // the numeric id, and the matching description box is named "text" plus that id.
                string recordID = ((Button)sender).Name.Replace("A", "");
                Control[] description = this.Controls.Find("text" + recordID, true);
                System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand("update Rx_PatientDocument set FileDesc = @FileDesc where RecordID = @RecordID");
                // If no description box is found, an empty description is saved. Both values go in
                // as parameters.
                command.Parameters.AddWithValue("@FileDesc", description.Length > 0 ? description[0].Text : "");
                command.Parameters.AddWithValue("@RecordID", Convert.ToInt64(recordID));
                DB.SetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADOR.Drug", "ScanAdd_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>Scans further pages into a document ("SE" + its record id).</summary>
        private void ScanToExisting_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a scanner the button does nothing.
                if (!GlobalVariables.IsScanner)
                    return;
                Cursor.Current = Cursors.WaitCursor;
                // Both fields must be set before StartDocScanRx, which decides from them to add
                // the scanned pages to the document whose id is in EditFileName.
                AddNewDocumnet = "AddToExisting";
                EditFileName = ((Button)sender).Name.Replace("SE", "");
                StartDocScanRx("ScanToExisting_Click");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADOR.Drug", "ScanToExisting_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // The cursor is restored in finally, even when the scan start throws.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>Prints the document page of FileName (the full image, not its thumbnail).</summary>
        public void printDocument(object o, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // With no file chosen, the page is left blank.
            if (FileName == "")
                return;
            // The using block disposes the image once it is drawn, so the file is not held open.
            // The image is drawn at the page's top-left corner, and since HasMorePages is never
            // set, one page is printed.
            using (Image page = Image.FromFile(ClsGeneral.LocalPath(FileName.Trim().Replace("thumb_", ""))))
            {
                e.Graphics.DrawImage(page, 0, 0);
            }
        }

        #endregion
    }
}
