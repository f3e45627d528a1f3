/*
 * Handles keyboard navigation and input for the drug compound form. ProcessCmdKey intercepts Tab,
 * Shift+Tab, Page Up, Page Down, Alt shortcuts and Escape. Enter goes through obj_KeyDown to
 * GetFocusOnNextControl. All three paths walk the same ordered name array, CtrlNames, which
 * ChangeControlEnter must fill before any navigation runs. The controls are looked up by name each
 * time and share the scratch array Allctrls. The file also upper-cases typed text, fills the
 * retail cash price from the day-count prices, and prices a compound ingredient row from its
 * drug's AWP and package size.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADORCustomControl;
namespace GARLADOR
{
    public partial class DrugCompoundMaster : Form
    {
        /// <summary>
        /// Runs before the focused control sees the key, so returning true here consumes the key
        /// completely. Every branch below returns true, and only keys not listed fall through to
        /// the Form's default handling. Keys are matched by the text of keyData. A combination must
        /// therefore be written exactly as Keys.ToString produces it, with modifiers after the key,
        /// such as "Tab, Shift".
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Int32 J = 0;
            Int32 i = 0;
            if (msg.Msg == 0x100 || msg.Msg == 0x0104) // On key down or system key down
            {
                if (keyData.ToString().Trim() == "Tab, Shift") // When you hit shift tab
                {
                    J = 0;
                    // J tracks the position of ctrl in CtrlNames so the active control's index can
                    // be passed to findPreviouscontrolIndex. If the active control is not in the
                    // list, the loop ends without moving focus and the key is still swallowed.
                    foreach (string ctrl in CtrlNames)
                    {
                        if (this.ActiveControl != null && ctrl.Equals(this.ActiveControl.Name))
                        {
                            // The result is -2 when the walk reaches the start of the list, and -1
                            // when entry 0 is the previous focusable control. Otherwise it is one
                            // less than that control's index. Example: active at index 5 with
                            // index 4 visible and enabled gives 3.
                            i = findPreviouscontrolIndex(J);
                            if (i == -1)
                            {
                                // -1 means entry 0 is the target, for example txtFormulaName when
                                // Shift+Tab is pressed in txtSearchParentDrug, so that control is
                                // focused directly instead of through SetFocus.
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (i > -2)
                            {
                                // Receives the entry one position before the target, the same
                                // offset the Tab branch uses when it passes SetFocus the active
                                // control's own index.
                                SetFocus(CtrlNames[i]);
                            }
                            else
                            {
                                // Reached on -2, so Shift+Tab from the first entry, or from a
                                // point with nothing focusable before it, wraps round to the last
                                // name in the list.
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        J = J + 1;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab") // When you hit tab
                {
                    J = 0;
                    foreach (string ctrl in CtrlNames)
                    {
                        // Empty slots are skipped without advancing J, so J counts only named
                        // entries. With the list ChangeControlEnter builds, all 89 slots are named
                        // and J equals the array index.
                        if (ctrl == null || ctrl == "")
                        {
                            continue;
                        }
                        if (this.ActiveControl != null && ctrl.Equals(this.ActiveControl.Name)) // when that control is focus.
                        {
                            // btnDisplay has its own target. When the edit fields are showing,
                            // focus goes back to txtFormulaName on the first tab; otherwise it
                            // goes to the search box. Because this check comes first, Tab from
                            // btnDisplay never reaches the wrap-around below.
                            if (ctrl == "btnDisplay")
                            {
                                if (cmbCompoundType.Visible || txtFormulaName.Visible) // btnDisplay except list page.
                                {
                                    this.grpDrugTab.SelectedTab = this.tabPage1;
                                    this.txtFormulaName.Focus();
                                    this.txtFormulaName.SelectAll();
                                    return true;
                                }
                                else
                                {
                                    //Focus to search text box for easy search.
                                    this.txtSearch.TextBox1.Focus();
                                    return true;
                                }
                            }
                            // Wrap-around: J - (Length - 1) is 0 here. For example, with 89 names
                            // J = 88 gives index 0, so both the active control and the first
                            // control are passed to setctrlfocus.
                            if (J == (CtrlNames.Length-1)) // iF last control then set focus to first
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(ctrl, true)[0], this.Controls.Find(CtrlNames[J - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            // Passes the active control's own entry, index J, not J + 1.
                            SetFocus(CtrlNames[J]); // focus next
                            return true;
                        }
                        J = J + 1;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "F, Alt")
                {
                    // Alt+F does nothing unless the list grid has rows and is visible. The popup
                    // is given the row count before it is shown.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (dgvList.Visible)
                        {
                            objSearchPopUp = new SearchPopUp();
                            ClsGeneral.MDIFormSetting(objSearchPopUp);
                            objSearchPopUp.MaxRowCount = dgvList.Rows.Count;

                            ClsGeneral.BackGroundPopup(objSearchPopUp);
                            // Flag "1" marks a confirmed choice. Every grid row whose SNo cell
                            // text equals the chosen SNo sets iDrugId from its RecordId and
                            // reloads the drug, because the loop does not stop at the first match.
                            // Any other popup result resets iDrugId to "0".
                            if (objSearchPopUp.Flag == "1")
                            {
                                foreach (DataGridViewRow rw in dgvList.Rows)
                                {
                                    if (objSearchPopUp.SNo == rw.Cells["SNo"].Value.ToString())
                                    {
                                        iDrugId = rw.Cells["RecordId"].Value.ToString();
                                        loaddrug();
                                    }
                                }
                            }
                            else
                            {
                                iDrugId = "0";
                            }
                        }
                    }
                    return true;
                }

                else if (keyData.ToString().Trim() == "PageUp")
                {
                    if (dgvList.Rows.Count > 0)
                    {
                        // Scrolls the grid up one row per press rather than a page. At the top the
                        // index is pinned at 0, so Page Up on row 0 leaves it there. Example: a
                        // first visible row of 5 becomes 4; the other two branches do the same.
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= (dgvList.Rows.Count - 1))
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                    return true;
                }

                else if (keyData.ToString().Trim() == "Next")
                {
                    if (dgvList.Rows.Count > 0)
                    {
                        // Scrolls down one row per press, capped at the last row. With 10 rows, a
                        // first visible row of 0 becomes 1, 4 becomes 5, and 9 stays 9.
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = Math.Min(dgvList.FirstDisplayedScrollingRowIndex + 1, dgvList.Rows.Count - 1);
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= (dgvList.Rows.Count - 1))
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.Rows.Count - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    return true;
                }

                else if (keyData.ToString().Trim() == "G, Alt")
                {
                    this.grpDrugTab.SelectedIndex = 0;
                    return true;
                }
                else if (keyData.ToString().Trim() == "P, Alt")
                {
                    this.grpDrugTab.SelectedIndex = 1;
                    return true;
                }
                else if (keyData.ToString().Trim() == "O, Alt")
                {
                    this.grpDrugTab.SelectedIndex = 2;
                    return true;
                }
                else if (keyData.ToString().Trim() == "I, Alt")
                {
                    this.grpDrugTab.SelectedIndex = 3;
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape") // If you press esc then close the form
                {
                    // The form's normal closing events still run through Close.
                    this.Close();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData); // base means its base object that means Form object.
        }

        /// <summary>
        /// Walks backwards from currentIndex - 1, skipping entries whose control is hidden or
        /// disabled, until it finds one that is both visible and enabled. It then returns that
        /// control's index minus one, and reaching index 0 returns -2. Each name must exist on the
        /// form, because Find(...)[0] throws when nothing matches.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if(currentIndex == 0)
            {
                return (currentIndex - 2);
            }
            else
            {
            Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
            if (Allctrls[0].Visible & Allctrls[0].Enabled)
            {
                // A tab page entry is not a focus target. Stepping back over it moves its
                // TabControl one page to the left, unless it is already on the first page, so the
                // controls before it can become visible; the walk then continues past it.
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                {
                    if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                    {
                        ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                    }
                    // Example: currentIndex 49 (cmbCDDisUnit) looks at tabPage5 at 48, pages the
                    // tab control back and recurses with 48. If txtPotUnitCode at 47 is then
                    // visible and enabled, the result is 46.
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
                else
                {
                    return (currentIndex - 2);
                }
            }
            else
            {
                // Hidden or disabled entries are skipped by recursing one step further back, so a
                // run of such entries costs one call each.
                return findPreviouscontrolIndex(currentIndex - 1);
            }
            }
        }
        /// <summary>
        /// Forces upper-case input for the listed control types. Assigning Text puts the caret back
        /// at the start, so the caret is then moved to the end to let typing continue. Types are
        /// matched by exact full name, so a subclass of TextBox or of the custom controls is left
        /// unchanged.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)(sender)).Text = ((TextBox)(sender)).Text.ToUpper();
                    ((TextBox)(sender)).Select(((TextBox)(sender)).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)(sender)).Text = ((MaskedTextBox)(sender)).Text.ToUpper();
                    ((MaskedTextBox)(sender)).Select(((MaskedTextBox)(sender)).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((GARLADOR.Controls.SearchCombo)(sender)).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)(sender)).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)(sender)).TextBox1.Select(((GARLADOR.Controls.SearchCombo)(sender)).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)(sender)).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)(sender)).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)(sender)).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)(sender)).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged under "Drug" and also shown to the user.
                Errorlog.WriteError("Drug", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Moves focus from CurrentCtrl to the next visible, enabled control in CtrlNames. When the
        /// next entry is hidden or disabled, CurrentCtrl is renamed to that entry and the foreach
        /// goes on. The following iteration then matches it and tries the entry after. The chain
        /// repeats until a focusable control is found or the list ends, in which case nothing is
        /// focused.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                Int32 Totctrl = 0; Int32 Currentfocusctl = 0;
                foreach (string sCtrl in CtrlNames)
                {
                    if (sCtrl == CurrentCtrl)
                    {
                        // Enter in txtSNo with a serial number typed keeps focus there; focus only
                        // moves on when the box is empty.
                        if (sCtrl == "txtSNo")
                        {
                            if (txtSNo.Text.Trim() != "")
                            {
                                return;
                            }
                        }

                        // Totctrl is the running index of sCtrl, so Currentfocusctl is the index
                        // just after the matched entry.
                        Currentfocusctl = Totctrl + 1;

                        // Past the end of the list, for example Enter on btnDisplay as the last
                        // entry, focus stays where it is.
                        if (CtrlNames.Length <= Currentfocusctl) break;

                        Allctrls = this.Controls.Find(CtrlNames[Currentfocusctl], true);

                        // A name with no matching control on the form is passed over.
                        if (Allctrls.Length == 0)
                            continue;

                        // Entries whose names start with "tab" are tab pages. The page is selected
                        // in its parent TabControl and CurrentCtrl becomes its name, so the next
                        // iteration, which reaches that same entry, tries the control after it.
                        // Example: Enter in txtPotUnitCode selects tabPage5, then cmbCDDisUnit is
                        // tried. Names shorter than three characters make Substring throw, which
                        // lands in the catch below.
                        if (Allctrls[0].Name.ToLower().Substring(0,3).ToLower().Trim() == "tab")
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedTab = (TabPage)Allctrls[0];
                            CurrentCtrl = this.Controls.Find(CtrlNames[Currentfocusctl], true)[0].Name;
                            Totctrl = Totctrl + 1;

                            continue;
                        }

                        // Each pass either focuses the found control and returns, or records a
                        // hidden or disabled control's name and breaks back to the foreach.
                        while (true)
                        {
                            Currentfocusctl = Currentfocusctl + 1;
                            if (Allctrls[0].Visible & Allctrls[0].Enabled) //If control is visible & control is enable  
                            {
                                if (Allctrls.Length == 1)
                                {
                                    // Both the control Enter was pressed in and the target are
                                    // passed to setctrlfocus; a target is focused only when its
                                    // name has a single match.
                                    ClsGeneral.setctrlfocus(this.Controls.Find(sCtrl, true)[0], Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // Example: Enter in txtCP120 while txtDICurrentQtyOnHand is
                                // disabled makes that name current, so the next pass checks
                                // btnUpdateQtyOnHand.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    Totctrl = Totctrl + 1;
                }
            }
            catch (Exception ex)
            {
                // Logged and shown like the other handlers, so a lookup failure leaves focus where
                // it was.
                Errorlog.WriteError("Drug", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Only Enter is handled; other keys pass through. For composite controls the parent's name
        /// is used, because CtrlNames holds the outer control's name, not its inner text box's.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // An AutoCompleteTextBox moves focus based on its parent's name, and the
                    // parent-type checks below still run for it afterwards.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)(sender)).Parent.Name);
                    }
                    if (((System.Windows.Forms.Control)(sender)).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((System.Windows.Forms.Control)(sender)).Parent.Name);
                    }
                    else if (((System.Windows.Forms.Control)(sender)).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        try
                        {
                            // Enter inside a SearchCombo moves focus only while its SetCtr part is
                            // hidden. If reading SetCtr throws, focus moves on anyway.
                            if (((GARLADOR.Controls.SearchCombo)((System.Windows.Forms.Control)(sender)).Parent).SetCtr.Visible == false)
                            {
                                GetFocusOnNextControl(((System.Windows.Forms.Control)(sender)).Parent.Name);
                            }
                        }
                        catch
                        {
                            GetFocusOnNextControl(((System.Windows.Forms.Control)(sender)).Parent.Name);
                        }
                    }
                    else
                    {
                        // Any other control is looked up by its own name.
                        GetFocusOnNextControl(((System.Windows.Forms.Control)(sender)).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Drug", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// When the retail cash price is empty or zero, fills it from the first non-empty, non-zero
        /// price among txtCP30, txtCP60, txtCP90 and txtCP120. That price is divided by its day
        /// count and shown with two decimals. Example: with CP30 empty and CP60 at 45, the result
        /// is 45 / 60 = 0.75. A retail price that is already set is not replaced. Non-numeric text
        /// in any field checked makes Convert throw, and the empty catch then stops the chain with
        /// nothing changed.
        /// </summary>
        private void chkRetailPrice()
        {
            try
            {
                if (txtRetailCashPrice.textBox1.Text == "" || Convert.ToDouble(txtRetailCashPrice.textBox1.Text) == Convert.ToDouble("0"))
                {
                    if (txtCP30.textBox1.Text != "" && Convert.ToDouble(txtCP30.textBox1.Text) != Convert.ToDouble("0"))
                    {
                        txtRetailCashPrice.textBox1.Text = string.Format("{0:0.00}", (Convert.ToDecimal(txtCP30.textBox1.Text) / Convert.ToDecimal(30)));
                        return;
                    }
                    else if (txtCP60.textBox1.Text != "" && Convert.ToDouble(txtCP60.textBox1.Text) != Convert.ToDouble("0"))
                    {
                        txtRetailCashPrice.textBox1.Text = string.Format("{0:0.00}", (Convert.ToDecimal(txtCP60.textBox1.Text) / Convert.ToDecimal(60)));
                        return;
                    }
                    else if (txtCP90.textBox1.Text != "" && Convert.ToDouble(txtCP90.textBox1.Text) != Convert.ToDouble("0"))
                    {
                        txtRetailCashPrice.textBox1.Text = string.Format("{0:0.00}", (Convert.ToDecimal(txtCP90.textBox1.Text) / Convert.ToDecimal(90)));
                        return;
                    }
                    else if (txtCP120.textBox1.Text != "" && Convert.ToDouble(txtCP120.textBox1.Text) != Convert.ToDouble("0"))
                    {
                        txtRetailCashPrice.textBox1.Text = string.Format("{0:0.00}", (Convert.ToDecimal(txtCP120.textBox1.Text) / Convert.ToDecimal(120)));
                        return;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets txtSearch's search type and the columns it keeps hidden, given as one
        /// comma-separated string. Failures are shown in a message box but not logged.
        /// </summary>
        private void DrugSetting()
        {
            try
            {
                txtSearch.CtrlType = "compoundformula";
                txtSearch.HidenMember = "RecordID,NDC_ProductID,AWP,IsGeneric,SigInfo";
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds CtrlNames, the focus order read by ProcessCmdKey, findPreviouscontrolIndex and
        /// GetFocusOnNextControl, then calls ChangeControlonEnter. It must run before any of those
        /// navigate, and an entry's position here sets where Tab, Shift+Tab and Enter go.
        /// </summary>
        private void ChangeControlEnter()
        {
            try
            {
                //Set the control array of Controls name in order of going focus
                CtrlNames = new string[89];
                // The array holds exactly 89 names, ending with btnDisplay at index 88. Adding a
                // name without growing the array throws IndexOutOfRangeException, which is caught
                // below, so ChangeControlonEnter is then skipped.
                Int32 i = 0;
                CtrlNames[i] = "txtFormulaName";
                i++;
                CtrlNames[i] = "txtSearchParentDrug";
                i++;
                CtrlNames[i] = "txtDIProductID";
                i++;
                CtrlNames[i] = "txtPackageSize";
                i++;
                CtrlNames[i] = "cmbDIUnitOfMes";
                i++;
                CtrlNames[i] = "DtpLotExpDate";
                i++;
                CtrlNames[i] = "cmbDIDrugType";
                i++;
                CtrlNames[i] = "cmbDIControlClass";
                i++;
                CtrlNames[i] = "txtDILot";
                i++;
                CtrlNames[i] = "txtmedicareNo";
                i++;
                CtrlNames[i] = "txtMedicaidNo";
                i++;
                CtrlNames[i] = "txtBarcode";
                i++;
                CtrlNames[i] = "txtDIDrugAWP";
                i++;
                CtrlNames[i] = "txtAcquisitionCost";
                i++;
                CtrlNames[i] = "txtUPC";
                i++;
                CtrlNames[i] = "txtDirectPrice";
                i++;
                CtrlNames[i] = "txtDIFedMacPrice";
                i++;
                CtrlNames[i] = "txtItemNo1";
                i++;
                CtrlNames[i] = "txtPriceCode";
                i++;
                CtrlNames[i] = "txtRetailCashPrice";
                i++;
                CtrlNames[i] = "txtCP30";
                i++;
                CtrlNames[i] = "txtCP60";
                i++;
                CtrlNames[i] = "txtCP90";
                i++;
                CtrlNames[i] = "txtCP120";
                i++;
                CtrlNames[i] = "txtDICurrentQtyOnHand";
                i++;
                CtrlNames[i] = "btnUpdateQtyOnHand";
                i++;
                CtrlNames[i] = "cmbDIBrandDrug";
                i++;
                CtrlNames[i] = "cmbDrugSupply";
                i++;
                CtrlNames[i] = "txtDIMinQtyOnHand";
                i++;
                CtrlNames[i] = "txtDrugMaxQty";
                i++;
                CtrlNames[i] = "cmbCompoundDrug";
                i++;
                CtrlNames[i] = "cmbDi340BDrug";
                i++;
                CtrlNames[i] = "cmbDIActiveDrug";
                i++;
                CtrlNames[i] = "txtDINyDvsCode";
                i++;
                CtrlNames[i] = "txtSiginfo";
                i++;
                CtrlNames[i] = "cmbFSAType";
                i++;
                CtrlNames[i] = "txtTherapeuticClass";
                i++;
                CtrlNames[i] = "txtRemark";
                i++;
                CtrlNames[i] = "txtSideEffect";
                i++;
                CtrlNames[i] = "txtColor";
                i++;
                CtrlNames[i] = "txtBackColor";
                i++;
                CtrlNames[i] = "txtShape";
                i++; CtrlNames[i] = "txtImprint";
                i++;
                CtrlNames[i] = "txtBackID";
                i++;
                CtrlNames[i] = "txtdrugstrength";
                i++;
                CtrlNames[i] = "txtDrugDosageForm";
                i++;
                CtrlNames[i] = "txtDrugRoute";
                i++;
                CtrlNames[i] = "txtPotUnitCode";
                i++;
                // tabPage5 is not focused itself; reaching it pages the tab control, as handled by
                // the "tab" name checks in the navigation methods.
                CtrlNames[i] = "tabPage5";
                i++;
                CtrlNames[i] = "cmbCDDisUnit";
                i++;
                CtrlNames[i] = "cmbCDDosDecCode";
                i++;
                CtrlNames[i] = "cmbCDRAdmin";
                i++;
                CtrlNames[i] = "cmbCompoundType";
                i++;
                CtrlNames[i] = "txtAbbreIngredient";
                i++;
                // Runs once and adds the eight fields of ingredient row 1. Only the names with J
                // appended carry the row number; txtCompoundLotNo and DtpCompoundLotExpDate are
                // added as they stand.
                for (Int32 J = 1; J <= 1; J++)
                {
                    CtrlNames[i] = "txtCDDNamePId" + J;
                    i++;
                    CtrlNames[i] = "txtQuantity" + J;
                    i++;
                    CtrlNames[i] = "txtCost" + J;
                    i++;
                    CtrlNames[i] = "txtAcqCost" + J;
                    i++;
                    CtrlNames[i] = "txtCompoundLotNo";
                    i++;
                    CtrlNames[i] = "DtpCompoundLotExpDate";
                    i++;
                    CtrlNames[i] = "cmbCDBCost" + J;
                    i++;
                    CtrlNames[i] = "txtModifierCode" + J;
                    i++;
                }
                CtrlNames[i] = "btnCmdAdd";
                i++;
                CtrlNames[i] = "btnCmdDelete";
                i++;
                CtrlNames[i] = "btnCDClear";
                i++;
                CtrlNames[i] = "btnDISaveExit";
                i++;
                CtrlNames[i] = "btnDISave";
                i++;
                CtrlNames[i] = "btnExportcompound";
                i++;
                CtrlNames[i] = "btnPrintCompoundInfo";
                i++;
                CtrlNames[i] = "btnDrugPriceHistory";
                i++;
                CtrlNames[i] = "btnUpdateFromOLDB";
                i++;
                CtrlNames[i] = "btnDICancel";
                i++;
                CtrlNames[i] = "txtSearch";
                i++;
                CtrlNames[i] = "cmbSDrugType";
                i++;
                CtrlNames[i] = "cmbSGeneric";
                i++;
                CtrlNames[i] = "cmbSStatus";
                i++;
                CtrlNames[i] = "btnSearch";
                i++;
                CtrlNames[i] = "btnDisplayAll";
                i++;
                CtrlNames[i] = "btnClose";
                i++;
                CtrlNames[i] = "btnSelectAll";
                i++;
                CtrlNames[i] = "btnUnselectAll";
                i++;
                CtrlNames[i] = "btnExport";
                i++;
                CtrlNames[i] = "btnUpdateDrugFromOnline";
                i++;
                CtrlNames[i] = "btnActive";
                i++;
                CtrlNames[i] = "btnInactive";
                i++;
                CtrlNames[i] = "txtSNo";
                i++;
                CtrlNames[i] = "btnAdd";
                i++;
                CtrlNames[i] = "btnEdit";
                i++;
                // The last entry: Tab from here is redirected by ProcessCmdKey instead of
                // wrapping, and Enter here has no next control.
                CtrlNames[i] = "btnDisplay";
                //Call method to change the control on enter key.
                ChangeControlonEnter();
            }
            catch (Exception x)
            {
                Validation.v.MsgBox(x.Message);
                Errorlog.WriteError("GARLADOR.Drug", "ChangeControlEnter", x.Message, x);
            }
            // Set after the try block, so the mandatory field list is assigned even if building
            // the focus order failed.
            ClsGeneral.MandatioryCtlName = "txtDIDrugDesc,txtDIProductID,txtPackageSize,cmbDIDrugType,cmbDIUnitOfMes,cmbDIControlClass,txtDIDrugAWP";
        }

        /// <summary>
        /// Prices ingredient row i from the drug whose record id is in the Tag of txtCDDNamePId +
        /// i. Package AWP and acquisition cost are divided by package size and multiplied by
        /// quantity. Example: AWP 120.00, package 60, quantity 15 gives 30.00. A drug with no AWP
        /// or acquisition cost is priced at 0. Any exception is swallowed and the fields stay as
        /// they were; a zero package size sets both costs to 0.00 and shows a message.
        /// </summary>
        private void costcalculate(int i)
        {
            try
            {
                decimal decqty = new decimal(0);
                long destcost = 0;
                // The ingredient search box's Tag holds the chosen drug's record id; a null Tag
                // throws inside the try.
                string _stemp = ((GARLADOR.Controls.SearchCombo)this.Controls.Find("txtCDDNamePId" + (i).ToString(), true)[0]).Tag.ToString();
                // An empty Tag means no drug is chosen. The else branch then resets the quantity
                // to 0 and both costs to zero.
                if (_stemp != "")
                {
                    //Calcute no.of count * pkgsize=no of qty * Awp/pksize=Sum of Row
                    System.Data.DataTable tbl = GARLADOR.BLL.DB.GetData("select isnull(drug_awp,'0') as 'drug_awp',pkg_Size,isnull(Acquisition_Cost,'0') as 'Acquisition_Cost' from rx_drug where recordid = '" + _stemp.Replace("-", "").Replace("'", "''") + "'");
                    // Hyphens are stripped and single quotes doubled before the id goes into the
                    // query text, and isnull turns a missing AWP or acquisition cost into 0. When
                    // no row matches, no field is changed.
                    if (tbl.Rows.Count > 0)
                    {
                        //Both is float so that take both in decimal
                        decimal _decAWP = Convert.ToDecimal(tbl.Rows[0]["drug_awp"].ToString());
                        decimal _decAcqCost = Convert.ToDecimal(tbl.Rows[0]["Acquisition_Cost"].ToString());
                        decimal pkgsize = new decimal(0);
                        // The quantity comes from txtQuantity1 whatever row i is, and the
                        // acquisition cost is written to txtAcqCost1; only the AWP cost field uses
                        // i.
                        if (txtQuantity1.Text.Trim() != "" && ClsGeneral.IsNumeric(txtQuantity1.Text.Trim()))
                            decqty = Convert.ToDecimal(txtQuantity1.Text.Trim());
                        if (tbl.Rows[0]["pkg_Size"].ToString().Trim() != "" && ClsGeneral.IsNumeric(tbl.Rows[0]["pkg_Size"].ToString().Trim()))
                            pkgsize = Convert.ToDecimal(tbl.Rows[0]["pkg_Size"].ToString().Trim());
                        else
                            pkgsize = new decimal(0);
                        // There are three outcomes. Non-zero quantity and package size price the
                        // row. A quantity with no usable package size writes 0.00 and shows a
                        // message. A zero quantity writes no cost.
                        if (decqty != new decimal(0) && pkgsize != new decimal(0))
                        {
                            // The "#.##" format below drops trailing zeros and any zero before the
                            // point, so 30.00 is written as "30" and 0.50 as ".5".
                            _decAWP = (_decAWP / pkgsize) * decqty;
                            _decAcqCost = (_decAcqCost / pkgsize) * decqty;
                            ((GARLADOR.Controls.NumGARLADORCtrl)(this.Controls.Find("txtCost" + i, true)[0])).textBox1.Text = _decAWP.ToString("#.##");
                            this.txtAcqCost1.textBox1.Text = _decAcqCost.ToString("#.##");
                        }
                        else if (decqty != new decimal(0))
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)(this.Controls.Find("txtCost" + i, true)[0])).textBox1.Text = "0.00";
                            this.txtAcqCost1.textBox1.Text = "0.00";
                            Validation.v.MsgBox("Invalid package size..!!");
                        }
                        // Example: 15.000 becomes "15.00", 15 stays "15", and a quantity that
                        // could not be read writes back "0".
                        txtQuantity1.Text = decqty.ToString().Replace(".000", ".00");
                    }
                }
                else
                {
                    // SetDecimalPoint below receives destcost, which is 0 at this point.
                    txtQuantity1.Text = "0";
                    ((GARLADOR.Controls.NumGARLADORCtrl)(this.Controls.Find("txtCost" + i, true)[0])).SetDecimalPoint(2, destcost);
                    this.txtAcqCost1.textBox1.Text = "0.00";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Caps what the user can type in txtPackageSize's inner text box at 50 characters;
        /// MaxLength does not limit text assigned in code.
        /// </summary>
        private void setMaxLengthOfControls()
        {
            this.txtPackageSize.textBox1.MaxLength = 50;
        }
    }
}
