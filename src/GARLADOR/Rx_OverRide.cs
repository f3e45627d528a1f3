/*
 * Runs a small form of four drop-down lists and an OK button, replacing the standard Tab order
 * with navigation driven by the CtrlNames list. On Load, EnterChange fills CtrlNames, and
 * ChangeControlonEnter turns off TabStop on the listed inputs and hooks their KeyDown, Enter and
 * Leave events. Tab, Shift+Tab and Enter all end in GetFocusOnNextControl. ProcessCmdKey and
 * SetFocus fake an Enter key on the entry before the wanted one, and GetFocusOnNextControl then
 * focuses the first visible, enabled entry after a given name. The Allctrls array is shared
 * scratch space that every method reuses.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GARLADOR.Utils;

namespace GARLADOR
{
    public partial class Rx_OverRide : Form
    {
        /// <summary>
        /// Holds the result of the latest Controls.Find. Every handler overwrites it, so it only
        /// means something right after the Find that filled it. Nested calls, such as SetFocus into
        /// obj_KeyDown into GetFocusOnNextControl, replace it along the way.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Sets the navigation order for Tab, Shift+Tab and Enter. It stays null until EnterChange
        /// runs from Load, and it has to be filled before keys reach ProcessCmdKey, which iterates
        /// it directly.
        /// </summary>
        private String[] CtrlNames;
        /// <summary>
        /// Read only once, in Rx_OverRide_Load, so it has to be set before the form is shown. When
        /// true, the panel of drop-downs is disabled and only the OK button stays usable.
        /// </summary>
        public bool IsFormReadOnly = false;

        public Rx_OverRide()
        {
            InitializeComponent();
        }

        /// <summary>
        /// RxpClear Button 1 Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRxpClear_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter Change
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                // Names starting with btn or tab are left alone, so the OK button keeps its own
                // TabStop and events. Every name needs at least three characters and a matching
                // control, because Substring and Allctrls[0] run before the Length check. An
                // exception here stops the wiring of every name after the failing one.
                foreach (String str in CtrlNames)
                {
                    Allctrls = this.Controls.Find(str, true);
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                    }
                    else if (Allctrls.Length == 1)
                    {
                        // Types are matched by full type-name strings, so a subclass of a listed
                        // type falls through to the empty else and gets no wiring.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // TabStop is turned off so the default Tab order can't reach the
                            // control; ProcessCmdKey supplies the order from CtrlNames instead.
                            Allctrls[0].TabStop = false;
                            // The KeyDown hook turns an Enter press into a move to the next entry,
                            // through obj_KeyDown.
                            Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            ((TextBox)(Allctrls[0])).CharacterCasing = CharacterCasing.Upper;
                            // Enter and Leave pair ClsGeneral.setctrlbackcoloronCurrentControl
                            // with setctrlbackcoloronControl for the focused control.
                            Allctrls[0].Enter += new EventHandler(this.obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(this.obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            // All four drop-downs in this form's CtrlNames end up in this branch.
                            Allctrls[0].TabStop = false;
                            // Handlers are added with +=, so running this method twice would
                            // attach each handler twice.
                            Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(this.obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(this.obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(this.obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(this.obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((SearchCombo)(Allctrls[0])).TextBox1.KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            ((SearchCombo)(Allctrls[0])).TextBox1.TabStop = false;
                            ((SearchCombo)(Allctrls[0])).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((NumGARLADORCtrl)(Allctrls[0])).textBox1.KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            ((NumGARLADORCtrl)(Allctrls[0])).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // Unlike the text-like branches, DateTimePicker and CheckBox get only
                            // the KeyDown hook, with no Enter or Leave handlers.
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
                            ((Date)(Allctrls[0])).KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            ((Date)(Allctrls[0])).TabStop = false;
                        }
                        else
                        {
                        }
                    }
                }
            }
            catch(Exception exp)
            {
                // Errors are shown to the user and then logged.
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", exp.Message, exp);
            }
        }

        /// <summary>
        /// 2nd Enter Change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks the sender up again by Name instead of using it directly, so if names repeat,
            // the first match found is the one passed on.
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// 3rd Enter Change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Counterpart of obj_KeyDown_Enter; it runs when focus leaves a wired control.
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Set Focus
        /// </summary>
        /// <param name="str"></param>
        private void SetFocus(String str)
        {
            try
            {
                // SetFocus(name) doesn't focus name itself. It fakes an Enter key on that control,
                // so obj_KeyDown moves focus to the next usable entry after it in CtrlNames.
                // Callers therefore pass the name just before the one they want.
                Allctrls = this.Controls.Find(str, true);

                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    KeyEventArgs t = new KeyEventArgs(Keys.Enter);
                    obj_KeyDown(Allctrls[0], t);
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    KeyEventArgs t = new KeyEventArgs(Keys.Enter);
                    obj_KeyDown(Allctrls[0], t);
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    KeyEventArgs t = new KeyEventArgs(Keys.Enter);
                    obj_KeyDown(Allctrls[0], t);
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    KeyEventArgs t = new KeyEventArgs(Keys.Enter);
                    obj_KeyDown(Allctrls[0], t);
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    KeyEventArgs t = new KeyEventArgs(Keys.Enter);
                    obj_KeyDown(Allctrls[0], t);
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    KeyEventArgs t = new KeyEventArgs(Keys.Enter);
                    // The inner TextBox1 is passed so that obj_KeyDown sees the SearchCombo as the
                    // parent and applies its SetCtr visibility check.
                    obj_KeyDown(((SearchCombo)(Allctrls[0])).TextBox1, t);
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    KeyEventArgs t = new KeyEventArgs(Keys.Enter);
                    // The inner textBox1 is passed so that obj_KeyDown moves on from the
                    // NumGARLADORCtrl's own name in CtrlNames.
                    obj_KeyDown(((NumGARLADORCtrl)(Allctrls[0])).textBox1, t);
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    KeyEventArgs t = new KeyEventArgs(Keys.Enter);
                    obj_KeyDown(Allctrls[0], t);
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    KeyEventArgs t = new KeyEventArgs(Keys.Enter);
                    obj_KeyDown(Allctrls[0], t);
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    KeyEventArgs t = new KeyEventArgs(Keys.Enter);
                    obj_KeyDown(((Date)(Allctrls[0])), t);
                }
            }
            catch(Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", exp.Message, exp);
            }
        }

        /// <summary>
        /// Process Command Key Change
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // i follows the position of str in CtrlNames. It only advances while ActiveControl is
            // non-null, and the first match returns.
            int i = 0;
            int myindex = 0;
            if (msg.Msg == 0x100 || msg.Msg == 0x104) //WM_KEYDOWN, WM_SYSKEYDOWN
            {
                // Keys flags format as "Tab, Shift" for Shift+Tab, so this string comparison tells
                // it apart from plain Tab. A combination with any further modifier matches neither
                // branch and gets base handling.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (String str in CtrlNames)
                    {
                        if (this.ActiveControl != null)
                        {
                            if (str.Equals(this.ActiveControl.Name))
                            {
                                // findPreviouscontrolIndex returns one less than the target index,
                                // because SetFocus moves to the entry after the name it is given.
                                // A value of -1 means the target is CtrlNames[0], which has no
                                // entry before it. A value of -2 means no usable entry lies before
                                // the active one.
                                myindex = findPreviouscontrolIndex(i);

                                if (myindex == -1)
                                {
                                    // Example: with cmbOtherCovCode active (index 1) and
                                    // cmbRxOverride usable, the -1 lands here and cmbRxOverride is
                                    // focused directly.
                                    ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                                }
                                else if (myindex > -2)
                                {
                                    // Example: with cmbRxOverride2 active (index 2), the call
                                    // returns 0, so SetFocus("cmbRxOverride") fakes Enter there
                                    // and focus moves on to cmbOtherCovCode.
                                    SetFocus(CtrlNames[myindex]);
                                }
                                else
                                {
                                    // Example: when IsFormReadOnly disables the panel, Shift+Tab
                                    // from btnRxpClear finds no enabled combo. The recursion
                                    // reaches index 0 and returns -2, so focus wraps back to
                                    // btnRxpClear itself.
                                    ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                                }
                                // Returning true consumes the key, so the standard Tab handling
                                // doesn't also move focus.
                                return true;
                            }
                            i = i + 1;
                        }
                        else
                        {
                        }
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (String str in CtrlNames)
                    {
                        if (this.ActiveControl != null)
                        {
                            if (str.Equals(this.ActiveControl.Name))
                            {
                                // The last entry wraps to the first: with five names, i is 4 and
                                // CtrlNames[4 - 4] is cmbRxOverride.
                                if (i == CtrlNames.Length - 1)
                                {
                                    ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                    return true;
                                }
                                else
                                {
                                    // Passing the current name makes SetFocus, through obj_KeyDown
                                    // and GetFocusOnNextControl, focus the next usable entry after
                                    // it.
                                    SetFocus(CtrlNames[i]);
                                    return true;
                                }
                            }
                            i = i + 1;
                        }
                    }
                }
            }

            // Controls not listed in CtrlNames, and keys other than Tab and Shift+Tab, get the
            // default processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Find Previous control Index
        /// </summary>
        /// <param name="currentIndex"></param>
        /// <returns></returns>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // Index 0 has nothing before it, so -2 signals ProcessCmdKey to wrap to the last
            // entry.
            if (currentIndex == 0)
            {
                return (currentIndex - 2);
            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                // The entry before currentIndex has to be both Visible and Enabled. A hidden or
                // disabled one is skipped by recursing one step back, so the depth is at most
                // currentIndex.
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // A usable TabPage isn't a focus target. Its TabControl is switched one page
                    // back when it isn't already on the first page, and the search goes on before
                    // it.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)(Allctrls[0])).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)(Allctrls[0])).Parent).SelectedIndex =
                                ((TabControl)((TabPage)(Allctrls[0])).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        // The target is currentIndex - 1; the value is one lower to suit SetFocus.
                        return (currentIndex - 2);
                    }
                }
                else
                {
                    return (findPreviouscontrolIndex(currentIndex - 1));
                }
            }
        }

        /// <summary>
        /// Get TextChanged Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The text is uppercased, and Select puts the caret back at the end, since
                // replacing Text moves it to the start.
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
                    ((SearchCombo)sender).TextBox1.Text = ((SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((SearchCombo)sender).TextBox1.Select(((SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((NumGARLADORCtrl)(Allctrls[0])).textBox1.Text = ((NumGARLADORCtrl)(Allctrls[0])).textBox1.Text.ToUpper();
                    ((NumGARLADORCtrl)(Allctrls[0])).textBox1.Select(((NumGARLADORCtrl)(Allctrls[0])).textBox1.Text.Length, 0);
                }
            }
            catch (Exception exp)
            {
                Errorlog.WriteError("PharmacyInfo","obj_TextChanged",exp.Message,exp);
                Validation.v.MsgBox(exp.Message);
            }
        }

        /// <summary>
        /// Get Focus on Next Control
        /// </summary>
        /// <param name="CurrentCtrl"></param>
        private void GetFocusOnNextControl(String CurrentCtrl)
        {
            try
            {
                // i is the position of str in CtrlNames; j is the index of the candidate after the
                // current name.
                Int32 i = 0;
                Int32 j = 0;
                foreach (String str in CtrlNames)
                {
                    // CurrentCtrl can be reassigned below, so later names in the foreach are
                    // compared against a skipped entry.
                    if (str == CurrentCtrl)
                    {
                        j = i + 1;
                        if (CtrlNames.Length > j)
                        {
                            Allctrls = this.Controls.Find(CtrlNames[j], true);

                            // A candidate whose name contains "tb" ends the search with focus
                            // unchanged.
                            if (Allctrls[0].Name.Contains("tb") == true)
                                break;

                            while (true)
                            {
                                j = j + 1;
                                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                {
                                    if (Allctrls.Length == 1)
                                    {
                                        // A visible, enabled candidate that is the only match gets
                                        // focus, and the method returns.
                                        ClsGeneral.setctrlfocus(Allctrls[0]);
                                        return;
                                    }
                                }
                                else
                                {
                                    // A hidden or disabled candidate becomes CurrentCtrl, and the
                                    // outer foreach repeats the search from it on the next name.
                                    // Example: if cmbOtherCovCode were hidden, Enter on
                                    // cmbRxOverride would make it CurrentCtrl, and focus would
                                    // land on cmbRxOverride2.
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // The current name is the last entry, so focus stays put; wrapping to
                            // the start only happens in ProcessCmdKey for Tab.
                            break;
                        }
                    }
                    i = i + 1;
                }
            }
            catch (Exception exp)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", exp.Message, exp);
                Validation.v.MsgBox(exp.Message);
            }
        }

        /// <summary>
        /// Keydown Calling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter moves focus; other keys reach the control as usual.
                if (e.KeyCode != Keys.Enter)
                    return;

                if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                {
                    GetFocusOnNextControl(((AutoCompleteTextBox)(sender)).Parent.Name);
                }

                // Composite controls appear in CtrlNames under their own name, so a key from their
                // inner text box is resolved through Parent.Name.
                if (((Control)(sender)).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    GetFocusOnNextControl(((Control)(sender)).Parent.Name);
                }
                else if (((Control)(sender)).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // Inside a SearchCombo, Enter moves on only while its SetCtr is not visible.
                    if (!(((SearchCombo)(((Control)(sender)).Parent)).SetCtr.Visible))
                    {
                        GetFocusOnNextControl(((Control)(sender)).Parent.Name);
                    }
                }
                else
                {
                    GetFocusOnNextControl(((Control)(sender)).Name);
                }
            }
            catch(Exception exp)
            {
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", exp.Message, exp);
                Validation.v.MsgBox(exp.Message);
            }
        }

        /// <summary>
        /// Enter Change
        /// </summary>
        private void EnterChange()
        {
            // The order of this array is the navigation order. btnRxpClear comes last, so Tab from
            // it wraps to cmbRxOverride, and every name here has to exist on the form.
            CtrlNames = new String[] { "cmbRxOverride", "cmbOtherCovCode", "cmbRxOverride2", "cmbRxOverride3", "btnRxpClear"};
            // Call this only once: the wiring uses +=, so a second call would attach every handler
            // twice.
            ChangeControlonEnter();
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rx_OverRide_Load(object sender, EventArgs e)
        {
            try
            {
                EnterChange();
                // Disabling the panel makes every combo report Enabled as false, so keyboard
                // navigation skips them all.
                grpAdditionalInfo.Enabled = !IsFormReadOnly;
            }
            catch (Exception exp)
            {
                Errorlog.WriteError("ProcessRx", "Rx_OverRide_Load", exp.Message, exp);
                Validation.v.MsgBox(exp.Message);
            }
            finally
            {
                // Sits in finally so the first drop-down is asked for focus even when the wiring
                // failed.
                cmbRxOverride.Focus(); cmbRxOverride.Select();
            }
        }

        /// <summary>
        /// Btn Clear Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRxpClear_Click_1(object sender, EventArgs e)
        {
            // Escape also arrives here, because the designer makes this button the form's
            // CancelButton.
            this.Close();
        }

        /// <summary>
        /// Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRxpClear_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse-hover handler, so tabbing onto the button and
            // hovering over it go through the same ClsGeneral call.
            btnRxpClear_MouseEnter(sender, e);
        }

        /// <summary>
        /// Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRxpClear_Leave(object sender, EventArgs e)
        {
            // Losing keyboard focus reuses the mouse-leave handler, matching btnRxpClear_Enter.
            btnRxpClear_MouseLeave(sender, e);
        }

        /// <summary>
        /// Mouse Enter EVent
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRxpClear_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Mouse Leave Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRxpClear_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button, with its current Enabled state, to ClsGeneral.EnabledButton when
            // the pointer or focus leaves.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
    }
}
