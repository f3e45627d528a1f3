/*
 * Handles saving, displaying and resetting drug records on a Windows Forms drug screen. SaveDrug
 * copies the input controls into the shared objDrug business object. It also fills a second object
 * with compound costing values and a third with the manually linked generic drugs. It then inserts
 * or updates, depending on whether iDrugId holds a real id, and afterwards writes price history,
 * refreshes the Lexi id, publishes the drug id and name through GlobalVariables and stores the ten
 * warning-label texts. The display helpers reload grids for the current iDrugId, btnSearch_Click
 * builds a SQL filter fragment from the search controls, and BlankField resets the form for the
 * next entry.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GARLADOR.Utils;
using GARLADOR.BLL;
using System.IO.Ports;
using System.Linq;
using Microsoft.Win32;
using System.Data.SqlClient;
using GlobalData;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Drawing;
using System.Linq.Expressions;
using System.Drawing.Design;

namespace GARLADOR
{
    public partial class Drug : System.Windows.Forms.Form
    {
        #region Save

        /// <summary>
        /// Inserts when iDrugId is null, blank or "0" and updates otherwise. sender must be a
        /// Button, because its Text decides at the end whether the form closes. Every path that
        /// does not throw returns true. An exception is not shown here; it is thrown on to the
        /// caller.
        /// </summary>
        private bool SaveDrug(object sender, System.EventArgs e)
        {
            // Cleared first so the flag ends true only when this call finishes an import from the
            // Temp_RX_Drug table further down.
            GlobalData.GlobalVariables.IsDrugImported = false;

            // objDrugGeneric only receives the compound costing fields, and
            // objLongTermDrugCompanyDetail only receives the genericdrug array. Both are passed
            // next to objDrug to AddDrugDetail or UpdateDrugDescription.
            GARLADOR.BLL.Drug objDrugGeneric = new GARLADOR.BLL.Drug();
            GARLADOR.BLL.Drug objLongTermDrugCompanyDetail = new GARLADOR.BLL.Drug();

            try
            {
                GARLADOR.BLL.GenericDrug objGenericDrug;

                //Image Part
                //--------------------------------------------------------------
                string gifCheck = "";
                // The extension is the text from the last dot onward, lowercased. For example,
                // "C:\img\pill.JPG" gives ".jpg".
                if (ImgPath.Trim() != "")
                {
                    gifCheck = ImgPath.Trim().Substring(ImgPath.Trim().LastIndexOf('.')).ToLower();
                }

                // DrugImage is only set here for these seven image extensions. With any other
                // extension it keeps its current value, unless the clearing check below applies.
                if (gifCheck == ".jpg" || gifCheck == ".jpeg" || gifCheck == ".gif" || gifCheck == ".bmp" || gifCheck == ".png" || gifCheck == ".tif" || gifCheck == ".tiff")
                {
                    // An empty lblImage means the picture was just browsed, so SaveImage stores it
                    // and the name it returns is kept. A non-empty lblImage already holds a stored
                    // image name, and that name is reused as is.
                    if (lblImage.Text.Trim() == "" || lblImage.Text.Trim() == null)
                    {
                        string str = SaveImage();
                        // When SaveImage returns an empty string, DrugImage keeps its previous
                        // value.
                        if (str != "")
                        {
                            objDrug.DrugImage = str;
                        }
                    }
                    else
                    {
                        objDrug.DrugImage = lblImage.Text;
                    }
                }
                // The image is cleared only when no new file was browsed and lblImage holds no
                // stored name.
                if ((ImgPath == "" || ImgPath == null) && (lblImage.Text.Trim() == "" || lblImage.Text.Trim() == null))
                {
                    objDrug.DrugImage = "";
                }

                //--------------------------------------------------------------

                objDrug.CreatedBy = GlobalData.GlobalVariables.UserRID;

                objDrug.DrugDescruption = txtDIDrugDesc.Text.Trim();

                objDrug.NDCProductID = txtDIProductID.Text.Trim();

                objDrug.ExternalDrug = txtDIN.Text.Trim();

                // "Select" is the placeholder entry. It is saved as an empty code, and
                // SelectedValue is not read for it.
                if (cmdIntervention.Text == "Select")
                {
                    objDrug.InterventionExceptionCode = string.Empty;
                }
                else
                {
                    objDrug.InterventionExceptionCode = cmdIntervention.SelectedValue.ToString().Trim();
                }

                // zeromarkup is stored as the int 1 or 0. IsFormulary below is stored as the
                // string "1" or "0".
                if (chkzeromarkup.Checked)
                {
                    objDrug.zeromarkup = 1;
                }
                else
                {
                    objDrug.zeromarkup = 0;
                }
                // SelectedValue is read without a check, so this combo needs a selected item.
                // Otherwise ToString throws and SaveDrug throws on to its caller.
                objDrug.UnlistedCompound = cmbunlistedcompound.SelectedValue.ToString();

                //Formulary
                if (lblIsFormulary.Checked)
                {
                    objDrug.IsFormulary = "1";
                }
                else
                {
                    objDrug.IsFormulary = "0";
                }

                //-----Inteven and Price Update----
                objDrug.Inteven = txtInteven.Text.Trim();
                objDrug.Inteven1 = txtInteven1.Text.Trim();
                // These six price combos save the item position, not a bound value, so changing
                // the item order changes the saved codes.
                objDrug.PriceForCash = cmbPriceForCash.SelectedIndex;
                objDrug.PriceForCash1 = cmbPriceForCash1.SelectedIndex;
                objDrug.PriceForODB = cmbPriceForODB.SelectedIndex;
                objDrug.PriceForODB1 = cmbPriceForODB1.SelectedIndex;
                objDrug.PriceForOther = cmbPriceForOther.SelectedIndex;
                objDrug.PriceForOther1 = cmbPriceForOther1.SelectedIndex;
                objDrug.PriceForCash2 = txtPriceForCash.Text.Trim();
                objDrug.PriceForODB2 = txtPriceForODB.Text.Trim();
                objDrug.PriceForOther2 = txtPriceForOther.Text.Trim();

                // The package size control wraps an inner textBox1, and the text is read from that
                // inner box.
                objDrug.PkgSize = txtPackageSize.textBox1.Text.Trim();

                objDrug.MedicareNo = txtmedicareNo.Text.Trim();

                objDrug.MedicaidNo = txtMedicaidNo.Text.Trim();

                // Hyphens are removed before saving. For example, "0123-4567-89" becomes
                // "0123456789". ItemNO and Barcode are treated the same way.
                objDrug.UPC = txtUPC.Text.Replace("-", "").Trim();
                objDrug.ItemNO = txtItemNo1.Text.Replace("-", "").Trim();

                objDrug.SigInfo = txtSiginfo.Text.Trim();

                objDrug.UnitOfMeasure = cmbDIUnitOfMes.SelectedValue.ToString();

                objDrug.ODBPrice = txtODBPrice.textBox1.Text.Trim();

                objDrug.FedMecPrice = txtDIFedMacPrice.textBox1.Text.Trim();

                objDrug.AcquisitionCost = txtAcquisitionCost.textBox1.Text;

                objDrug.UnitCost = txtUnitCost.textBox1.Text;

                objDrug.DrugAWP = txtDIDrugAWP.textBox1.Text;

                // The five retail cash price fields and PriceCode are always sent empty from this
                // screen.
                objDrug.RetailCashPrice = "";
                objDrug.RetailCashPrice30 = "";
                objDrug.RetailCashPrice60 = "";
                objDrug.RetailCashPrice90 = "";
                objDrug.RetailCashPrice120 = "";
                objDrug.PriceCode = "";


                objDrug.LexiDrugId = LexiDrugId;
                objDrug.LexiGenProductId = LexiGenProductId;

                // A blank current or minimum quantity is saved as "0". The maximum quantity is
                // passed exactly as typed, even when it is blank.
                if (string.IsNullOrEmpty(txtDICurrentQtyOnHand.Text.Trim()))
                {
                    objDrug.CurrentQtyOnHand = "0";
                }
                else
                    objDrug.CurrentQtyOnHand = txtDICurrentQtyOnHand.Text.Trim();

                if (string.IsNullOrEmpty(txtDIMinQtyOnHand.Text.Trim()))
                {
                    objDrug.MinimumQtyOnHand = "0";
                }
                else
                    objDrug.MinimumQtyOnHand = txtDIMinQtyOnHand.Text.Trim();

                objDrug.MaxQtyOnHand = txtDrugMaxQty.textBox1.Text.Trim();


                // Drug type is saved as the combo position. Index 0 and index -1 (nothing
                // selected) both save "0", and index 3 saves "3".
                if (cmbDIDrugType.SelectedIndex > 0)
                {
                    objDrug.DrugType = cmbDIDrugType.SelectedIndex.ToString();
                }
                else
                {
                    objDrug.DrugType = "0";
                }
                //drug supply

                if (cmbDrugSupply.SelectedIndex > 0)
                {
                    // Unlike drug type, drug supply saves the bound SelectedValue converted to an
                    // int, not the position.
                    objDrug.DrugSupply = Convert.ToInt32(cmbDrugSupply.SelectedValue);
                }
                else
                {
                    objDrug.DrugSupply = 0;
                }
                // FSAType saves the position as text, so an empty selection saves "-1".
                objDrug.FSAType = cmbFSAType.SelectedIndex.ToString().Trim();


                // The selected value text is parsed as a DrugClass member, and the member's
                // numeric value is saved as a string. For example, a member whose value is 2 saves
                // "2". Text that names no member makes Enum.Parse throw ArgumentException.
                objDrug.ControlClass = Convert.ToString(Convert.ToInt32(Enum.Parse(typeof(DrugClass), cmbDIControlClass.SelectedValue.ToString())));

                objDrug.Manufacturer = txtDIManufacturer.Text.Trim();

                if (cmbRifillExp.Text == "Select" || cmbRifillExp.Text == string.Empty)
                    objDrug.RefillsExpireIn = string.Empty;
                else
                    objDrug.RefillsExpireIn = cmbRifillExp.SelectedValue.ToString().Trim();

                objDrug.Barcode = txtBarcode.Text.Replace("-", "").Trim();

                // The "/" in this custom format is replaced by the current culture's date
                // separator.
                objDrug.LotExpDate = DtpLotExpDate.Value.ToString("MM/dd/yyyy");

                objDrug.Lot = txtDILot.Text.Trim();

                objDrug.TherapeuticClass = txtTherapeuticClass.Text.Trim();

                // The mapping is inverted. Brand combo index 1 saves GenericDrug "0", and every
                // other index, including 0 and -1, saves "1".
                if (cmbDIBrandDrug.SelectedIndex.ToString() == "1")
                {
                    objDrug.GenericDrug = "0";
                }
                else
                {
                    objDrug.GenericDrug = "1";
                }

                // A CompoundDrug value of "1" (index 1) turns on the compound cost roll-up further
                // down.
                objDrug.CompoundDrug = cmbCompoundDrug.SelectedIndex.ToString();
                objDrug.ActiveDrug = cmbDIActiveDrug.SelectedIndex.ToString();

                if (chkPrintEduMsg.Checked == true)
                {
                    objDrug.PrintEducMsg = 1;
                }
                else
                {
                    objDrug.PrintEducMsg = 0;
                }

                // B_Drug takes the same active-drug combo index as ActiveDrug.
                objDrug.B_Drug = cmbDIActiveDrug.SelectedIndex.ToString();

                objDrug.Remark = txtRemark.Text;
                objDrug.SideEffect = txtSideEffect.Text;

                objDrug.MonographImage = lblMonoImage.Text;
                objDrug.DrugDosageForm = txtDrugDosageForm.Text;
                objDrug.DrugStrength = txtdrugstrength.Text;
                objDrug.DrugRoute = txtDrugRoute.Text;
                objDrug.Coating = txtCoating.Text;
                objDrug.Schedule = txtSchedule.Text;
                objDrug.PotUnitCode = txtPotUnitCode.Text.Trim();
                objDrug.DrugUpdate = cmbDrugUpdate.SelectedIndex;
                objDrug.PriceUpdate = cmbpriceupdate.SelectedIndex;
                objDrug.QuickSearchDrug = txtQuickSearchDrug.Text;
                objDrug.DrugShape = txtShape.Text;
                objDrug.DrugColour = txtColor.Text;
                objDrug.DrugBColour = txtBackColor.Text;
                objDrug.DrugImprint = txtImprint.Text;

                objDrug.DrugDosageForm = txtDrugDosageForm.Text;
                objDrug.DrugStrength = txtdrugstrength.Text;

                objDrug.DrugBackID = txtBackID.Text;

                // GetHashCode on an int returns the int itself. The result is therefore the
                // numeric value of Status.Activate, written as text.
                objDrug.Status = ((int)Utils.Status.Activate).GetHashCode().ToString();

                // These are ten parallel arrays of 25 slots each, indexed by compound grid row,
                // and the insert or update call receives all of them. A grid with more than 25
                // rows makes the copy loop throw IndexOutOfRangeException.
                string[] compCode = new string[25];
                string[] compMonographFilePath = new string[25];
                string[] compUnitCost = new string[25];
                string[] compSubTotal = new string[25];
                string[] compPercentage = new string[25];
                string[] compPotUnitCode = new string[25];
                string[] compBaseType = new string[25];
                string[] compQty = new string[25];
                string[] compButtonPress = new string[25];
                string[] compEmergency = new string[25];

                int i;
                int j;
                // When the grid is bound, each row copies DrugID, UnitCost, SubTotal, Qty and Base
                // into its slot. The slots after the last row are set to "" in every array. If the
                // grid has no data source, every slot stays null.
                if (dgvCompound.DataSource != null)
                {
                    for (i = 0; i < dgvCompound.Rows.Count; i++)
                    {
                        compMonographFilePath[i] = "";

                        compCode[i] = dgvCompound.Rows[i].Cells["DrugID"].Value.ToString();
                        compUnitCost[i] = dgvCompound.Rows[i].Cells["UnitCost"].Value.ToString();
                        compSubTotal[i] = dgvCompound.Rows[i].Cells["SubTotal"].Value.ToString();
                        compQty[i] = dgvCompound.Rows[i].Cells["Qty"].Value.ToString();
                        compBaseType[i] = dgvCompound.Rows[i].Cells["Base"].Value.ToString();
                    }

                    // j starts at the row count. For example, 3 rows fill slots 0 to 2, and this
                    // loop blanks slots 3 to 24.
                    for (j = dgvCompound.Rows.Count; j < 25; j++)
                    {
                        compMonographFilePath[j] = "";
                        compCode[j] = "";
                        compPercentage[j] = "";
                        compUnitCost[j] = "";
                        compSubTotal[j] = "";
                        compPotUnitCode[j] = "";
                        compEmergency[j] = "";
                        compQty[j] = "";
                        compBaseType[j] = "";
                        compButtonPress[j] = "";
                    }

                }

                // For a compound drug, unit costs are summed over the slots whose code is a number
                // greater than zero. For example, codes "12", "40" and "" with unit costs "1.50",
                // "2.25" and "" give a compCost of 3.75. That total becomes both DrugAWP and
                // FedMecPrice. AcquisitionCost is taken from the total mixture cost text.
                if (objDrug.CompoundDrug == "1")
                {
                    decimal compCost = 0;
                    int compUnitIndex = 0;

                    decimal subCost = 0;
                    foreach (string strComp in compCode)
                    {
                        if (ClsGeneral.IsNumeric(strComp) && Convert.ToDecimal(strComp) > 0)
                        {
                            if (ClsGeneral.IsNumeric(compUnitCost[compUnitIndex]))
                                compCost = compCost + (Convert.ToDecimal(compUnitCost[compUnitIndex]));

                            if (ClsGeneral.IsNumeric(compSubTotal[compUnitIndex]))
                                subCost = subCost + (Convert.ToDecimal(compSubTotal[compUnitIndex]));

                        }

                        // The index advances for every slot, including skipped ones, so it stays
                        // aligned with the position in compCode.
                        compUnitIndex++;
                    }

                    objDrug.DrugAWP = compCost.ToString();
                    objDrug.FedMecPrice = compCost.ToString();
                    objDrug.AcquisitionCost = txtTotalMixtureCost.Text.ToString();
                }

                // A selected value of "0" means no compound type was chosen, and it is saved as an
                // empty string.
                if (cmbCompoundType.SelectedValue.ToString() == "0")
                {
                    objDrugGeneric.CompoundType = string.Empty;
                }
                else
                {
                    objDrugGeneric.CompoundType = cmbCompoundType.SelectedValue.ToString();
                }

                objDrugGeneric.CompoundTime = txtCompoundTime.Text.Trim();
                objDrugGeneric.ChargePerMinute = txtChargePerMin.Text.Trim();
                objDrugGeneric.SubTotal = txtSubTotal.Text.Trim();
                objDrugGeneric.MarkUp = txtMarkUp.Text.Trim();
                objDrugGeneric.TotalMinute = txtTotalMin.Text.Trim();
                objDrugGeneric.TotalMixtureCost = txtTotalMixtureCost.Text.Trim();

                // The array is sized to all grid rows, but only rows whose IsManual is "1" get an
                // entry at their own index. For example, IsManual values 1, 0, 1 give [entry,
                // null, entry]. Each entry carries only GenDrugID; the name and NDC are left
                // blank.
                objLongTermDrugCompanyDetail.genericdrug = new GARLADOR.BLL.GenericDrug[dgvBrandGenDrug.Rows.Count];
                for (int k = 0; k < dgvBrandGenDrug.Rows.Count; k++)
                {
                    if (dgvBrandGenDrug.Rows[k].Cells["IsManual"].Value.ToString() != "1")
                        continue;

                    objGenericDrug = new GARLADOR.BLL.GenericDrug();
                    objGenericDrug.GenericDrugName = "";
                    objGenericDrug.GenericNdcNo = "";
                    objGenericDrug.GenericDrugID = dgvBrandGenDrug.Rows[k].Cells["GenDrugID"].Value.ToString();

                    objLongTermDrugCompanyDetail.genericdrug[k] = objGenericDrug;
                }

                // Hyphens are stripped from the product id here, so both the write and the price
                // history receive the plain digits.
                objDrug.NDCProductID = objDrug.NDCProductID.Replace("-", "");

                //Save Code
                //-----------------------------------------------------
                if ((iDrugId == null) || (iDrugId.Trim() == "0") || (iDrugId.Trim() == "") || iDrugId.Trim() == string.Empty)
                {

                    // iDrugId is passed by ref and holds the new record's id afterwards. The Lexi
                    // update, the global refresh values, the warning labels and FromRx below all
                    // rely on it.
                    objDrug.AddDrugDetail(objDrug, objDrugGeneric, compCode, compMonographFilePath, compUnitCost, compSubTotal, compPercentage, compPotUnitCode, compBaseType, compQty, compButtonPress, compEmergency, objLongTermDrugCompanyDetail, ref iDrugId).ToString();
                    // On insert, price history is written after the record exists, so it can use
                    // the new id.
                    objDrug.DrugPriceHistory(iDrugId.Trim(), objDrug.NDCProductID.ToString().Trim(), objDrug.AcquisitionCost.ToString().Trim(), objDrug.DrugAWP.ToString().Trim(), GlobalData.GlobalVariables.UserRID, "Manually From Drug Master");

                    // The service object is created on first use and kept in the field for later
                    // saves.
                    if (obj == null)
                        obj = new GARLADORDrugDBService();
                    // UpdateLexiID gets false on the insert path and true on the update path.
                    obj.UpdateLexiID(iDrugId, false);

                    GlobalData.GlobalVariables.IsDrugToRefresh = false;
                    GlobalData.GlobalVariables.IsDrugToRefresh = true;
                    // The saved drug's id and name are placed in GlobalVariables, and drugName is
                    // set for this form as well.
                    GlobalData.GlobalVariables.DrugRID = iDrugId;
                    GlobalData.GlobalVariables.Drug_Name = txtDIDrugDesc.Text;
                    drugName = txtDIDrugDesc.Text;
                    // warninglabel reads iDrugId, so it must run after the insert has put the new
                    // id there.
                    warninglabel();
                    // A non-empty TempDrugId means the record came from Temp_RX_Drug. In that case
                    // the temp row is deleted, IsDrugImported is set, a message is shown and the
                    // form closes without clearing. For "AddSearchOnline", the globals keep the
                    // values already set above. A non-numeric TempDrugId makes Convert.ToInt64
                    // throw before the delete.
                    if (TempDrugId != "")
                    {
                        if (FromRx == "AddSearchOnline")
                        {
                        }
                        else
                        {
                            GlobalData.GlobalVariables.IsDrugToRefresh = true;
                            GlobalData.GlobalVariables.DrugRID = iDrugId;
                            GlobalData.GlobalVariables.Drug_Name = txtDIDrugDesc.Text;
                        }
                        SearchOnlineSave = "Save";
                        DB.GetData("Delete from Temp_RX_Drug where RecordId = " + Convert.ToInt64(TempDrugId).ToString());

                        GlobalData.GlobalVariables.IsDrugImported = true;
                        Validation.v.MsgBox("Drug imported successfully..!!");
                        Close();
                        return true;
                    }

                    // When FromRx is "Add", it is replaced with the new record id, so FromRx then
                    // holds the id of the saved drug.
                    if (FromRx == "Add")
                    {
                        FromRx = iDrugId.ToString();
                    }

                    // After an insert the form is cleared and iDrugId goes back to "0", so the
                    // next save inserts a new record again.
                    BlankField();
                    iDrugId = "0";
                    dgvBrandGenDrug.DataSource = null;
                    txtDIDrugDesc.Focus();
                    txtDIDrugDesc.Select();


                }
                else
                // UPDATE code
                //---------------------------
                {
                    // On update, price history is written before the update call, using the
                    // existing iDrugId.
                    objDrug.DrugPriceHistory(iDrugId.Trim(), objDrug.NDCProductID.ToString().Trim(), objDrug.AcquisitionCost.ToString().Trim(), objDrug.DrugAWP.ToString().Trim(), GlobalData.GlobalVariables.UserRID, "Manually From Drug Master");

                    // iDrugId must be numeric here, because Convert.ToInt64 throws otherwise.
                    // RecordId tells the update which row to change.
                    objDrug.RecordId = Convert.ToInt64(iDrugId);
                    objDrug.RetailCashPrice = "";
                    objDrug.UpdateDrugDescription(objDrug, objDrugGeneric, compCode, compMonographFilePath, compUnitCost, compSubTotal, compPercentage, compPotUnitCode, compBaseType, compQty, compButtonPress, compEmergency, objLongTermDrugCompanyDetail).ToString();
                    if (obj == null)
                        obj = new GARLADORDrugDBService();
                    obj.UpdateLexiID(objDrug.RecordId.ToString(), true);
                    GlobalData.GlobalVariables.IsDrugToRefresh = true;
                    GlobalData.GlobalVariables.DrugRID = iDrugId;
                    GlobalData.GlobalVariables.Drug_Name = txtDIDrugDesc.Text;
                    warninglabel();
                    if (FromRx == "Add")
                    {
                        if (iDrugId != "")
                        {
                            FromRx = iDrugId.ToString();
                        }
                    }


                    if (FromRx == "Add")
                    {
                        FromRx = iDrugId.ToString();
                    }


                    // Unlike the insert path, iDrugId is not reset here. btnDisplay_Click then
                    // runs with the same sender and event args.
                    BlankField();
                    dgvBrandGenDrug.DataSource = null;

                    btnDisplay_Click(sender, e);


                }

                // In Windows Forms button text, "&&" shows a single ampersand. Two spellings of
                // the exit button text are checked. Both close the form, and both end up returning
                // true.
                if (((Button)sender).Text == "Save && &Exit")
                {
                    Close();
                    return true;
                }
                if (((Button)sender).Text == "Save&&&Exit")
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                // The exception is thrown on to SaveDrug's caller; nothing is shown or logged
                // here.
                throw ex;
            }

            return true;
        }

        /// <summary>
        /// Multiplies the compound minutes by the charge per minute and writes the result to
        /// txtTotalMin. For example, 15 and 2.50 give "37.5", because the default double format
        /// adds no trailing zero. A blank or non-numeric time resets the time and subtotal to
        /// "0.00". A bad charge resets the charge and subtotal instead. All exceptions are ignored
        /// without a message.
        /// </summary>
        private void CalculateCompoundTime()
        {
            try
            {
                if (txtCompoundTime.Text.ToString().Trim() != "" && ClsGeneral.IsNumeric(txtCompoundTime.Text.ToString().Trim()))
                {
                    if (txtChargePerMin.Text.ToString().Trim() != "" && ClsGeneral.IsNumeric(txtChargePerMin.Text.ToString().Trim()))
                    {
                        try
                        {
                            double minute = Convert.ToDouble(txtCompoundTime.Text.ToString().Trim());
                            double chargePerMinute = Convert.ToDouble(txtChargePerMin.Text.ToString().Trim());
                            txtTotalMin.Text = (minute * chargePerMinute).ToString();
                        }
                        catch { }

                    }
                    else
                    {
                        txtChargePerMin.Text = "0.00";
                        txtSubTotal.Text = "0.00";
                    }
                }

                else
                {
                    txtCompoundTime.Text = "0.00";
                    txtSubTotal.Text = "0.00";
                }
            }
            catch { }
        }

        /// <summary>
        /// Keeps one rx_drugwarninglabel row per drug id. If no row exists, one is inserted with
        /// getdate() as the created date; otherwise all ten CW and FW columns are updated. Single
        /// quotes in the text are doubled, so Don't is written as Don''t inside the SQL literal.
        /// Errors are shown in a message box and not thrown on, so SaveDrug carries on after a
        /// failure here.
        /// </summary>
        private void warninglabel()
        {
            try
            {
                // Converting to Int64 and back normalises the id, so " 0042" becomes "42". A
                // non-numeric id throws and goes to the catch.
                string drugId = Convert.ToInt64(iDrugId).ToString();
                DataTable dt = DB.GetData("Select Drugid from rx_drugwarninglabel where Drugid = '" + drugId + "'");
                if (dt.Rows.Count <= 0)
                {
                    DB.GetData("insert into rx_drugwarninglabel (Drugid,CW1,CW2,CW3,CW4,CW5,FW1,FW2,FW3,FW4,FW5,Createddate)   values (" + drugId + ",'" + txtCW1.Text.Replace("'", "''") + "','" + txtCW2.Text.Replace("'", "''") + "','" + txtCW3.Text.Replace("'", "''") + "','" + txtCW4.Text.Replace("'", "''") + "','" + txtCW5.Text.Replace("'", "''") + "'  ,'" + txtFW1.Text.Replace("'", "''") + "','" + txtFW2.Text.Replace("'", "''") + "','" + txtFW3.Text.Replace("'", "''") + "','" + txtFW4.Text.Replace("'", "''") + "','" + txtFW5.Text.Replace("'", "''") + "',getdate())");
                }
                else
                {
                    DB.GetData("Update rx_drugwarninglabel set Drugid =  " + drugId + ",CW1 = '" + txtCW1.Text.Replace("'", "''") + "',CW2 = '" + txtCW2.Text.Replace("'", "''") + "',CW3 = '" + txtCW3.Text.Replace("'", "''") + "',CW4 = '" + txtCW4.Text.Replace("'", "''") + "',CW5 = '" + txtCW5.Text.Replace("'", "''") + "'  ,FW1 = '" + txtFW1.Text.Replace("'", "''") + "',FW2 = '" + txtFW2.Text.Replace("'", "''") + "',FW3 = '" + txtFW3.Text.Replace("'", "''") + "',FW4 = '" + txtFW4.Text.Replace("'", "''") + "',FW5 = '" + txtFW5.Text.Replace("'", "''") + "' where Drugid = '" + drugId + "'");

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Records price history with "Vendor" as the source. An empty NDC skips the call. Hyphens
        /// are removed from the NDC, and single quotes are removed from all three values. Errors
        /// are both logged and shown.
        /// </summary>
        private void DrugPriceHistory(string DrugRecordID, string NDC, string AcqCost, string AWP)
        {
            try
            {
                if (NDC.Trim() == string.Empty)
                    return;
                objDrug.DrugPriceHistory(DrugRecordID, NDC.Replace("-", "").Replace("'", "").Trim(), AcqCost.Replace("'", "").Trim(), AWP.Replace("'", "").Trim(), GlobalData.GlobalVariables.UserRID, "Vendor");
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Drug", "DrugPriceHistory", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region Generic/Brand

        /// <summary>
        /// Loads the generic and brand rows for iDrugId. The grid is only bound when rows come
        /// back, so an empty result leaves whatever the grid showed before.
        /// </summary>
        public void displayDrugBrand()
        {
            try
            {
                // An empty or non-numeric iDrugId makes Convert.ToInt64 throw, which the catch
                // shows and logs.
                Dtgeneric = objDrug.GetGenDrugBrand(Convert.ToInt64(iDrugId));
                if (Dtgeneric.Rows.Count > 0)
                {
                    dgvBrandGenDrug.DataSource = Dtgeneric;
                    dgvBrandGenDrug.Columns["IsManual"].Visible = false;

                    dgvBrandGenDrug.Columns["GenericDrugRecordId"].Visible = false;

                    for (int i = 0; i < Dtgeneric.Rows.Count; i++)
                    {
                        // Serial numbers are written into the bound table, starting at 1, so the
                        // grid shows them in row order.
                        Dtgeneric.Rows[i]["SNo"] = (i + 1).ToString();
                    }

                    ClsGeneral.DgvSetting(dgvBrandGenDrug, false, "", "");
                    dgvBrandGenDrugColor();

                    // The inner try keeps a missing SNo or NDC column from skipping the steps that
                    // follow. The NDC column is shown with the header "DIN".
                    try
                    {
                        if (dgvBrandGenDrug.Columns["SNo"] != null)
                        {
                            dgvBrandGenDrug.Columns["SNo"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            dgvBrandGenDrug.Columns["SNo"].Width = 50;
                        }
                        dgvBrandGenDrug.Columns["NDC"].HeaderText = "DIN";
                    }
                    catch { }

                    // With more than three columns, the id columns are hidden and the Active
                    // column is sized to its displayed cells.
                    if (Dtgeneric.Columns.Count > 3)
                    {
                        if (dgvBrandGenDrug.Columns["RecordId"] != null)
                            dgvBrandGenDrug.Columns["RecordId"].Visible = false;
                        dgvBrandGenDrug.Columns["Gendrugid"].Visible = false;
                        dgvBrandGenDrug.Columns["Active"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "displayDrugBrand", ex.Message, ex);
            }
        }

        #endregion

        #region Compound

        /// <summary>
        /// Sets the compound type combo from the first stored row. No rows gives empty text, and an
        /// empty stored type shows the "Select" placeholder. When iDrugId is empty, Dt stays null,
        /// and reading Rows throws into the catch, which shows and logs the error.
        /// </summary>
        public void displayCmpDetail()
        {
            try
            {
                DataTable Dt = null;
                if (!string.IsNullOrEmpty(iDrugId))
                {
                    Dt = objDrug.SearchDrugCompDetail(Convert.ToInt64(iDrugId));
                }
                if (Dt.Rows.Count == 0)
                {
                    cmbCompoundType.Text = string.Empty;
                }
                else
                {
                    if (Dt.Rows[0]["CompoundType"].ToString() == string.Empty)
                    {
                        cmbCompoundType.Text = "Select";
                    }
                    else
                    {
                        cmbCompoundType.SelectedValue = (Dt.Rows[0]["CompoundType"].ToString());
                    }
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "displayCmpDetail", ex.Message, ex);
            }
        }

        /// <summary>
        /// Binds the stored compound rows to dgvCompound and puts the compound editor back into add
        /// mode with Delete disabled. CalculateSubTotal and DisplayCompoundSetting run only after
        /// the grid is bound. An empty result leaves the grid unchanged.
        /// </summary>
        public void displayDrugCompDetailCost()
        {
            try
            {
                DataTable Dt = null;
                if (!string.IsNullOrEmpty(iDrugId))
                {
                    Dt = objDrug.SearchDrugCompDetailCost(Convert.ToInt64(iDrugId));
                }
                if (Dt.Rows.Count > 0)
                {
                    btnCmdAdd.Text = "Add";
                    IsCmpoundUpdate = false;

                    btnCmdDelete.Enabled = false;

                    ClsGeneral.EnabledButton(new Button[] { btnCmdDelete }, false);
                    dgvCompound.DataSource = Dt;

                    CalculateSubTotal();

                    DisplayCompoundSetting();
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "displayDrugCompDetailCost", ex.Message, ex);
            }
        }

        #endregion
        #region Form Event
        private void btnDIExit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "btnDIExit_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Keeps every other field as loaded but clears the description and product id, switches
        /// the radios to Add, and sets strCopy to "Copy".
        /// </summary>
        private void btnDICopy_Click(object sender, EventArgs e)
        {
            try
            {
                strCopy = "Copy";

                txtDIDrugDesc.Text = string.Empty;
                txtDIProductID.Text = string.Empty;

                btnDISave.Focus();

                rdbDrugAdd.Checked = true;
                rdbDrugDisplay.Checked = false;
                rdbDrugEdit.Checked = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "btnDICopy_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds SQL "and" clauses from the search controls for the objDrug search calls. For
        /// example, drug type index 2 and generic index 1 give "and isnull(d.drug_type,'0') = 2
        /// and isnull(d.generic_drug,'0') = 1 ". For the generic and status combos, index 1 filters
        /// for 1, index 2 filters for 0, and index 0 adds no filter.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string getSearchDrugFilters = "";
                if (cmbSDrugType.SelectedIndex > 0)
                {
                    getSearchDrugFilters = "and isnull(d.drug_type,'0') = " + cmbSDrugType.SelectedIndex.ToString() + " ";
                }

                if (cmbSGeneric.SelectedIndex == 1)
                {
                    getSearchDrugFilters = getSearchDrugFilters + " and isnull(d.generic_drug,'0') = 1 ";
                }
                else if (cmbSGeneric.SelectedIndex == 2)
                {
                    getSearchDrugFilters = getSearchDrugFilters + " and isnull(d.generic_drug,'0') = 0 ";
                }

                if (cmbSStatus.SelectedIndex == 1)
                {
                    getSearchDrugFilters = getSearchDrugFilters + " and isnull(d.active_drug,'0') = 1 ";
                }
                else if (cmbSStatus.SelectedIndex == 2)
                {
                    getSearchDrugFilters = getSearchDrugFilters + " and isnull(d.active_drug,'0') = 0 ";
                }

                // Search text is matched with LIKE against the name, NDC product id, UPC and
                // barcode. Its single quotes are doubled first.
                if (txtSearch.TextBox1.Text.Trim() != "")
                {
                    string searchText = txtSearch.TextBox1.Text.Trim().Replace("'", "''");
                    getSearchDrugFilters = getSearchDrugFilters + " and (D.Drug_Name LIKE '%" + searchText + "%' " +
                        "or  D.NDC_ProductID LIKE '%" + searchText + "%' "
                        + "or D.UPC LIKE '%" + searchText + "%'  or D.Barcode LIKE '%" + searchText + "%')";

                    objDrug.SearchDrugName = txtSearch.TextBox1.Text.Trim();
                    dtSource = objDrug.SearchDrugByNameAddedFilters(txtSearch.TextBox1.Text.Trim(), getSearchDrugFilters);
                }
                else
                {
                    // Without text, the Tag is treated as a record id. Convert.ToInt64 only lets a
                    // number into the SQL. COALESCE of a non-null number is just that number, and
                    // the fragment also appends a newest-first order by.
                    string getDrugIDFilter = txtSearch.Tag.ToString();

                    if (getDrugIDFilter != "")
                    {
                        getSearchDrugFilters = getSearchDrugFilters + " and D.RecordID LIKE COALESCE(" + Convert.ToInt64(getDrugIDFilter).ToString() + ",D.RecordID) order by D.created_date desc ";
                        objDrug.SearchDrugName = txtSearch.Tag.ToString();
                        dtSource = objDrug.SearchDrugAddedFilter(txtSearch.Tag.ToString(), getSearchDrugFilters);
                    }
                    else
                    {
                        // With neither text nor a tag, DisplayAll is used. The row-count check
                        // below still reads dtSource.
                        DisplayAll();
                    }
                }


                // An empty result empties and hides the list and returns focus to the search box.
                if (dtSource.Rows.Count == 0)
                {
                    Validation.v.MsgBox("Record not found..!!");
                    dgvList.DataSource = dtSource;
                    dgvList.Visible = false;
                    txtSearch.TextBox1.Focus();
                    txtSearch.TextBox1.SelectAll();
                    label66.Visible = false;
                    txtSNo.Visible = false;
                }
                else
                {
                    // Results switch the form into display mode with editing disabled, and focus
                    // moves to the serial-number box for picking a row.
                    grpSearch.Visible = true;
                    rdbDrugAdd.Checked = false;
                    rdbDrugEdit.Enabled = false;


                    btnEdit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                    btnEdit.BackColor = Color.Empty;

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
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "btnSearch_Click", ex.Message, ex);
            }
        }

        #region BlankField

        /// <summary>
        /// Resets the form for a new entry. Price boxes are set to "0.00" and combos to index 0.
        /// Each combo is checked for items first, so an empty combo is never given an index. The
        /// active-drug combo goes to index 1 when it has at least two items. The lot expiry date is
        /// set to GlobalVariables.CurrentDate. Any error is shown and logged.
        /// </summary>
        private void BlankField()
        {
            try
            {
                // Dtgeneric is nulled before DtGeneric() is called.
                Dtgeneric = null;
                DtGeneric();

                dtEduMsg = null;
                dtSource = null;

                lblDIListPriceUpdate.Text = "";
                lblLastAcqPriceUpdate.Text = "";

                cmbFSAType.SelectedIndex = 0;
                txtDIRec.Text = string.Empty;

                txtDIDrugDesc.Text = string.Empty;
                txtDIN.Text = string.Empty;
                txtDIProductID.Text = string.Empty;
                txtPackageSize.textBox1.Text = string.Empty;

                pbDrgImg.Image = null;
                if (cmbDIUnitOfMes.Items.Count > 0)
                    cmbDIUnitOfMes.SelectedIndex = 0;

                txtODBPrice.textBox1.Text = "0.00";
                txtDIFedMacPrice.textBox1.Text = "0.00";
                txtAcquisitionCost.textBox1.Text = "0.00";
                txtUnitCost.textBox1.Text = "0.00";

                GetPatientDocument("0");

                // The max quantity is set to "0.00" here and emptied again further down, so it
                // ends up empty.
                txtDrugMaxQty.textBox1.Text = "0.00";
                txtmedicareNo.Text = string.Empty;
                txtMedicaidNo.Text = string.Empty;
                txtUPC.Text = string.Empty;

                txtBarcode.Text = string.Empty;


                // Only the first item number box and its label stay visible, and that label gets
                // its default text back.
                lblItemNo1.Text = "McKesson Item No";
                txtItemNo1.Text = string.Empty;
                txtItemNo2.Text = string.Empty;
                txtItemNo3.Text = string.Empty;
                txtItemNo1.Visible = true;
                lblItemNo1.Visible = true;
                txtItemNo2.Visible = false;
                txtItemNo3.Visible = false;
                lblItemNo2.Visible = false;
                lblItemNo3.Visible = false;

                txtSiginfo.Text = string.Empty;
                txtDICurrentQtyOnHand.Text = string.Empty;
                txtDIMinQtyOnHand.Text = string.Empty;
                txtDrugMaxQty.textBox1.Text = string.Empty;
                if (cmbDIDrugType.Items.Count > 0)
                    cmbDIDrugType.SelectedIndex = 0;

                if (cmbDIControlClass.Items.Count > 0)
                    cmbDIControlClass.SelectedIndex = 0;
                txtDIManufacturer.Text = string.Empty;
                txtDILot.Text = string.Empty;
                if (cmbDIBrandDrug.Items.Count > 0)
                    cmbDIBrandDrug.SelectedIndex = 0;
                if (cmbCompoundDrug.Items.Count > 0)
                    cmbCompoundDrug.SelectedIndex = 0;

                txtRemark.Text = string.Empty;
                txtSideEffect.Text = string.Empty;
                if (cmbCompoundType.Items.Count > 0)
                    cmbCompoundType.SelectedValue = 0;

                if (cmbDrugUpdate.Items.Count > 0)
                    cmbDrugUpdate.SelectedValue = 0;
                if (cmbpriceupdate.Items.Count > 0)
                    cmbpriceupdate.SelectedValue = 0;

                if (cmdIntervention.Items.Count > 0)
                    cmdIntervention.SelectedValue = 0;

                if (cmbunlistedcompound.Items.Count > 0)
                    cmbunlistedcompound.SelectedValue = 0;

                txtTherapeuticClass.Clear();

                if (txtEMDEduMsg != null)
                    txtEMDEduMsg.Text = "";

                txtGenericBrand.TextBox1.Text = "";
                txtGenericBrand.Tag = "";

                // The lot expiry date is reset to the application's current date, without the time
                // part.
                DtpLotExpDate.Value = GlobalData.GlobalVariables.CurrentDate.Date;
                txtColor.Text = "";
                txtBackColor.Text = "";
                txtShape.Text = "";
                txtImprint.Text = "";
                txtBackID.Text = "";
                txtDrugDosageForm.Text = "";
                txtdrugstrength.Text = "";
                txtDrugRoute.Text = "";
                txtSchedule.Text = "";
                txtCoating.Text = "";
                txtQuickSearchDrug.Text = "";
                lblMonoImage.Text = "";
                lblImage.Text = "";
                txtPotUnitCode.Text = "";
                // These are the ten warning-label boxes that warninglabel writes to
                // rx_drugwarninglabel.
                foreach (TextBox label in new TextBox[] { txtCW1, txtCW2, txtCW3, txtCW4, txtCW5, txtFW1, txtFW2, txtFW3, txtFW4, txtFW5 })
                    label.Text = "";
                chkPrintEduMsg.Checked = false;
                lblIsFormulary.Checked = false;
                pbDrgImg.Image = null;

                // Index 1 is used rather than 0, and only when the combo has at least two items.
                if (cmbDIActiveDrug.Items.Count > 1)
                    cmbDIActiveDrug.SelectedIndex = 1;


                // The compound detail section is cleared last, after all other fields are reset.
                ClearCompoundDetail();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "BlankField", ex.Message, ex);
            }
        }
        #endregion
        #endregion
    }

}
