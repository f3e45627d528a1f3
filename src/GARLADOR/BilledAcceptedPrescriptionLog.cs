// Claim Rxs - Accepted Claim Rxs

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using System.Drawing.Printing;
using GlobalData;
using System.Data;
using System.Drawing;

namespace GARLADOR
{
    public partial class BilledAcceptedPrescriptionLog : Form
    {
        #region "Variable Declaration"
        /// <summary>
        /// Container for components that need disposal; only the ToolTip is registered in it, and
        /// the Designer's Dispose releases it with the form.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// BindPlans does not use this instance; it creates its own local Insurance that hides this
        /// field.
        /// </summary>
        Insurance objInsurance = new Insurance();
        /// <summary>
        /// Report service whose BilledReport call fills the grid and the total in GetData.
        /// </summary>
        BLL.Reports objReport = new BLL.Reports();
        /// <summary>
        /// Second table of the last report result; Total() reads the "Total" value from its first
        /// row, and each GetData call replaces it.
        /// </summary>
        DataTable dtTotal = new DataTable();
        String strRXStatus = string.Empty;        
        string planId = string.Empty;
        /// <summary>
        /// Rights value returned by ClsGeneral.GetUserRights; after the constructor it holds the
        /// text the rights check compared against.
        /// </summary>
        public string Flag = "";
        public bool statusFiltervisible = false;
        /// <summary>
        /// Last report result; GetData replaces it on each Generate and expects at least two tables
        /// in it.
        /// </summary>
        DataSet dsReport = null;
        /// <summary>
        /// First table of dsReport, bound as the grid's DataSource, so its columns become the grid
        /// columns.
        /// </summary>
        DataTable dtReport = null;
        /// <summary>
        /// Comma-separated names of the columns that PrintReport hid; printDocument1_EndPrint reads
        /// it to show them again.
        /// </summary>
        String AllVisibleColumns = "";
        /// <summary>
        /// Comma-separated record ids of the checked rows, filled by EditRx.
        /// </summary>
        string selectedRecord = "";
        /// <summary>
        /// Shared scratch array for Controls.Find results; many navigation methods overwrite it, so
        /// its contents are valid only just after the Find that filled it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Keyboard navigation order, set in EnterChange; Tab, Shift+Tab and Enter move focus by
        /// position in this array.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// Host Rx form, taken from ParentForm in EditRx; the same host also receives the response
        /// form in ShowResponseReport.
        /// </summary>
        ProcessRx frmRx;
        #endregion

        #region "Constructor"
        /// <summary>
        /// The rights check runs before any control is built; when it fails, Close is called and
        /// InitializeComponent is skipped, so the form has no controls.
        /// </summary>
        public BilledAcceptedPrescriptionLog()
        {
            try
            {
                // Tag keeps the boolean result of the rights check on the form.
                Tag = CheckUserRights();
                if (!(Boolean)Tag)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                    // Taking the Date property drops the time of day, so
                    // the range starts at midnight. The From date is one month before
                    // GlobalVariables.CurrentDate.
                    dtpFromDate.Value = GlobalVariables.CurrentDate.AddMonths(-1).Date;
                    // Both pickers get a midnight time, so a same-day range has From equal to To,
                    // and btnGenReport_Click accepts it.
                    dtpToDate.Value = GlobalVariables.CurrentDate.Date;
                    // Must come after InitializeComponent because it fills cmbPlan, which exists
                    // only once the designer code has run.
                    BindPlans();
                }
            }
            catch (Exception ex)
            {
                // Any failure during construction is shown to the user and written to the error
                // log; the form stays open with whatever was built.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "UnbilledPrescriptionLog", ex.Message, ex);
            }
        }
        #endregion

        #region CheckUserRights
        private Boolean CheckUserRights()
        {
            try
            {
                // Only "FullAccess" and "ReadOnly" are accepted below; any other returned text,
                // including an empty string, is refused.
                Flag = ClsGeneral.GetUserRights("212");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    // A refusal shows the message first and then returns false, so the constructor
                    // closes the form.
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "CheckUserRights", ex.Message, ex);
                // An exception during the check counts as no access.
                return false;
            }
        }
        #endregion

        #region Page Setting 
        // v25.1
        /// <summary>
        /// TAB PAGE SETTINGS
        /// </summary>
        private void ChangeControlonEnter()
        {
            // Wires every control named in CtrlNames for keyboard handling; EnterChange must set
            // CtrlNames first, or the foreach throws on a null array and the catch reports it.
            try
            {
                foreach (string ct in CtrlNames)
                {
                    // The search is recursive, so controls inside the grpUnbilledPrescriptionLog
                    // panel are found by name.
                    Allctrls = this.Controls.Find(ct, true);

                    // Buttons and tab pages are left with their normal behaviour; only input
                    // controls get the custom Enter handling.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                    }
                    else if (Allctrls.Length == 1)
                    {
                        // Types are matched by exact full name, so a subclass of TextBox or
                        // ComboBox falls into the empty else and is not wired.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // TabStop is turned off because focus order comes from CtrlNames
                            // through ProcessCmdKey and obj_KeyDown, not from the form's tab
                            // order.
                            Allctrls[0].TabStop = false;
                            // Return in this box moves focus to the next name in CtrlNames.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            // Enter and Leave switch the box's highlight colour on and off.
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            // cmbPlan takes this branch; it gets the same Return navigation and
                            // highlight as a TextBox, but no upper-casing.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            // A MaskedTextBox gets the same navigation and highlight as a TextBox,
                            // but no upper-casing.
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
                            // A standard DateTimePicker gets Return navigation but no highlight
                            // handlers.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            // A CheckBox gets Return navigation but no highlight handlers.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((Date)Allctrls[0]).TabStop = false;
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
                // A failure on one name stops the loop, so later controls in CtrlNames stay
                // unwired.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// HIGHLIGHT CONTROL ON ENTER
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The control is found again by name rather than used from sender directly; the first
            // match gets the highlight colour.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// RESET CONTROL COLOR ON LEAVE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Restores the normal colour of the control that lost focus, found by its name as on
            // Enter.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// CHANGE CONTROL ON RETURN or ENTER and TAB
        /// </summary>
        /// <param name="str"></param>

        private void SetFocus(string str)
        {
            // Sends a synthetic Return to the named control, and obj_KeyDown then focuses the
            // control after it in CtrlNames; so SetFocus(name) lands on the successor of name, not
            // on name itself.
            try
            {
                // Indexing [0] below throws when the name is not found; the catch reports it.
                Allctrls = this.Controls.Find(str, true);


                // Every branch does the same thing, except that composite controls receive the
                // Return on their inner text box, which obj_KeyDown maps back to the parent's
                // name.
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
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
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
                    obj_KeyDown((Date)Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Intercepts keys before the focused control sees them, so Tab, Shift+Tab, Escape, PageUp
        /// and PageDown act the same from any control on the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Position of the current name while walking CtrlNames.
            int i = 0;
            int ctrlInx = 0;


            // 0x0100 and 0x0104 are the Win32 key-down and system-key-down messages; key-up and
            // character messages go to the base class.
            if (msg.Msg == 0x0100 || msg.Msg == 0x104)
            {
                // Shift+Tab: findPreviouscontrolIndex returns the index two before the target,
                // because SetFocus moves one step forward. Example: on cmbPlan (index 2) it
                // returns 0, and SetFocus("dtpFromDate") lands on dtpToDate.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string ct in CtrlNames)
                    {
                        // Compares by name; when the active control is not in CtrlNames no match
                        // is found and the key is still swallowed below.
                        if (ct.Equals(ActiveControl != null ? ActiveControl.Name : null))
                        {
                            ctrlInx = findPreviouscontrolIndex(i);

                            // -1 means the target is the first control; SetFocus cannot reach
                            // index 0 because it always moves one step forward, so focus is set
                            // directly.
                            if (ctrlInx == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (ctrlInx > -2)
                            {
                                // Any value of 0 or above goes through SetFocus, which lands on
                                // the next visible control after that index.
                                SetFocus(CtrlNames[ctrlInx]);
                            }
                            else
                            {
                                // -2 comes back when walking backward passes index 0, so Shift+Tab
                                // on the first control wraps to the last one.
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }

                            // True marks the key as handled so WinForms does not also move focus.
                            return true;
                        }
                        i = i + 1;

                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    // Tab: SetFocus on the current name moves focus to its successor; the last
                    // name wraps to the first.
                    i = 0;
                    foreach (string ct in CtrlNames)
                    {
                        if (ct.Equals(ActiveControl != null ? ActiveControl.Name : null))
                        {
                            if (i == CtrlNames.Length - 1)
                            {
                                // i equals Length - 1 here, so the index is 0: Tab on txtSNo
                                // (index 7) goes to dtpFromDate.
                                setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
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
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes the form from any control.
                    Close();
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // PageUp scrolls the grid up one row; at the top it stays at row 0, and an
                    // empty grid is left alone.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                            dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        else
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    // "Next" is the enum name Keys.ToString gives for PageDown; the grid scrolls
                    // down one row and never past the last row.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                            dgvSearch.FirstDisplayedScrollingRowIndex = Math.Min(dgvSearch.FirstDisplayedScrollingRowIndex + 1, dgvSearch.Rows.Count - 1);
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.Rows.Count - 1;
                        else
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                    }
                    return true;
                }
            }
            // All other keys and messages keep their normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// PREVIOUS CONTROL INDEX 
        /// </summary>
        /// <param name="currentIndex"></param>
        /// <returns></returns>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // From index 0 there is no earlier control; -2 tells ProcessCmdKey to wrap to the last
            // control.
            if (currentIndex == 0)
                return currentIndex - 2;
            else
            {
                // Looks at the control just before currentIndex.
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                // A visible, enabled predecessor at p = currentIndex - 1 is the target, and p - 1
                // is returned so SetFocus's one-step move lands on it; for cmbPlan at 2 that gives
                // 0.
                if (Allctrls[0].Visible == true && Allctrls[0].Enabled == true)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // For a tab page, the owning TabControl moves back one page, and the
                        // search keeps walking backward.
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }

                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                        return currentIndex - 2;
                }
                else
                {
                    // A hidden or disabled predecessor is skipped by repeating the search from its
                    // index; if every earlier control is skipped, the walk reaches 0 and returns
                    // -2.
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }


        /// <summary>
        /// Upper-cases the text and puts the caret after the last character, so typing continues at
        /// the end rather than jumping to the start.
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
                Errorlog.WriteError("UnbilledPrescriptionLog", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Moves focus to the first visible, enabled control after CurrentCtrl in CtrlNames; when
        /// the last name is reached it returns without moving focus.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int cInx = 0;
                foreach (string ct in CtrlNames)
                {
                    if (ct == CurrentCtrl)
                    {
                        // Candidate position just after the current name.
                        cInx = i + 1;
                        if (CtrlNames.Length > cInx)
                        {
                            Allctrls = this.Controls.Find(CtrlNames[cInx], true);
                            if (Allctrls[0].Name.Contains("tb"))
                            {
                                continue;
                            }
                            else
                            {
                                // A visible, enabled candidate with one match gets focus and ends
                                // the method.
                                while (true)
                                {
                                    cInx++;
                                    if (Allctrls[0].Visible == true && Allctrls[0].Enabled == true)
                                    {
                                        if (Allctrls.Length == 1)
                                        {
                                            setctrlfocus(Allctrls[0]);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // A hidden or disabled candidate becomes the new current
                                        // name and the foreach goes on, so the next iteration
                                        // matches it and tries the name after. Example: if
                                        // btnGenReport were hidden, Return on cmbPlan would land
                                        // on btnPrintReport.
                                        CurrentCtrl = Allctrls[0].Name;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    i = i + 1;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("UnbilledPrescriptionLog", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Composite controls receive focus on their inner text box so the caret is where typing
        /// goes; Focus and then Select are both called for each type.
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
        /// Only Return moves focus; every other key is left to the control.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        // For an AutoCompleteTextBox the search starts from its parent's name.
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }
                    // Inner text boxes of composite controls report their parent's name, because
                    // CtrlNames lists the composite, not the inner box.
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // While the SearchCombo's SetCtr control is visible, Return does not move
                        // focus.
                        if (!((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        // Plain controls use their own name.
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("UnbilledPrescriptionLog", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void EnterChange()
        {
            try
            {
                // This order sets Tab and Enter navigation: the date range, then the plan, the
                // four buttons, and last the SNo find box.
                CtrlNames = new string[] { "dtpFromDate", "dtpToDate", "cmbPlan", "btnGenReport", "btnPrintReport", "btnEdit", "btnCancel", "txtSNo" };
                // Wiring happens once per load; running it again would attach the handlers a
                // second time.
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("UnbilledPrescriptionLog", "EnterChange", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region btn_Click Events and Function
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block resets the cursor, including on the early return below.
                Cursor.Current = Cursors.WaitCursor;
                
                // Index 0 is the "Select" placeholder inserted by BindPlans and -1 is no
                // selection; both are refused before any query runs.
                if (cmbPlan.SelectedIndex <= 0)
                {
                    Validation.v.MsgBox("Invalid Plan");
                    cmbPlan.Focus();
                    cmbPlan.Select();
                    return;
                }
                
                DateTime fromDate = Convert.ToDateTime(dtpFromDate.Value);
                DateTime ToDate = Convert.ToDateTime(dtpToDate.Value);
                // Only a From date later than To is refused; equal dates pass.
                if (DateTime.Compare(fromDate, ToDate) > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
                else
                {
                    // GetData runs only for a real plan and an ordered range.
                    GetData();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "btnGenReport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        private void BindPlans()
        {
            try
            {
                // Plan list comes from Insurance.ListCombo; its column 1 gets the placeholder text
                // and its RecordID and PlanCode columns back the combo.
                Insurance objInsurance = new Insurance();
                DataTable dt = objInsurance.ListCombo();
                // The placeholder row has only column 1 filled; its other columns, including
                // RecordID, stay null.
                DataRow dr = dt.NewRow();
                dr[1] = "Select";
                // Inserted at position 0 so the placeholder is the first item, which
                // btnGenReport_Click treats as no plan.
                dt.Rows.InsertAt(dr, 0);
                // Marks the inserted row as unchanged so the table carries no pending edits.
                dt.AcceptChanges();
                cmbPlan.DataSource = dt;
                cmbPlan.ValueMember = "RecordID";
                cmbPlan.DisplayMember = "PlanCode";                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "BindPlans", ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs the report for the chosen plan and range, binds table 0 to the grid, and fills the
        /// SNo count, quantity and value totals below it; with no rows the grid and totals are
        /// hidden and cleared.
        /// </summary>
        private void GetData()
        {
            try
            {
                dsReport = new DataSet();
                dtReport = new DataTable();
                // Index 0 maps to an empty plan id; btnGenReport_Click already refuses index 0, so
                // on that path a plan's RecordID is passed.
                if (cmbPlan.SelectedIndex == 0) planId = ""; else planId = cmbPlan.SelectedValue.ToString();
                // The dates are passed with their midnight times; the last argument is an empty
                // string.
                dsReport = objReport.BilledReport(planId, Convert.ToDateTime(dtpFromDate.Value), 
                                                            Convert.ToDateTime(dtpToDate.Value), "");
                // Table 0 holds the rows shown and table 1 the summed "Total" read by Total().
                dtReport = dsReport.Tables[0];
                // A result with fewer than two tables throws here, and the catch shows the message
                // with the grid left as it was.
                dtTotal = dsReport.Tables[1];
                
                if (dtReport.Rows.Count > 0)
                {
                    dgvSearch.Visible = true;                    
                    grpTotal.Visible = true;
                    dgvSearch.DataSource = dtReport;
                    // Column layout must run after DataSource is set, because the columns it names
                    // come from the bound table.
                    SetDisplayColumnWidth();
                    Total();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                    // The SNo total is the number of report rows.
                    lblTotalSNo.Text = dtReport.Rows.Count.ToString();
                    lblTotalQty.Text = "0";
                    // Quantity total: the running sum is kept as label text and parsed again on
                    // each row, e.g. Qty 30 then 60 gives "0", "30", "90". A DBNull Qty turns into
                    // "" and Convert.ToDecimal throws; the catch reports it.
                    foreach (DataGridViewRow dr in dgvSearch.Rows)
                    {
                        lblTotalQty.Text = (Convert.ToDecimal(lblTotalQty.Text) + Convert.ToDecimal(dr.Cells["Qty"].Value.ToString())).ToString();
                    }
                }
                else
                {
                    // No rows: the old grid is unbound and hidden, and the totals are reset so
                    // earlier figures do not stay on screen.
                    Validation.v.MsgBox("Record not Found..!!");
                    dgvSearch.DataSource = null;
                    dgvSearch.Visible = false;
                    grpTotal.Visible = false;
                    // txtSNo gets focus again below, so focus ends in the SNo box.
                    dtpFromDate.Focus();
                    //Clear GRID Total--

                    lblTotalQty.Text = "0";
                    lblTotalSNo.Text = "";
                    lblTotalValue.Text = "";
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "GetData", ex.Message, ex);
            }
        }

        //v23.1 set column size and position
        private void SetDisplayColumnWidth()
        {
            try
            {
                // Shared grid formatting is applied first; the widths below then override it for
                // this report.
                ClsGeneral.DgvSetting(dgvSearch, true, "Total,RxID,Qty,Paid by Ins,copay", "SNo,RxS,Action");
                
                // The grid is editable only so the select checkboxes can change; every other
                // column is set read-only in the loop.
                dgvSearch.ReadOnly = false;
                foreach (DataGridViewColumn dc in dgvSearch.Columns)
                {
                    // The name test ignores case, so "Select" and "select" both stay editable.
                    if (dc.Name.ToLower() =="select")
                    {
                    }
                    else
                        dc.ReadOnly = true;
                }
                // These columns are hidden but keep their data; ClaimTransmitID is read when a
                // "View" cell is clicked or found by SNo.
                dgvSearch.Columns["Prescriber"].Visible = false;
                dgvSearch.Columns["rxid"].Visible = false;
                dgvSearch.Columns["ClaimTransmitID"].Visible = false;

                // Each name here must exist in the bound columns; a missing one throws, and the
                // catch leaves the rest of the layout undone.
                dgvSearch.Columns["Select"].Width = 15;
                dgvSearch.Columns["Select"].HeaderText = "";
                dgvSearch.Columns["Rx#"].Width = 45;
                dgvSearch.Columns["SNo"].Width = 20;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["FillDate"].Width = 60;
                dgvSearch.Columns["RxID"].Width = 60;
                dgvSearch.Columns["Patient Name"].Width = 85;
                dgvSearch.Columns["DrugName"].Width = 180;
                dgvSearch.Columns["Qty"].Width = 40;
                dgvSearch.Columns["Plan"].Width = 80;
                dgvSearch.Columns["copay"].Width = 40;
                dgvSearch.Columns["Paid by Ins"].Width = 70;
                dgvSearch.Columns["status"].Visible = false;
                dgvSearch.Columns["RxS"].Width = 40;
                dgvSearch.Columns["Action"].Width = 55;
                txtSNo.Focus();
                txtSNo.SelectAll();
                // The Action cell text drives later clicks: rows with a non-empty RxS get "View"
                // on red, the rest get an empty cell.
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    if (dr.Cells["RxS"].Value.ToString() != "")
                    {
                        dr.Cells["Action"].Value = "View";
                        dr.Cells["Action"].Style.BackColor = Color.Red;
                        dr.Cells["Action"].Style.ForeColor = Color.Black;
                    }
                    else
                    {
                        // Every row gets a string here, so the Action checks in
                        // dgvSearch_CellClick and txtSNo_KeyPress never read a null.
                        dr.Cells["Action"].Value = "";
                        dr.Cells["Action"].Style.BackColor = Color.PaleGoldenrod;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "SetDisplayColumnWidth", ex.Message, ex);
            }
        }

        /// <summary>
        /// Formats the first row's "Total" from dtTotal with two decimals, e.g. 12.5 becomes
        /// "12.50"; no row, or an empty or null value, gives "0.00".
        /// </summary>
        public void Total()
        {
            try
            {
                if (dtTotal.Rows.Count > 0)
                {
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["Total"].ToString()))
                    {
                        lblTotalValue.Text = "0.00";
                    }
                    else
                    {
                        lblTotalValue.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Total"].ToString()));
                    }
                }
                else
                {
                    lblTotalValue.Text = "0.00";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "Total", ex.Message, ex);
            }
        }
        #endregion

        #region Initial Form Load
        /// <summary>
        /// Runs after construction: wires keyboard navigation and hides the grid and totals until a
        /// report returns rows.
        /// </summary>
        private void BilledAcceptedPrescriptionLog_Load(object sender, EventArgs e)
        {
            try
            {
                // Must run before any Tab key is handled, because ProcessCmdKey walks CtrlNames.
                EnterChange();
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                dgvSearch.Visible = false;
                grpTotal.Visible = false;
                dtpFromDate.Focus();
                lblTotalQty.Text = "0";
                lblTotalSNo.Text = "";
                lblTotalValue.Text = "";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "UnbilledPrescriptionLog_Load", ex.Message, ex);
            }
        }
        #endregion

        #region btnCancel_Click
        /// <summary>
        /// BUTTON CANCEL CLICK EVENT TO CLOSE CURRENT FORM 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the form; Escape in ProcessCmdKey does the same.
            Close();
        }
        #endregion

        #region Printing Report
        /// <summary>
        /// Asks which columns to print, up to 8, then prints the grid; an empty grid only shows a
        /// message.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    PrintSelectPopup frm = new PrintSelectPopup();
                    // The popup receives the grid itself, so it can read the current columns.
                    frm.originalGRDView = dgvSearch ;
                    ClsGeneral.MDIFormSetting(frm);
                    frm.maxcolallowed = 8;
                    frm.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(frm);
                    // An empty column list from the popup ends here without printing.
                    if (frm.selectedcolumns == "") return;                    
                    try
                    {
                        // Focus returns to the SNo box after the preview closes.
                        PrintReport(frm.selectedcolumns);
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    catch (Exception ex1)
                    {
                        Validation.v.MsgBox(ex1.Message);
                        Errorlog.WriteError("UnbilledPrescriptionLog", "btnPrintReport_Click", ex1.Message, ex1);
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "btnPrintReport_Click",ex.Message, ex);
            }
        }
        /// <summary>
        /// Print datagrid
        /// </summary>
        /// <param name="visiblecolumns"></param>
        private void PrintReport(string visiblecolumns)
        {
            try
            {
                // Reset so only the columns hidden by this print are restored at EndPrint.
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dc in dgvSearch.Columns)
                {
                    if (dgvSearch.Columns[dc.Name].Visible)
                    {
                        // Contains is a substring test on the selection string, so a visible
                        // column stays shown whenever its name occurs anywhere in that string.
                        if (!visiblecolumns.Contains(dc.Name))
                        {
                            dgvSearch.Columns[dc.Name].Visible = false;
                            // Each hidden name is recorded so printDocument1_EndPrint can show it
                            // again.
                            AllVisibleColumns = AllVisibleColumns + dc.Name + ",";
                        }
                    }
                }
                // The grid printer is set up with a title and the range formatted as MM/dd/yyyy.
                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "Unbilled Prescription Log", 
                        dtpFromDate.Value.ToString("MM/dd/yyyy"),dtpToDate.Value.ToString("MM/dd/yyyy"));
                // The preview shows printDocument1 at 100% zoom in an 850 by 600 window; rendering
                // the preview raises PrintPage and EndPrint.
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog { Document = printDocument1, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1.0 } });
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "PrintReport", ex.Message, ex);
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The checkbox column is hidden only while each page is drawn, then shown again.
                dgvSearch.Columns["select"].Visible = false;
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                // True asks the PrintDocument for another page, so PrintPage runs again until the
                // printer reports no more rows.
                if (more) e.HasMorePages = true;
                dgvSearch.Columns["select"].Visible = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex);
            }
        }


        #endregion

        #region btnEdit_Click
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Edit works on the checked rows, not on the current row.
            this.EditRx();
        }
        #endregion

        #region Edit Rx
        private void EditRx()
        {
            try
            {
                selectedRecord = "";
                // Checked rows give their recordid values as one string, which is split on commas
                // below.
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    return;
                }
                String[] arrSelRecord = selectedRecord.Split(Convert.ToChar(","));
                // One RefillAction per selected record, in grid order; the first one is loaded
                // first.
                RefillAction[] arrRx = new RefillAction[arrSelRecord.Length];
                for (int i = 0; i < arrSelRecord.Length; i++)
                {
                    arrRx[i] = new GARLADOR.RefillAction();
                    arrRx[i].OpenMode = "2"; //Edit
                    arrRx[i].RxRecordIDForEdit = arrSelRecord[i];
                }
                // The selected records are handed, in edit mode (OpenMode 2), to the ProcessRx that
                // hosts this screen; it shows the first one and moves on to the next as each is done.
                frmRx = (ProcessRx)this.ParentForm;
                // Mode 2 here matches the OpenMode "2" set on each RefillAction.
                frmRx.OpenMode = 2;
                frmRx.FromProfile = 1;
                frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                frmRx.ArrRxIDs = arrRx;
                frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                // Reset before LoadRxForm runs.
                GlobalData.GlobalVariables.ControlRemoved = false;
                frmRx.LoadRxForm();
                // This screen closes, so the Rx screen stays in front with the first record.
                this.Close();
                // Called after Close, on the host, which stays open.
                frmRx.SetCursor(false);
            }
            catch
            {}
        }

        #region Method:
        //Restore that columns Visibility
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            // Shows again the columns PrintReport hid, using the same substring test on
            // AllVisibleColumns; columns hidden by layout and not in that list stay hidden.
            foreach (DataGridViewColumn dc in dgvSearch.Columns)
            {
                if (!dgvSearch.Columns[dc.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dc.Name))
                    {
                        dgvSearch.Columns[dc.Name].Visible = true;
                    }
                }
            }
        }
        #endregion
        #endregion

        #region Cell Select
        /// <summary>
        /// Clicking any cell except Action toggles the row's checkbox; clicking a "View" Action
        /// cell opens that row's claim response.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have index -1 and are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1 )
            {
                if (dgvSearch.Columns[e.ColumnIndex].Name != "Action")
                {
                    // Convert.ToBoolean of a null or DBNull cell gives false, so an unset checkbox
                    // becomes checked on the first click.
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        // Checked rows show the SNo colour on their select and SNo cells even
                        // while the row is selected.
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    // Repaints the normal background of every row to match its checkbox.
                    DgvSNoChangeColor("");
                }
                else
                {
                    // An empty Action cell does nothing; SetDisplayColumnWidth wrote "View" only
                    // where RxS was non-empty.
                    if (dgvSearch.Rows[e.RowIndex].Cells["Action"].Value.ToString() == "View")
                    {
                        ShowResponseReport(dgvSearch.Rows[e.RowIndex].Cells["ClaimTransmitID"].Value.ToString());
                    }
                }
            }
        }
        #endregion

        #region Method :
        /// <summary>
        /// Colours the select and SNo cells of every row by checkbox state; with "find", checked
        /// rows get the selection colour instead of the background colour.
        /// </summary>
        private void DgvSNoChangeColor(String flag)
        {
            // Commits a pending checkbox edit so the Value read below is the one just clicked.
            dgvSearch.EndEdit();
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSearch.EndEdit();
        }
        #endregion

        #region ShowResponse
        /// <summary>
        /// Last response form opened; each call replaces it.
        /// </summary>
        private ShowResponse2 frmResonse;
        /// <summary>
        /// The argument is a claim transmission id, despite its name; callers pass the hidden
        /// ClaimTransmitID cell.
        /// </summary>
        public void ShowResponseReport(String Rxid)
        {
            frmResonse = new ShowResponse2();
            // Three buttons are hidden and the return button shown before the form is loaded.
            frmResonse.btnSendToPrintQueue.Visible = false;
            frmResonse.button2.Visible = false;
            frmResonse.button3.Visible = false;
            frmResonse.btnReturnToRx.Visible = true;
            long claimTransmitId;
            // Text that does not parse as a long returns without showing anything.
            if (!long.TryParse(Rxid, out claimTransmitId)) return;
            // The query is built from the parsed number and takes only accepted claims; if several
            // rows come back, the highest RecordId is used.
            DataTable dt = DB.GetData("select  * from rx_claimtransmission where RecordId= " + claimTransmitId + " and isclaimaccepted =1  order by Recordid desc ");
            if (dt.Rows.Count > 0)
            {
                // The response form gets the RxID and record id of that claim row.
                frmResonse.Rxid = dt.Rows[0]["RxID"].ToString();
                frmResonse.ClaimIDs = dt.Rows[0]["RecordID"].ToString();
                ((ProcessRx)this.ParentForm).LoadForm(frmResonse);
                txtSNo.Focus();
                txtSNo.SelectAll();
            }
        }
        #endregion

        #region btnCancel_Enter
        /// <summary>
        /// Keyboard focus on a button gets the same highlight as mouse hover; the four top buttons
        /// share these handlers.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }
        #endregion

        #region btnCancel_Leave
        /// <summary>
        /// Losing focus restores the button the same way as the mouse leaving.
        /// </summary>
        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }
        #endregion

        #region btnCancel_MouseEnter
        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            // The cast assumes a Button sender; only buttons are wired to this handler.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        #endregion

        #region btnCancel_MouseLeave
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // The look is reset according to the button's current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion
        // v24.3 txtSNo
        #region txtSNo Search
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys reach the box; Enter is a control character, so it
            // passes and triggers the search below.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar == (char)13)//Enter=13
            {
                // Searching needs a shown grid; otherwise focus simply goes back to the box.
                if (dgvSearch.Controls.Count > 0 && dgvSearch.Visible == true)
                {
                    // MaxRowCount is set before Search_SNo, which reads the number typed in
                    // txtSNo; on success SearchSNo holds the value to match.
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow dr in dgvSearch.Rows)
                        {
                            // The match is a string comparison with each row's SNo cell.
                            if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString())
                            {  
                                // Only rows with a non-empty Action cell, the "View" rows, open a
                                // response.
                                if(dr.Cells["Action"].Value.ToString()!= "")
                                {
                                    ShowResponseReport(dgvSearch.Rows[dr.Index].Cells["ClaimTransmitID"].Value.ToString());
                                    return;
                                }
                                else
                                {
                                    txtSNo.Focus();
                                    txtSNo.SelectAll();
                                }
                            }
                        }
                    }
                    // When no matching row opens a response, the box is reselected so the next
                    // number can be typed over it.
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }
        }

        private void txtSNo_TextChanged(object sender, EventArgs e)
        {}

        #endregion

    }
}
