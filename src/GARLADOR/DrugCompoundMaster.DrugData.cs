/*
 * Loads one drug record by its id into the drug master form, fills the pricing, vendor item
 * number, appearance and flag controls, and handles saving a picked drug image as a compressed
 * JPEG. getData resets the form, queries the drug row and a related brand drug name, maps stored
 * values onto combo boxes and text boxes, then shows compound details and their cost.
 * GetCompoundDrugCost sums the compound grid into the price boxes when the drug is a compound.
 * SaveImage reads the ImgPath field that getData sets, copies that file into the image folder and
 * re-encodes it through CompressAndSaveImage and GetCodecInfo.
 */
#region NameSpaces
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GARLADOR.Utils;
#endregion
namespace GARLADOR
{
    public partial class DrugCompoundMaster : Form
    {
        /// <summary>
        /// Fills the whole form for the given drug id. Fromload is "1" for the whole load and is
        /// set back to "0" in the finally block, even when a step throws. Any exception, such as a
        /// non-numeric id failing Convert.ToInt64, stops the load at that point, shows its message
        /// and is logged, so the controls keep whatever had been filled before the failure.
        /// </summary>
        public void getData(string drugid)
        {
            // A null, empty or all-whitespace id does nothing: no reset, no query and no message.
            if (drugid == null || drugid.Trim() == "")
            {
            }
            else
            {
                try
                {
                    // The form is cleared before anything is read, so values left over from the
                    // previously shown drug cannot survive into fields this record leaves empty.
                    Fromload = "1";
                    BlankField();
                    clearPriceChart();
                    // Index 0 is the default drug type; the Drug_Type mapping further down only
                    // changes it for values it recognises.
                    cmbDIDrugType.SelectedIndex = 0;

                    lblDIListPriceUpdate.Visible = true;
                    LexiDrugId = "";
                    LexiGenProductId = "";

                    // The id is parsed as a long here and again inside the brand query, so a
                    // non-numeric id throws before any control is filled.
                    DataTable dt = objDrug.GetID(Convert.ToInt64(drugid));
                    // Two result sets are joined with union all. The first holds the names of
                    // drugs linked to this id in RX_GenDrugBrand. The second holds at most one
                    // active drug with Generic_Drug 0 and drug_type '1' that shares this record's
                    // Lexi_Genproduct_ID, drugstrength and Unit_Of_Measure, and it only matches
                    // when this record has Generic_Drug 1. Only the first row of the combined
                    // result is shown.
                    string brandQry = "select  isnull(D.Drug_Name,'') as  'BrandDrug' "
                                      + " from RX_GenDrugBrand G "
                                      + " left join rx_drug D on D.Recordid=G.Drugid "
                                      + " where refrecordid ='" + Convert.ToInt64(drugid) + "' union all "
                                      + " select * from  (select top 1 isnull(Drug_Name,'') as  'BrandDrug' "
                                      + "  from rx_drug where isnull(active_drug,0)=1 "
	                        + " and Lexi_Genproduct_ID in (select isnull(Lexi_Genproduct_ID,0) as 'Lexi_Genproduct_ID' from rx_drug "
                                                           + " where recordid ='" + Convert.ToInt64(drugid) + "' and isnull(Lexi_Genproduct_ID,0) !=0 and isnull(Generic_Drug,0)=1) "
	                        + " and isnull(drugstrength,'') !='' and  drugstrength in (select isnull(drugstrength,'') as 'drugstrength' from rx_drug "
                                                           + " where recordid ='" + Convert.ToInt64(drugid) + "' and isnull(Generic_Drug,0)=1) "
	                        +" and  Unit_Of_Measure in (select isnull(Unit_Of_Measure,0) as 'Unit_Of_Measure' from rx_drug "
                                                           + " where recordid ='" + Convert.ToInt64(drugid) + "' and isnull(Generic_Drug,0)=1) "
                            + " and isnull(Generic_Drug,0)=0 and isnull(drug_type,'0')='1') abc ";

                    DataTable dt1 = DB.GetData(brandQry);

                    // The label shows only when the first row has a non-blank name. An empty
                    // result and a blank first name both hide the label and clear its text.
                    if (dt1.Rows.Count > 0)
                    {
                        if (dt1.Rows[0]["BrandDrug"].ToString().Trim() != "")
                        {
                            lblBrandDrug.Visible = true;
                            lblBrandDrug.Text = "Brand Drug : " + dt1.Rows[0]["BrandDrug"].ToString().ToUpper().Trim();
                            lblBrandDrug.BackColor = Color.Red;
                        }
                        else
                        {
                            lblBrandDrug.Visible = false;
                            lblBrandDrug.Text = "";
                        }
                    }
                    else
                    {
                        lblBrandDrug.Visible = false;
                        lblBrandDrug.Text = "";
                    }

                    // With no matching drug row, the fields stay as BlankField left them, and no
                    // compound details are shown.
                    if (dt.Rows.Count > 0)
                    {
                        txtDIRec.Text = drugid.ToString();
                        txtAbbreIngredient.Text = dt.Rows[0]["AbbreviatedIngredient"].ToString();
                        txtFormulaName.Text = dt.Rows[0]["Drug_Name"].ToString();

                        // A missing parent is stored as null, "0" or an empty string. A DBNull
                        // value also prints as "", so it counts as no parent too.
                        if (dt.Rows[0]["ParentDrugID"] != null && dt.Rows[0]["ParentDrugID"].ToString() != "0" && dt.Rows[0]["ParentDrugID"].ToString() !="")
                        {
                            // The parent's id goes into the search box Tag and into
                            // PreviousParentDrug. Its name fills the box only when the lookup
                            // returns a row, and only then is the parent search grid hidden.
                            DataTable dt2 = DB.GetData("select drug_name from rx_drug where recordid = " + Convert.ToInt64(dt.Rows[0]["ParentDrugID"].ToString()));
                            txtSearchParentDrug.Tag = dt.Rows[0]["ParentDrugID"].ToString();
                            PreviousParentDrug = dt.Rows[0]["ParentDrugID"].ToString();
                            if (dt2 != null && dt2.Rows.Count > 0)
                            {
                                txtSearchParentDrug.TextBox1.Text = dt2.Rows[0]["drug_name"].ToString();
                                DGVSearchParent.Visible = false;
                            }
                        }
                        else
                        {
                            // Without a parent, PreviousParentDrug takes whatever id the search
                            // box Tag holds after the reset.
                            PreviousParentDrug = txtSearchParentDrug.Tag.ToString();
                        }
                        // FormulaName is the fallback title when Drug_Name is blank.
                        if (txtFormulaName.Text.Trim() == "")
                        {
                            txtFormulaName.Text = dt.Rows[0]["FormulaName"].ToString();
                        }
                        lblIsFormulaDrug.Text = dt.Rows[0]["IsFormula"].ToString();
                        txtDIProductID.Text = dt.Rows[0]["NDC_ProductID"].ToString();

                        // Kept as the box shows it (two decimals), so an unchanged price is no change.
                        OldRetailPrice = dt.Rows[0]["RetailCashPrice"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["RetailCashPrice"].ToString()));

                        // Dashes are stripped from the barcode, and later from the UPC and every
                        // item number, so "1234-5678" shows as "12345678".
                        txtBarcode.Text = dt.Rows[0]["Barcode"].ToString().Replace("-", "").Trim();

                        // The stored image name is joined to DrugImagePath + "\Images\". ImgPath
                        // keeps that path even when the file is missing, and SaveImage later uses
                        // it as its copy source.
                        if (dt.Rows[0]["DrugImage"].ToString() != null && dt.Rows[0]["DrugImage"].ToString() != "")
                        {
                            string sourcepath = GlobalData.GlobalVariables.DrugImagePath;
                            string sPathName = sourcepath + "\\Images\\" + dt.Rows[0]["DrugImage"].ToString();
                            lblImage.Text = dt.Rows[0]["DrugImage"].ToString();
                            ImgPath = sPathName;
                            // When the file does not exist, no thread starts and the picture box
                            // is not touched here.
                            if (File.Exists(sPathName))
                            {
                                // CheckForIllegalCrossThreadCalls is a static Control property, so
                                // turning it off here turns it off for every control in the
                                // process from now on. setDrugImage reads the file on the worker
                                // thread and sets the picture box on the UI thread through Invoke.
                                CheckForIllegalCrossThreadCalls = false;
                                // The thread runs setDrugImage with the full path as its argument,
                                // and threadDrugImage keeps a reference to the thread most
                                // recently started.
                                threadDrugImage = new Thread(new ParameterizedThreadStart(setDrugImage));
                                threadDrugImage.Priority = ThreadPriority.Highest;
                                threadDrugImage.Start(sPathName);
                            }
                        }
                        else
                        {
                            
                            // With no image name stored, the picture is cleared.
                            pbDrgImg.Image = null;
                        }
                        // LexiDrugId and LexiGenProductId were reset to "" at the start of the
                        // load, and a DBNull column also gives "", so these branches only copy
                        // values that are present.
                        if (!string.IsNullOrEmpty(dt.Rows[0]["Lexi_Drug_ID"].ToString()))
                        {
                            LexiDrugId = dt.Rows[0]["Lexi_Drug_ID"].ToString();
                        }
                        else
                        {
                            LexiDrugId = "";
                        }

                        if (!string.IsNullOrEmpty(dt.Rows[0]["Lexi_Genproduct_ID"].ToString()))
                        {
                            LexiGenProductId = dt.Rows[0]["Lexi_Genproduct_ID"].ToString();
                        }
                        else
                        {
                            LexiGenProductId = "";
                        }

                        // Appearance and dosage texts are shown in upper case. The therapeutic
                        // class keeps its stored case.
                        txtColor.Text = dt.Rows[0]["DrugColour"].ToString().ToUpper();
                        txtBackColor.Text = dt.Rows[0]["DrugBColor"].ToString().ToUpper();
                        txtShape.Text = dt.Rows[0]["DrugShape"].ToString().ToUpper();
                        txtImprint.Text = dt.Rows[0]["DrugImprint"].ToString().ToUpper();
                        txtBackID.Text = dt.Rows[0]["BackID"].ToString().ToUpper();
                        txtdrugstrength.Text = dt.Rows[0]["DrugStrength"].ToString().ToUpper();
                        txtDrugDosageForm.Text = dt.Rows[0]["DrugDosageForm"].ToString().ToUpper();
                        txtDrugRoute.Text = dt.Rows[0]["DrugRoute"].ToString().ToUpper();
                        txtPotUnitCode.Text = dt.Rows[0]["PotUnitCode"].ToString().ToUpper();
                        txtTherapeuticClass.Text = dt.Rows[0]["TherapeuticClass"].ToString();

                        // An empty qualifier shows the "Select" text. Any other value is matched
                        // against the combo box's value member.
                        if (dt.Rows[0]["Product_ID_Qualifier"].ToString() == string.Empty)
                        {
                            cmbProductIDQualifier.Text = "Select";
                        }
                        else
                        {
                            cmbProductIDQualifier.SelectedValue = dt.Rows[0]["Product_ID_Qualifier"].ToString();
                        }
                       
                        txtPackageSize.textBox1.Text = dt.Rows[0]["Pkg_Size"].ToString();

                        txtmedicareNo.Text = dt.Rows[0]["MedicareNo"].ToString();
                        txtMedicaidNo.Text = dt.Rows[0]["MedicaidNo"].ToString();
                        txtUPC.Text = dt.Rows[0]["UPC"].ToString().Replace("-", "").Trim();
                        // Before the vendor setup is read, the first item-number box is filled
                        // from its own column. The loop below may later relabel this box for a
                        // different vendor.
                        txtItemNo1.Text = dt.Rows[0]["mckessonitemno"].ToString().Replace("-", "").Trim();
                        // First Check configured data
                        DataTable dtdrugvendor = DB.GetData("select isnull(sup.VendorName,'') as 'Vendor' from sup_setting sup "
                                                                 +" left join rx_vendor v on v.VendorAccNo = isnull(sup.VendorAccountNumber,'') "
                                                                 +" where isnull(sup.IsActive,0)=1");
                        // When at least one active sup_setting row exists, all three label and box
                        // pairs are hidden first. Row i then re-shows pair i+1 only if its vendor
                        // name, lowercased and trimmed, contains one of the three vendor
                        // substrings, and it relabels and fills that pair from the matching item
                        // column. For example, with two active rows where only the second matches,
                        // only pair 2 becomes visible. If no rows are active, the pairs are left
                        // as they were.
                        if (dtdrugvendor.Rows.Count > 0)
                        {
                            lblItemNo1.Visible = false;
                            lblItemNo2.Visible = false;
                            lblItemNo3.Visible = false;
                            txtItemNo1.Visible = false;
                            txtItemNo2.Visible = false;
                            txtItemNo3.Visible = false;
                        
                            for (int i = 0; i < dtdrugvendor.Rows.Count; i++)
                            {
                                Control[] lbl = this.Controls.Find("lblItemNo" + Convert.ToString(i + 1), true);
                                Control[] txt = this.Controls.Find("txtItemNo" + Convert.ToString(i + 1), true);
                                Label lb = (Label)lbl[0];
                                TextBox tx = (TextBox)txt[0];
                         
                                // The three checks are not exclusive, so a name containing two of
                                // the substrings ends with the label and value of the last check
                                // that matches.
                                if (dtdrugvendor.Rows[i]["Vendor"].ToString().ToLower().Trim().Contains("mckesson"))
                                {
                                    lb.Visible = true;
                                    tx.Visible = true;
                                    lb.Text = "McKesson Item No";
                                    tx.Text = dt.Rows[0]["mckessonitemno"].ToString().Replace("-", "").Trim();
                                }
                                if (dtdrugvendor.Rows[i]["Vendor"].ToString().ToLower().Trim().Contains("cardinal"))
                                {
                                    lb.Visible = true;
                                    tx.Visible = true;
                                    lb.Text = "Cardinal Item No";
                                    tx.Text = dt.Rows[0]["cardinalitemno"].ToString().Replace("-", "").Trim();
                                }
                                if (dtdrugvendor.Rows[i]["Vendor"].ToString().ToLower().Trim().Contains("smithdrug"))
                                {
                                    lb.Visible = true;
                                    tx.Visible = true;
                                    lb.Text = "Smith Drug Item No";
                                    tx.Text = dt.Rows[0]["smithdrugitemno"].ToString().Replace("-", "").Trim();
                                }
                            }
                        }

                        // A blank Medicare or Medicaid number falls back to the NDC product id
                        // shown in txtDIProductID.
                        if (txtmedicareNo.Text.Trim() == "")
                        {
                            txtmedicareNo.Text = txtDIProductID.Text;
                        }
                        if (txtMedicaidNo.Text.Trim() == "")
                        {
                            txtMedicaidNo.Text = txtDIProductID.Text;
                        }


                        txtSiginfo.Text = dt.Rows[0]["SigInfo"].ToString();

                        // This follows the same rule as the qualifier: empty shows "Select",
                        // otherwise the value is selected by value member.
                        if (dt.Rows[0]["Unit_Of_Measure"].ToString() == string.Empty)
                        {
                            cmbDIUnitOfMes.Text = "Select";
                        }
                        else
                        {
                            cmbDIUnitOfMes.SelectedValue = dt.Rows[0]["Unit_Of_Measure"].ToString();
                        }

                        // Each price is parsed as a decimal and shown with two decimals, so a
                        // stored "12.5" becomes "12.50". An empty column stays empty, and a
                        // non-numeric value throws into the catch.
                        txtDIDrugAWP.textBox1.Text = dt.Rows[0]["Drug_AWP"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["Drug_AWP"].ToString()));
                        txtDirectPrice.textBox1.Text = dt.Rows[0]["Direct_Price"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["Direct_Price"].ToString()));
                        txtDIFedMacPrice.textBox1.Text = dt.Rows[0]["Fed_Mec_Price"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["Fed_Mec_Price"].ToString()));
                        txtAcquisitionCost.textBox1.Text = dt.Rows[0]["Acquisition_Cost"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["Acquisition_Cost"].ToString()));
                        txtDICurrentQtyOnHand.Text = dt.Rows[0]["Qty_In_Hand"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["Qty_In_Hand"].ToString()));

                        // The other retail cash prices are shown as stored, with no decimal formatting.
                        txtRetailCashPrice.textBox1.Text = OldRetailPrice;
                        txtCP30.textBox1.Text = dt.Rows[0]["RetailCashPrice30"].ToString();
                        txtCP60.textBox1.Text = dt.Rows[0]["RetailCashPrice60"].ToString();
                        txtCP90.textBox1.Text = dt.Rows[0]["RetailCashPrice90"].ToString();
                        txtCP120.textBox1.Text = dt.Rows[0]["RetailCashPrice120"].ToString();

                        // Update dates show as MM/dd/yyyy on a salmon background. An empty date
                        // only clears the label text.
                        if (!string.IsNullOrEmpty(dt.Rows[0]["awpupdateddate"].ToString()))
                        {
                            lblDIListPriceUpdate.Text = "Last AWP Updated Date : " + Convert.ToDateTime(dt.Rows[0]["awpupdateddate"].ToString()).ToString("MM/dd/yyyy");
                            lblDIListPriceUpdate.BackColor = Color.Salmon;
                        }
                        else
                        {
                            lblDIListPriceUpdate.Text = "";
                        }

                        if (!string.IsNullOrEmpty(dt.Rows[0]["AcqCostUpdatedDate"].ToString()))
                        {
                            lblLastAcqPriceUpdate.Text = "Last AcqCost Updated Date : " + Convert.ToDateTime(dt.Rows[0]["AcqCostUpdatedDate"].ToString()).ToString("MM/dd/yyyy");
                            lblLastAcqPriceUpdate.BackColor = Color.Salmon;
                        }
                        else
                        {
                            lblLastAcqPriceUpdate.Text = "";
                        }

                        txtPriceCode.textBox1.Text = dt.Rows[0]["Price_Code"].ToString();

                        txtDIMinQtyOnHand.Text = dt.Rows[0]["Min_Qty_On_Hand"].ToString();
                        txtDrugMaxQty.textBox1.Text = dt.Rows[0]["MaxQtyOnHand"].ToString();

                        // The stored type may be a code or a word: "1" or "rx" selects index 1,
                        // "2" or "otc" selects 2, and "", "0" or "select" selects 0. Any other
                        // value leaves the index 0 set at the start of the load.
                        if (dt.Rows[0]["Drug_Type"].ToString().Trim() == "1" || dt.Rows[0]["Drug_Type"].ToString().Trim().ToLower() == "rx")
                        {
                            cmbDIDrugType.SelectedIndex = 1;
                        }
                        else if (dt.Rows[0]["Drug_Type"].ToString().Trim() == "2" || dt.Rows[0]["Drug_Type"].ToString().Trim().ToLower() == "otc")
                        {
                            cmbDIDrugType.SelectedIndex = 2;
                        }
                        else if (dt.Rows[0]["Drug_Type"].ToString().Trim() == "" || dt.Rows[0]["Drug_Type"].ToString().Trim() == "0" || dt.Rows[0]["Drug_Type"].ToString().Trim().ToLower() == "select")
                        {
                            cmbDIDrugType.SelectedIndex = 0;
                        }

                        // Supply items are selected by their numeric value. Empty and "0" both
                        // mean the first entry.
                        if (dt.Rows[0]["SupplyItem"].ToString() != "" && dt.Rows[0]["SupplyItem"].ToString() != "0")
                        {
                            cmbDrugSupply.SelectedValue = Convert.ToInt32(dt.Rows[0]["SupplyItem"].ToString());
                        }
                        else
                        {
                            cmbDrugSupply.SelectedIndex = 0;
                        }

                        // The class code is cast to the DrugClass enum and its name becomes the
                        // combo box text. An empty code becomes 0, and a number with no named
                        // member prints as its digits.
                        DrugClass dclass = (DrugClass)Convert.ToInt32(dt.Rows[0]["Control_Class"].ToString() == "" ? "0" : dt.Rows[0]["Control_Class"].ToString());

                        cmbDIControlClass.Text = dclass.ToString();

                        txtDIManufacturer.Text = dt.Rows[0]["Manufacturer"].ToString();

                        if (dt.Rows[0]["Refills_Expire_In"].ToString() == string.Empty)
                        {
                            cmbRifillExp.Text = "Select";
                        }
                        else
                        {
                            cmbRifillExp.SelectedValue = dt.Rows[0]["Refills_Expire_In"].ToString();
                        }
                        // With no lot expiry date stored, the date picker keeps the value it
                        // already had.
                        if (!string.IsNullOrEmpty(dt.Rows[0]["Lot_Exp_Date"].ToString()))
                        {
                            DtpLotExpDate.Value = Convert.ToDateTime(dt.Rows[0]["Lot_Exp_Date"].ToString());
                        }

                        txtDILot.Text = dt.Rows[0]["Lot"].ToString();
                        // Generic_Drug is normalised in the DataTable itself: null or DBNull
                        // becomes "0", "YES" or "1" becomes "1", and "NO" or "0" becomes "0". Any
                        // other text is left unchanged.
                        if (dt.Rows[0]["Generic_Drug"] == null || dt.Rows[0]["Generic_Drug"] == DBNull.Value)
                        {
                            dt.Rows[0]["Generic_Drug"] = "0";
                        }
                        else if (dt.Rows[0]["Generic_Drug"].ToString().ToUpper().Trim() == "YES" || dt.Rows[0]["Generic_Drug"].ToString().ToUpper().Trim() == "1")
                        {
                            dt.Rows[0]["Generic_Drug"] = "1";
                        }
                        else if (dt.Rows[0]["Generic_Drug"].ToString().ToUpper().Trim() == "NO" || dt.Rows[0]["Generic_Drug"].ToString().ToUpper().Trim() == "0")
                        {
                            dt.Rows[0]["Generic_Drug"] = "0";
                        }
                        // Combo index 1 means not generic and index 0 means generic. A
                        // Generic_Drug value outside these rules leaves the combo box unchanged.
                        if (dt.Rows[0]["Generic_Drug"].ToString() == "" || dt.Rows[0]["Generic_Drug"].ToString() == "0")
                        {
                            cmbDIBrandDrug.SelectedIndex = 1;
                        }
                        else if (dt.Rows[0]["Generic_Drug"].ToString() == "1")
                        {
                            cmbDIBrandDrug.SelectedIndex = 0;
                        }

                        // Blank or "no" gives index 0 and "yes" gives 1. Any other value is parsed
                        // as the index itself, so "1" gives 1 and a non-numeric word throws.
                        cmbCompoundDrug.SelectedIndex = (dt.Rows[0]["Compound_Drug"].ToString().Trim() == "" || dt.Rows[0]["Compound_Drug"].ToString().Trim().ToLower() == "no") ? 0 :
                                                        (dt.Rows[0]["Compound_Drug"].ToString().Trim().ToLower() == "yes") ? 1 : Convert.ToInt32(dt.Rows[0]["Compound_Drug"].ToString());

                        txtDINyDvsCode.Text = dt.Rows[0]["NY_DVS_Code"].ToString();
                        // For both flags, a blank value means index 0. Otherwise the stored number
                        // is used directly as the combo index.
                        cmbDi340BDrug.SelectedIndex = dt.Rows[0]["340B_Drug"].ToString().Trim() == "" ? 0 : Convert.ToInt32(dt.Rows[0]["340B_Drug"].ToString());
                        cmbDIActiveDrug.SelectedIndex = dt.Rows[0]["Active_Drug"].ToString().Trim() == "" ? 0 : Convert.ToInt32(dt.Rows[0]["Active_Drug"].ToString());

                        if (dt.Rows[0]["PrintEduMsg"].ToString() == "1")
                        {
                            chkPrintEduMsg.Checked = true;
                        }
                        else
                        {
                            chkPrintEduMsg.Checked = false;
                        }

                        if (dt.Rows[0]["Remark"].ToString() == string.Empty)
                        {
                            txtRemark.Text = string.Empty;
                        }
                        else
                        {
                            txtRemark.Text = dt.Rows[0]["Remark"].ToString();
                        }

                        if (dt.Rows[0]["SideEffect"].ToString() == string.Empty)
                        {
                            txtSideEffect.Text = string.Empty;
                        }
                        else
                        {
                            txtSideEffect.Text = dt.Rows[0]["SideEffect"].ToString();
                        }

                        // FSAType "1" and "2" select those indexes, and any other value, blank
                        // included, selects 0.
                        if (dt.Rows[0]["FSAType"].ToString() == "1")
                        {
                            cmbFSAType.SelectedIndex = 1;
                        }
                        else if (dt.Rows[0]["FSAType"].ToString() == "2")
                        {
                            cmbFSAType.SelectedIndex = 2;
                        }
                        else
                        {
                            cmbFSAType.SelectedIndex = 0;
                        }
                        // Compound details are shown first and then their cost, and this happens
                        // only when the drug row was found.
                        displayCmpDetail();
                        displayDrugCompDetailCost();
                    }
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("GARLADOR.Drug", "getData", ex.Message, ex);
                }
                finally
                {
                    Fromload = "0";
                    // Both drug search grids are hidden whether the load succeeded or failed.
                    DGVsearchDrug.Visible = false;
                    DGVsearchDrug1.Visible = false;
                }
            }
        }

        /// <summary>
        /// Works only when the compound combo is on index 1. It sums the AWP and AcqCost cells over
        /// every row of dgvCompound, skipping any cell ClsGeneral.IsNumeric rejects. For example,
        /// AWP cells "1.50", "abc" and "2.25" give 3.75. The AWP sum goes into the AWP, direct
        /// price and Fed MAC boxes, and the acquisition sum into the acquisition cost box. With no
        /// grid data source, all four boxes get 0.
        /// </summary>
        private void GetCompoundDrugCost()
        {
            if (cmbCompoundDrug.SelectedIndex == 1)
            {
                string AWP = "";
                decimal AWP_Cost = 0;
                string Qty = "";
                decimal Qty_Cost = 0;
                string AcqCost = "";
                decimal Acq_Cost = 0;
                if (dgvCompound.DataSource != null)
                {
                    for (int i = 0; i < dgvCompound.Rows.Count; i++)
                    {
                        AWP = dgvCompound.Rows[i].Cells["AWP"].Value.ToString().Trim();
                        if (ClsGeneral.IsNumeric(AWP))
                        {
                            AWP_Cost = AWP_Cost + Convert.ToDecimal(AWP);
                        }
                        AcqCost = dgvCompound.Rows[i].Cells["AcqCost"].Value.ToString().Trim();
                        if (ClsGeneral.IsNumeric(AcqCost))
                        {
                            Acq_Cost = Acq_Cost + Convert.ToDecimal(AcqCost);
                        }
                        Qty = dgvCompound.Rows[i].Cells["Qty"].Value.ToString().Trim();
                        if (ClsGeneral.IsNumeric(Qty))
                        {
                            Qty_Cost = Qty_Cost + Convert.ToDecimal(Qty);
                        }
                    }
                }
                // The sums are written with decimal.ToString and not with the two-decimal format
                // getData uses, so the shown precision follows the summed values' own scale.
                txtDIDrugAWP.textBox1.Text = AWP_Cost.ToString();
                txtDirectPrice.textBox1.Text = AWP_Cost.ToString();
                txtDIFedMacPrice.textBox1.Text = AWP_Cost.ToString();
                txtAcquisitionCost.textBox1.Text = Acq_Cost.ToString();
            }
        }

        /// <summary>
        /// Copies the file at ImgPath into DrugImagePath\Images under a tick-based .jpg name, loads
        /// that copy and writes a compressed copy under a second tick-based name. It returns that
        /// second name, which is the name to store for the drug. It returns "" when the target name
        /// already exists, when the source file is missing (ImageName_final was reset), or when any
        /// step throws, because the catch swallows the error.
        /// </summary>
        private string SaveImage()
        {
            try
            {
                // The four name and path fields are cleared on every call, so a failed save cannot
                // return a name left from an earlier one.
                sourcePath = "";
                ImageName = "";
                targetPath = "";
                ImageName_final = "";
                ImageName = DateTime.Now.Ticks.ToString() + ".jpg";
                sourcePath = ImgPath.Trim().ToString();
                targetPath = GlobalData.GlobalVariables.DrugImagePath + "\\Images\\" + ImageName;
                // Only the base image folder is created here when it is missing.
                if (!Directory.Exists(GlobalData.GlobalVariables.DrugImagePath))
                {
                    Directory.CreateDirectory(GlobalData.GlobalVariables.DrugImagePath);
                }

                // When the source file is missing, a message is shown and the method falls through
                // to return the empty ImageName_final.
                if (File.Exists(sourcePath))
                {
                    if (File.Exists(targetPath))
                    {
                        System.Windows.Forms.MessageBox.Show("image already exists.");
                        return "";
                    }
                    File.Copy(sourcePath, targetPath);
                    // The copied file stays on disk next to the compressed one, so a successful
                    // save leaves two files in the Images folder.
                    Image img = Image.FromFile(ClsGeneral.LocalPath(targetPath));
                    ImageName_final = (DateTime.Now.Ticks + 15241542).ToString() + ".jpg";
                    CompressAndSaveImage(img, GlobalData.GlobalVariables.DrugImagePath + "\\Images\\" + ImageName_final, 10);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Image already exists in folder.");
                }
                return ImageName_final;
            }
            catch
            {
                return "";
            }
        }

        private void CompressAndSaveImage(Image img, string fileName, long quality)
        {
            // A single Quality encoder parameter is passed, on the JPEG encoder's 0 to 100 scale,
            // and the image is saved through the encoder that GetCodecInfo finds for "image/jpeg".
            var parameters = new System.Drawing.Imaging.EncoderParameters(1);
            parameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
            img.Save(ClsGeneral.LocalPath(fileName), GetCodecInfo("image/jpeg"), parameters);
        }

        /// <summary>
        /// Searches the installed GDI+ encoders in order and returns the first whose MimeType
        /// equals the argument exactly, with a case-sensitive compare. When none matches, it throws
        /// ArgumentOutOfRangeException, and SaveImage's catch turns that into an empty result.
        /// </summary>
        private static System.Drawing.Imaging.ImageCodecInfo GetCodecInfo(string mimeType)
        {
            var info = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            foreach (var ici in info)
            {
                if (ici.MimeType == mimeType)
                    return ici;
            }
            throw new ArgumentOutOfRangeException(string.Format("'{0}' not supported", mimeType));
        }
    }
}
