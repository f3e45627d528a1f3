/*
 * Shows a fixed-size dialog with a picture box for a scanned prescription image and reports the
 * outcome through the public ScanStatus field. Load and Cancel set ScanStatus to 0, while the
 * Confirm button or a click on the picture (only while Confirm is enabled) set it to 1 and close
 * the form. Every button's DialogResult is Cancel, so ShowDialog's return value alone does not
 * tell a confirm from a cancel, and callers read ScanStatus instead. Keyboard movement follows the
 * ordered CtrlNames array: EnterChange fills it and wires Enter handlers, ProcessCmdKey turns Tab
 * and Shift+Tab into simulated Enter presses through SetFocus, and obj_KeyDown passes them to
 * GetFocusOnNextControl, which focuses the next usable name in the list. All lookups go through
 * Controls.Find by name and write into the shared Allctrls field, so its contents only hold until
 * the next lookup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
namespace GARLADOR
{
    public partial class RxScanImage : Form
    {
        public string RxNo = "";
        /// <summary>
        /// Result read by the caller: 0 after load or Cancel, and 1 after Confirm or a click on the
        /// picture while Confirm is enabled.
        /// </summary>
        public int ScanStatus = 0;
        public int lngNum = -1;
        /// <summary>
        /// Holds the result of the latest Controls.Find; every navigation method overwrites it, so
        /// no method can rely on a value left by another.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Ordered control names that define the Tab, Shift+Tab and Enter sequence; Tab from the
        /// last entry wraps to index 0, and Shift+Tab from the first entry wraps to the last.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// Name of the button last hovered or focused, recorded in btnOk_MouseEnter.
        /// </summary>
        string ActiveCtrlName = "";
        public RxScanImage()
        {
            InitializeComponent();
        }
        #region Change on Enter
        /// <summary>
        /// Wires keyboard handling for each name in CtrlNames, skipping names whose first three
        /// letters are btn or tab in any case; with the list set in EnterChange (btnOk, btnCancel),
        /// nothing gets wired here.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string ctrl in CtrlNames)
                {
                    Allctrls = Controls.Find(ctrl, true);
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    { }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    { }
                    else
                    {
                        // Handlers are only attached when the name matches exactly one control in
                        // the whole tree, because they go on Allctrls[0].
                        if (Allctrls.Length == 1)
                        {
                            // Type tests compare the exact runtime type name, so a subclass of
                            // TextBox or ComboBox falls through to the empty else and gets no
                            // handlers.
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                            {
                                // TabStop is cleared because movement between these controls comes
                                // from CtrlNames order, via ProcessCmdKey and the Enter key,
                                // rather than from the form's own tab order.
                                Allctrls[0].TabStop = false;
                                // obj_KeyDown reacts only to Enter and moves focus to the next
                                // usable name after this one.
                                Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                                ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                                // Enter and Leave pass the control to the ClsGeneral helpers named
                                // for the current-control and plain-control back color.
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                            {
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                            {
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }
                            else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                            {
                                ((Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(this.obj_KeyDown);
                                ((Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                                ((Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                            }
                            else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                            {
                                ((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(this.obj_KeyDown);
                                ((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                            {
                                // DateTimePicker and CheckBox get the Enter-key handler and lose
                                // TabStop, but get no Enter/Leave highlighting.
                                Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                                Allctrls[0].TabStop = false;
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                            {
                                Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                                Allctrls[0].TabStop = false;
                            }
                            else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                            {
                                ((GARLADOR.Date)Allctrls[0]).KeyDown += new KeyEventHandler(this.obj_KeyDown);
                                ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                            }
                            else
                            { }
                        }
                        else
                        { }
                    }               
                }
            }
            catch (Exception ex)
            {
                // A failure such as a name shorter than three characters or a name with no match
                // is shown to the user and logged, and the remaining names in CtrlNames are then
                // not wired.
                GARLADOR.Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferRx", "ChangeControlonEnter", ex.Message, ex);

            }
        }
        /// <summary>
        /// Looks the sender up again by name and uses the first match Controls.Find returns, not
        /// the sender object itself.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Mirrors obj_KeyDown_Enter, passing the first match to the plain-control helper when
        /// focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);

        }
        #endregion

        #region Set Focus
        /// <summary>
        /// Moves focus to the control after the named one by sending a synthetic Enter key to
        /// obj_KeyDown. SearchCombo and NumGARLADORCtrl entries send it to their inner text box so
        /// that obj_KeyDown's parent-name routing applies. A name whose type matches no branch does
        /// nothing.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = Controls.Find(str, true);
                // The btn and tab prefix tests run before the type tests, so such entries are
                // handled by name whatever their type.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown(((GARLADOR.Date)Allctrls[0]), new KeyEventArgs(Keys.Enter));
                }
                

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferRx", "SetFocus", ex.Message, ex);
            }
        }
        #endregion

        #region key Pressing Event Process forward and Backword
        /// <summary>
        /// Shift + Tab(Backward)
        //  Tab (Forward)
        //  Escape (Close)
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int newctrlindex;
            // Only the two key-down message codes are handled; other messages go straight to the
            // base handler.
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                {
                    // Keys is a flags enum, so Shift+Tab arrives as Tab | Shift, whose ToString is
                    // "Tab, Shift"; plain Tab is exactly "Tab".
                    if (keyData.ToString().Trim() == "Tab, Shift")
                    {
                        i = 0;
                        foreach (string ctrl in CtrlNames)
                        {
                            // If the focused control is not in CtrlNames, or nothing has focus,
                            // the loop finds no match and the key goes to the base handler.
                            if (ActiveControl != null)
                            {
                                if (ctrl.Equals(ActiveControl.Name))
                                {
                                    // findPreviouscontrolIndex returns one less than the target
                                    // index, because SetFocus on index k moves focus to k+1. With
                                    // {btnOk, btnCancel}, Shift+Tab from btnCancel (i=1) returns
                                    // -1 and btnOk gets focus, while from btnOk (i=0) it returns
                                    // -2 and focus wraps to btnCancel.
                                    newctrlindex = findPreviouscontrolIndex(i);
                                    if (newctrlindex == -1)
                                    {
                                        setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                                    }
                                    else if (newctrlindex > -2)
                                    {
                                        // newctrlindex is 0 or more here; SetFocus simulates Enter
                                        // on that entry, so focus lands on the entry after it,
                                        // which is the usable one before the active control.
                                        SetFocus(CtrlNames[newctrlindex]);
                                    }
                                    else
                                    {
                                        setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                                    }
                                    // Returning true consumes the key so the base handler does not
                                    // move focus a second time.
                                    return true;
                                }
                            }
                            i = i + 1;
                        }
                    }
                    else if (keyData.ToString().Trim() == "Tab")
                    {
                        i = 0;
                        foreach (string ctrl in CtrlNames)
                        {
                            if (ActiveControl != null)
                            {
                                if (ctrl.Equals(ActiveControl.Name))
                                {
                                    // From the last entry Tab wraps, because i - (Length - 1) is 0
                                    // there; with two names and i = 1, that is 1 - 1 = 0.
                                    if (i == (CtrlNames.Length - 1))
                                    {
                                        setctrlfocus(Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                        return true;
                                    }
                                    else
                                    {
                                        // Otherwise Enter is simulated on the active entry itself,
                                        // and GetFocusOnNextControl then moves to the next usable
                                        // one.
                                        SetFocus(CtrlNames[i]);
                                        return true;
                                    }
                                }
                            }
                            i = i + 1;
                        }
                    }
                    // Escape closes the form and is then still passed to the base handler.
                    if (keyData.ToString().Trim() == "Escape")
                    {
                        this.Close();
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks backward from currentIndex - 1, skipping hidden or disabled entries; for a usable
        /// TabPage it selects the previous tab when there is one and keeps walking. It returns one
        /// less than the index of the first usable non-TabPage entry, or -2 once the walk reaches
        /// index 0.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // Only a selected index above 0 is lowered, so the first tab stays
                        // selected.
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        return currentIndex - 2;
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }
        #endregion

        /// <summary>
        /// Upper-cases the sender's text and then puts the caret back at the end, because assigning
        /// Text moves the caret to the start.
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
                    ((Controls.SearchCombo)sender).TextBox1.Text = ((Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((Controls.SearchCombo)sender).TextBox1.Select(((Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
                
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("TransferRx", "obj_TextChanged", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }

        }
        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next entry that is visible, enabled and
        /// found exactly once. A hidden or disabled entry becomes the new CurrentCtrl, so the outer
        /// loop matches it on its next pass and looks one further. Enter on the last entry does not
        /// wrap.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int j;
                foreach (string ctrl in CtrlNames)
                {
                    if (ctrl == CurrentCtrl)
                    {
                        j = i + 1;
                        // Past the end of CtrlNames there is no next entry, so focus stays where
                        // it is.
                        if (!(CtrlNames.Length > j))
                            return;
                        Allctrls = Controls.Find(CtrlNames[j], true);
                        // An entry whose name contains tb is not focused here, and the loop moves
                        // on without changing CurrentCtrl.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        else
                        {
                            while (true)
                            {
                                j = j + 1;
                                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                {
                                    if (Allctrls.Length == 1)
                                    {
                                        setctrlfocus(Allctrls[0]);
                                        return;
                                    }
                                    else
                                    { }
                                }
                                else
                                {
                                    // Example with {btnOk, btnCancel}: Enter on btnOk while
                                    // btnCancel is disabled makes btnCancel the current name; the
                                    // next pass finds no entry after it and returns, so focus
                                    // stays on btnOk.
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            }
                        }
                    }
                    i = i + 1;
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("TransferRx", "GetFocusOnNextControl", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Focuses and selects a control; for SearchCombo and NumGARLADORCtrl it targets the inner
        /// text box, because that is where ChangeControlonEnter attaches the Enter handler.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((TextBox)ctrl).Focus();
                ((TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((MaskedTextBox)ctrl).Focus();
                ((MaskedTextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
            {
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Focus();
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }
        /// <summary>
        /// Handles only Enter. An inner text box of a NumGARLADORCtrl or SearchCombo reports its
        /// parent's name, because CtrlNames lists the composite control, not its text box.
        /// </summary>
        private void obj_KeyDown(Object sender, KeyEventArgs e)
        {            
            try
            {
                if (e.KeyCode != Keys.Enter)
                    return;
                #region "User Design Wise"
                // An AutoCompleteTextBox moves on from its parent's name; this is a separate if,
                // so the parent-type chain below also runs for it.
                if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                {
                    GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                }
                if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    GetFocusOnNextControl(((Control)sender).Parent.Name);
                }
                else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // In a SearchCombo, Enter moves on only while its SetCtr control is hidden;
                    // otherwise focus stays put here.
                    if (!((Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                }
                else
                {
                    GetFocusOnNextControl(((Control)sender).Name);
                }
                #endregion
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("TransferRx", "obj_KeyDown", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        private void EnterChange()
        {
            try
            {
                // The order of this array is the navigation order: Tab from btnOk goes to
                // btnCancel and wraps back, and Shift+Tab does the reverse.
                CtrlNames = new[] { "btnOk","btnCancel"};
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("RxScanImage", "EnterChange", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Each load resets the result to 0, disables Confirm and shows the placeholder image from
        /// the project resources, so an earlier result does not carry over.
        /// </summary>
        private void RxImage_Load(object sender, EventArgs e)
        {
            ScanStatus = 0;
            btnconfirm.Enabled = false;
            PicScanedPicture.Image = BelmeRix.Properties.Resources.noImage;
        }
     
        /// <summary>
        /// Cancel records 0 before closing; the button's DialogResult is also Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ScanStatus = 0;
            this.Close();
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Clicking the picture counts as Confirm, but only while the Confirm button is enabled;
        /// otherwise the click is ignored.
        /// </summary>
        private void PicScanedPicture_Click(object sender, EventArgs e)
        {
            if (!btnconfirm.Enabled)
                return;
            ScanStatus = 1;
            this.Close();
        }
        #region Mouse hover Change text color..
        /// <summary>
        /// Records the button name and applies ClsGeneral's hover helper; btnOk_Enter reuses this
        /// handler so keyboard focus looks the same as a hover.
        /// </summary>
        private void btnOk_MouseEnter(object sender, EventArgs e)
        {
            ActiveCtrlName = ((Button)sender).Name;
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button through ClsGeneral.EnabledButton, passing its current Enabled state;
        /// btnOk_Leave reuses this handler when focus leaves.
        /// </summary>
        private void btnOk_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void btnOk_Enter(object sender, EventArgs e)
        {
            btnOk_MouseEnter(sender, e);
        }

        private void btnOk_Leave(object sender, EventArgs e)
        {
            btnOk_MouseLeave(sender, e);
        }
        #endregion

        /// <summary>
        /// Confirm records 1 and closes; because the button's DialogResult is Cancel, ScanStatus is
        /// what tells the caller the scan was accepted.
        /// </summary>
        private void btnconfirm_Click(object sender, EventArgs e)
        {
            ScanStatus = 1;
            this.Close();
        }

    }
}
