/*
 * Runs a dialog of prior-authorisation fields whose keyboard movement follows one ordered list of
 * control names instead of the designer tab order. On load, EnterChange fills CtrlNames and
 * ChangeControlonEnter hooks each listed input so Enter calls obj_KeyDown, which calls
 * GetFocusOnNextControl to focus the next visible, enabled name in the list. ProcessCmdKey catches
 * Tab and Shift+Tab and sends them through the same list, so both keys wrap at its ends. Every
 * lookup overwrites the shared Allctrls array. Callers set IsFormReadOnly and ctrl before the form
 * loads, and the OK button only closes the form.
 */
using System;
using System.Windows.Forms;
using GARLADOR.BLL;


namespace GARLADOR
{
    public partial class Rx_PriorAuth : Form
    {
        /// <summary>
        /// Read once in Rx_PriorAuth_Load; set it before the form loads, since changing it
        /// afterwards does not disable or enable the field panel.
        /// </summary>
        public bool IsFormReadOnly = false;
        /// <summary>
        /// Optional control that Load focuses instead of cmbPriorAuthType; Load resets it to null
        /// in its finally block, so a value set by the caller lasts for one load only.
        /// </summary>
        public System.Windows.Forms.Control ctrl = null;
        /// <summary>
        /// Shared scratch result of Controls.Find; every navigation and colour handler overwrites
        /// it, so it holds only the most recent lookup.
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Ordered control names that drive Enter, Tab and Shift+Tab movement; stays null until
        /// EnterChange runs in Load, and ProcessCmdKey iterates it on every Tab.
        /// </summary>
        private string[] CtrlNames;

        public Rx_PriorAuth()
        {
            Tag = true;
            if (!(bool)Tag)
            {
                Close();
            }
            else
            {
                // Builds every control that Load, the key handlers and the button handlers reach
                // through the fields.
                InitializeComponent();
            }
        }
        #region Change the Focus to the controls based on Enter/Tab Key after the control value changed
        /// <summary>
        /// Replaces tab-order navigation with Enter-driven navigation for each name in CtrlNames by
        /// clearing TabStop and attaching the shared key and focus-colour handlers; the runtime
        /// type is compared as an exact string, so a subclass of a listed type gets no handlers.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {

                foreach (string ctrlname in CtrlNames)
                {
                    Allctrls = this.Controls.Find(ctrlname, true);
                    // A name shorter than three characters, or one that Find does not match,
                    // throws here; the catch below reports it and stops wiring every name after it
                    // in the list.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    { continue; }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    { continue; }
                    else if (Allctrls.Length == 1)
                    {
                        // In this form's list the "cmb" names reach the ComboBox branch, the "txt"
                        // names this branch, and btnRxpClear is skipped by the prefix check above.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;/////False to disable Tab Key to move to the controls,After Enter key event occur then only the focus will move
                            // The KeyDown hook is what makes Enter advance focus through
                            // GetFocusOnNextControl.
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                            // Enter and Leave recolour the field through ClsGeneral so the field
                            // that has focus stands out.
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // DateTimePicker, CheckBox and Date controls get only the Enter key
                            // hook, not the focus colour handlers.
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((Date)Allctrls[0]).KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((Date)Allctrls[0]).TabStop = false;
                        }
                        else
                        { }
                    }
                    else
                    { }
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and logged, so form loading continues instead
                // of throwing.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Looks the sender up again by name and applies the current-control colour to the first
        /// match.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }
        /// <summary>
        /// Restores the normal colour on the first control found by the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Sends a synthetic Return to the named control, so focus goes to the control after str in
        /// CtrlNames, not to str itself; ProcessCmdKey relies on this by passing the current or the
        /// previous-but-one name.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);

                // For SearchCombo and NumGARLADORCtrl the inner text box is passed, so obj_KeyDown
                // sees the composite parent and moves on from the parent's name.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                { obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Return)); return; }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                { obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Return)); return; }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                { obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Return)); return; }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                { obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Return)); return; }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                { obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Return)); return; }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                { obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new System.Windows.Forms.KeyEventArgs(Keys.Return)); return; }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                { obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new System.Windows.Forms.KeyEventArgs(Keys.Return)); return; }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                { obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Return)); return; }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                { obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Return)); return; }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                { obj_KeyDown((Date)Allctrls[0], new System.Windows.Forms.KeyEventArgs(Keys.Return)); return; }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Intercepts Tab and Shift+Tab for the whole form before the controls see them, because
        /// ChangeControlonEnter cleared TabStop on the listed inputs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // 0x100 and 0x104 are the Windows key-down and system key-down messages; other
            // messages, and keys other than Tab, go to the base handler.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                int i = 0;
                int no = 0;
                // The Keys flags value Tab | Shift formats as "Tab, Shift", so this matches
                // Shift+Tab exactly and not Ctrl+Shift+Tab.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string ctrlname in CtrlNames)
                    {
                        if ((this.ActiveControl != null) && (ctrlname.Equals(this.ActiveControl.Name)))
                        {
                            // Returns -1 when the nearest usable earlier control is index 0, -2
                            // when none exists before the current one, otherwise the index just
                            // before that control.
                            no = findPreviouscontrolIndex(i);
                            if (no == -1)
                            {
                                // Index 0 cannot be reached through SetFocus, since that would
                                // focus the control after it, so it is focused directly.
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (no > -2)
                            {
                                // Example: on txtSerDig1 (index 3), with cmbDigcodeQul1 usable, no
                                // is 1; SetFocus("txtRXPPriorAuth") then moves to index 2,
                                // cmbDigcodeQul1.
                                SetFocus(CtrlNames[no]);
                            }
                            else
                            {
                                // Shift+Tab from the first usable control wraps to the last name,
                                // btnRxpClear.
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        i++;
                    }
                    // When the active control is not in CtrlNames, Shift+Tab is consumed and focus
                    // stays where it is.
                    return true;
                }
                if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string ctrlname in CtrlNames)
                    {
                        if ((this.ActiveControl != null) && (ctrlname.Equals(this.ActiveControl.Name)))
                        {
                            // On the last name, Tab wraps back to index 0 (i - (Length - 1) is 0).
                            if (i == CtrlNames.Length - 1)
                            {
                                // Focus is set directly, because SetFocus on index 0 would skip to
                                // index 1.
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // SetFocus on the current name moves to the next usable one
                                // through GetFocusOnNextControl.
                                SetFocus(CtrlNames[i]);
                                return true;
                            }
                        }
                        i++;
                    }
                    // When the active control is not in the list, Tab is consumed as well.
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Walks backwards from currentIndex past hidden or disabled controls. A disabled
        /// grpAdditionalInfo makes its children report Enabled false, so they are skipped too.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                // -2 signals that no earlier control exists; reached directly from index 0, or
                // through recursion when index 0 itself was skipped.
                return currentIndex - 2;
            }
            else
            {
                // The first match is indexed without a length check, so every name in CtrlNames
                // must exist on the form.
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // For a TabPage entry, the previous tab of its TabControl is selected when one
                    // exists, and the search continues with the names before the page.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        // Returning the index before the usable control lets SetFocus land on that
                        // control.
                        return currentIndex - 2;
                    }
                }
                else
                {
                    // Hidden or disabled: keep searching one step further back.
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }
        /// <summary>
        /// Forces upper case and moves the caret to the end after the text changes; the
        /// NumGARLADORCtrl branch reads Allctrls rather than sender.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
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
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Focuses the first usable control after CurrentCtrl; when the next one is hidden or
        /// disabled, CurrentCtrl becomes its name and the outer loop goes on, so that name then
        /// matches on the next pass and the search moves one step further.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int j = 0;
                int n = 0;
                foreach (string str in CtrlNames)
                {
                    if (str == CurrentCtrl)
                    {
                        n = j + 1;

                        // No wrap on Enter: from the last name nothing happens. Example: Enter on
                        // txtCompoundChargeRec (index 6) focuses btnRxpClear (index 7).
                        if (CtrlNames.Length > n)
                        {
                            Allctrls = this.Controls.Find(CtrlNames[n], true);
                            // Names containing "tb" are passed over here without focusing them.
                            if (!Allctrls[0].Name.Contains("tb"))
                            {
                                while (true)
                                {
                                    n = n + 1;
                                    // The control is focused only when Find matched exactly one
                                    // control.
                                    if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                    {
                                        if (Allctrls.Length == 1)
                                        {
                                            ClsGeneral.setctrlfocus(Allctrls[0]);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // Hands the skipped name to the outer loop, which matches
                                        // it on the next pass and tries the name after it.
                                        CurrentCtrl = Allctrls[0].Name;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            // Stops when CurrentCtrl is the last entry.
                            return;
                        }
                    }
                    j++;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Shared Enter handler: works out which name to move on from, since composite controls
        /// register their inner text box and must advance from the parent's name.
        /// </summary>
        private void obj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // This branch has no return, so the parent checks below still run for an
                    // AutoCompleteTextBox.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((GARLADOR.AutoCompleteTextBox)sender).Parent.Name);
                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                        return;
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // A SearchCombo advances only while its SetCtr is not visible; otherwise
                        // Enter is left to the SearchCombo.
                        if (!((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        // The usual path for this form: its fields sit directly in
                        // grpAdditionalInfo, so their own name is used.
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Must run before the first Tab reaches ProcessCmdKey, since both navigation paths index
        /// CtrlNames.
        /// </summary>
        private void EnterChange()
        {
            // This order is the navigation order; txtCompoundCharge is hidden in the designer and
            // is not in the list.
            CtrlNames = new string[] { "cmbPriorAuthType", "txtRXPPriorAuth", "cmbDigcodeQul1", "txtSerDig1", "cmbSSC", "txtGenericIncentive", "txtCompoundChargeRec", "btnRxpClear" };
            ChangeControlonEnter();
        }
        private void Rx_PriorAuth_Load(object sender, EventArgs e)
        {
            try
            {
                EnterChange();
                // Disabling the panel blocks every field while the OK button, which sits outside
                // it, still works.
                grpAdditionalInfo.Enabled = !IsFormReadOnly;
                // Widens both dropdown lists from the designer's 350 to 387, the width of the
                // combo boxes.
                cmbSSC.DropDownWidth = 387;
                cmbDigcodeQul1.DropDownWidth = 387;
                // With no preset target, focus starts at the first entry of CtrlNames.
                if (ctrl == null)
                {
                    cmbPriorAuthType.Focus();
                    cmbPriorAuthType.Select();
                }
                else
                {
                    ctrl.Focus();
                    ctrl.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "Rx_PriorAuth_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Cleared even after an error, so a reused instance does not refocus a stale
                // control.
                ctrl = null;
            }
        }
        private void btnRxpClear_Click_1(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel and makes it the form's
            // CancelButton, so Escape closes the form as well.
            Close();
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover look, so a user tabbing onto the button sees the
        /// same highlight.
        /// </summary>
        private void btnRxpClear_Enter(object sender, System.EventArgs e)
        {
            btnRxpClear_MouseEnter(sender, e);
        }

        private void btnRxpClear_Leave(object sender, System.EventArgs e)
        {
            btnRxpClear_MouseLeave(sender, e);
        }

        private void btnRxpClear_MouseEnter(object sender, System.EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's normal look to match its current Enabled state.
        /// </summary>
        private void btnRxpClear_MouseLeave(object sender, System.EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
    }
}
