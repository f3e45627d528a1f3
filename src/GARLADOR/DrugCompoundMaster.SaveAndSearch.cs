/*
 * Saves, searches, clears and deletes compound (formula) drug records on a Windows Forms drug
 * master screen, and switches its tabs from link labels. SaveDrug copies the form's controls into
 * the shared objDrug object and flattens up to 25 ingredient rows from dgvCompound into parallel
 * string arrays. It then inserts a new compound when iDrugId is empty or "0", or updates the
 * existing record, and finally clears the form through BlankField. btnSearch_Click builds a SQL
 * filter fragment from the search combos and text, passes it to the business layer and binds the
 * result to dgvList. displayCmpDetail and displayDrugCompDetailCost reload the compound header
 * combos and the ingredient grid for the current iDrugId. iDrugId, FromRx, TempDrugId, dtSource
 * and the GlobalData flags are form or global state that these methods read and change in turn.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using GARLADOR.BLL;
using GARLADOR.Utils;
using System.Data.SqlClient;


namespace GARLADOR
{
    public partial class DrugCompoundMaster : Form
    {
        #region Save Command
        /// <summary>
        /// Save drug information
        /// </summary>
        private bool SaveDrug(object sender, EventArgs e)
        {
            // Reset first so that IsDrugImported is true only when this call completes an import
            // from a temporary record, in the TempDrugId branch below.
            GlobalData.GlobalVariables.IsDrugImported = false;
            GARLADOR.BLL.Drug objCDrug = new GARLADOR.BLL.Drug();
            // drugdetail collects the compound header values (compound type, dosage description
            // code, dispense unit, route of administration), which are passed to the insert or
            // update call alongside objDrug.
            GARLADOR.BLL.Drug drugdetail = new GARLADOR.BLL.Drug();

            try
            {

                string strExt = "";

                // The image extension is the text from the last dot onward, lowercased. For
                // example, "C:\img\Pill.PNG" gives ".png".
                if (ImgPath.Trim() != "")
                {
                    strExt = ImgPath.Trim().Substring(ImgPath.Trim().LastIndexOf('.')).ToLower();

                }
                // An image is assigned only for these extensions. If lblImage already holds a
                // stored image name, that name is reused and SaveImage is not called again.
                if (strExt == ".jpg" || strExt == ".jpeg" || strExt == ".gif" || strExt == ".bmp" || strExt == ".png" || strExt == ".tif" || strExt == ".tiff")
                {
                    if (lblImage.Text.Trim() == "" || lblImage.Text.Trim() == null)
                    {
                        // SaveImage returns the stored image name. An empty result leaves
                        // DrugImage at whatever value it already had.
                        string IName = SaveImage();
                        if (IName != "")
                        {
                            objDrug.DrugImage = IName;
                        }

                    }
                    else
                    {
                        objDrug.DrugImage = lblImage.Text;
                    }
                }
                // With neither a chosen path nor a stored name, DrugImage is set to empty, so an
                // update removes any earlier image.
                if ((ImgPath == "" || ImgPath == null) && (lblImage.Text.Trim() == "" || lblImage.Text.Trim() == null))
                {
                    objDrug.DrugImage = "";
                }

                objDrug.CreatedBy = GlobalData.GlobalVariables.UserRID;
                // Both DrugDescruption and FormulaName take the formula name text.
                objDrug.DrugDescruption = txtFormulaName.Text.Trim();

                objDrug.NDCProductID = txtDIProductID.Text.Trim();

                // "Select" is the placeholder entry. It maps to an empty qualifier instead of
                // reading SelectedValue.
                if (cmbProductIDQualifier.Text == "Select") { objDrug.ProductIDQualifier = string.Empty; }
                else { objDrug.ProductIDQualifier = cmbProductIDQualifier.SelectedValue.ToString().Trim(); }

                objDrug.AbbreviatedIngredient = txtAbbreIngredient.Text.Trim().ToString();
                // Every record saved here is marked as a formula drug.
                objDrug.isFormulaDrug = "1";
                objDrug.FormulaName = txtFormulaName.Text.Trim();
                // The parent drug search box keeps the parent's record id in its Tag. The update
                // branch resets that Tag to "0" afterwards.
                objDrug.ParentDrugID = txtSearchParentDrug.Tag.ToString();
                objDrug.PkgSize = txtPackageSize.textBox1.Text.Trim();
                objDrug.MedicareNo = txtmedicareNo.Text.Trim();
                objDrug.MedicaidNo = txtMedicaidNo.Text.Trim();
                // Dashes are removed from UPC, item number and barcode. For example, "12-345-678"
                // is stored as "12345678".
                objDrug.UPC = txtUPC.Text.Replace("-", "").Trim();
                objDrug.ItemNO = txtItemNo1.Text.Replace("-", "").Trim();
                objDrug.SigInfo = txtSiginfo.Text.Trim();
                objDrug.UnitOfMeasure = cmbDIUnitOfMes.SelectedValue.ToString();
                objDrug.DrugAWP = txtDIDrugAWP.textBox1.Text.Trim();
                objDrug.ODBPrice = txtDirectPrice.textBox1.Text.Trim();
                objDrug.FedMecPrice = txtDIFedMacPrice.textBox1.Text.Trim();
                objDrug.AcquisitionCost = txtAcquisitionCost.textBox1.Text;
                objDrug.RetailCashPrice = txtRetailCashPrice.textBox1.Text.Trim();
                objDrug.RetailCashPrice30 = txtCP30.textBox1.Text.Trim();
                objDrug.RetailCashPrice60 = txtCP60.textBox1.Text.Trim();
                objDrug.RetailCashPrice90 = txtCP90.textBox1.Text.Trim();
                objDrug.RetailCashPrice120 = txtCP120.textBox1.Text.Trim();
                objDrug.PriceCode = txtPriceCode.textBox1.Text.Trim();
                objDrug.LexiDrugId = LexiDrugId;   
                objDrug.LexiGenProductId = LexiGenProductId;
                // Empty on-hand quantities are stored as "0" instead of an empty string.
                if (string.IsNullOrEmpty(txtDICurrentQtyOnHand.Text.Trim()))
                {
                    objDrug.CurrentQtyOnHand = "0";
                }
                else
                {
                    objDrug.CurrentQtyOnHand = txtDICurrentQtyOnHand.Text.Trim();
                }
                if (string.IsNullOrEmpty(txtDIMinQtyOnHand.Text.Trim()))
                {
                    objDrug.MinimumQtyOnHand = "0";
                }
                else
                {
                    objDrug.MinimumQtyOnHand = txtDIMinQtyOnHand.Text.Trim();
                }
                objDrug.MaxQtyOnHand = txtDrugMaxQty.textBox1.Text.Trim();
                // Drug type stores the combo's index, not its value. Index 0 is the unselected
                // entry and becomes "0".
                if (cmbDIDrugType.SelectedIndex > 0)
                {
                    objDrug.DrugType = cmbDIDrugType.SelectedIndex.ToString();
                }
                else
                {
                    objDrug.DrugType = "0";
                }
                // Unlike drug type, drug supply converts the combo's SelectedValue to an int.
                // Index 0 again means none.
                if (cmbDrugSupply.SelectedIndex > 0)
                {

                    objDrug.DrugSupply = Convert.ToInt32(cmbDrugSupply.SelectedValue);
                }
                else
                {
                    objDrug.DrugSupply = 0;
                }
                objDrug.FSAType = cmbFSAType.SelectedIndex.ToString().Trim();
                // The control class combo's value must be a name defined in DrugClass. It is
                // parsed to that enum member and stored as its underlying integer, written as a
                // string.
                objDrug.ControlClass = Convert.ToString(Convert.ToInt32((Enum.Parse(typeof(DrugClass), cmbDIControlClass.SelectedValue.ToString()))));
                
                objDrug.Manufacturer = txtDIManufacturer.Text.Trim();
                // An empty or "Select" refill-expiry choice is stored as empty rather than as a
                // SelectedValue.
                if (cmbRifillExp.Text == "Select" || cmbRifillExp.Text == string.Empty)
                {
                    objDrug.RefillsExpireIn = string.Empty;
                }
                else { objDrug.RefillsExpireIn = cmbRifillExp.SelectedValue.ToString().Trim(); }
                objDrug.Barcode = txtBarcode.Text.Replace("-", "").Trim();
                // The lot expiry date is stored as text in MM/dd/yyyy form.
                objDrug.LotExpDate = DtpLotExpDate.Value.ToString("MM/dd/yyyy");
                objDrug.Lot = txtDILot.Text.Trim();
                objDrug.TherapeuticClass = txtTherapeuticClass.Text.Trim();
                // Brand combo index 1 stores GenericDrug "0". Every other index, including 0,
                // stores "1".
                if (cmbDIBrandDrug.SelectedIndex.ToString() == "1")
                {
                    objDrug.GenericDrug = "0";
                }
                else { objDrug.GenericDrug = "1"; }
                // CompoundDrug, ActiveDrug and B_Drug store combo indexes as strings. CompoundDrug
                // "1" turns on the ingredient cost roll-up further down.
                objDrug.CompoundDrug = cmbCompoundDrug.SelectedIndex.ToString();
                objDrug.NYDVSCode = txtDINyDvsCode.Text.Trim();
                objDrug.ActiveDrug = cmbDIActiveDrug.SelectedIndex.ToString();
                if (chkPrintEduMsg.Checked)
                {
                    objDrug.PrintEducMsg = 1;
                }
                else { objDrug.PrintEducMsg = 0; }
                objDrug.B_Drug = cmbDi340BDrug.SelectedIndex.ToString();
                objDrug.Remark = txtRemark.Text;
                objDrug.SideEffect = txtSideEffect.Text;
                objDrug.DrugDosageForm = txtDrugDosageForm.Text;
                objDrug.DrugStrength = txtdrugstrength.Text;
                objDrug.DrugRoute = txtDrugRoute.Text;
                objDrug.PotUnitCode = txtPotUnitCode.Text.Trim();
                objDrug.DrugShape = txtShape.Text;
                objDrug.DrugColour = txtColor.Text;
                objDrug.DrugBColour = txtBackColor.Text;

                objDrug.DrugImprint = txtImprint.Text;
                objDrug.DrugDosageForm = txtDrugDosageForm.Text;
                objDrug.DrugStrength = txtdrugstrength.Text;

                objDrug.DrugBackID = txtBackID.Text;
                // Calling GetHashCode on an enum value returns its underlying integer, so Status
                // becomes the numeric code of Status.Active.
                objDrug.Status = Status.Active.GetHashCode().ToString();

                // Ten parallel arrays, each with 25 slots. Slot i of every array describes the
                // same ingredient row, and the insert and update calls take them by position.
                string[] DrugId = new string[25];
                string[] Qty = new string[25];
                string[] AWP = new string[25];
                string[] AcqCost = new string[25];
                string[] LotNo = new string[25];
                string[] LotExpDate = new string[25];
                string[] DPQualifierId = new string[25];
                string[] Quan = new string[25];
                string[] CmpBasisCost = new string[25];
                string[] ModifierCode = new string[25];
                int i,j;
                // If the grid has no data source, the arrays are left with all slots null.
                if (dgvCompound.DataSource != null)
                {
                    // Each row's cells are read by column name. The grid must hold at most 25
                    // rows, the size of the arrays.
                    for (i = 0; i < dgvCompound.Rows.Count; i++)
                    {
                        // Qty is set to empty for every row. The row's quantity cell goes into
                        // Quan instead.
                        Qty[i] = "";
                        DrugId[i] = dgvCompound.Rows[i].Cells["DrugID"].Value.ToString();
                        AWP[i] = dgvCompound.Rows[i].Cells["AWP"].Value.ToString();
                        AcqCost[i] = dgvCompound.Rows[i].Cells["AcqCost"].Value.ToString();
                        LotNo[i] = dgvCompound.Rows[i].Cells["LotNo"].Value.ToString();
                        LotExpDate[i] = dgvCompound.Rows[i].Cells["LotExpDate"].Value.ToString();
                        DPQualifierId[i] = dgvCompound.Rows[i].Cells["DPQualifierId"].Value.ToString();
                        Quan[i] = dgvCompound.Rows[i].Cells["Qty"].Value.ToString();
                        ModifierCode[i] = dgvCompound.Rows[i].Cells["ModifierCode"].Value.ToString();
                        CmpBasisCost[i] = dgvCompound.Rows[i].Cells["CmpBasisCost"].Value.ToString();
                    }
                    // Slots after the last grid row are filled with empty strings, so all 25
                    // entries are non-null when the grid is bound.
                    for (j = dgvCompound.Rows.Count; j < 25; j++)
                    {
                        Qty[j] = "";
                        DrugId[j] = "";
                        AWP[j] = "";
                        AcqCost[j] = "";
                        LotNo[j] = "";
                        LotExpDate[j] = "";
                        DPQualifierId[j] = "";
                        Quan[j] = "";
                        ModifierCode[j] = "";
                        CmpBasisCost[j] = "";
                    }

                }

                // For compound drugs, the entered prices are replaced by sums over the
                // ingredients. For example, AWP values "10.50" and "4.25" with acquisition costs
                // "8" and "3" give DrugAWP, ODBPrice and FedMecPrice "14.75" and AcquisitionCost
                // "11".
                if (objDrug.CompoundDrug == "1")
                {
                    decimal dAWP = 0;
                    int index = 0;
                    decimal dACW = 0;
                    foreach (string sDID in DrugId)
                    {
                        // A slot counts only when its drug id is numeric and greater than zero,
                        // which skips the empty padding slots. On a counted slot, a non-numeric
                        // AWP or cost is skipped on its own.
                        if (ClsGeneral.IsNumeric(sDID) && Convert.ToDecimal(sDID)>0)
                        {
                            if (ClsGeneral.IsNumeric(AWP[index])) dAWP = dAWP + Convert.ToDecimal(AWP[index]);
                            if (ClsGeneral.IsNumeric(AcqCost[index])) dACW = dACW + Convert.ToDecimal(AcqCost[index]);
                        }
                        index++;
                    }
                    objDrug.DrugAWP = dAWP.ToString();
                    objDrug.ODBPrice = dAWP.ToString();
                    objDrug.FedMecPrice = dAWP.ToString();
                    objDrug.AcquisitionCost = dACW.ToString();
                }
                // Compound type and dosage description code treat value "0" as unselected and
                // store empty. Dispense unit and route detect the unselected entry by its "Select"
                // text instead.
                if (cmbCompoundType.SelectedValue.ToString() == "0") { drugdetail.CompoundType = string.Empty; }
                else { drugdetail.CompoundType = cmbCompoundType.SelectedValue.ToString(); }
                if (cmbCDDosDecCode.SelectedValue.ToString() == "0") { drugdetail.DosageDesriptionCode = string.Empty; }
                else { drugdetail.DosageDesriptionCode = cmbCDDosDecCode.SelectedValue.ToString(); }
                if (cmbCDDisUnit.Text == "Select") { drugdetail.DispenseUnit = string.Empty; }
                else { drugdetail.DispenseUnit = cmbCDDisUnit.SelectedValue.ToString(); }
                if (cmbCDRAdmin.Text == "Select") { drugdetail.RoutOfAdmin = string.Empty; }
                else { drugdetail.RoutOfAdmin = cmbCDRAdmin.SelectedValue.ToString(); }

                // The NDC has its dashes removed and is passed to AddStringToLeft with a width of
                // 11 and a fill of "0".
                objDrug.NDCProductID = objgeneral.AddStringToLeft(objDrug.NDCProductID.Replace("-",""), 11, "0");
                // A null, empty or "0" iDrugId means the record is new and is inserted. Any other
                // value is the record id to update.
                if (iDrugId == null || iDrugId.Trim() == "0" || iDrugId.Trim() == "")
                {
                    // The insert writes the new record id back into iDrugId through the out
                    // parameter. The globals below then publish it with the drug name.
                    objDrug.AddDrugCompoundDetail(objDrug, drugdetail, DrugId, Qty, AWP, AcqCost, LotNo, LotExpDate, DPQualifierId, Quan, CmpBasisCost, ModifierCode, out iDrugId).ToString();
                    GlobalData.GlobalVariables.IsDrugToRefresh = false;
                    GlobalData.GlobalVariables.IsDrugToRefresh = true;
                    GlobalData.GlobalVariables.DrugRID = iDrugId;
                    GlobalData.GlobalVariables.Drug_Name = txtFormulaName.Text;
                    drugName = txtFormulaName.Text;
                    // A non-empty TempDrugId means the drug came from a temporary import row.
                    // After saving, that row is deleted, the import flag is set and the form
                    // closes at once, without clearing fields or checking the button caption.
                    if (TempDrugId != "")
                    {
                        if (FromRx == "AddSearchOnline")
                        {
                        }
                        else
                        {
                            GlobalData.GlobalVariables.IsDrugToRefresh = true;
                            GlobalData.GlobalVariables.DrugRID = iDrugId;
                            GlobalData.GlobalVariables.Drug_Name = txtFormulaName.Text;
                        }
                        SearchOnlineSave = "Save";
                        // TempDrugId is converted to Int64 before it is joined into the delete
                        // statement, so a non-numeric value throws instead of reaching the SQL
                        // text.
                        GARLADOR.BLL.DB.GetData("Delete from Temp_RX_Drug where RecordId = " + Convert.ToInt64(TempDrugId) + "");
                        GlobalData.GlobalVariables.IsDrugImported = true;
                        Validation.v.MsgBox("Drug imported successfully..!!");
                        this.Close();
                        return true;
                    }
                    // When the form was opened with FromRx "Add", FromRx now holds the new record
                    // id instead of that marker.
                    if (FromRx == "Add")
                    {
                        FromRx = iDrugId.ToString();
                    }

                    // After an insert, the form is cleared and iDrugId goes back to "0", so the
                    // next save inserts another record.
                    BlankField();
                    iDrugId = "0";
                    txtFormulaName.Focus();
                    txtFormulaName.Select();
                }
                else
                {
                    // Update path. The price history entry is written from the values built above,
                    // so for compounds it records the summed AWP and acquisition cost.
                    objDrug.RecordId = Convert.ToInt64(iDrugId);
                    objDrug.DrugPriceHistory(objDrug.RecordId.ToString().Trim(), objDrug.NDCProductID.ToString().Trim(), objDrug.AcquisitionCost.ToString().Trim(), objDrug.DrugAWP.ToString().Trim(), GlobalData.GlobalVariables.UserRID, "Manually From Drug Master");

                    // A changed retail cash price is kept only if the password popup confirms it.
                    // Otherwise, and whenever the price is unchanged, OldRetailPrice is written
                    // back.
                    if (txtRetailCashPrice.textBox1.Text != OldRetailPrice)
                    {
                        // resp is reset before the popup is shown. If the popup is closed without
                        // confirming, resp stays false and the old price is kept.
                        objVerifyCredential.resp = false;

                        ClsGeneral.FormSetting(objVerifyCredential);
                        objVerifyCredential.txtPassword.Focus();
                        objVerifyCredential.txtPassword.Select();
                        ((Label)(objVerifyCredential.Controls.Find("lblVerify", true)[0])).Text = "Retail Price Change Verify password";
                        ((Label)(objVerifyCredential.Controls.Find("lblVerify", true)[0])).ForeColor = System.Drawing.Color.Blue;
                        objVerifyCredential.FormBorderStyle = FormBorderStyle.Fixed3D;
                        ClsGeneral.BackGroundPopup(objVerifyCredential);
                        // resp is read after BackGroundPopup returns. The popup sets it to true on
                        // a confirmed password.
                        if (objVerifyCredential.resp)
                        {
                            objDrug.RetailCashPrice = txtRetailCashPrice.textBox1.Text;
                        }
                        else
                        {
                            objDrug.RetailCashPrice = OldRetailPrice;
                        }
                    }
                    else
                    {
                        objDrug.RetailCashPrice = OldRetailPrice;
                    }

                    // The update takes the same positional arrays as the insert. No id comes back
                    // because RecordId was already set from iDrugId.
                    objDrug.UpdateDrugCompoundDescription(objDrug, drugdetail, DrugId, Qty, AWP, AcqCost, LotNo, LotExpDate, DPQualifierId, Quan, CmpBasisCost, ModifierCode).ToString();
                    // The database service is created on first use and kept in the obj field for
                    // later calls.
                    if (obj == null) obj = new GARLADORDrugDBService();
                        obj.UpdateLexiID(objDrug.RecordId.ToString(), true);
                    GlobalData.GlobalVariables.IsDrugToRefresh = true;
                    GlobalData.GlobalVariables.DrugRID = iDrugId;
                    GlobalData.GlobalVariables.Drug_Name = txtFormulaName.Text;
                    if (FromRx == "Add")
                    {
                        if (TempDrugId != "")
                        {
                            FromRx = TempDrugId.ToString();
                        }
                    }
                    if (FromRx == "Add")
                    {
                        FromRx = TempDrugId.ToString();
                    }
                    // After an update, the formula flag label, the previous parent and the parent
                    // Tag are reset, the fields are cleared, and btnDisplay_Click reloads the
                    // display with the same sender.
                    lblIsFormulaDrug.Text = "0";
                    PreviousParentDrug = "";
                    txtSearchParentDrug.Tag = "0";
                    BlankField();
                    btnDisplay_Click(sender, e);
                }
                // sender must be a Button. WinForms shows "&&" as a literal ampersand and uses
                // "&E" as a mnemonic, so both captions close the form after the save.
                if (((Button)sender).Text == "Save && &Exit") {
                    this.Close();
                    return true;
                }
                if (((Button)sender).Text == "Save&&&Exit") { this.Close();} //<-- Close On Save and Exit 
            }
            catch (Exception ex)
            {
                // Any failure is rethrown to the caller. Every path that does not throw returns
                // true.
                throw ex;
            }
            return true;
        }
        #endregion

        #region DrugPriceHistory
        /// <summary>
        /// Records a price history entry with source "Vendor". An empty NDC skips the call. Dashes
        /// and single quotes are removed from the NDC, and single quotes from the two costs.
        /// Failures are shown and logged, not rethrown.
        /// </summary>
        private void DrugPriceHistory(string DrugRecordID, string NDC, string AcqCost, string AWP)
        {
            try
            {
                if (NDC.Trim() == "") return;
                objDrug.DrugPriceHistory(DrugRecordID, NDC.Replace("-","").Replace("'", "").Trim(), AcqCost.Replace("'", "").Trim(), AWP.Replace("'", "").Trim(), GlobalData.GlobalVariables.UserRID, "Vendor");
            }
            catch(Exception ex) {
                Errorlog.WriteError("Drug", "DrugPriceHistory", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion
        
        #region Display Compound DetailsBy Searching using Drug Record ID
        /// <summary>
        /// Display Compound DetailsBy Searching using Drug 
        /// </summary>
        public void displayCmpDetail()
        {
            try
            {
                DataTable cmpDetail = null;
                // The compound header is looked up only when iDrugId has a value. The first
                // returned row supplies all four combos.
                if (!String.IsNullOrEmpty(iDrugId))
                {
                    cmpDetail = objDrug.SearchDrugCompDetail(Convert.ToInt64(iDrugId));
                }
                // With no header row, all four combos have their text cleared.
                if (cmpDetail.Rows.Count == 0)
                {
                    cmbCDDosDecCode.Text = string.Empty;
                    cmbCDDisUnit.Text = string.Empty;
                    cmbCDRAdmin.Text = string.Empty;
                    cmbCompoundType.Text = string.Empty;
                }
                else
                {
                    // For each column, an empty value shows the "Select" placeholder text. Any
                    // other value selects the matching combo item by value.
                    if (cmpDetail.Rows[0]["Dos_fr_des_code"].ToString() == string.Empty)
                    {
                        cmbCDDosDecCode.Text = "Select";
                    }
                    else
                    {
                        cmbCDDosDecCode.SelectedValue = cmpDetail.Rows[0]["Dos_fr_des_code"].ToString();
                    }

                    if (cmpDetail.Rows[0]["CompoundType"].ToString() == string.Empty)
                    {
                        cmbCompoundType.Text = "Select";
                    }
                    else
                    {
                        cmbCompoundType.SelectedValue = cmpDetail.Rows[0]["CompoundType"].ToString();
                    }

                    if (cmpDetail.Rows[0]["Dis_unit_form"].ToString() == string.Empty)
                    {
                        cmbCDDisUnit.Text = "Select";
                    }
                    else
                    {
                        cmbCDDisUnit.SelectedValue = cmpDetail.Rows[0]["Dis_unit_form"].ToString();

                    }
                    if (cmpDetail.Rows[0]["Route_admin"].ToString() == string.Empty)
                    {
                        cmbCDRAdmin.Text = "Select";
                    }
                    else
                    {
                        cmbCDRAdmin.SelectedValue = cmpDetail.Rows[0]["Route_admin"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "displayCmpDetail", ex.Message, ex);
            }
        }
        #endregion


        #region Display DrugCompDetailCost By Searching using Drug Record ID
        /// <summary>
        /// Display Compound DetailsBy Searching using Drug 
        /// </summary>
        public void displayDrugCompDetailCost()
        {
            try
            {
                DataTable dtDrug = null;
                // Ingredient rows are loaded for the current iDrugId. The grid is rebound only
                // when at least one row comes back.
                if (!String.IsNullOrEmpty(iDrugId))
                {
                    dtDrug = objDrug.SearchDrugCompDetailCost(Convert.ToInt64(iDrugId));
                }
                if (dtDrug.Rows.Count > 0)
                {
                    // Binding resets the ingredient editor to add mode (IsCmpoundUpdate false) and
                    // disables the delete button.
                    btnCmdAdd.Text = "Add";
                    IsCmpoundUpdate = false;
                    btnCmdDelete.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnCmdDelete }, false);
                    dgvCompound.DataSource = dtDrug;                                        
                    // DisplayCompoundSetting runs after binding, so it works on the newly bound
                    // rows.
                    DisplayCompoundSetting();

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "displayDrugCompDetailCost", ex.Message, ex);
            }
        }
        #endregion

        #region btnDIExit_Click
        /// <summary>
        /// exit form
        /// </summary>
        private void btnDIExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDIExit_Click", ex.Message, ex);
            }
        }
        #endregion
               
        #region btnDICopy_Click
        /// <summary>
        /// Copy keeps every other field, clears the name and product id, and switches to add mode.
        /// The next save therefore inserts a new record with the copied values, and strCopy records
        /// that a copy was started.
        /// </summary>
        private void btnDICopy_Click(object sender, EventArgs e)
        {
            try
            {
                strCopy = "Copy";
                txtFormulaName.Text = string.Empty;
                txtDIProductID.Text = string.Empty;
                btnDISave.Focus();
                rdbDrugAdd.Checked = true;
                rdbDrugDisplay.Checked = false;
                rdbDrugEdit.Checked = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDICopy_Click", ex.Message, ex);
            }
        }
        #endregion

        #region Search Command
        /// <summary>
        /// Search drug information
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {

                // The filter is a fragment of SQL conditions, each starting with "and". Index 0 of
                // each combo adds nothing. For example, drug type index 2 and generic index 1 give
                // "and isnull(d.drug_type,'0') = 2  and isnull(d.generic_drug,'0') = 1 ".
                string strFilter = "";
                if (cmbSDrugType.SelectedIndex > 0)
                {
                    strFilter = "and isnull(d.drug_type,'0') = " + cmbSDrugType.SelectedIndex.ToString() + " ";
                }
                // Index 1 filters generic_drug (or active_drug below) to 1, and index 2 filters it
                // to 0. A null column counts as '0'.
                if (cmbSGeneric.SelectedIndex == 1)
                {
                    strFilter += " and isnull(d.generic_drug,'0') = 1 ";
                }
                else if (cmbSGeneric.SelectedIndex == 2)
                {
                    strFilter += " and isnull(d.generic_drug,'0') = 0 ";
                }
                if (cmbSStatus.SelectedIndex == 1)
                {
                    strFilter += " and isnull(d.active_drug,'0') = 1 ";
                }
                else if (cmbSStatus.SelectedIndex == 2)
                {
                    strFilter += " and isnull(d.active_drug,'0') = 0 ";
                }
                if (txtSearch.TextBox1.Text.Trim() != "")
                {
                    // Single quotes are doubled for the SQL string literal, so "O'Neil" becomes
                    // "O''Neil". The text is matched as a substring of name, NDC, UPC or barcode.
                    string searchText = txtSearch.TextBox1.Text.Trim().Replace("'", "''");
                    strFilter += " and (D.Drug_Name LIKE '%" + searchText + "%' or  D.NDC_ProductID LIKE '%"
                                       + searchText +
                                       "%' or D.UPC LIKE '%" + searchText + "%'  or D.Barcode LIKE '%" + searchText + "%')";
                    objDrug.SearchDrugName = txtSearch.TextBox1.Text.Trim();
                    dtSource = objDrug.SearchDrugByCompoundFilters(txtSearch.TextBox1.Text.Trim(), strFilter);
                }
                else
                {
                    // Without search text, the Tag holds a chosen record id. It is converted to
                    // Int64 before joining, and results are ordered newest first.
                    string name = txtSearch.Tag.ToString();
                    if (name != "")
                    {
                        strFilter += " and D.RecordID LIKE COALESCE(" + Convert.ToInt64(name) + ",D.RecordID) order by D.created_date desc ";
                        objDrug.SearchDrugName = txtSearch.Tag.ToString();
                        dtSource = objDrug.SearchDrugCompoundFilter(txtSearch.Tag.ToString(), strFilter);
                    }
                    else
                    {
                        // When neither text nor Tag is given, DisplayAll runs. The row count check
                        // below then reads whatever dtSource holds after that call.
                        DisplayAll();
                    }
                }

                // With no rows, the list and serial-number controls are hidden and focus returns
                // to the search text.
                if (dtSource.Rows.Count == 0)
                {
                    Validation.v.MsgBox("Record not found..!!");
                    dgvList.Visible = false;
                    txtSearch.TextBox1.Focus();
                    txtSearch.TextBox1.SelectAll();
                    label66.Visible = false;
                    txtSNo.Visible = false;
                }
                else
                {
                    // With results, the form switches to display mode with editing disabled, binds
                    // the list, applies the grid settings and moves focus to the serial-number
                    // box.
                    grpSearch.Visible = true;

                    rdbDrugAdd.Checked = false;
                    rdbDrugEdit.Enabled = false;
                    btnEdit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                    btnEdit.BackColor = System.Drawing.Color.Empty;
                    rdbDrugEdit.Checked = false;
                    rdbDrugDisplay.Checked = true;

                    dgvList.Visible = true;
                    label66.Visible = true;
                    txtSNo.Visible = true;
                    dgvList.DataSource = dtSource;
                    DGvSetting();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnSearch_Click", ex.Message, ex);
            }
        }
        #endregion

        #region BlankField
        /// <summary>
        /// Blank all the fields
        /// </summary>
        private void BlankField()
        {
            try
            {
                // Dtgeneric is nulled and DtGeneric runs again. dtEduMsg and dtSource are also
                // dropped, so the next search or save starts from fresh tables.
                Dtgeneric = null;
                DtGeneric();          
                dtEduMsg = null;
                dtSource = null;
                lblDIListPriceUpdate.Text = "";
                lblLastAcqPriceUpdate.Text = "";
                
                cmbFSAType.SelectedIndex = 0;
                txtDIRec.Text = string.Empty;
                txtFormulaName.Text = string.Empty;
                txtDIProductID.Text = string.Empty;
                txtPackageSize.textBox1.Text = string.Empty;
                pbDrgImg.Image = null;
                // Every combo reset checks Items.Count first, so an unfilled combo is skipped
                // instead of throwing on SelectedIndex.
                if(cmbDIUnitOfMes.Items.Count>0)cmbDIUnitOfMes.SelectedIndex = 0;
                // Price boxes reset to "0.00" rather than empty.
                txtDIDrugAWP.textBox1.Text = "0.00";
                txtDirectPrice.textBox1.Text = "0.00";
                txtDIFedMacPrice.textBox1.Text = "0.00";
                txtAcquisitionCost.textBox1.Text = "0.00";
                txtRetailCashPrice.textBox1.Text = "0.00";
                txtCP30.textBox1.Text = "0.00";
                txtCP60.textBox1.Text = "0.00";
                txtCP90.textBox1.Text = "0.00";
                txtCP120.textBox1.Text = "0.00";
                txtAbbreIngredient.Text = "";
                txtPriceCode.textBox1.Text = "0.00";
                txtDrugMaxQty.textBox1.Text ="0.00";
               
                txtmedicareNo.Text = string.Empty;
                txtMedicaidNo.Text = string.Empty;
                txtUPC.Text = string.Empty;
                txtBarcode.Text = string.Empty;
                // The item number area goes back to a single visible box and label. The second and
                // third boxes are hidden.
                lblItemNo1.Text = "McKesson Item No";
                txtItemNo1.Text =string.Empty;
                txtItemNo2.Text = string.Empty;
                txtItemNo3.Text =string.Empty;
                txtItemNo1.Visible = true;
                lblItemNo1.Visible = true;
                txtItemNo2.Visible = false;
                txtItemNo3.Visible = false;
                lblItemNo2.Visible = false;
                lblItemNo3.Visible = false;
                txtSiginfo.Text = string.Empty;
                txtDICurrentQtyOnHand.Text = string.Empty;
                txtDIMinQtyOnHand.Text =string.Empty;
                txtDrugMaxQty.textBox1.Text = string.Empty ;
                if(cmbDIDrugType.Items.Count>0)cmbDIDrugType.SelectedIndex = 0;
                if(cmbDIControlClass.Items.Count>0)cmbDIControlClass.SelectedIndex = 0;
                txtDIManufacturer.Text = string.Empty;
                txtDILot.Text =string.Empty;
                if(cmbDIBrandDrug.Items.Count>0)cmbDIBrandDrug.SelectedIndex = 0;
                if(cmbCompoundDrug.Items.Count>0)cmbCompoundDrug.SelectedIndex = 0;
                txtDINyDvsCode.Text =  string.Empty;
                if(cmbDi340BDrug.Items.Count>0)cmbDi340BDrug.SelectedIndex = 0;
                txtRemark.Text = string.Empty;
                txtSideEffect.Text = string.Empty;
                // Compound type and dosage description code are reset by SelectedValue 0, matching
                // the "0" check in SaveDrug. The other two compound combos are reset by index.
                if(cmbCompoundType.Items.Count>0)cmbCompoundType.SelectedValue = 0;
                txtTherapeuticClass.Clear();
                if(cmbCDDisUnit.Items.Count>0)cmbCDDisUnit.SelectedIndex =0;
                if(cmbCDDosDecCode.Items.Count>0)cmbCDDosDecCode.SelectedValue = 0;
                if(cmbCDRAdmin.Items.Count>0)cmbCDRAdmin.SelectedIndex = 0;
                // The lot expiry date resets to the date part of the application's current date.
                DtpLotExpDate.Value = GlobalData.GlobalVariables.CurrentDate.Date;
                txtColor.Text = "";
                txtBackColor.Text = "";
                txtShape.Text = "";
                txtImprint.Text = "";
                txtBackID.Text = "";
                txtDrugDosageForm.Text = "";
                txtdrugstrength.Text = "";
                txtDrugRoute.Text = "";
                lblImage.Text = ""; 
                txtPotUnitCode.Text = "";
                chkPrintEduMsg.Checked = false;
                pbDrgImg.Image = null;
                // The active-drug combo defaults to index 1, not 0, when it has at least two
                // items.
                if (cmbDIActiveDrug.Items.Count > 1) cmbDIActiveDrug.SelectedIndex = 1;

                // The ingredient grid and its editor are cleared last, through
                // ClearCompoundDetail.
                ClearCompoundDetail();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "BlankField", ex.Message, ex);
            }
        }
        #endregion

        #region btnDIDelete_Click
        /// <summary>
        /// Delete the drug information(make disable)
        /// </summary>
        private void btnDIDelete_Click(object sender, EventArgs e)
        {
            // Deletion is a status change, not a row removal. The record id comes from txtDIRec,
            // the status is set to Status.Delete, and UpdateStatus's text result is compared with
            // the name of Result.Sucess.
            try
            {
                Validation v = new Validation();
                // An empty record box means no drug is loaded, so nothing is deleted.
                if (txtDIRec.Text == string.Empty)
                {
                    Validation.v.MsgBox("Invalid Record..!!");
                }
                else
                {
                    if (v.MsgBoxDelete() == DialogResult.Yes)
                    {
                        objDrug.RecordId = Convert.ToInt32(txtDIRec.Text);
                        objDrug.Status = Status.Delete.GetHashCode().ToString();
                        string strResult = objDrug.UpdateStatus(objDrug);
                        if (strResult == Result.Sucess.ToString())
                        {
                            v.MsgBox("Drug deleted successfully..!!");
                            // iDrugId goes back to "0" so the next save inserts, and the form
                            // returns to display mode.
                            iDrugId = "0";
                            rdbDrugDisplay.Checked = true;
                        }
                        else
                        {
                            // An empty result shows "Unknown Error"; otherwise the returned text
                            // is shown as the message.
                            Validation.v.MsgBox(string.IsNullOrEmpty(strResult) ? "Unknown Error" : strResult);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDIDelete_Click", ex.Message, ex);
            }
        }
        #endregion     
        #region SaveCompDetail
        /// <summary>
        /// Only sets objDrug.Status to the Active code and returns an empty string. Any exception
        /// is rethrown.
        /// </summary>
        private string SaveCompDetail(string drugrecordid)
        {
          
            try
            {
                objDrug.Status = Status.Active.GetHashCode().ToString();
                return String.Empty;
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion

        #region  SaveGenericLink
        /// <summary>
        /// Same as SaveCompDetail: it sets objDrug.Status to Active and returns an empty string.
        /// </summary>
        private string SaveGenericLink(string drugrecordid)
        {
            try
            {
                objDrug.Status = Status.Active.GetHashCode().ToString();
                return String.Empty;
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion

        #region Drug Price Chart
        /// <summary>
        /// The link handlers only change grpDrugTab's selected page. The pages used are 0, 1, 2 and
        /// 3, and errors are shown and logged.
        /// </summary>
        private void lnkDIDrugPriceChart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkDIDrugPriceChart_LinkClicked", ex.Message, ex);
            }
        }

        /// <summary>
        /// Selects page 0, the same page the other drug info links select.
        /// </summary>
        private void llblDPDrugInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "llblDPDrugInfo_LinkClicked", ex.Message, ex);
            }
        }

        /// <summary>
        /// Selects page 2. No other link handler selects this page.
        /// </summary>
        private void lblDPGenericLinq_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 2;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lblDPGenericLinq_LinkClicked", ex.Message, ex);
            }
        }

        #endregion

        #region Brand Drug
        private void lnkBDrugInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkBDrugInfo_LinkClicked", ex.Message, ex);
            }
        }

        /// <summary>
        /// Selects page 3, the same page as the compound drug's education message link.
        /// </summary>
        private void lnkBDEduMsg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 3;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkBDEduMsg_LinkClicked", ex.Message, ex);
            }
        }

        /// <summary>
        /// Selects page 1, the same page as the price chart link above.
        /// </summary>
        private void lnkBDPC_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkBDPC_LinkClicked", ex.Message, ex);
            }
        }
        #endregion

        #region Compound Drug
        /// <summary>
        /// Selects page 0 from the compound drug links.
        /// </summary>
        private void lnkCDDrugInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkCDDrugInfo_LinkClicked", ex.Message, ex);
            }
        }

        /// <summary>
        /// Selects page 3 from the compound drug links.
        /// </summary>
        private void lnkDCDDrugEduMsg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 3;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkDCDDrugEduMsg_LinkClicked", ex.Message, ex);
            }
        }
        #endregion

    }
}
