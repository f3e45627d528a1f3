/*
 * Runs a patient insurance-plan entry panel: it fills the lookup combos, checks what was typed,
 * and writes the plan through BLL.InsurancePlan. On load, EnterChange fixes the keyboard order in
 * CtrlNames and ChangeControlonEnter hooks each listed control. After that, Enter moves through
 * obj_KeyDown to GetFocusOnNextControl, and ProcessCmdKey turns Tab and Shift+Tab into moves along
 * the same list. Callers are expected to call loaddata so the combos are data-bound, then
 * ValidateInsPlan, which stores InsuranceRID, and only then saveinsuranceplan, which reads it.
 * Allctrls is a scratch array that almost every method overwrites with its own Controls.Find
 * result.
 */
using System;
using System.Windows.Forms;

using GARLADOR.BLL;
using GARLADOR.Utils;
using GARLADOR.Controls;
using System.Data;
using GlobalData;



namespace GARLADOR
{
    public partial class InsPlan : UserControl

    {


        #region Defines

        /// <summary>
        /// Helper and business objects, one set per panel instance; objValidation and
        /// objNumericTextBox do the field checks in ValidateInsPlan, and objInsuranceplan is filled
        /// and saved by saveinsuranceplan.
        /// </summary>
        Verify objverify = new Verify();
        Master objMaster = new Master();
        Validation objValidation = new Validation();
        BLL.InsurancePlan objInsuranceplan = new BLL.InsurancePlan();
        Insurance objInsurance = new Insurance();
        NumericTextBox objNumericTextBox= new NumericTextBox();

        /// <summary>
        /// Backing delegate for the eventclickplancode event; the custom add and remove accessors
        /// combine handlers into it.
        /// </summary>
        private clickplancode objclickplancode;
        /// <summary>
        /// Scratch result of the latest Controls.Find call; every navigation method reassigns it,
        /// so its contents only mean something inside the call that set them.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Control names in keyboard order, set by EnterChange; ChangeControlonEnter, SetFocus,
        /// ProcessCmdKey, GetFocusOnNextControl and findPreviouscontrolIndex all index into it, so
        /// EnterChange must run before any of them.
        /// </summary>
        private string[] CtrlNames;
        
        #endregion

        /// <summary>
        /// Signature matches a KeyDown handler, so listeners receive the sender and key data of the
        /// key event that triggers it.
        /// </summary>
        public delegate void clickplancode(object sender, KeyEventArgs e);

        public InsPlan()
        {
            // Builds the designer layout only; combo binding (loaddata) and keyboard wiring
            // (InsPlan_Load) happen later.
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Change Control On Enter
        /// </summary>
        private void ChangeControlonEnter()
        {
            // Errors are shown to the user and logged; a failure stops wiring for every name after
            // the one that failed.
            try
            {
                #region Move Laptop Mode Enter To Tab Functionality

                // Looks up each name recursively because most controls live inside nested panels
                // (grp1, groupBox2, groupBox3), not directly in this.Controls.
                foreach (string strControlName in this.CtrlNames)
                {
                    this.Allctrls = this.Controls.Find(strControlName, true);

                    #region Event for Button object

                    // Names starting with "btn" or "tab" get no handlers and keep their default
                    // TabStop, so btnInsCusDin is still reached through the normal focus path.
                    // Allctrls[0] is read before the length check, so a name that matches nothing
                    // throws here and lands in the catch.
                    if (this.Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        // Skipped: no key handlers are attached to buttons.
                        continue;
                    }

                    #endregion

                    #region Event for Tab object

                    else if (this.Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        // Skipped the same way; tab pages are instead handled during navigation in
                        // GetFocusOnNextControl and findPreviouscontrolIndex.
                        continue;
                    }

                    #endregion

                    #region Event for All Activation related Events
                    // Wires the control only when its name is unique under this panel, so the
                    // handlers can never attach to an unintended duplicate.
                    if (this.Allctrls.Length == 1)
                    {
                        #region Event for Text Box

                        // Types are compared by exact full type name, so a subclass of TextBox or
                        // ComboBox falls through every branch and gets no handlers.
                        if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // Takes the box out of the built-in tab order; movement goes through
                            // the CtrlNames sequence instead. Input is forced to upper case, and
                            // focus changes recolour the box.
                            this.Allctrls[0].TabStop = false;
                            this.Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            (this.Allctrls[0] as TextBox).CharacterCasing = CharacterCasing.Upper;
                            this.Allctrls[0].Enter += new EventHandler(this.obj_KeyDown_Enter);
                            this.Allctrls[0].Leave += new EventHandler(this.obj_KeyDown_Leave);
                        }
                        #endregion


                        #region Event for Combo Box

                        else if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            // Same wiring as text boxes except casing, which a ComboBox does not
                            // offer.
                            this.Allctrls[0].TabStop = false;
                            this.Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            this.Allctrls[0].Enter += new EventHandler(this.obj_KeyDown_Enter);
                            this.Allctrls[0].Leave += new EventHandler(this.obj_KeyDown_Leave);
                        }

                        #endregion

                        #region Event for Masked Text Box

                        else if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            // Masked text boxes get the same three handlers and lose their tab
                            // stop.
                            this.Allctrls[0].TabStop = false;
                            this.Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            this.Allctrls[0].Enter += new EventHandler(this.obj_KeyDown_Enter);
                            this.Allctrls[0].Leave += new EventHandler(this.obj_KeyDown_Leave);
                        }

                        #endregion

                        #region Event for Search Combo text Box

                        else if (this.Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            (this.Allctrls[0] as SearchCombo).TextBox1.KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            (this.Allctrls[0] as SearchCombo).TextBox1.TabStop = false;
                            (this.Allctrls[0] as SearchCombo).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }

                        #endregion

                        #region Event for Numeric Text Box

                        else if (this.Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            (this.Allctrls[0] as NumGARLADORCtrl).textBox1.KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            (this.Allctrls[0] as NumGARLADORCtrl).textBox1.TabStop = false;
                        }

                        #endregion

                        #region Event for Date Time Picker

                        else if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // The date picker gets Enter navigation but no Enter/Leave
                            // recolouring.
                            this.Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            this.Allctrls[0].TabStop = false;
                        }

                        #endregion
                      
                        #region Event for Check box

                        else if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            // Check boxes get Enter navigation only.
                            this.Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            this.Allctrls[0].TabStop = false;
                        }

                        #endregion

                        #region Event for GARLADOR.Date control

                        else if (this.Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            (this.Allctrls[0] as GARLADOR.Date).KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            (this.Allctrls[0] as GARLADOR.Date).TabStop = false;
                        }

                        #endregion

                    }
                    #endregion
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Reports the error, then writes the exception to the log under this class and
                // method name.
                Validation.v.MsgBox(ex.Message);

                // Logged under "ChangeControlonEnter" so log entries can be traced back to this
                // method.
                Errorlog.WriteError("InsPlan", "ChangeControlonEnter", ex.Message, ex);
            }
        }


        /// <summary>
        /// Finds the focused control again by name and gives it the highlight colour. The name
        /// lookup, rather than using sender directly, keeps the behaviour tied to the CtrlNames
        /// registration.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Overwrites the shared Allctrls array as a side effect.
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            // If the name is not found, nothing is recoloured.
            if (this.Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(this.Allctrls[0]);
        }
        /// <summary>
        /// Restores the normal background colour when focus leaves a registered control.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Same name lookup as the Enter handler, also overwriting Allctrls.
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            // Does nothing when no control with that name exists.
            if (this.Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(this.Allctrls[0]);
        }
        /// <summary>
        /// Set focus on parameter passed
        /// </summary>
        /// <param name="str">Control name</param>
        private void SetFocus(string str)
        {
            // Despite its name, this does not focus the named control. It fakes an Enter press on
            // it, so obj_KeyDown moves focus to the next usable control after it in CtrlNames.
            // ProcessCmdKey relies on this to step forward from a given index.
            try
            {
                // A name with no match makes the next line throw, and the catch reports it.
                this.Allctrls = this.Controls.Find(str, true);

                #region Event for Button object

                // Buttons and tab pages are matched by name prefix before the type checks,
                // mirroring the order in ChangeControlonEnter.
                if (this.Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    // Every branch sends the same synthetic Enter; the branches differ only in
                    // which control object is passed as sender.
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                #endregion

                #region Event for Tab object

                else if (this.Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    // A tab page also gets the synthetic Enter, so focus moves to the control
                    // listed after it.
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                #endregion

                #region Event for Text Box

                else if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    // For plain text boxes the control itself is the sender.
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                #endregion

                #region Event for Combo Box

                else if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    // Combo boxes pass themselves as sender as well.
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                #endregion

                #region Event for Masked Text Box

                else if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    // Masked text boxes pass themselves as sender too.
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }

                #endregion

                #region Event for Search Combo text Box

                else if (this.Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // Passes the inner TextBox1 so obj_KeyDown sees a SearchCombo parent and
                    // applies its result-grid check.
                    this.obj_KeyDown((Allctrls[0] as SearchCombo).TextBox1, new KeyEventArgs(Keys.Enter));
                }

                #endregion

                #region Event for Numeric Text Box

                else if (this.Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    // Passes the inner text box so obj_KeyDown takes its NumGARLADORCtrl-parent
                    // branch and moves on from the wrapper's name.
                    this.obj_KeyDown((Allctrls[0] as NumGARLADORCtrl).textBox1, new KeyEventArgs(Keys.Enter));
                }

                #endregion

                #region Event for Date Time Picker

                else if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    // Date pickers get the same synthetic Enter as the other controls.
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                #endregion

                #region Event for Check box

                else if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    // Check boxes get the same synthetic Enter.
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }

                #endregion

                #region Event for GARLADOR.Date control

                else if (this.Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    // Date controls get the same synthetic Enter.
                    this.obj_KeyDown(Allctrls[0] as GARLADOR.Date, new KeyEventArgs(Keys.Enter));
                }

                #endregion
            }

            catch (Exception ex)
            {
                // Reports the error to the user before logging it.
                Validation.v.MsgBox(ex.Message);

                // Logged under the "ChangeControlonEnter" label, not this method's name.
                Errorlog.WriteError("InsPlan", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Intercepts Tab and Shift+Tab before normal focus handling so both keys follow CtrlNames
        /// instead of the designer tab order.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Count is the index of the active control within CtrlNames; p is the index handed
            // back by findPreviouscontrolIndex.
            int Count = 0, p = 0;

            // 256 and 260 are the Win32 key-down and system-key-down messages, so key-up messages
            // fall through to the base class.
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                #region Tab and Shift +Tab Key

                // Matches the enum string of Keys.Tab combined with Keys.Shift; any other modifier
                // combination fails both comparisons.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    // Count restarts at 0 and advances once per CtrlNames entry while a control is
                    // active.
                    Count = 0;
                    // Only a control whose name is in CtrlNames is handled. Focus sitting anywhere
                    // else (for example inside dgvInsSearch) falls through to the default
                    // processing.
                    foreach (string strControlName in this.CtrlNames)
                    {
                        // With no active control, Count never advances and nothing matches, so the
                        // key goes to the base class.
                        if (this.ActiveControl != null)
                        {
                            // Compares against the active control's own name, so focus inside a
                            // composite control matches only if that child's name is itself
                            // listed.
                            if (strControlName.Equals(this.ActiveControl.Name))
                            {
                                // Hides any tooltip on the control being left before focus moves.
                                ClsGeneral.Hidetoottip(this.Controls.Find(strControlName, true)[0]);
                                // Example: active control at index 5 with index 4 usable gives p =
                                // 3. SetFocus(CtrlNames[3]) then fakes Enter there, and focus
                                // lands on index 4.
                                p = findPreviouscontrolIndex(Count);
                                // p = -1 means the previous usable control is index 0, which has
                                // no predecessor to fake Enter on, so it is focused directly.
                                if (p == -1)
                                {
                                    ClsGeneral.setctrlfocus(this.Controls.Find(this.CtrlNames[0], true)[0]);
                                }
                                else if (p > -2)
                                {
                                    // p is two below the target; the synthetic Enter on
                                    // CtrlNames[p] moves focus one step forward onto the target.
                                    this.SetFocus(this.CtrlNames[p]);
                                }
                                else
                                {
                                    // p = -2 comes back when the search runs past the start of the
                                    // list, so Shift+Tab wraps to the last entry.
                                    ClsGeneral.setctrlfocus(this.Controls.Find(this.CtrlNames[this.CtrlNames.Length - 1], true)[0]);
                                }
                                // Returning true marks the key as handled, so the default
                                // Shift+Tab focus change does not also run.
                                return true;
                            }
                            // Advances the index only for entries that did not match the active
                            // control.
                            Count = Count + 1;
                        }
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    // Plain Tab searches CtrlNames from the start for the active control's
                    // position.
                    Count = 0;
                    foreach (string strControlName in this.CtrlNames)
                    {
                        // Skipped entirely when no control is active, leaving the key to the base
                        // class.
                        if (this.ActiveControl != null)
                        {
                            // Only a listed control triggers the custom forward move.
                            if (strControlName.Equals(this.ActiveControl.Name))
                            {
                                // Hides any tooltip shown on the control being left.
                                ClsGeneral.Hidetoottip(this.Controls.Find(strControlName, true)[0]);
                                // On the last entry Tab wraps: Count - (Length - 1) is always 0
                                // here, so focus goes from the last control to CtrlNames[0].
                                if (Count == this.CtrlNames.Length - 1)
                                {
                                    // Passes both the control being left and CtrlNames[0] to
                                    // setctrlfocus.
                                    ClsGeneral.setctrlfocus(this.Controls.Find(strControlName, true)[0], this.Controls.Find(this.CtrlNames[Count - (this.CtrlNames.Length - 1)], true)[0]);
                                    // Key handled; the default Tab focus change is suppressed.
                                    return true;
                                }
                                else
                                {
                                    // Fakes Enter on the current control, so Tab behaves exactly
                                    // like Enter and skips hidden or disabled entries the same
                                    // way.
                                    this.SetFocus(this.CtrlNames[Count]);
                                    // Key handled, so the default tab order is never consulted.
                                    return true;
                                }

                            }
                            // Moves on to the next CtrlNames entry.
                            Count = Count + 1;
                        }
                    }
                }
                #endregion
            }
            // All other keys and messages get the normal UserControl processing.
            return base.ProcessCmdKey(ref msg, keyData);

        }

        //find previous control
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // Returns the index two below the previous usable control, matching how ProcessCmdKey
            // uses SetFocus. It returns -1 when that control is index 0, and -2 when none exists
            // before currentIndex.
            if (currentIndex == 0)
            {
                // At the head of the list there is no predecessor; -2 tells the caller to wrap to
                // the last control.
                return currentIndex - 2;
            }
            else
            {

                // Looks up the entry just before currentIndex and overwrites Allctrls.
                this.Allctrls = this.Controls.Find(this.CtrlNames[currentIndex - 1], true);
                // Hidden or disabled predecessors are skipped by recursing one step further back.
                // In the designer txtInsId is invisible, so Shift+Tab from cmbInsRelation lands on
                // txtInsCardId.
                if (this.Allctrls[0].Visible && this.Allctrls[0].Enabled)
                {
                    // A usable tab page is not a focus target itself: its TabControl steps back
                    // one page and the search keeps going backwards.
                    if (this.Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // Stops switching pages at the first page, but the backward search still
                        // continues.
                        if (((TabControl)((TabPage)this.Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)this.Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)this.Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        // Continues the search from the tab page's own index.
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    // Found a usable predecessor at currentIndex - 1; two below currentIndex is
                    // what the caller needs to fake Enter on.
                    return currentIndex - 2;
                }
                else
                {
                    // Skips the unusable predecessor and searches one more step back.
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }

        }

        /// <summary>
        /// Change Text To Upper On change Event
        /// </summary>
        /// <param name="sender">TextBox</param>
        /// <param name="e">EventArgs</param>
        void obj_TextChanged(object sender, EventArgs e)
        {
            // Upper-cases the text of the sending control and puts the caret back at the end,
            // because assigning Text resets the selection to the start.
            try
            {
                // Matches the exact runtime type name, so only these four types are handled and
                // any other sender is left unchanged.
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

                    (Allctrls[0] as NumGARLADORCtrl).textBox1.Text = (Allctrls[0] as NumGARLADORCtrl).textBox1.Text.ToUpper();
                    (Allctrls[0] as NumGARLADORCtrl).textBox1.Select((Allctrls[0] as NumGARLADORCtrl).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                // Logs the failure before showing the message.
                Errorlog.WriteError("InsPlan", "obj_TextChanged", ex.Message, ex);
                // Shows the error text to the user.
                Validation.v.MsgBox(ex.Message);
            }
        }


        /// <summary>
        /// Get the next foucus set
        /// </summary>
        /// <param name="CurrentCtrl">Current CTRL</param>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            // Starting from CurrentCtrl, focuses the next visible and enabled entry in CtrlNames,
            // hopping over hidden or disabled ones and selecting tab pages on the way. On the last
            // entry it does nothing.
            try
            {
                // i tracks the index of the current loop name; j is the index of the candidate
                // after it.
                int i = 0, j = 0;
                // The loop keeps going after a skip: CurrentCtrl is renamed to the skipped entry,
                // so the very next iteration matches it and looks one further.
                foreach (string name in this.CtrlNames)
                {
                    // Only the entry equal to CurrentCtrl, or whichever entry CurrentCtrl was
                    // moved on to, does any work.
                    if (name == CurrentCtrl)
                    {
                        // Candidate is the entry right after the matched name.
                        j = i + 1;
                        // Past the end of the list nothing is focused.
                        if (this.CtrlNames.Length > j)
                        {
                            // Looks up the candidate and overwrites Allctrls.
                            this.Allctrls = this.Controls.Find(this.CtrlNames[j], true);

                            //**************************************** Start TAB Focus ********************************************************
                            if (this.Allctrls[0].Name.ToLower().Substring(0, 3).ToLower().Trim() == "tab")
                            {
                                ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedTab = (TabPage)this.Allctrls[0];
                                // Brings the tab page into view, then treats the page as the
                                // current entry so the next iteration moves on to the control
                                // after it.
                                CurrentCtrl = this.Controls.Find(this.CtrlNames[j], true)[0].Name;
                                // Advances i by hand because continue skips the increment at the
                                // bottom of the loop.
                                i = i + 1;
                                // Goes straight on to the next CtrlNames entry.
                                continue;
                            }
                            //**************************************** End TAB Focus **********************************************************
                            else
                            {
                                // Runs at most once: it either focuses and returns, or breaks to
                                // skip the candidate.
                                while (true)
                                {
                                    // Visible is false when the control or any parent is hidden,
                                    // so every control inside the hidden groupBox2 and groupBox3
                                    // panels is skipped.
                                    if (this.Allctrls[0].Visible && this.Allctrls[0].Enabled)
                                    {
                                        // Focus is set only when the candidate's name is unique;
                                        // otherwise the method returns without moving.
                                        if (this.Allctrls.Length == 1)
                                        {
                                            // Passes the control being left together with the
                                            // target.
                                            ClsGeneral.setctrlfocus(this.Controls.Find(name, true)[0], this.Allctrls[0]);
                                        }
                                        // Stops after the first usable candidate, or after a
                                        // non-unique one.
                                        return;
                                    }
                                    else
                                    {
                                        // Example: from txtInsCardId the candidate txtInsId is
                                        // hidden, so CurrentCtrl becomes txtInsId and the next
                                        // pass focuses cmbInsRelation.
                                        CurrentCtrl = Allctrls[0].Name;
                                        // Leaves the inner loop so the outer loop can retry from
                                        // the skipped entry.
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Enter on the last entry leaves focus where it is; only Tab wraps to
                            // the start, in ProcessCmdKey.
                            return;
                        }
                    }
                    // Advances the index for entries that did not match or were skipped.
                    i = i + 1;
                }
            }
            catch (Exception ex)
            {
                // Logs the failure with this method's name.
                Errorlog.WriteError("InsPlan", "GetFocusOnNextControl", ex.Message, ex);
                // Shows the error text to the user.
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Key down Event
        /// </summary>
        /// <param name="sender">CONTROL</param>
        /// <param name="e">KEYDOWNEVENTARGS</param>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is acted on; every other key passes through unchanged.
            try
            {
                // Every navigation path triggered by a key press or by SetFocus arrives here as an
                // Enter.
                if (e.KeyCode == Keys.Enter)
                {
                    // For an AutoCompleteTextBox the move starts from its parent's name, and the
                    // parent-type checks below still run afterwards.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        // Moves on from the parent's position in CtrlNames.
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }
                    
                    // The numeric control's inner text box is not in CtrlNames, so navigation
                    // continues from the wrapper's name.
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else
                    {
                        // For a SearchCombo, Enter moves on only while its result grid (SetCtr,
                        // dgvInsSearch here) is hidden. While results are showing, Enter stays
                        // with the search control.
                        if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            if (!((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                            {

                                // Moves on from the SearchCombo's own name, since its inner text
                                // box is not listed.
                                GetFocusOnNextControl(((Control)sender).Parent.Name);
                            }
                        }
                        else
                        {
                            // For ordinary controls, navigation continues from the control's own
                            // name.
                            GetFocusOnNextControl(((Control)sender).Name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the failure with this method's name.
                Errorlog.WriteError("InsPlan", "obj_KeyDown", ex.Message, ex);
                // Shows the error text to the user.
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// enterChange
        /// </summary>
        private void EnterChange()
        {
            // The outer try exists only so the finally block runs: focus goes to the plan search
            // box even if wiring fails.
            try
            {
                try
                {
                    // Keyboard order for Enter and Tab. txtInsId is invisible in the designer, so
                    // navigation always skips it, and btnInsCusDin keeps its default tab stop
                    // because of its "btn" prefix.
                    this.CtrlNames = new string[]{
                    "txtInsPlan",
                    "txtInsBIN",
                    "cmbCardIdRef",
                    "cmbIdType",
                    "txtInsGroup",
                    "txtInsCardId",
                    "txtInsId",
                    "cmbInsRelation",
                    "txtInsCarrierId",
                    "txtInsPCH",
                    "txtInsCode",
                    "txtInsPersonCode",
                    "btnInsCusDin",
                    "cmbInsPrimaryPlan",
                    "txtInsCHoFullName",
                    "cmbInactive",
                    "dtpExpiryDate",
                    "txtInsCHoName"};
                    // Must run after CtrlNames is set, because it iterates that array.
                    ChangeControlonEnter();

                }
                catch (Exception ex)
                {
                    // Errors from building the list or wiring are shown here.
                    Validation.v.MsgBox(ex.Message);

                    // Logs the failure with this method's name.
                    Errorlog.WriteError("InsPlan", "EnterChange", ex.Message, ex);
                }
            }
            finally
            {
                // Puts the caret in the plan search text box, the first entry in CtrlNames.
                this.txtInsPlan.TextBox1.Focus();
                // Select makes the inner text box the active control.
                this.txtInsPlan.TextBox1.Select();
            }
        }

        /// <summary>
        /// Setting Items On Mdiparent
        /// </summary>
        public void loaddata()
        {
            // Binds every lookup combo to data with a leading "Select" row whose value is 0.
            // saveinsuranceplan and cmbCardIdRef_SelectedIndexChanged read SelectedValue, so they
            // depend on this having run.
            ClsGeneral.MDIFormSetting(this.Controls);
            // Each ComboFiller call draws from the in-memory master table filtered by type.
            ComboFiller(this.cmbInsRelation, Utils.MasterType.Relation.ToString());
            ComboFiller(this.cmbInsDepEig, Utils.MasterType.Department.ToString());
            ComboFiller(this.cmbInsOPIDQuel, Utils.MasterType.InsCode.ToString());
            ComboFiller(this.cmbCouponType, Utils.MasterType.CouponType.ToString());
            ComboFiller(this.cmbCardIdRef, Utils.MasterType.Cardid.ToString());
            // The Id Type list comes straight from RX_Master_Ref rather than the cached master
            // table.
            DataTable dtIdtype = DB.GetData("select * from [RX_Master_Ref] where TYPE like 'Patient_IDType'");
            // Prepends a "Select" row with Recordid 0, so index 0 always means nothing has been
            // chosen.
            DataRow dr = dtIdtype.NewRow();
            dr["Recordid"] = 0;
            dr["Code"] = "Select";
            // Inserted at position 0 so it becomes the first item.
            dtIdtype.Rows.InsertAt(dr, 0);
            // Binding happens after the insert so the combo shows "Select" first.
            this.cmbIdType.DataSource = dtIdtype;
            this.cmbIdType.DisplayMember = "Code";
            this.cmbIdType.ValueMember = "Recordid";
            // Selects the placeholder row.
            this.cmbIdType.SelectedValue = "0";
            // Raises the search result grid above the panels so its rows are not hidden behind
            // them.
            dgvInsSearch.BringToFront();
        }

        #endregion
        #region Controls Event

        /// <summary>
        /// InsPlan_Load
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void InsPlan_Load(object sender, EventArgs e)
        {
            // Applies shared form styling to all child controls.
            ClsGeneral.MDIFormSetting(this.Controls);
            // Sets the plan search query from the global setting. The next line widens its search
            // columns beyond the designer's setting by adding processor_control.
            this.txtInsPlan.Query = GlobalVariables.InsurancePlanQuery;
            this.txtInsPlan.SearchingMember = "PlanCode,Plan_Bin,processor_control";
            // Sets the keyboard order and wiring, then focuses the search box.
            this.EnterChange();
            // Hides the result grid at start; obj_KeyDown treats a hidden grid as permission for
            // Enter to leave the search box.
            this.txtInsPlan.SetCtr.Visible = false;
            // Configures the coupon amount control's decimal handling with the arguments 2 and
            // 999999, then enables its validation.
            this.txtCouponValueAmount.SetDecimalPoint(2, 999999);
            this.txtCouponValueAmount.IsValidateFired = true;
            // Sizes the inner text box of the coupon amount control.
            this.txtCouponValueAmount.textBox1.Width = 79;
            this.txtCouponValueAmount.textBox1.Height = 20;
            // Tooltip title is the pharmacy name from global settings.
            this.toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
            this.txtInsPlan.Focus();
            // Applies the Id Type enabling rule to whatever Card Id Ref currently holds; any error
            // is shown by that handler.
            cmbCardIdRef_SelectedIndexChanged(sender, e);
            // Widens the drop-down lists without changing the combo width.
            cmbIdType.DropDownWidth = 300;
            cmbCardIdRef.DropDownWidth = 300;
            // Starts the status combo on its first item, "None".
            cmbInactive.SelectedIndex = 0;
        }
        #endregion
        #region Others Events
        /// <summary>
        /// Set Value to Combo
        /// </summary>
        /// <param name="cmb">Combo</param>
        /// <param name="strMasterType">String</param>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            // Builds a copy of the global master rows for one type and binds it to cmb, with a
            // "Select" row (recordid "0") on top. Example: three Relation rows give four items,
            // and index 0 is "Select".
            try
            {
                DataTable dt = null;
                DataRow dr;
                // The type is spliced into a DataTable filter expression; a type with no rows
                // gives an empty result.
                DataRow[] DTRxMasterRows = GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable dtRxMaster = null;

                // Clone copies only the column structure, so each matching row is copied in column
                // by column below.
                dtRxMaster = GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow rRows in DTRxMasterRows)
                {
                    dtRxMaster.Rows.Add();
                    foreach (DataColumn col in dtRxMaster.Columns)
                    {
                        // Copies values by column name into the newest row.
                        dtRxMaster.Rows[dtRxMaster.Rows.Count - 1][col.ColumnName] = rRows[col.ColumnName];
                    }
                }

                dt = dtRxMaster;
                if (dt == null)
                    dt = objMaster.List(strMasterType);
                if (dt != null)
                {
                    // Placeholder row goes first so SelectedIndex 0, which BlankInsPlan resets to,
                    // always means "Select".
                    dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0]["recordid"] = "0";
                    dt.Rows[0]["code"] = "Select";

                    // AcceptChanges marks all rows unchanged before binding.
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = "Code";
                    // Value is RecordID, which saveinsuranceplan reads through SelectedValue.
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dt1 = null;
                    dt1 = new DataTable();
                    dr = dt1.NewRow();
                    dt1.Rows.InsertAt(dr, 0);
                    dt1.Rows[0]["recordid"] = "0";
                    dt1.Rows[0]["code"] = "Select";
                    dt1.AcceptChanges();
                    cmb.DataSource = dt1;
                }
            }
            catch (Exception ex)
            {
                // Logs the failure with this method's name.
                Errorlog.WriteError("InsPlan", "ComboFiller", ex.Message, ex);
                // Shows the error text to the user.
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Validating Insurance Plan Entries
        /// </summary>
        /// <returns></returns>
        /// 
        public bool ValidateInsPlan()
        {

            // Checks fields in a fixed order and stops at the first failure. An empty plan or BIN
            // returns false without a message; the later failures show one. The OP ID, copay and
            // PCH boxes it checks sit in groupBox3, which the designer hides.
            try
            {
                // Cleared first, so a failed validation leaves no plan id from an earlier run for
                // saveinsuranceplan to pick up.
                this.InsuranceRID = "";
                if(txtInsPlan.Text.Trim()=="")
                    return false;

                // BIN is required and must also pass objValidation.BinValidation.
                if(txtInsBIN.Text.Trim() != "")
                {
                    if (!objValidation.BinValidation(txtInsBIN))
                    {
                        objValidation.MsgBox("Invalid BIN");
                        txtInsBIN.Focus();
                        return false;
                    }
                }
                else
                {
                    return false;
                }

                // Resolves the typed plan code to its RX_Insurance RecordID, doubling any quotes
                // so the code stays a single SQL literal. saveinsuranceplan later saves this id as
                // Plan_ID.
                InsuranceRID = DB.GetDataField("SELECT RecordID FROM dbo.RX_Insurance where PlanCode='" + txtInsPlan.Text.Trim().Replace("'", "''") + "'", "RecordID", 0);
                // An unknown plan code yields nothing, and the entry is rejected.
                if (InsuranceRID != null && InsuranceRID.Trim() != "")
                {
                    // With a plan found, the card ID becomes mandatory and must pass
                    // CardValidation.
                    if (txtInsCardId.Text.Trim() != "")
                    {
                        if (!objValidation.CardValidation(txtInsCardId))
                        {
                            objValidation.MsgBox("Invalid card ID.");
                            txtInsCardId.Focus();
                            return false;
                        }

                    }
                    else
                    {
                        objValidation.MsgBox("Enter valid card ID.");
                        return false;
                    }
                   
                }
                else
                {
                    objValidation.MsgBox("InsurancePlan is not selected properly");
                    return false;
                }
                // Both copay percentages must be non-empty integers according to IsInteger.
                if (txtInsCoPayBrand.Text.Trim() != "")
                {
                    if (!objNumericTextBox.IsInteger(txtInsCoPayBrand.Text))
                    {
                        objValidation.MsgBox("Invalid copay brand");
                        txtInsCoPayBrand.Focus();
                        return false;
                    }
                }
                else
                {
                    objValidation.MsgBox("Enter valid copay brand");
                    return false;
                }
                if (txtInsCoPayGen.Text.Trim() != "")
                {
                    if (!objNumericTextBox.IsInteger(txtInsCoPayGen.Text))
                    {
                        objValidation.MsgBox("Invalid copay brand");
                        txtInsCoPayGen.Focus();
                        return false;
                    }
                }
                else
                {
                    objValidation.MsgBox("Enter valid copay general.");
                    return false;
                }
                // OP ID and PCH follow the same rule: required, and integer only.
                if (txtInsOPID.Text.Trim() != "")
                {
                    if (!objNumericTextBox.IsInteger(txtInsOPID.Text))
                    {
                        objValidation.MsgBox(" Invalid OP Id");
                        txtInsOPID.Focus();
                        return false;
                    }
                }
                else
                {
                    objValidation.MsgBox("Enter valid OP Id.");
                    return false;
                }
                if (txtInsPCH.Text.Trim() != "")
                {
                    if (!objNumericTextBox.IsInteger(txtInsPCH.Text))
                    {
                        objValidation.MsgBox("Invalid PCH.");
                        txtInsPCH.Focus();
                        return false;
                    }
                }
                else
                {
                    objValidation.MsgBox("Enter valid PCH.");
                    return false;
                }
                // Reached only when every check passed; InsuranceRID holds the resolved plan id at
                // this point.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception counts as a failed validation.
                Validation.v.MsgBox(ex.Message);

                // Logs the failure with this method's name.
                Errorlog.WriteError("InsPlan", "ValidateInsPlan", ex.Message, ex);
                // Returns false so callers treat an exception like any other failed check.
                return false;
            }
        }

        /// <summary>
        /// Saving In Insurance Table
        /// </summary>
        /// <returns></returns>
        /// 
        public string saveinsuranceplan()
        {
            // Copies the form into objInsuranceplan and saves it. It returns "1" after an add, "2"
            // after an update, and "0" when the call does not report Result.Success.
            // ValidateInsPlan should run first so InsuranceRID is set.
            string a = "";

            try
            {
                // The hidden txtInsPlanName box holds the record id of an existing plan; when it
                // has text, the save is an update. Text that is not a number makes Convert throw,
                // and the exception reaches the caller.
                if (this.txtInsPlanName.Text.ToString() != "")
                    this.objInsuranceplan.RecordID = Convert.ToInt64(this.txtInsPlanName.Text.Trim());
                this.objInsuranceplan.PatientID = GlobalVariables.PatientRID;
                this.objInsuranceplan.PName = GlobalVariables.PatientName;
                this.objInsuranceplan.BIN = this.txtInsBIN.Text.Trim();
                this.objInsuranceplan.Cardholder_Name = this.txtCHName.Text.Trim();
                this.objInsuranceplan.CardID = this.txtInsCardId.Text.Trim();
                // Each SelectedValue.ToString needs a bound, selected combo; loaddata's "Select"
                // rows give "0" when nothing has been chosen.
                this.objInsuranceplan.IdType = cmbIdType.SelectedValue.ToString();
                this.objInsuranceplan.CardIdRef = cmbCardIdRef.SelectedValue.ToString();
                this.objInsuranceplan.Copay_Per_Brand = this.txtInsCoPayBrand.Text.Trim();
                this.objInsuranceplan.Copay_Per_Gen = this.txtInsCoPayGen.Text.Trim();
                this.objInsuranceplan.Dept_Eig = this.cmbInsDepEig.SelectedValue.ToString();
                this.objInsuranceplan.FacilityID = this.txtInsFacilityId.Text.Trim();

                this.objInsuranceplan.GroupNo = this.txtInsGroup.Text.Trim();
                this.objInsuranceplan.Home_Plan = this.txtInsHomePlan.Text.Trim();
                // Enum GetHashCode returns the enum's underlying number, so Status is stored as
                // the numeric value of Active or InActive as a string.
                if (chkActive.Checked)
                    this.objInsuranceplan.Status = GARLADOR.Utils.Status.Active.GetHashCode().ToString();
                else
                    this.objInsuranceplan.Status = GARLADOR.Utils.Status.InActive.GetHashCode().ToString();
                this.objInsuranceplan.OP_ID = this.txtInsOPID.Text.Trim();
                this.objInsuranceplan.OP_ID_quali = this.cmbInsOPIDQuel.SelectedValue.ToString();
                this.objInsuranceplan.PCH = this.txtInsPCH.Text.Trim();
                this.objInsuranceplan.PersonCode = this.txtInsPersonCode.Text.Trim();
                this.objInsuranceplan.CarrierId = this.txtInsCarrierId.Text.Trim();
                this.objInsuranceplan.InsID = this.txtInsId.Text.Trim();
                this.objInsuranceplan.CarHolderName = this.txtInsCHoFullName.Text.Trim();
                this.objInsuranceplan.InsCode = this.txtInsCode.Text.Trim();
                this.objInsuranceplan.CustomerDin = "";
                // Expiry is stored as month/day/year text, for example "03/07/2025".
                this.objInsuranceplan.ExpiryDate = this.dtpExpiryDate.Value.ToString("MM/dd/yyyy");
                // Plan id resolved by ValidateInsPlan from the typed plan code.
                this.objInsuranceplan.Plan_ID = InsuranceRID;
                this.objInsuranceplan.PlanCode = this.txtPatientPlanInfoCode.Text.Trim();
                this.objInsuranceplan.PlanName = this.txtInsPlan.Text.Trim();
                // Stores the position in the list, not the text: 0 None, 1 Primary Plan, 2
                // Secondry Plan.
                this.objInsuranceplan.Primaryplan = this.cmbInsPrimaryPlan.SelectedIndex.ToString();
                this.objInsuranceplan.Primaryplan = this.cmbInsPrimaryPlan.SelectedIndex.ToString();
                this.objInsuranceplan.Relation = this.cmbInsRelation.SelectedValue.ToString();

                this.objInsuranceplan.MediGapId = this.txtMedigapId.Text.Trim();

                this.objInsuranceplan.CouponType = this.cmbCouponType.SelectedValue.ToString();
                this.objInsuranceplan.CouponNumber = this.txtCouponNumber.Text;
                // Coupon amount is taken as raw text from the numeric control's inner box.
                this.objInsuranceplan.CouponvalueAmount = this.txtCouponValueAmount.textBox1.Text;

                string strRes = "";
                // Uses the same record-id test as above to choose Update or Add.
                if (this.txtInsPlanName.Text.ToString() != "")
                    strRes = this.objInsuranceplan.Update(objInsuranceplan);
                else
                    strRes = this.objInsuranceplan.Add(objInsuranceplan);

                // Success is matched against the enum's name as a string.
                if (Result.Success.ToString() == strRes)
                {
                    if (this.txtInsPlanName.Text.ToString() != "")
                        a = "2";
                    else
                        a = "1";
                }
                else
                {
                    a = "0";
                }
                return a;
            }
            catch
            {
                // Rethrows so the caller sees the original exception and stack.
                throw;
            }
        }
        /// <summary>
        /// Same placeholder-and-bind routine as ComboFiller, but it writes the id and "Select" into
        /// the first two columns by position, so dt must have the id first and the display text
        /// second.
        /// </summary>
        private void FillCombo(ComboBox cmb, DataTable dt, string dismem)
        {
            try
            {
                DataRow dr;
                // With no table, a bare two-column table holding only the placeholder is bound
                // instead.
                if (dt != null)
                {
                    dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    // Column 0 receives "0" and column 1 receives "Select" by position.
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = dismem;
                    // The value column must be named RecordId for SelectedValue to work.
                    cmb.ValueMember = "RecordId";
                }
                else
                {

                    // Fallback table with two unnamed columns so the placeholder can be written by
                    // position.
                    DataTable dt1 = null;
                    dt1 = new DataTable();
                    DataColumn dc = new DataColumn();
                    DataColumn dc1 = new DataColumn();
                    dt1.Columns.Add(dc);
                    dt1.Columns.Add(dc1);
                    dr = dt1.NewRow();
                    dt1.Rows.InsertAt(dr, 0);
                    dt1.Rows[0][0] = "0";
                    dt1.Rows[0][1] = "Select";
                    dt1.AcceptChanges();
                    cmb.DataSource = dt1;
                }


            }
            catch (Exception ex)
            {
                // Shows the error text to the user.
                Validation.v.MsgBox(ex.Message);

                // Logs the failure with this method's name.
                Errorlog.WriteError("InsPlan", "FillCombo", ex.Message, ex);
            }

        }
        /// <summary>
        /// Resets the entry fields to empty, index 0, unchecked or "0.00". Every combo it touches
        /// must already hold at least one item, or setting index 0 throws and the catch reports it.
        /// The plan search text, the expiry date and the status combo are left as they are.
        /// </summary>
        private void BlankInsPlan()
        {
            try
            {
                this.txtInsBIN.Text = "";
                this.txtInsCardId.Text = "";
                this.cmbCardIdRef.SelectedIndex = 0;
                this.cmbIdType.SelectedIndex = 0;
                this.txtCHName.Text = "";
                this.txtInsCoPayBrand.Text = "";
                this.txtInsCoPayGen.Text = "";
                this.txtInsFacilityId.Text = "";
                this.txtInsGroup.Text = "";
                this.txtInsCarrierId.Text = "";
                this.txtInsId.Text = "";
                this.txtInsCHoFullName.Text = "";
                this.txtInsCode.Text = "";
                this.txtInsHomePlan.Text = "";
                this.txtInsOPID.Text = "";
                this.txtInsPCH.Text = "";
                this.txtInsPersonCode.Text = "";
                // Clearing the hidden record id means the next save is an add, not an update.
                this.txtInsPlanName.Text = "";
                this.cmbInsDepEig.SelectedIndex = 0;
                this.cmbInsOPIDQuel.SelectedIndex = 0;
                this.cmbInsPrimaryPlan.SelectedIndex = 0;
                this.cmbInsRelation.SelectedIndex = 0;
                this.txtMedigapId.Text = "";
                this.chkActive.Checked = false;
                this.cmbCouponType.SelectedIndex = 0;
                this.txtCouponNumber.Text = "";
                // Coupon amount resets to the zero string with two decimals rather than to empty.
                this.txtCouponValueAmount.textBox1.Text = "0.00";

            }
            catch (Exception ex)
            {
                // Shows the error text to the user.
                Validation.v.MsgBox(ex.Message);

                // Logs the failure with this method's name.
                Errorlog.WriteError("InsPlan", "BlankInsPlan", ex.Message, ex);
            }


        }
        #endregion
        #region Controls Event

        /// <summary>
        /// Clears the plan search text first, then every other field through BlankInsPlan.
        /// </summary>
        private void btnInsClear_Click(object sender, EventArgs e)
        {
            this.txtInsPlan.Text = "";
            // Also clears txtInsPlanName, which turns the next save into an add.
            this.BlankInsPlan();
        }

        /// <summary>
        /// Enables Id Type only when Card Id Ref's selected value is "1614", "1615" or "1616"; any
        /// other value, including the "Select" row's "0", disables it.
        /// </summary>
        private void cmbCardIdRef_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Compares the value as text. A null SelectedValue, as before loaddata binds the
                // combo, throws and is reported by the catch.
                if (cmbCardIdRef.SelectedValue.ToString() == "1614")
                    cmbIdType.Enabled = true;
                else
                    if (cmbCardIdRef.SelectedValue.ToString() == "1615")
                        cmbIdType.Enabled = true;
                else
                        if (cmbCardIdRef.SelectedValue.ToString() == "1616")
                        cmbIdType.Enabled = true;
                    else
                        cmbIdType.Enabled = false;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user but not logged.
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion



        /// <summary>
        /// Subscriptions are stored in the objclickplancode field through explicit accessors, so
        /// handlers can be combined into it and removed from it.
        /// </summary>
        public event clickplancode eventclickplancode
        {
            add
            {
                objclickplancode += value;
            }
            remove
            {
                objclickplancode -= value;
            }
        }

        /// <summary>
        /// Plan RecordID looked up by ValidateInsPlan and read by saveinsuranceplan as Plan_ID; it
        /// is reset to empty at the start of each validation.
        /// </summary>
        string InsuranceRID;
        /// <summary>
        /// Opens the custom DIN form centred on screen, with no border or control box, after
        /// applying the shared form styling, and shows it through ClsGeneral.BackGroundPopup.
        /// </summary>
        private void btnInsCusDin_Click(object sender, EventArgs e)
        {
            try
            {
                BelmeRix.Patients.PatientCustomDin frm = new BelmeRix.Patients.PatientCustomDin();
                ClsGeneral.MDIFormSetting(frm);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ControlBox = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                ClsGeneral.BackGroundPopup(frm);
            }
            catch (Exception ex)
            {
                // Any failure while opening the form is shown as a message and not logged.
                Validation.v.MsgBox(ex.Message);
            }
        }
    }
}
