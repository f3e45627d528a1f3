/*
 * Holds part of the drug maintenance form. The Load handler sets up colours, print events, box
 * widths, combo defaults and button states. It then loads a drug picked by id, either from the
 * caller's Rx mode or from a global, and registers the Enter-navigation list and mandatory fields.
 * Other methods fill a compound ingredient's unit cost from rx_drug, show a monograph from an RTF
 * or text file and default empty quantities to zero. They also copy the acquisition cost into the
 * other price boxes, switch between the search and edit views, and jump between tabs with
 * Shift+F7, F8 and F9. Most handlers show a caught exception in a message box and log it under the
 * form and method name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Imaging;
using GlobalData;
using Microsoft.Win32;
using GARLADOR.BLL;
using System.IO;
using System.Resources;
using System.Drawing.Printing;
using Word = Microsoft.Office.Interop.Word;
using System.Xml.Serialization;
using CrystalDecisions.CrystalReports.Engine;
using System.Xml.Schema;


namespace GARLADOR
{
    public partial class Drug : Form
    {

        /// <summary>
        /// Builds the ordered list of control names on the drug form, from the drug tab through the
        /// compound and search areas to the command buttons, and passes it on to
        /// ChangeControlonEnter. It then records which of those controls are mandatory.
        /// </summary>
        void ChangeControlEnter()
        {
            try
            {
                // The array has room for 127 names but 122 are filled, so its last five slots stay
                // null. Adding more than five names makes the index run past the end, and the
                // catch below then reports an IndexOutOfRangeException.
                CtrlNames = new string[127];
                // a is the next free slot; each assignment stores one name and moves a on, so the
                // order of these lines is the order of the list.
                int a = 0;
                CtrlNames[a] = "txtDIDrugDesc"; a++;
                CtrlNames[a] = "txtDIManufacturer"; a++;
                CtrlNames[a] = "txtDIProductID"; a++;
                CtrlNames[a] = "txtPackageSize"; a++;
                CtrlNames[a] = "cmbDIUnitOfMes"; a++;
                CtrlNames[a] = "cmbRifillExp"; a++;
                CtrlNames[a] = "cmbDIDrugType"; a++;
                CtrlNames[a] = "cmbDIControlClass"; a++;
                CtrlNames[a] = "chkIsFormulary"; a++;
                CtrlNames[a] = "txtDILot"; a++;
                CtrlNames[a] = "txtBarcode"; a++;
                CtrlNames[a] = "txtAcquisitionCost"; a++;
                CtrlNames[a] = "txtUnitCost"; a++;
                CtrlNames[a] = "txtUPC"; a++;
                CtrlNames[a] = "cmdIntervention"; a++;
                CtrlNames[a] = "txtODBPrice"; a++;
                CtrlNames[a] = "chkzeromarkup"; a++;
                CtrlNames[a] = "cmbPriceForCash"; a++;
                CtrlNames[a] = "txtPriceForCash"; a++;
                CtrlNames[a] = "cmbPriceForCash1"; a++;
                CtrlNames[a] = "txtInteven"; a++;
                CtrlNames[a] = "txtInteven1"; a++;
                CtrlNames[a] = "cmbPriceForODB"; a++;
                CtrlNames[a] = "txtPriceForODB"; a++;
                CtrlNames[a] = "cmbPriceForODB1"; a++;
                CtrlNames[a] = "txtSchedule"; a++;
                CtrlNames[a] = "cmbPriceForOther"; a++;
                CtrlNames[a] = "txtPriceForOther"; a++;
                CtrlNames[a] = "cmbPriceForOther1"; a++;
                CtrlNames[a] = "DtpLotExpDate"; a++;
                CtrlNames[a] = "txtQuickSearchDrug"; a++;
                CtrlNames[a] = "chkPrintEduMsg"; a++;
                CtrlNames[a] = "txtDICurrentQtyOnHand"; a++;
                CtrlNames[a] = "btnUpdateQtyOnHand"; a++;
                CtrlNames[a] = "cmbDIBrandDrug"; a++;
                CtrlNames[a] = "cmbDrugSupply"; a++;
                CtrlNames[a] = "txtDIMinQtyOnHand"; a++;
                CtrlNames[a] = "txtDrugMaxQty"; a++;
                CtrlNames[a] = "cmbCompoundDrug"; a++;
                CtrlNames[a] = "cmbDIActiveDrug"; a++;
                CtrlNames[a] = "txtSiginfo"; a++;
                CtrlNames[a] = "cmbFSAType"; a++;
                CtrlNames[a] = "txtTherapeuticClass"; a++;
                CtrlNames[a] = "txtRemark"; a++;
                CtrlNames[a] = "txtSideEffect"; a++;
                CtrlNames[a] = "txtColor"; a++;
                CtrlNames[a] = "txtBackColor"; a++;
                CtrlNames[a] = "txtShape"; a++;
                CtrlNames[a] = "txtImprint"; a++;
                CtrlNames[a] = "txtBackID"; a++;
                CtrlNames[a] = "txtdrugstrength"; a++;
                CtrlNames[a] = "txtDrugDosageForm"; a++;
                CtrlNames[a] = "txtDrugRoute"; a++;
                CtrlNames[a] = "cmbDrugUpdate"; a++;
                CtrlNames[a] = "cmbpriceupdate"; a++;
                CtrlNames[a] = "cmbsupplier"; a++;
                CtrlNames[a] = "txtCoating"; a++;
                CtrlNames[a] = "txtPotUnitCode"; a++;

                // Tab page names sit in the list among their own controls, so each page is a stop
                // of its own ahead of the fields it holds.
                CtrlNames[a] = "tabPage3"; a++;
                CtrlNames[a] = "txtGenericBrand"; a++;
                CtrlNames[a] = "btnSaveBrandDrug"; a++;
                CtrlNames[a] = "btnRemove"; a++;
                CtrlNames[a] = "txtSNo1"; a++;


                CtrlNames[a] = "tabPage4"; a++;

                CtrlNames[a] = "tabPage5"; a++;
                CtrlNames[a] = "cmbCBase"; a++;
                CtrlNames[a] = "txtCDDNamePId1"; a++;
                CtrlNames[a] = "txtDinNo"; a++;
                CtrlNames[a] = "txtCPack"; a++;
                CtrlNames[a] = "txtCVolume"; a++;
                CtrlNames[a] = "txtCStrength"; a++;
                CtrlNames[a] = "txtCForm"; a++;
                CtrlNames[a] = "txtQuantity1"; a++;
                CtrlNames[a] = "txtCUnitCost"; a++;
                CtrlNames[a] = "txtCSubTotal"; a++;
                CtrlNames[a] = "btnCmdAdd"; a++;
                CtrlNames[a] = "btnCmdDelete"; a++;
                CtrlNames[a] = "btnCDClear"; a++;
                CtrlNames[a] = "cmbunlistedcompound"; a++;
                CtrlNames[a] = "cmbCompoundType"; a++;
                CtrlNames[a] = "txtCompoundTime"; a++;
                CtrlNames[a] = "txtChargePerMin"; a++;
                CtrlNames[a] = "txtSubTotal"; a++;
                CtrlNames[a] = "txtMarkUp"; a++;
                CtrlNames[a] = "txtTotalMin"; a++;
                CtrlNames[a] = "txtTotalMixtureCost"; a++;


                CtrlNames[a] = "tabPage2"; a++;

                CtrlNames[a] = "txtCW1"; a++;
                CtrlNames[a] = "txtCW2"; a++;
                CtrlNames[a] = "txtCW3"; a++;
                CtrlNames[a] = "txtCW4"; a++;
                CtrlNames[a] = "txtCW5"; a++;
                CtrlNames[a] = "txtFW1"; a++;
                CtrlNames[a] = "txtFW2"; a++;
                CtrlNames[a] = "txtFW3"; a++;
                CtrlNames[a] = "txtFW4"; a++;
                CtrlNames[a] = "txtFW5"; a++;

                CtrlNames[a] = "btnDISaveExit"; a++;
                CtrlNames[a] = "btnDISave"; a++;
                CtrlNames[a] = "btnPrintEdu"; a++;
                CtrlNames[a] = "btnExportcompound"; a++;
                CtrlNames[a] = "btnPrintCompoundInfo"; a++;
                CtrlNames[a] = "btnDrugPriceHistory"; a++;
                CtrlNames[a] = "btnUpdateFromOLDB"; a++;
                CtrlNames[a] = "btnDICancel"; a++;


                CtrlNames[a] = "txtSearch"; a++;
                CtrlNames[a] = "cmbSDrugType"; a++;
                CtrlNames[a] = "cmbSGeneric"; a++;
                CtrlNames[a] = "cmbSStatus"; a++;
                CtrlNames[a] = "btnSearch"; a++;
                CtrlNames[a] = "btnDisplayAll"; a++;
                CtrlNames[a] = "btnClose"; a++;
                CtrlNames[a] = "btnSelectAll"; a++;
                CtrlNames[a] = "btnUnselectAll"; a++;
                CtrlNames[a] = "btnExport"; a++;
                CtrlNames[a] = "btnUpdateDrugFromOnline"; a++;
                CtrlNames[a] = "btnActive"; a++;
                CtrlNames[a] = "btnInactive"; a++;
                CtrlNames[a] = "txtSNo"; a++;
                CtrlNames[a] = "btnAdd"; a++;
                CtrlNames[a] = "btnEdit"; a++;
                CtrlNames[a] = "btnDisplay"; a++;

                // Called only after the whole list is filled; a failure in an earlier assignment
                // skips this call.
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                // The error is shown to the user and also logged, and the method carries on to set
                // the mandatory list.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "ChangeControlEnter", ex.Message, ex);
            }

            // Sits outside the try, so the mandatory names are set even when building the list
            // failed. The value is one comma-separated string, with no spaces, of six control
            // names.
            ClsGeneral.MandatioryCtlName = "txtDIDrugDesc,txtDIProductID,txtPackageSize,cmbDIDrugType,cmbDIUnitOfMes,cmbDIControlClass";
        }

        /// <summary>
        /// Shows the monograph whose file name is passed in, preferring the RTF copy under
        /// MonoGraphRTF and falling back to the .txt copy under MonoGraph. getEducation is told
        /// which kind was loaded. The message box is cleared first, so an empty name or a missing
        /// file leaves it blank.
        /// </summary>
        void GetMonoGraphImage(object MonoImage)
        {
            try
            {
                if (txtEMDEduMsg != null)
                    txtEMDEduMsg.Text = "";
                // A null argument throws here instead of returning, and lands in the catch below
                // as a message box and a log entry.
                if (MonoImage.ToString() == "") return;
                string FilePath1 = "";
                string RTFPath1 = "";

                // Trimming before building the paths lets a name with stray spaces, such as " ABC
                // ", still find ABC.rtf.
                MonoImage = MonoImage.ToString().Trim();
                RTFPath1 = GlobalVariables.DrugImagePath + "\\MonoGraphRTF\\" + MonoImage + ".rtf";

                FilePath1 = GlobalVariables.DrugImagePath + "\\MonoGraph\\" + MonoImage + ".txt";

                // The RTF file wins when both exist. Its text is cleaned of extra blank lines and
                // of a fixed banner sentence before it goes into the rich text box.
                if (System.IO.File.Exists(RTFPath1))
                {
                    if (txtEMDEduMsg != null)
                    {
                        txtEMDEduMsg.Rtf = ClsGeneral.RemoveExtraLinesRTF(System.IO.File.ReadAllText(RTFPath1).Replace("This version of Total HTML Converter is unregistered.", ""), false);
                    }
                    // true tells getEducation that rich text was loaded; the plain text branch
                    // passes false.
                    getEducation(true);
                }
                else
                {
                    // Checks the same MonoGraph file as FilePath1, written with forward slashes.
                    if (System.IO.File.Exists(GlobalVariables.DrugImagePath + "//MonoGraph//" + MonoImage + ".txt"))
                    {
                        if (txtEMDEduMsg != null)
                        {
                            // Plain text is read as is, except that each replacement character
                            // becomes a bullet and the banner sentence becomes a run of spaces.
                            txtEMDEduMsg.Text = System.IO.File.ReadAllText(FilePath1).Replace("�", "•").Replace("This version of Total HTML Converter is unregistered.", "                                                          ");
                        }
                        getEducation(false);
                    }
                }
                // Only the local parameter is reset; the caller's object is not touched.
                MonoImage = "";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "GetMonoGraphImage", ex.Message, ex);
            }
        }

        /// <summary>
        /// Fills the unit cost of compound ingredient row i from the drug whose record id is in
        /// that row's search box Tag. A positive UnitCost wins. Otherwise the cost is
        /// Acquisition_Cost divided by pkg_Size; for example, 120 / 100 gives 1.2. Any exception,
        /// including a Tag that is null, is swallowed, and the fields keep their earlier values;
        /// a pkg_Size of 0 sets the unit cost to 0.00 and shows a message.
        /// </summary>
        void costcalculate(int i)
        {
            try
            {
                decimal Dqty = 0;
                long Qty = 0;
                // Controls.Find searches nested containers too, and [0] throws when no control
                // carries that name; the Tag holds the selected drug's record id.
                string a1 = ((global::GARLADOR.Controls.SearchCombo)(this.Controls.Find("txtCDDNamePId" + i.ToString(), true)[0])).Tag.ToString();

                if (a1 != "")
                {
                    // The id has its hyphens stripped and its single quotes doubled before it is
                    // placed inside the quoted SQL literal. isnull turns missing costs into 0, so
                    // the Convert calls below see a number.
                    DataTable dt = DB.GetData("select pkg_Size,isnull(Acquisition_Cost,'0') as 'Acquisition_Cost',isnull(UnitCost,'0') as 'UnitCost' from rx_drug where recordid = '" + a1.Replace("-", "").Replace("'", "''") + "'");

                    if (dt.Rows.Count > 0)
                    {
                        decimal Dprice = Convert.ToDecimal(dt.Rows[0]["Acquisition_Cost"].ToString());
                        decimal AdmPrice = Convert.ToDecimal(dt.Rows[0]["UnitCost"].ToString());

                        decimal Dpack_size = 0;
                        // Only one quantity box exists, so the quantity comes from txtQuantity1
                        // whatever i is; text that is not numeric leaves Dqty at 0.
                        if (txtQuantity1.Text.Trim() != "" && ClsGeneral.IsNumeric(txtQuantity1.Text.Trim())) Dqty = Convert.ToDecimal(txtQuantity1.Text.Trim());

                        // A blank or non-numeric package size counts as 0, which sends the cost to
                        // the invalid-package branch when there is no UnitCost.
                        if (dt.Rows[0]["pkg_Size"].ToString().Trim() != "" && ClsGeneral.IsNumeric(dt.Rows[0]["pkg_Size"].ToString().Trim()))
                            Dpack_size = Convert.ToDecimal(dt.Rows[0]["pkg_Size"].ToString().Trim());
                        else
                            Dpack_size = 0;

                        // With a zero quantity the unit cost box is left unchanged, and only the
                        // quantity is rewritten below.
                        if (Dqty != 0)
                        {
                            if (AdmPrice > 0)
                            {
                                // The "#.##" format drops a leading zero and trailing zeros, so
                                // 0.456 shows as ".46" and 2.50 as "2.5".
                                txtCUnitCost.Text = (AdmPrice).ToString("#.##");
                            }
                            else if (Dpack_size != 0)
                            {
                                // Worked case: Acquisition_Cost 45 and pkg_Size 30 give 1.5, shown
                                // as "1.5".
                                Dprice = Dprice / Dpack_size;
                                txtCUnitCost.Text = (Dprice).ToString("#.##");
                            }
                            else
                            {
                                txtCUnitCost.Text = "0.00";
                                Validation.v.MsgBox("Invalid package size..!!");
                            }
                        }
                        // decimal keeps the scale it was parsed with, so "2.000" comes back as
                        // "2.000" and is shortened to "2.00"; "3" stays "3".
                        txtQuantity1.Text = (Dqty).ToString().Replace(".000", ".00");
                    }
                }
                else
                {
                    // No drug picked in the search box resets the row to a zero quantity and a
                    // zero cost.
                    txtQuantity1.Text = "0";
                    txtCUnitCost.Text = "0.00";
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Caps the package size entry at 50 characters; it is the only limit set here.
        /// </summary>
        private void setMaxLengthOfControls()
        {
            txtPackageSize.textBox1.MaxLength = 50;
        }

        /// <summary>
        /// Sets up the form in a fixed order: appearance and print events first, then the combo
        /// lists and their defaults, handlers, blank fields and buttons. Any exception skips the
        /// rest of the try and goes to the catch. The finally block always applies read-only mode,
        /// loads a drug for the caller's mode, registers the Enter-navigation list and sets the
        /// price override boxes.
        /// </summary>
        private void Drug_Load(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The group box colour is given as an HTML hex string and turned into a Color by
                // ColorConverter.
                string myhtmlColor = "#BDCED6";
                System.Drawing.ColorConverter converter1 = new System.Drawing.ColorConverter();
                grpBox6.BackColor = (System.Drawing.Color)converter1.ConvertFromString(myhtmlColor);

                txtQuantity1.Width = txtQuantity1.Width;
                // One print document serves drug education printing; the lambdas forward its
                // PrintPage and BeginPrint events to the form's own handlers.
                printDoc1 = new PrintDocument();
                printDoc1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler((System.Object button1, System.Drawing.Printing.PrintPageEventArgs Mye) =>
                {
                    PrintDrugEducation_Event(Mye);
                });
                printDoc1.BeginPrint += new System.Drawing.Printing.PrintEventHandler((System.Object button1, System.Drawing.Printing.PrintEventArgs Mye) =>
                {
                    printDocument1_BeginPrint(Mye);
                });

                btnUpdateQtyOnHand.Enabled = false;
                // The main search box is set to its all-drug mode before any search can run.
                txtSearch.CtrlType = "alldrug";

                // Each custom box's inner TextBox is stretched to the width of its outer control.
                txtGenericBrand.TextBox1.Width = txtGenericBrand.Width;
                txtDrugMaxQty.textBox1.Width = txtDrugMaxQty.Width;
                txtSearch.TextBox1.Width = txtSearch.Width;
                SearchOnlineSave = "";
                txtPackageSize.textBox1.Width = txtPackageSize.Width;

                cmbEduLanguage.SelectedIndex = 0;

                cmdIntervention.DropDownWidth = 280;

                // The drug and generic lists are filled here, before the SelectedIndex settings
                // below. Setting index 0 on a list that is still empty throws and ends the try
                // early.
                DrugSetting();

                CmdDrug();

                if (dgvBrandGenDrug.Columns["SNo"] != null)
                {
                    ClsGeneral.DgvSetting(dgvBrandGenDrug, false, "", "");
                }

                dgvList.Visible = false;

                CmdGenric();

                DtGeneric();

                Numtxtproperty();

                cmbSDrugType.SelectedIndex = 0;
                cmbSGeneric.SelectedIndex = 0;
                cmbSStatus.SelectedIndex = 0;

                cmbPriceForCash.SelectedIndex = 0;
                cmbPriceForCash1.SelectedIndex = 0;

                cmbPriceForODB.SelectedIndex = 0;
                cmbPriceForODB1.SelectedIndex = 0;

                cmbPriceForOther.SelectedIndex = 0;
                cmbPriceForOther1.SelectedIndex = 0;

                cmbDIDrugType.SelectedIndex = 0;
                cmbDIBrandDrug.SelectedIndex = 0;

                cmbCompoundDrug.SelectedIndex = 0;
                // Index 1, not 0, is the default for the active-drug combo, unlike the other
                // combos set here.
                cmbDIActiveDrug.SelectedIndex = 1;
                cmbCBase.SelectedIndex = 0;
                txtCDDNamePId1.TextBox1.Width = txtCDDNamePId1.Width;
                
                chkPrintEduMsg.Checked = false;

                lblIsFormulary.Checked = false;

                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;

                lblDIListPriceUpdate.Visible = false;

                txtDIDrugDesc.Focus();
                txtDIDrugDesc.SelectAll();

                cmbDrugUpdate.DropDownWidth = 300;
                cmbpriceupdate.DropDownWidth = 300;

                cmbsupplier.SelectedIndex = 0;
                cmbDrugUpdate.SelectedIndex = 0;
                cmbpriceupdate.SelectedIndex = 0;
                txtDIRec.Enabled = false;

                // The Leave handlers for the quantity boxes and the tab key handler are attached
                // in code here rather than in the designer.
                txtDICurrentQtyOnHand.Leave += new System.EventHandler(this.txtDICurrentQtyOnHand_Leave);
                txtDIMinQtyOnHand.Leave += new System.EventHandler(this.txtDIMinQtyOnHand_Leave);
                grpDrugTab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grpDrugTab_KeyDown);


                // Runs once, for ingredient row 1, the only row; its own try keeps a failed Find
                // from stopping the rest of the load.
                for (int j = 1; j <= 1; j++)
                {
                    try
                    {
                        // Leaving either the quantity box or the row's drug search box runs the
                        // same handler.
                        txtQuantity1.Leave += new System.EventHandler(this.txtQuantity1_Leave);
                        ((global::GARLADOR.Controls.SearchCombo)(this.Controls.Find("txtCDDNamePId" + j.ToString(), true)[0])).Leave += new System.EventHandler(txtQuantity1_Leave);
                        txtCUnitCost.Text = "0.00";
                        txtQuantity1.Text = "0.00";
                        txtCDDNamePId1.TextBox1.Width = txtCDDNamePId1.Width;
                        // The width copied on the line above is replaced at once by a fixed 168
                        // pixels.
                        txtCDDNamePId1.TextBox1.Width = 168;
                    }
                    catch
                    {
                    }

                }
                txtAcquisitionCost.textBox1.Width = txtAcquisitionCost.Width;
                txtUnitCost.textBox1.Width = txtUnitCost.Width;
                txtODBPrice.textBox1.Width = txtODBPrice.Width;
                txtDIFedMacPrice.textBox1.Width = txtDIFedMacPrice.Width;
                // The combo lists are filled before BlankField clears the entry fields.
                fillComboBox();
                BlankField();
                lstboxPriceCode.Visible = false;

                btnAdd.BackColor = System.Drawing.Color.LightBlue;

                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnAdd, btnDisplay }, true);

                ClsGeneral.SelectedButton(btnAdd);

                // A drug id handed over by the caller is loaded before the Rx-mode handling in the
                // finally block.
                if (TempDrugId != "" && TempDrugId != null)
                {
                    LoadDrugfromTempDrug(TempDrugId);
                }
                cmbunlistedcompound.DropDownWidth = 200;

                cmbRxNetDrug.SelectedIndex = 0;

                label25.Visible = false;
                txtSNo1.Visible = false;

                // A new drug, shown by an empty or "0" id, starts with 0.00 on hand.
                if (iDrugId == "" || iDrugId == "0")
                {
                    txtDICurrentQtyOnHand.Text = "0.00";
                }


            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "Drug_Load", ex.Message, ex);

            }
            finally
            {
                // Runs even when the setup above threw. Read-only mode turns off both save buttons
                // and print, both on the control and through ClsGeneral.
                if (Flag == "ReadOnly")
                {
                    btnDISave.Enabled = false;
                    btnDISaveExit.Enabled = false;
                    btnPrint.Enabled = false;
                    ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnDISave, btnDISaveExit, btnPrint }, false);
                }
                else
                {
                    btnDISave.Enabled = true;
                    btnDISaveExit.Enabled = true;
                    btnPrint.Enabled = true;
                    ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnDISave, btnDISaveExit, btnPrint }, true);
                }

                // In "Add" and "AddSearchOnline" mode, a known drug id loads that drug in edit
                // mode. With no id, the form stays in add mode with Edit disabled.
                if (FromRx == "Add" || FromRx == "AddSearchOnline")
                {

                    if (iDrugId != "" && iDrugId != "0")
                    {
                        // The query only confirms that a matching row exists; loaddrug does the
                        // load. Rows with IsFormula set are skipped, and a null IsFormula counts
                        // as 0.
                        DataTable dtDrug = DB.GetData("select * from rx_drug where recordid = '" + ("" + iDrugId).Replace("'", "''") + "' and isnull(IsFormula,'0') = 0 ");
                        if (dtDrug.Rows.Count > 0)
                        {
                            loaddrug();
                        }

                        txtDIDrugDesc.Focus();
                        btnAdd.Visible = true;
                        btnDisplay.Visible = true;
                        btnDISave.Visible = true;
                        btnEdit.Visible = true;
                        ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnAdd, btnDisplay, btnEdit }, true);
                        ClsGeneral.SelectedButton(btnEdit);
                    }
                    else
                    {
                        btnAdd.Visible = true;
                        btnEdit.Visible = true;
                        btnDisplay.Visible = true;
                        btnDISave.Visible = true;
                        // Only plain "Add" prefills the name from the global drug name;
                        // "AddSearchOnline" leaves the box empty.
                        if (FromRx == "Add")
                            txtDIDrugDesc.Text = GlobalVariables.Drug_Name;
                        ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnEdit }, false);
                        ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnAdd, btnDisplay }, true);

                        ClsGeneral.SelectedButton(btnAdd);
                    }
                }
                else if (GlobalVariables.DrugRID_2 != "")
                {
                    txtDIDrugDesc.Text = GlobalVariables.Drug_Name;
                    iDrugId = GlobalVariables.DrugRID_2;
                    // The global is cleared right after it is read, so the next opening of the
                    // form does not load the same drug again.
                    GlobalVariables.DrugRID_2 = "";
                    DataTable dtDrug = DB.GetData("select * from rx_drug where recordid = '" + ("" + iDrugId).Replace("'", "''") + "' and isnull(IsFormula,'0') = 0 ");
                    if (dtDrug.Rows.Count > 0)
                    {
                        loaddrug();
                    }
                    ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnAdd, btnDisplay, btnEdit }, true);
                    ClsGeneral.SelectedButton(btnEdit);
                }

                txtUnitCost.textBox1.Width = txtUnitCost.Width;
                txtODBPrice.textBox1.Width = txtODBPrice.Width;
                setPotentialUnitCode();

                txtDIDrugDesc.Focus();

                txtDIDrugDesc.Select();

                // The navigation list is built last, after every control has been shown or hidden
                // and filled.
                ChangeControlEnter();

                // A loaded drug with no unit cost falls back to its acquisition cost, for example
                // an empty unit cost and 12.50 acquisition becomes 12.50.
                if (txtUnitCost.textBox1.Text == "")
                    txtUnitCost.textBox1.Text = txtAcquisitionCost.textBox1.Text;

                // Zero markup enables the cash, ODB and other price overrides; without it, all
                // nine price override controls are disabled.
                if (chkzeromarkup.Checked)
                {
                    cmbPriceForCash.Enabled = true;
                    cmbPriceForCash1.Enabled = true;

                    cmbPriceForODB.Enabled = true;
                    cmbPriceForODB1.Enabled = true;

                    cmbPriceForOther.Enabled = true;
                    cmbPriceForOther1.Enabled = true;

                    txtPriceForCash.Enabled = true;
                    txtPriceForODB.Enabled = true;
                    txtPriceForOther.Enabled = true;
                }
                else
                {
                    cmbPriceForCash.Enabled = false;
                    cmbPriceForCash1.Enabled = false;

                    cmbPriceForODB.Enabled = false;
                    cmbPriceForODB1.Enabled = false;

                    cmbPriceForOther.Enabled = false;
                    cmbPriceForOther1.Enabled = false;

                    txtPriceForCash.Enabled = false;
                    txtPriceForODB.Enabled = false;
                    txtPriceForOther.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Makes the given button the form's AcceptButton, so pressing Enter clicks it.
        /// </summary>
        private void SetDefault(System.Windows.Forms.Button myDefaultBtn)
        {
            try
            {
                AcceptButton = myDefaultBtn;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "SetDefault", ex.Message, ex);

            }
        }

        /// <summary>
        /// An empty minimum quantity becomes "0" when focus leaves the box; any other text, numeric
        /// or not, is kept.
        /// </summary>
        public void txtDIMinQtyOnHand_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtDIMinQtyOnHand.Text == string.Empty)
                {
                    txtDIMinQtyOnHand.Text = "0";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "txtDIMinQtyOnHand_Leave", ex.Message, ex);

            }
        }

        /// <summary>
        /// An empty current quantity becomes "0" when focus leaves the box. The Load handler
        /// presets a new drug to "0.00" instead.
        /// </summary>
        public void txtDICurrentQtyOnHand_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtDICurrentQtyOnHand.Text == string.Empty)
                {
                    txtDICurrentQtyOnHand.Text = "0";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "txtDICurrentQtyOnHand_Leave", ex.Message, ex);

            }
        }

        /// <summary>
        /// An empty drug name shows a message and puts the focus back, so the user can't leave the
        /// box while it is blank.
        /// </summary>
        public void txtDIDrugDesc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtDIDrugDesc.Text == string.Empty)
                {
                    Validation.v.MsgBox("Invalid Drug name..!!");
                    txtDIDrugDesc.Focus();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "txtDIDrugDesc_Leave", ex.Message, ex);

            }
        }

        public void txtPackageSize_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the acquisition cost box overwrites the unit cost, ODB price and federal MAC
        /// price boxes with its text, wiping out any values typed there before.
        /// </summary>
        public void txtDIDrugAWP_Leave(object sender, EventArgs e)
        {
            try
            {
                txtUnitCost.textBox1.Text = txtAcquisitionCost.textBox1.Text;
                txtODBPrice.textBox1.Text = txtAcquisitionCost.textBox1.Text;
                txtDIFedMacPrice.textBox1.Text = txtAcquisitionCost.textBox1.Text;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "txtDIDrugAWP_Leave", ex.Message, ex);

            }
        }

        /// <summary>
        /// F12 on the remarks button moves the focus into the remarks text box.
        /// </summary>
        public void btnDIRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.F12)
                {
                    txtRemark.Focus();
                    txtRemark.Focus();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDIRemarks_KeyDown", ex.Message, ex);

            }
        }

        /// <summary>
        /// Leaves the search grid and goes back to the drug tabs. When txtDIRec holds a record id,
        /// the form goes into edit mode and getData reloads that drug; with no record it goes into
        /// add mode.
        /// </summary>
        private void dgvList_escapeGrid(System.Object sender, System.EventArgs e)
        {
            try
            {

                grpSearch.Visible = false;
                grpDrugTab.Visible = true;

                if (txtDIRec.Text != "")
                {
                    rdbDrugDisplay.Checked = false;
                    rdbDrugAdd.Checked = false;
                    rdbDrugEdit.Enabled = true;
                    btnEdit.Enabled = true;
                    ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnAdd, btnDisplay, btnEdit }, true);
                    btnDisplay.BackColor = System.Drawing.Color.Empty;
                    rdbDrugEdit.Checked = true;
                    grpDrugTab.Visible = true;

                    grpDrugTab.Visible = true;
                    grpSearch.Visible = false;

                    rdbDrugEdit.Checked = true;
                    // getData runs after edit mode is set, with the tabs already visible and the
                    // search panel hidden.
                    getData();
                }
                else
                {
                    rdbDrugAdd.Checked = true;
                    rdbDrugDisplay.Checked = false;
                    rdbDrugEdit.Checked = false;

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "dgvList_escapeGrid", ex.Message, ex);

            }
        }

        /// <summary>
        /// Puts the form into edit mode and shows the drug tabs, the same steps as the record
        /// branch of dgvList_escapeGrid but with no search-panel change and no data load.
        /// </summary>
        void visibleDrug()
        {
            try
            {
                rdbDrugEdit.Enabled = true;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnAdd, btnDisplay, btnEdit }, true);
                btnDisplay.BackColor = System.Drawing.Color.Empty;
                rdbDrugEdit.Checked = true;
                grpDrugTab.Visible = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "visibleDrug", ex.Message, ex);

            }
        }

        /// <summary>
        /// Reads the image on the calling thread, then hands it to the picture box on the UI thread
        /// through Invoke, which waits until the assignment is done. Image.FromFile keeps the file
        /// open while the image is in use. A missing file throws here with no catch.
        /// </summary>
        private void setDrugImage(object ImageLocation)
        {
            System.Drawing.Image image = System.Drawing.Image.FromFile(ClsGeneral.LocalPath(ImageLocation.ToString()));
            this.Invoke((MethodInvoker)delegate { pbDrgImg.Image = image; });
        }

        /// <summary>
        /// Shift+F7, F8 and F9 jump between tabs, and the target depends on the current tab. F7
        /// goes to tab 0, and F8 goes to tab 1 from tabs 0, 2, 3 and 4. F9 goes to 2 from tabs 0, 1
        /// and 3, to 3 from tabs 2 and 4, and to 4 from tab 5. Other keys, or a tab index above 5,
        /// change nothing.
        /// </summary>
        public void grpDrugTab_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {

                if (grpDrugTab.SelectedIndex == 0)
                {
                    if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F8)
                    {
                        grpDrugTab.SelectedIndex = 1;
                    }
                    else if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F9)
                    {
                        grpDrugTab.SelectedIndex = 2;
                    }
                }
                else if (grpDrugTab.SelectedIndex == 1)
                {
                    if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F7)
                    {
                        grpDrugTab.SelectedIndex = 0;
                    }
                    else if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F9)
                    {
                        grpDrugTab.SelectedIndex = 2;
                    }
                }
                else if (grpDrugTab.SelectedIndex == 2)
                {
                    if (e.Shift == true && e.KeyCode == System.Windows.Forms.Keys.F7)
                    {
                        grpDrugTab.SelectedIndex = 0;
                    }
                    else if (e.Shift == true && e.KeyCode == System.Windows.Forms.Keys.F9)
                    {
                        grpDrugTab.SelectedIndex = 3;
                    }
                    else if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F8)
                    {
                        grpDrugTab.SelectedIndex = 1;
                    }
                }
                else if (grpDrugTab.SelectedIndex == 3)
                {
                    if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F7)
                    {
                        grpDrugTab.SelectedIndex = 0;
                    }
                    else if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F8)
                    {
                        grpDrugTab.SelectedIndex = 1;
                    }
                    else if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F9)
                    {
                        grpDrugTab.SelectedIndex = 2;
                    }
                }
                else if (grpDrugTab.SelectedIndex == 4)
                {
                    if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F7)
                    {
                        grpDrugTab.SelectedIndex = 0;
                    }
                    else if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F8)
                    {
                        grpDrugTab.SelectedIndex = 1;
                    }
                    else if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F9)
                    {
                        grpDrugTab.SelectedIndex = 3;
                    }
                }
                else if (grpDrugTab.SelectedIndex == 5)
                {
                    if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F7)
                    {
                        grpDrugTab.SelectedIndex = 0;
                    }
                    else if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F9)
                    {
                        grpDrugTab.SelectedIndex = 4;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "grpDrugTab_KeyDown", ex.Message, ex);

            }
        }

        /// <summary>
        /// Every sender must be a ScrollableControl, or the cast throws, with no catch around it.
        /// </summary>
        private void tabPage_VisibleChanged(object sender, EventArgs e)
        {
            // Mono sets back the scroll bar of a scrolled page (or panel) that is hidden by another
            // tab but leaves its controls scrolled, so the page came back with no bar: the page
            // goes back to its top instead.
            ((ScrollableControl)sender).AutoScrollPosition = new Point(0, 0);
        }
    }
}
