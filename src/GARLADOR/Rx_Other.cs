/*
 * Runs a dialog that gathers extra prescription fields: two indicator check boxes, a YES/NO
 * pharmacist ID qualifier with its ID text, a scheduled Rx number, an eligibility clarification
 * code and comma-separated procedure modifier codes. On Load, GetFocus fixes the navigation order
 * in CtrlNames, and ChangeControlonEnter hooks key and highlight handlers onto the input controls
 * and clears their TabStop. From then on, ProcessCmdKey intercepts Tab and Shift+Tab and
 * obj_KeyDown handles Return, both walking CtrlNames and skipping hidden or disabled entries.
 * IsFormReadOnly must be set before Load, because only Load reads it. Ok closes only after
 * validate accepts the procedure codes, and the input controls are public fields that stay
 * readable from outside the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR;

namespace GARLADOR
{
    public partial class Rx_Other : Form
    {
        /// <summary>
        /// Builds the controls only; no navigation handler is attached until the Load event runs
        /// GetFocus.
        /// </summary>
        public Rx_Other()
        {
            InitializeComponent();
        }
        #region PrivateMethods

        

        #region Setting Focus
        /// <summary>
        /// Walks CtrlNames and, for each control found by name (Find also searches nested
        /// containers such as panel1), attaches the Return handler and clears TabStop so the
        /// built-in tab order no longer applies. Text, combo and masked boxes also get the focus
        /// highlight handlers, and text boxes are forced to upper case. Type checks compare exact
        /// type names, so a subclass of a listed type gets nothing. Calling this twice would attach
        /// every handler a second time, so it runs once, from GetFocus.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string ctrl in CtrlNames)
                {
                    Allctrls = this.Controls.Find(ctrl, true);

                    // Buttons and tab pages keep their default TabStop and get no handlers, so
                    // btnOk and btnCLose are reached only through the explicit steps in
                    // ProcessCmdKey and SetFocus. Allctrls[0] is read before the length test, so a
                    // name not present on the form throws and ends the whole loop in the catch
                    // below.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn" ||
                    Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                        continue;
                    else if (Allctrls.Length == 1)
                    {
                        // In this form the text boxes matched here are txtPhrmIDQual,
                        // txtScheduledRxNo, txtEligiblityVerification and txtProcedureCode.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((System.Windows.Forms.TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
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
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            // Both check boxes land here: Return advances from them, but they get
                            // no highlight handlers.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((GARLADOR.Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user first and then logged under the "Patient" source
                // label.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Looks the sender up again by name, then asks ClsGeneral to paint the current-control
        /// highlight; obj_KeyDown_Leave undoes it through the matching ClsGeneral call.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);

            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);

            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Despite its name, this moves focus to the entry after str in CtrlNames, not to str
        /// itself. Every recognised type is handed to obj_KeyDown as a synthetic Return, which
        /// calls GetFocusOnNextControl for that name. For example, SetFocus("cmbPhrmIDQual") ends
        /// with focus on txtPhrmIDQual, so callers pass the name one before the wanted target. A
        /// control of an unlisted type leaves focus unchanged.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                // Buttons reach obj_KeyDown here even though ChangeControlonEnter attached no
                // handler to them; their parent is the form, so obj_KeyDown advances by the
                // button's own name.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // For composite controls the inner text box is passed, so obj_KeyDown sees the
                    // wrapper as its parent and advances by the wrapper's name.
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }

        }
        #endregion
        #region Setting Focus on next Control using array of control
        /// <summary>
        /// Intercepts Tab and Shift+Tab on key-down messages (256 and 260 are the Win32 WM_KEYDOWN
        /// and WM_SYSKEYDOWN codes) and replaces the default tab order with the CtrlNames order.
        /// Returning true marks the key as handled. Any other key, or an active control whose name
        /// is not in CtrlNames, falls through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            int currentCtrlnm = 0;
            int prev = 0;
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                //Shift and Tab
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    // The counter is advanced on every non-matching name so that it stays equal to
                    // the index of ctrl in CtrlNames.
                    currentCtrlnm = 0;
                    foreach (string ctrl in CtrlNames)
                    {
                        if (this.ActiveControl != null && ctrl.Equals(this.ActiveControl.Name))
                        {
                            //Find actual previous control
                            prev = findPreviouscontrolIndex(currentCtrlnm);

                            // findPreviouscontrolIndex returns one less than the target's index,
                            // because SetFocus steps one entry forward. A value of -1 means the
                            // first entry is the target, so it is focused directly; -2 means
                            // nothing usable lies before, so focus wraps to the last entry.
                            // Example: on txtScheduledRxNo (index 4) with txtPhrmIDQual enabled,
                            // prev is 2, and SetFocus("cmbPhrmIDQual") lands on index 3.
                            if (prev == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (prev > -2)
                            {
                                SetFocus(CtrlNames[prev]);
                            }
                            else
                            {
                                // Wraps to the last entry, btnCLose, which Load always leaves
                                // enabled.
                                setctrlfocus(this.Controls.Find(CtrlNames[(CtrlNames.Length - 1)], true)[0]);
                            }
                            return true;
                        }
                        currentCtrlnm++;
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    currentCtrlnm = 0;
                    foreach (string ctrl in CtrlNames)
                    {
                        if (this.ActiveControl != null && ctrl.Equals(this.ActiveControl.Name))
                        {
                            // On the last entry, currentCtrlnm - (Length - 1) evaluates to 0, so
                            // focus wraps to the first entry; ClsGeneral.setctrlfocus receives
                            // both the control being left and the target.
                            if (currentCtrlnm == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(ctrl, true)[0],
                                this.Controls.Find(CtrlNames[(currentCtrlnm - (CtrlNames.Length - 1))], true)[0]);
                                return true;
                            }
                            else
                            {
                                // SetFocus on the current name advances to the next visible,
                                // enabled entry. For example, Tab on btnOk (index 7) reaches
                                // btnCLose.
                                SetFocus(CtrlNames[currentCtrlnm]);
                                return true;
                            }
                        }
                        currentCtrlnm++;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Returns one less than the index of the nearest visible and enabled entry before
        /// currentIndex, recursing past hidden or disabled entries; at index 0 it returns -2.
        /// Children of a disabled panel1 report Enabled as false. So in read-only mode, Shift+Tab
        /// from btnCLose (index 8) skips btnOk and every panel field down to index 0, gets -2 and
        /// wraps back to btnCLose.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }

            Allctrls = this.Controls.Find(CtrlNames[(currentIndex - 1)], true);

            if (Allctrls[0].Visible && Allctrls[0].Enabled)
            {
                // For a tab page, the owning TabControl is moved back one page unless it is
                // already on the first, and the search continues, so a tab page itself is never
                // returned as the target.
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                {
                    if (((System.Windows.Forms.TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                    {
                        ((System.Windows.Forms.TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex = ((System.Windows.Forms.TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                    }
                    return findPreviouscontrolIndex((currentIndex - 1));
                }
                else
                {
                    return currentIndex - 2;
                }
            }
            else
            {
                return findPreviouscontrolIndex((currentIndex - 1));
            }
        }
        #endregion
        #region Change Control Text

        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((System.Windows.Forms.TextBox)sender).Text = ((System.Windows.Forms.TextBox)sender).Text.ToUpper();
                    ((System.Windows.Forms.TextBox)sender).Select(((System.Windows.Forms.TextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((System.Windows.Forms.MaskedTextBox)sender).Text = ((System.Windows.Forms.MaskedTextBox)sender).Text.ToUpper();
                    ((System.Windows.Forms.MaskedTextBox)sender).Select(((System.Windows.Forms.MaskedTextBox)sender).Text.Length, 0);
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
        #endregion

        /// <summary>
        /// Moves focus from CurrentCtrl to the next visible and enabled entry in CtrlNames. When
        /// that entry is hidden or disabled, CurrentCtrl is renamed to it and the same foreach
        /// carries on, so the next iteration matches the skipped name and tests its successor.
        /// Example: if txtScheduledRxNo (4) were hidden, Return on txtPhrmIDQual (3) retargets to
        /// txtScheduledRxNo, and focus lands on txtEligiblityVerification (5).
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int currentCtrlnm = 0;
                int nextCtrlnm = 0;
                foreach (string ctrl in CtrlNames)
                {
                    if (ctrl == CurrentCtrl)
                    {
                        nextCtrlnm = currentCtrlnm + 1;
                        // Return on the last entry, btnCLose, stops here; only Tab in
                        // ProcessCmdKey wraps around to the start.
                        if (CtrlNames.Length <= nextCtrlnm)
                            return;

                        Allctrls = this.Controls.Find(CtrlNames[nextCtrlnm], true);
                        // Names containing "tb" are passed over without taking focus; none of this
                        // form's names contain it.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        else
                        {
                            while (true)
                            {
                                nextCtrlnm++;
                                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                {
                                    if (Allctrls.Length == 1)
                                    {
                                        // ClsGeneral.setctrlfocus receives both the control being
                                        // left and the one to focus.
                                        ClsGeneral.setctrlfocus(this.Controls.Find(ctrl, true)[0], Allctrls[0]);
                                        return;
                                    }
                                }
                                else
                                {
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            }
                        }
                    }
                    currentCtrlnm++;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Focuses and selects ctrl itself, without the forward step SetFocus makes; composite
        /// controls are focused through their inner text box. ProcessCmdKey uses it for the
        /// first-entry and wrap-to-last cases of Shift+Tab.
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
        /// Advances focus only on Return; other keys pass through untouched. For a text box nested
        /// in a composite wrapper, the wrapper's name is used, because the wrapper is the control
        /// whose name is looked up in CtrlNames.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode != Keys.Return)
                    return;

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
                    // A search combo advances only while its SetCtr is not visible, so Return
                    // leaves focus in place while that part is shown.
                    if (((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                }
                else
                {
                    // Covers this form's check boxes, combo box and text boxes, whose parent is
                    // panel1, and the buttons passed in by SetFocus.
                    GetFocusOnNextControl(((Control)sender).Name);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sets up keyboard navigation. CtrlNames must be filled before ChangeControlonEnter runs
        /// and before ProcessCmdKey or obj_KeyDown read it.
        /// </summary>
        private void GetFocus()
        {
            try
            {
                // This order is the Tab and Return order. It differs from the designer TabIndex
                // values, which stop mattering once TabStop is cleared. Moving past the last text
                // field reaches btnOk and then btnCLose.
                CtrlNames = new string[] 
             {
                 "chkMedicaidIndicator",
                 "chkPATIENTASSINDICATOR",
                 "cmbPhrmIDQual",
                 "txtPhrmIDQual",
                 "txtScheduledRxNo",
                 "txtEligiblityVerification",
                 "txtProcedureCode",
                 "btnOk",
                 "btnCLose"
             
             };

                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxPricing", "GetFocus", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            // Clears the shared ClsGeneral.MandatioryCtlName value even when setup failed, because
            // this line sits outside the try.
            ClsGeneral.MandatioryCtlName = "";
        }

        #endregion

        #region Private Variables
        /// <summary>
        /// Holds the result of the latest Controls.Find lookup; every navigation and highlight
        /// handler shares and overwrites it, refilling it before reading.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Control names in navigation order; null until GetFocus runs on Load.
        /// </summary>
        string[] CtrlNames;
        #endregion

        /// <summary>
        /// Defaults to true, so unless the caller sets it to false before the form loads, panel1
        /// and Ok are disabled and only Cancel works. Only Load reads it, so a later change has no
        /// effect.
        /// </summary>
        public bool IsFormReadOnly = true;


        /// <summary>
        /// GetFocus runs first so the navigation handlers exist before the first keystroke; the
        /// read-only flag is applied afterwards, and disabling panel1 disables every field inside
        /// it.
        /// </summary>
        private void Rx_Other_Load(object sender, EventArgs e)
        {
            GetFocus();
            chkMedicaidIndicator.Focus();
            panel1.Enabled = !IsFormReadOnly;
            btnOk.Enabled = !IsFormReadOnly;
            btnCLose.Enabled = true;
        }

        /// <summary>
        /// btnCLose is also the designer's CancelButton with DialogResult Cancel, so Escape
        /// triggers the same close.
        /// </summary>
        private void btnCLose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by both buttons for mouse hover and, through btnCLose_Enter, for keyboard focus,
        /// so the two states look alike.
        /// </summary>
        private void btnOk_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look through ClsGeneral.EnabledButton, passing its current Enabled
        /// state so the restored look follows whether the button is enabled.
        /// </summary>
        private void btnOk_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Closes only when validate accepts the procedure codes; otherwise the form stays open
        /// with txtProcedureCode selected.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (validate())
            {
                this.Close();
            }
        }
        /// <summary>
        /// Blank or whitespace-only text passes. Otherwise the text is split on commas, and any
        /// empty piece fails: "A1,,B2" and "A1,B2," both fail on their empty piece, while "A1, B2"
        /// passes because " B2" is not empty. Pieces are checked only for emptiness, never for
        /// content.
        /// </summary>
        private bool validate()
        {
            if (txtProcedureCode.Text.Trim() != "")
            {
                string[] s = txtProcedureCode.Text.Split(',');
                if (s.Length > 0)
                {
                    foreach (string codes in s)
                    {
                        if (string.IsNullOrEmpty(codes.ToString()))
                        {
                            Validation.v.MsgBox("Invaild Code.");
                            txtProcedureCode.Focus();
                            txtProcedureCode.SelectAll();
                            return false;
                        }
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// Keyboard focus entering either button gives it the same highlight as a mouse hover; the
        /// designer wires both buttons' Enter and Leave events to these two handlers.
        /// </summary>
        private void btnCLose_Enter(object sender, EventArgs e)
        {
            btnOk_MouseEnter(sender, e);
        }

        /// <summary>
        /// Focus leaving either button restores its normal look, the same way btnOk_MouseLeave
        /// does.
        /// </summary>
        private void btnCLose_Leave(object sender, EventArgs e)
        {
            btnOk_MouseLeave(sender, e);
        }
    }
}
