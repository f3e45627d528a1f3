/*
 * Edits the package, price, inventory and vendor item number details of one rx_drug row, chosen by
 * the public DrugID, which the caller sets before the form loads. DrugPack_Load reads that row and
 * the active vendors' item numbers into the controls and the grid, then calls EnterChange.
 * EnterChange fills CtrlNames and hooks the Enter-key handlers, so Enter, Tab and Shift+Tab walk
 * the fields in that list's order. Save writes the fields back with one update and then writes
 * each grid row through SaveItemNumber; the QOH button posts an inventory audit instead. The
 * navigation methods share the Allctrls field and overwrite it on every call, so its contents only
 * hold between a Find and the code right after it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BelmeRix.Drug
{
    public partial class DrugPack : Form
    {
        #region "Variables"

        /// <summary>
        /// Record id of the rx_drug row being edited. It is placed, quoted, into every query here,
        /// so it has to be set before Load runs. An empty value or "0" makes the QOH button do
        /// nothing beyond its number check.
        /// </summary>
        public string DrugID = "";

        #endregion

        #region " Constructor "

        public DrugPack()
        {
            this.Tag = true;
            InitializeComponent();
        }


        #endregion

        #region " Button's MouseEnter and MouseLeave Events "

        /// <summary>
        /// Keyboard focus arriving on a button is styled the same way as the mouse moving over it.
        /// Losing focus is likewise treated as the mouse leaving.
        /// </summary>
        private void btnSaveRx_Enter(object sender, System.EventArgs e)
        {
            btnSaveRx_MouseEnter(sender, e);
        }

        private void btnSaveRx_Leave(object sender, System.EventArgs e)
        {
            btnSaveRx_MouseLeave(sender, e);
        }

        private void btnSaveRx_MouseEnter(object sender, System.EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Passes the button's own Enabled value to EnabledButton, so the look it gets back follows
        /// that state.
        /// </summary>
        private void btnSaveRx_MouseLeave(object sender, System.EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion    

        #region "Move To Next Control"

        private Control[] Allctrls;
        /// <summary>
        /// Find searches nested containers by name, so a field inside a group box is found too.
        /// Only the first match gets the current-field colour.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Hooks the Enter-key handler onto each control named in CtrlNames. The hook is chosen by
        /// the control's exact runtime type name, so a subclass of TextBox or ComboBox matches no
        /// branch and gets nothing. Names starting with btn or tab are skipped, as is any name that
        /// matches more than one control. A name that finds no control throws on Allctrls[0]; the
        /// catch then shows the message, and the rest of the list stays unwired.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string Ctrl in CtrlNames)
                {
                    Allctrls = this.Controls.Find(Ctrl, true);
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                    }
                    else if (Allctrls.Length == 1)
                    {
                        // Plain text boxes leave the normal tab order and send Enter to
                        // obj_KeyDown. They show typed letters in upper case, take the
                        // current-field colour on Enter and go back to the normal colour on Leave.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // DateTimePicker and CheckBox fields only get the Enter handler and
                            // leave the tab order; unlike text boxes, they get no focus colouring.
                            // For the composite controls above, the handler sits on the inner text
                            // box.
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
                        else
                        {
                        }
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }

        }

        /// <summary>
        /// Moves focus by acting as if Enter were pressed on the named control. obj_KeyDown then
        /// advances to the control after it in CtrlNames, so SetFocus(name) lands on the next
        /// field, not on name itself. For the composite controls the Enter goes to the inner text
        /// box, which obj_KeyDown maps back to the wrapper through Parent.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);

                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                { obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                { obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                { obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                { obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                { obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                { obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter)); }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                { obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter)); }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                { obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                { obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                { obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Enter)); }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }

        }
        /// <summary>
        /// Catches keys before the focused control sees them. 0x100 and 0x104 are WM_KEYDOWN and
        /// WM_SYSKEYDOWN, so the branches react to key presses, including presses made with Alt
        /// held, and ignore key releases. keyData is matched by its enum text: Keys.Tab |
        /// Keys.Shift formats as "Tab, Shift", so an extra modifier such as Ctrl+Shift+Tab matches
        /// no branch.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            int i = 0; int j = 0;
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Shift+Tab finds the active control's index and asks findPreviouscontrolIndex for
                // the index just before the usable previous field, because SetFocus steps one
                // place forward. With the active control at index 3 and index 2 usable, j is 1,
                // and SetFocus(CtrlNames[1]) lands on index 2. A j of -1 means the previous field
                // is index 0, which is focused directly; a j of -2 wraps to the last name.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    // Both Tab branches loop over CtrlNames, which is null until EnterChange has
                    // run during Load.
                    foreach (string Ctrl in CtrlNames)
                    {
                        if (this.ActiveControl != null && Ctrl.Equals(this.ActiveControl.Name))
                        {
                            j = findPreviouscontrolIndex(i);
                            if (j == -1)
                                GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            else if (j > -2)
                                SetFocus(CtrlNames[j]);
                            else
                                GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);

                            // Returning true stops the key here, so normal Tab handling does not
                            // move focus a second time. If the active control is not in CtrlNames,
                            // the loop ends without a match and the key falls through to the base
                            // class.
                            return true;
                        }
                        i = i + 1;
                    }
                }
                else if (keyData.ToString().Trim() == "F1")
                {
                    // F1 saves from any field: it focuses the Save button and then calls its click
                    // handler directly.
                    btnSave.Focus();
                    btnSave.Select();
                    btnSave_Click(btnSave, new EventArgs());
                    return true;
                }
                else if (keyData.ToString().Trim() == "D0, Control" || keyData.ToString().Trim()=="NumPad0, Control")
                {
                    // Ctrl+0 to Ctrl+9, on the digit row or the numeric keypad, jump to fixed
                    // fields. For the numeric controls the inner textBox1 gets focus, since that
                    // is the box whose text Load and Save read and write.
                    txtDIDrugDesc.Focus();
                    txtDIDrugDesc.Select();
                    return true;
                }
                else if (keyData.ToString().Trim() == "D1, Control" || keyData.ToString().Trim()=="NumPad1, Control")
                {
                    txtPackageSize.textBox1.Focus();
                    txtPackageSize.textBox1.Select();
                    return true;
                }
                else if (keyData.ToString().Trim() == "D2, Control" || keyData.ToString().Trim() == "NumPad2, Control")
                {
                    // From Ctrl+2 on, the field's whole text is selected, so typing replaces it.
                    txtVolume.Focus();
                    txtVolume.SelectAll();
                    return true;
                }
                else if (keyData.ToString().Trim() == "D3, Control" || keyData.ToString().Trim() == "NumPad3, Control")
                {
                    txtODBPack.Focus();
                    txtODBPack.SelectAll();
                    return true;
                }
                else if (keyData.ToString().Trim() == "D4, Control" || keyData.ToString().Trim() == "NumPad4, Control")
                {
                    txtUnitCost.textBox1.Focus();
                    txtUnitCost.textBox1.SelectAll();
                    return true;
                }
                else if (keyData.ToString().Trim() == "D5, Control" || keyData.ToString().Trim() == "NumPad5, Control")
                {
                    txtODBPrice.textBox1.Focus();
                    txtODBPrice.textBox1.SelectAll();
                    return true;
                }
                else if (keyData.ToString().Trim() == "D6, Control" || keyData.ToString().Trim() == "NumPad6, Control")
                {
                    txtAcquisitionCost.textBox1.Focus();
                    txtAcquisitionCost.textBox1.SelectAll();
                    return true;
                }
                else if (keyData.ToString().Trim() == "D7, Control" || keyData.ToString().Trim() == "NumPad7, Control")
                {
                    txtDIMinQtyOnHand.Focus();
                    txtDIMinQtyOnHand.SelectAll();
                    return true;
                }
                else if (keyData.ToString().Trim() == "D8, Control" || keyData.ToString().Trim() == "NumPad8, Control")
                {
                    txtDrugMaxQty.textBox1.Focus();
                    txtDrugMaxQty.textBox1.SelectAll();
                    return true;
                }
                else if (keyData.ToString().Trim() == "D9, Control" || keyData.ToString().Trim() == "NumPad9, Control")
                {
                    btnUpdateQtyOnHand.Focus();
                    btnUpdateQtyOnHand.Select();
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes the form but does not return true, so the key still reaches
                    // base.ProcessCmdKey after the close.
                    this.Close();
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string Ctrl in CtrlNames)
                    {
                        if (this.ActiveControl != null && Ctrl.Equals(this.ActiveControl.Name))
                        {
                            // Tab on the last name wraps to the first, because i - (Length - 1) is
                            // 0 there. At any other position SetFocus is called on the current
                            // name, and its simulated Enter advances to the next field.
                            if (i == CtrlNames.Length - 1)
                            {
                                GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                SetFocus(CtrlNames[i]);
                                return true;
                            }
                        }
                        i = i + 1;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Returns one less than the index of the nearest visible, enabled control before
        /// currentIndex, so SetFocus on the result moves forward onto that control. Hidden or
        /// disabled entries are skipped by recursion. A TabPage entry moves its TabControl back one
        /// page and is skipped as well. Example: currentIndex 5 with index 4 disabled and index 3
        /// usable returns 2.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // At index 0 the search has run off the front of the list; 0 - 2 gives -2, which
            // ProcessCmdKey treats as a wrap to the last name.
            if (currentIndex == 0)
                return currentIndex - 2;
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        { ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1; }

                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                        return currentIndex - 2;
                }
                else
                    return findPreviouscontrolIndex(currentIndex - 1);
            }
        }

        private void obj_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                    ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
                    ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Moves focus to the first usable control after CurrentCtrl in CtrlNames. When the next
        /// control is hidden or disabled, or is a numeric control whose inner box is disabled,
        /// CurrentCtrl becomes that name and the foreach goes on, so the next pass matches it and
        /// looks one step further. Example: with names a, b, c and b disabled, Enter on a sets
        /// CurrentCtrl to b, and the next pass focuses c.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int Ind = 0;
                int NextInd = 0;

                foreach (string Ctrl in CtrlNames)
                {

                    if (Ctrl == CurrentCtrl)
                    {

                        NextInd = Ind + 1;
                        // Past the end of the list nothing is focused, so Enter on the last name
                        // leaves focus where it is.
                        if (CtrlNames.Length > NextInd)
                        {
                            Allctrls = this.Controls.Find(CtrlNames[NextInd], true);
                            if (Allctrls[0].Name.Contains("tb"))
                            {
                                continue;
                            }
                            do
                            {
                                NextInd++;
                                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                {
                                    if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                                    {
                                        if (!((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Enabled)
                                        {
                                            CurrentCtrl = Allctrls[0].Name;
                                            break;
                                        }
                                    }
                                    if (Allctrls.Length == 1)
                                    {
                                        GARLADOR.ClsGeneral.setctrlfocus(Allctrls[0]);
                                        return;
                                    }
                                }
                                else
                                {
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            } while (true);
                        }
                        else return;
                    }
                    Ind = Ind + 1;
                }
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", Ex.Message, Ex);
                GARLADOR.Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Acts only on the Return key. Composite controls raise it from their inner text box, so
        /// the wrapper's name, which is what CtrlNames holds, is read from Parent. For a
        /// SearchCombo, focus moves on only while its SetCtr part is hidden.
        /// </summary>
        private void obj_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((GARLADOR.AutoCompleteTextBox)sender).Parent.Name);
                    }

                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        if (!((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Method for change controls on enter
        /// </summary>
        private void EnterChange()
        {
            try
            {
                // The order of this list is the form's Enter, Tab and Shift+Tab order, and each
                // entry must match a control's Name exactly, or ChangeControlonEnter stops there.
                // The three buttons get no Enter handler, so Enter on them still clicks them, but
                // Tab reaches them through SetFocus.
                CtrlNames = new[] {
                    "txtDIDrugDesc",
                    "txtDIProductID",
                    "txtUPC",
                    "txtBarcode",
                    "txtGTIN",
                    "txtDILot",
                    "txtDefaultDays",
                    "txtDefaultQty",
                    "DtpLotExpDate",
                    "txtPackageSize",
                    "txtVolume",
                    "txtODBPack",
                    "txtUnitCost",
                    "txtODBPrice",
                    "txtAcquisitionCost",
                    "txtDIMinQtyOnHand",
                    "txtDrugMaxQty",
                    "txtDICurrentQtyOnHand",
                    "btnUpdateQtyOnHand",
                    "btnSave",
                    "btnExit"
                };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DrugPack", "EnterChange", ex.Message, ex);
            }
        }

        #endregion

        private void DrugPack_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Stretches each numeric control's inner text box to the width of the control
                // itself.
                txtPackageSize.textBox1.Width = txtPackageSize.Width;
                txtAcquisitionCost.textBox1.Width = txtAcquisitionCost.Width;
                txtODBPrice.textBox1.Width = txtODBPrice.Width;
                txtUnitCost.textBox1.Width = txtUnitCost.Width;
                txtDrugMaxQty.textBox1.Width = txtDrugMaxQty.Width;

                // Reads the whole drug row. When no row matches DrugID, the fields stay as the
                // designer left them and the vendor grid is not bound, but EnterChange still runs
                // below.
                DataTable dtbl = GARLADOR.BLL.DB.GetData("select * from rx_drug where recordid='" + SqlLiteral(DrugID) + "'");
                if (dtbl.Rows.Count > 0)
                {
                    // Only the drug name is upper-cased on load; the other text fields keep the
                    // stored case, though Save upper-cases all of them.
                    txtDIDrugDesc.Text = dtbl.Rows[0]["Drug_Name"].ToString().ToUpper().Trim();
                    txtDIProductID.Text = dtbl.Rows[0]["NDC_ProductID"].ToString().Trim();
                    txtUPC.Text = dtbl.Rows[0]["UPC"].ToString().Trim();
                    txtBarcode.Text = dtbl.Rows[0]["Barcode"].ToString().Trim();
                    txtGTIN.Text = dtbl.Rows[0]["ExternalDrug"].ToString().Trim();
                    txtDILot.Text = dtbl.Rows[0]["Lot"].ToString().Trim();
                    txtDefaultDays.Text = dtbl.Rows[0]["DefaultDays"].ToString().Trim();
                    txtDefaultQty.Text = dtbl.Rows[0]["DefaultQty"].ToString().Trim();
                    txtPackageSize.textBox1.Text = dtbl.Rows[0]["Pkg_Size"].ToString().Trim();
                    txtVolume.Text = dtbl.Rows[0]["volume"].ToString().Trim();
                    txtODBPack.Text = dtbl.Rows[0]["ODBPack"].ToString().Trim();
                    // Money fields show two decimals, so a stored 12.5 reads 12.50. An empty value
                    // stays empty and is never passed to Convert.ToDecimal, which would throw on
                    // it.
                    txtAcquisitionCost.textBox1.Text = dtbl.Rows[0]["Acquisition_Cost"].ToString().Trim() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dtbl.Rows[0]["Acquisition_Cost"].ToString()));
                    txtODBPrice.textBox1.Text = dtbl.Rows[0]["ODBCost"].ToString().Trim() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dtbl.Rows[0]["ODBCost"].ToString()));
                    txtUnitCost.textBox1.Text = dtbl.Rows[0]["UnitCost"].ToString().Trim() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dtbl.Rows[0]["UnitCost"].ToString()));
                    txtDIMinQtyOnHand.Text = dtbl.Rows[0]["Min_Qty_On_Hand"].ToString().Trim();
                    txtDrugMaxQty.textBox1.Text = dtbl.Rows[0]["MaxQtyOnHand"].ToString().Trim();
                    // Quantity on hand also shows two decimals, so 7 appears as 7.00.
                    txtDICurrentQtyOnHand.Text = dtbl.Rows[0]["Qty_In_Hand"].ToString().Trim() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dtbl.Rows[0]["Qty_In_Hand"].ToString()));
                    // A null or unreadable date makes Convert.ToDateTime throw. Each date control
                    // then falls back to 1 January 1990 instead of failing the whole load.
                    try { dtplastUpdate.Value = Convert.ToDateTime(dtbl.Rows[0]["LastOnlineUpdate"].ToString()); } catch { dtplastUpdate.Value = Convert.ToDateTime("01/01/1990"); }
                    try { dtplastModified.Value = Convert.ToDateTime(dtbl.Rows[0]["Modified_Date"].ToString()); } catch { dtplastModified.Value = Convert.ToDateTime("01/01/1990"); }
                    try { DtpLotExpDate.Value = Convert.ToDateTime(dtbl.Rows[0]["Lot_Exp_Date"].ToString()); } catch { DtpLotExpDate.Value = Convert.ToDateTime("01/01/1990"); }


                    // Yields one row for each item number this drug has with an active vendor. It
                    // adds one placeholder row, with RecordID 0 and an empty ItemNumber, for each
                    // active vendor that has none. Rows are numbered by vendor name into SNo, and
                    // SaveItemNumber tells the two kinds apart by RecordID.
                    DataTable dtbl1 = GARLADOR.BLL.DB.GetData("select ROW_NUMBER() over(order by abc.VendorName) as 'SNo',* from ( select dr.Recordid,dr.VendorID,v.VendorName,dr.ItemNumber from Rx_DrugItemNumber dr left outer join RX_Vendor v on v.RecordID=dr.VendorID where dr.DrugID='" + SqlLiteral(DrugID) + "' and dr.VendorID in (select RX_Vendor.RecordID from RX_Vendor where RX_Vendor.Status=1) union all select 0 RecordID,RX_Vendor.RecordID VendorID,RX_Vendor.VendorName,'' ItemNumber from RX_Vendor where Status=1 and  RX_Vendor.RecordID not in (select dr.vendorid from Rx_DrugItemNumber dr where dr.DrugID='" + SqlLiteral(DrugID) + "'))abc ");
                    if (dtbl1.Rows.Count > 0)
                    {
                        dgvItemNumber.DataSource = dtbl1;
                        GARLADOR.ClsGeneral.DgvSetting(dgvItemNumber, false, "ItemNumber", "SNo"); dgvItemNumber.DefaultCellStyle.Font = new Font(dgvItemNumber.DefaultCellStyle.Font.FontFamily, 8.75F, FontStyle.Regular);
                        // Only ItemNumber is left editable. The ids stay in hidden columns so
                        // SaveItemNumber can read them from each row.
                        dgvItemNumber.ReadOnly = false;
                        dgvItemNumber.Columns["RecordID"].Visible = false;
                        dgvItemNumber.Columns["VendorID"].Visible = false;
                        dgvItemNumber.Columns["VendorName"].ReadOnly = true;
                        dgvItemNumber.Columns["ItemNumber"].ReadOnly = false;

                        dgvItemNumber.Columns["SNo"].Width = 20; dgvItemNumber.Columns["SNo"].HeaderText = "";
                        dgvItemNumber.Columns["VendorName"].Width = 100; dgvItemNumber.Columns["VendorName"].HeaderText = "Vendor";
                        dgvItemNumber.Columns["ItemNumber"].Width = 100;

                        // Every ItemNumber cell is painted crimson with white text; the per-row
                        // try skips any row where the cell cannot be styled.
                        foreach (DataGridViewRow dgvr in dgvItemNumber.Rows)
                        {
                            try
                            {
                                dgvr.Cells["ItemNumber"].Style.BackColor = Color.Crimson;
                                dgvr.Cells["ItemNumber"].Style.ForeColor = Color.White;
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        dgvItemNumber.DataSource = null;
                    }
                }
                // EnterChange runs after the controls are filled, found row or not. If anything
                // above throws, it is skipped and CtrlNames stays null.
                EnterChange();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DrugPack", "DrugPack_Load", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                // On every path, success or error, the finally block leaves focus on Save.
                btnSave.Focus();
                btnSave.Select();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes every field back in one update: quotes are doubled and values are
                // upper-cased and trimmed. Numeric fields go in as quoted text, so an empty box is
                // sent as ''. The statement runs through GetData, the same call used for reads.
                GARLADOR.BLL.DB.GetData("update rx_drug set Drug_Name='" + txtDIDrugDesc.Text.Replace("'", "''").ToUpper().Trim() +
                    "',NDC_ProductID='" + txtDIProductID.Text.Replace("'", "''").ToUpper().Trim() +
                    "',UPC='" + txtUPC.Text.Replace("'", "''").ToUpper().Trim() +
                    "',Barcode='" + txtBarcode.Text.Replace("'", "''").ToUpper().Trim() +
                    "',ExternalDrug='" + txtGTIN.Text.Replace("'", "''").ToUpper().Trim() +
                    "',Lot='" + txtDILot.Text.Replace("'", "''").ToUpper().Trim() +
                    "',DefaultDays='" + txtDefaultDays.Text.Replace("'", "''").ToUpper().Trim() +
                    "',DefaultQty='" + txtDefaultQty.Text.Replace("'", "''").ToUpper().Trim() +
                    "',Pkg_Size='" + txtPackageSize.textBox1.Text.Replace("'", "''").ToUpper().Trim() +
                    "',volume='" + txtVolume.Text.Replace("'", "''").ToUpper().Trim() +
                    "',ODBPack='" + txtODBPack.Text.Replace("'", "''").ToUpper().Trim() +
                    "',Acquisition_Cost='" + txtAcquisitionCost.textBox1.Text.Replace("'", "''").ToUpper().Trim() +
                    "',ODBCost='" + txtODBPrice.textBox1.Text.Replace("'", "''").ToUpper().Trim() +
                    "',UnitCost='" + txtUnitCost.textBox1.Text.Replace("'", "''").ToUpper().Trim() +
                    "',Min_Qty_On_Hand='" + txtDIMinQtyOnHand.Text.Replace("'", "''").ToUpper().Trim() +
                    "',MaxQtyOnHand='" + txtDrugMaxQty.textBox1.Text.Replace("'", "''").ToUpper().Trim() +
                    "' where recordid='" + SqlLiteral(DrugID) + "'");
                // Item numbers are written only after the drug row update has gone through without
                // an error. Any error they raise reaches the catch below, so the success message
                // is not shown.
                SaveItemNumber();
                // Success closes the form. An error from either write leaves it open, with focus
                // on Exit.
                GARLADOR.Validation.v.MsgBox("Drug Package Details updated Successfully.");
                this.Close();
            }
            catch (Exception ex)
            {
                btnExit.Focus();
                btnExit.Select();
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DrugPack", "DrugPack_Load", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Writes every grid row back to Rx_DrugItemNumber, stamped with the logged-in user and the
        /// server time. It runs after the drug update in btnSave_Click and passes any error on to
        /// the caller.
        /// </summary>
        private void SaveItemNumber()
        {
            try
            {
                // Every row is written, edited or not, so each save stamps ModifiedDate and
                // ModifiedBy on all of them.
                foreach (DataGridViewRow dgvr in dgvItemNumber.Rows)
                {
                    try
                    {
                        // A numeric, non-zero RecordID names an existing Rx_DrugItemNumber row,
                        // which is updated in place. RecordID 0, the load query's placeholder, or
                        // a blank id inserts a new row, even when ItemNumber is empty. After that,
                        // the vendor comes back from the load query as an existing row.
                        if (GARLADOR.ClsGeneral.IsNumeric(Convert.ToString(dgvr.Cells["RecordID"].Value).Trim()) && Convert.ToString(dgvr.Cells["RecordID"].Value).Trim() != "" && Convert.ToString(dgvr.Cells["RecordID"].Value).Trim() != "0")
                        {
                            GARLADOR.BLL.DB.GetData("update Rx_DrugItemNumber set DrugID='" + SqlLiteral(DrugID) + "', VendorID='" + SqlLiteral(Convert.ToString(dgvr.Cells["VendorID"].Value).Trim()) + "', ItemNumber='" + SqlLiteral(dgvr.Cells["ItemNumber"].Value).Trim() + "', ModifiedDate=getdate(),ModifiedBy='" + SqlLiteral(GlobalData.GlobalVariables.LoggedInUserID) + "' where RecordID='" + SqlLiteral(Convert.ToString(dgvr.Cells["RecordID"].Value).Trim()) + "'");
                        }
                        else
                        {
                            GARLADOR.BLL.DB.GetData("insert into Rx_DrugItemNumber(DrugID,VendorID,ItemNumber,ModifiedDate,ModifiedBy) values('" + SqlLiteral(DrugID) + "','" + SqlLiteral(Convert.ToString(dgvr.Cells["VendorID"].Value).Trim()) + "','" + SqlLiteral(dgvr.Cells["ItemNumber"].Value).Trim() + "',getdate(),'" + SqlLiteral(GlobalData.GlobalVariables.LoggedInUserID) + "')");
                        }
                    }
                    catch { throw; }
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Turns any value into text for a quoted SQL literal by doubling single quotes, so O'Neil
        /// becomes O''Neil. A null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Posts the typed quantity on hand as an inventory audit through InsertAudit. It then
        /// reloads Qty_in_Hand from rx_drug so the box shows the stored figure.
        /// </summary>
        private void btnUpdateQtyOnHand_Click(object sender, EventArgs e)
        {
            try
            {
                // Non-numeric input is refused before anything is written, and focus goes back to
                // the box.
                if (!GARLADOR.ClsGeneral.IsNumeric(txtDICurrentQtyOnHand.Text.Trim()))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid QOH.");
                    txtDICurrentQtyOnHand.Focus();
                    txtDICurrentQtyOnHand.Select();
                    return;
                }
                // A negative quantity is replaced by 0 before it is posted, so -3 goes in as 0.
                if (Convert.ToDouble(txtDICurrentQtyOnHand.Text.Trim()) < 0) { txtDICurrentQtyOnHand.Text = "0"; }
                // Without a drug id the click ends here, silently, after the clamp above.
                if (DrugID != "" && DrugID != "0")
                {

                    txtDICurrentQtyOnHand.Text = (GARLADOR.ClsGeneral.IsNumeric(txtDICurrentQtyOnHand.Text.Trim()) ? txtDICurrentQtyOnHand.Text.Trim() : "0");
                    GARLADOR.BLL.InventoryAudit inventaudit = new GARLADOR.BLL.InventoryAudit();
                    inventaudit.auditMode = "1";
                    inventaudit.UserName = GlobalData.GlobalVariables.UserId;
                    inventaudit.UserId = GlobalData.GlobalVariables.UserRID;
                    inventaudit.DrudName = DrugID;
                    inventaudit.QtyinHand = Convert.ToDecimal(txtDICurrentQtyOnHand.Text.Trim());
                    // The same value goes into both QtyinHand and NewQtyInHand.
                    inventaudit.NewQtyInHand = Convert.ToDecimal(txtDICurrentQtyOnHand.Text.Trim());
                    inventaudit.Remarks = "";
                    inventaudit.editRecordID = "";
                    inventaudit.InventoryType = "0";
                    string r = inventaudit.InsertAudit(inventaudit);
                    // InsertAudit reports its outcome as text; anything other than "Success" is
                    // shown to the user as it is.
                    if (r == "Success")
                    {
                        GARLADOR.Validation.v.MsgBox("Qty On hand updated Successfully.");
                        // isnull turns a null stored quantity into '0'. Unlike Load, this figure
                        // is shown as stored, without two-decimal formatting.
                        DataTable dtbl = GARLADOR.BLL.DB.GetData("select isnull(Qty_in_Hand,'0') Qty_in_Hand from rx_drug where recordid='" + SqlLiteral(DrugID) + "'");
                        if (dtbl.Rows.Count > 0)
                            txtDICurrentQtyOnHand.Text = dtbl.Rows[0]["Qty_in_Hand"].ToString().Trim();
                    }
                    else
                    {
                        GARLADOR.Validation.v.MsgBox(r);
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DrugPack", "btnUpdateQtyOnHand_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                // Focus ends on Exit whether the update worked or not.
                btnExit.Focus();
                btnExit.Select();
            }
        }

    }
}
