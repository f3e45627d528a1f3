/*
 * Shows a pharmacy's EzMar alert inbox and lets the user open an alert to read it. The constructor
 * checks user rights. Load then requires EzMar to be enabled and a single rx_pharmacy row with a
 * facility ID, which becomes PharmacyCode. Alert lists come from stored procedures that run
 * through the GARLADOR web service as serialized SqlCommand objects; each list is bound to
 * dgvInbox and shaped by SetColumnWidth. ShowDetail copies one row into a detail panel that covers
 * the same area as the list panel, and sends an update for that RecordID. Keyboard traversal
 * follows the CtrlNames list built by GetFocus and is driven from ProcessCmdKey.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GARLADOR;
using BelmeRix.GARLADORWebRef;
using GARLADOR.BLL;
using SerializeIT;
using System.Data.SqlClient;
using GARLADOR.Controls;
using GlobalData;


namespace GARLADOR
{
    public partial class EzMarAlertBox : System.Windows.Forms.Form
    {
        #region Variable Declaration
        
        /// <summary>
        /// Scratch result of the latest Controls.Find. Nearly every focus helper overwrites it, so
        /// its contents only hold until the next lookup.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Ordered control names that define Tab, Shift+Tab and Enter traversal. It stays null
        /// until GetFocus runs from Load.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// A new popup is created on each Alt+F. Its Flag and SNo are read after
        /// ClsGeneral.BackGroundPopup returns.
        /// </summary>
        MultipleSearchPopUp objMultipleSearchPopUp;

        string PharmacyCode = "";
        /// <summary>
        /// Web service proxy, created on first use by whichever method needs it and reused after
        /// that.
        /// </summary>
        GARLADORWebService GARLADORServiceRef;

        #endregion

        #region Variable Declaration
        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights. Only FullAccess and ReadOnly let the form
        /// open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Last table fetched by any of the inbox queries. The grid is bound to it after GetInbox
        /// or GetViewAll.
        /// </summary>
        DataTable DT;
        /// <summary>
        /// Grid row shown in the detail panel. ShowDetail sets it and the list loaders reset it to
        /// -1.
        /// </summary>
        int row_index = -1;
        #endregion

        #region Constructor

        /// <summary>
        /// With flag 1 the constructor builds a bare instance. It returns before the rights check
        /// and before InitializeComponent, so no control exists and only members that touch no
        /// control, such as GetInboxCount and GetInboxCountQ, can be used. Any other value runs the
        /// rights check first and closes the form when the check fails.
        /// </summary>
        public  EzMarAlertBox(int flag)
        {
            try
            {
                if (flag == 1)
                {
                    
                    return;
                }
                // The bool result is boxed into Tag and unboxed on the next line, so code holding
                // the form can read Tag to see whether the check passed.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    // Closing here happens before InitializeComponent, so a rejected form never
                    // builds its controls.
                    Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "EzMarAlertBox", ex.Message, ex);
            }
        }

        #endregion

        #region Common Functions


        private bool CheckUserRights()
        {
            try
            {
                // The code 193 is passed to GetUserRights as is. Any result other than the two
                // accepted strings, an empty one included, shows the message and returns false.
                Flag = ClsGeneral.GetUserRights("193");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "CheckUserRights", ex.Message, ex);
                // An exception while reading rights denies access instead of letting the form
                // open.
                return false;
            }

        }

        #region ChangeControlonEnter 

        /// <summary>
        /// Walks CtrlNames and hooks each input control found by name into Enter-key traversal.
        /// TabStop is turned off so Windows does not move focus by itself, KeyDown goes to
        /// obj_KeyDown, and text, combo and masked boxes also get the focus highlight handlers.
        /// Names beginning with btn or tab are left alone, because SetFocus reaches buttons
        /// instead. With the list built by GetFocus, only txtSNo qualifies, so it becomes
        /// upper-case, non-tabstop and highlighted on focus.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string s in CtrlNames)
                {
                    // The search includes nested containers, since every control here sits inside
                    // a panel. Only the first match is wired.
                    Allctrls = this.Controls.Find(s, true);
                    // The first three letters of the name decide the branch. A name shorter than
                    // three characters makes Substring throw, and the catch reports it.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                    }
                    else
                    {
                        // Only a name that matches exactly one control is wired; duplicate matches
                        // are skipped.
                        if (Allctrls.Length == 1)
                        {
                            // Types are matched by their full type-name string, so a subclass of
                            // one of these controls falls through to the empty else.
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                            {
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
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
                                ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                                ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                            }
                            else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                            {
                                ((NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                            {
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
                                ((Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((Date)Allctrls[0]).TabStop = false;
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                            {
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].TabStop = false;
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
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Highlights the control that gained focus, looking it up again by its own name.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }
        /// <summary>
        /// Restores the normal back colour when the control loses focus.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Moves focus to the control after str by replaying an Enter key on str through
        /// obj_KeyDown. ProcessCmdKey relies on this to step forward. Shift+Tab passes the name two
        /// slots back, so the forward step lands one slot back. Composite controls pass their inner
        /// text box, so obj_KeyDown can resolve the listed parent.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = Controls.Find(str, true);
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
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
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
                    obj_KeyDown((Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        #region Multiple Search

        /// <summary>
        /// Intercepts keys before the focused control sees them. Tab and Shift+Tab walk CtrlNames,
        /// Alt+F opens the multi-row search, PageUp and PageDown scroll the grid one row, and
        /// Escape closes the form. Each handled key returns true so it is not processed again;
        /// every other key goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int CIndex = 0;
            int PreviousIndex = 0;
            // 256 and 260 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages. The second one
            // arrives while Alt is held, which Alt+F needs.
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                // Keys flags format as a comma list, so Shift+Tab reads as "Tab, Shift".
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    CIndex = 0;
                    // Looks for the active control's slot. If the active control is not listed,
                    // for instance an inner box of a composite control, the key is swallowed and
                    // focus stays where it is.
                    foreach (string s in CtrlNames)
                    {
                        if (ActiveControl != null && s.Equals(ActiveControl.Name))
                        {
                            // Example with focus on btnRead2 at slot 2: btnViewall at slot 1 is
                            // visible, so the result is 0, and SetFocus on btnRead steps forward
                            // onto btnViewall. From slot 1 the result is -1 and btnRead is focused
                            // directly. From slot 0 the result is -2, which wraps to the last
                            // name.
                            PreviousIndex = findPreviouscontrolIndex(CIndex);
                            if (PreviousIndex == -1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (PreviousIndex > -2)
                            {
                                SetFocus(CtrlNames[PreviousIndex]);
                            }
                            else
                            {
                                // Reached only for -2, which means the backward search ran past
                                // the start. Focus wraps to txtSNo, the last entry.
                                setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        CIndex = CIndex + 1;
                    }
                    return true;
                }

                if (keyData.ToString().Trim() == "Tab")
                {
                    CIndex = 0;
                    foreach (string s in CtrlNames)
                    {
                        if (ActiveControl != null && s.Equals(ActiveControl.Name))
                        {
                            // On the last slot focus wraps to CtrlNames[0], since CIndex minus
                            // (Length - 1) is 0 there. Otherwise SetFocus on the current name
                            // moves one step forward and skips hidden or disabled controls.
                            if (CIndex == CtrlNames.Length - 1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[CIndex - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            SetFocus(CtrlNames[CIndex]);
                            return true;
                        }
                        CIndex = CIndex + 1;
                    }
                    return true;
                }
                  // Alt+F is handled only while the list has rows and is visible.
                  if (keyData.ToString().Trim() == "F, Alt")
                {
                    if (dgvInbox.Rows.Count > 0 && dgvInbox.Visible == true)
                    {

                        objMultipleSearchPopUp = new MultipleSearchPopUp();
                        ClsGeneral.MDIFormSetting(objMultipleSearchPopUp);
                        objMultipleSearchPopUp.MaxRowCount = dgvInbox.Rows.Count;
                        ClsGeneral.BackGroundPopup(objMultipleSearchPopUp);
                        // Commits any pending edit of a Select checkbox before the selections are
                        // rewritten.
                        dgvInbox.EndEdit();
                        // Flag "1" from the popup means a search came back. Any other value leaves
                        // the grid as it is and only moves focus.
                        if (objMultipleSearchPopUp.Flag == "1")
                        {
                            // Every row is cleared first, so the search result replaces earlier
                            // selections instead of adding to them.
                            foreach (DataGridViewRow DGRow in dgvInbox.Rows)
                            {
                                DGRow.Selected = false;
                                DGRow.Cells["Select"].Value = false;
                            }
                            // SNo is a comma list, and a trailing comma is allowed. For example
                            // "3,7," gives 3 and 7, and each row whose SNo cell text equals one of
                            // them is selected and checked. Values with no matching row are
                            // ignored.
                            string[] SIDArr = objMultipleSearchPopUp.SNo.TrimEnd(',').Split(',');
                            if (SIDArr.Length > 0)
                            {
                                foreach (string s in SIDArr)
                                {
                                    foreach (DataGridViewRow DGRow in dgvInbox.Rows)
                                    {
                                        if (s.ToString() == DGRow.Cells["SNo"].Value.ToString())
                                        {
                                            DGRow.Selected = true;
                                            DGRow.Cells["Select"].Value = true;

                                        }
                                    }
                                }
                                // Scrolls so the first selected row, in grid order, becomes the
                                // top visible row.
                                foreach (DataGridViewRow DGRow in dgvInbox.Rows)
                                {
                                    if (DGRow.Selected == true)
                                    {
                                        dgvInbox.FirstDisplayedScrollingRowIndex = DGRow.Index;
                                        break;
                                    }
                                }
                            }

                        }
                        // Focus ends on the lower Read button, so Enter opens the first checked
                        // alert.
                        btnRead2.Focus();
                    }
                    return true;
                }
                  if (keyData.ToString().Trim() == "PageUp")
                {
                    // PageUp moves the top visible row back by one and stops at row 0. For
                    // example, top row 5 becomes 4.
                    if (dgvInbox.Rows.Count > 0)
                    {
                        if (dgvInbox.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvInbox.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvInbox.FirstDisplayedScrollingRowIndex >= dgvInbox.Rows.Count - 1)
                        {
                            dgvInbox.FirstDisplayedScrollingRowIndex = dgvInbox.FirstDisplayedScrollingRowIndex-1;
                        }
                        else
                        {
                            dgvInbox.FirstDisplayedScrollingRowIndex = dgvInbox.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                    return true;
                }
                  // Keys.Next shares its value with Keys.PageDown. This branch scrolls forward one
                  // row and never goes past the last row.
                  if (keyData.ToString().Trim() == "Next")
                {
                    if (dgvInbox.Rows.Count > 0)
                    {
                        if (dgvInbox.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvInbox.FirstDisplayedScrollingRowIndex = Math.Min(dgvInbox.FirstDisplayedScrollingRowIndex + 1, dgvInbox.Rows.Count - 1);
                        }
                        else if (dgvInbox.FirstDisplayedScrollingRowIndex >= dgvInbox.Rows.Count - 1)
                        {
                            dgvInbox.FirstDisplayedScrollingRowIndex = dgvInbox.Rows.Count - 1;
                        }
                        else
                        {
                            dgvInbox.FirstDisplayedScrollingRowIndex = dgvInbox.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    return true;
                }
                  // Escape closes the form here, before the CancelButton mapping is reached.
                  if (keyData.ToString().Trim() == "Escape")
                  {
                      Close();
                      return true;
                  }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// Returns the slot from which a forward step lands on the nearest visible, enabled control
        /// before currentIndex, so the result is that control's index minus one. It returns -2 when
        /// currentIndex is 0 or when every earlier entry is hidden or disabled. Hidden or disabled
        /// entries are skipped by recursing one slot back. A TabPage first selects the previous
        /// page of its TabControl and then recurses. Example: from slot 3 with btnRead2 hidden,
        /// slot 2 is skipped and slot 1 is visible, so the result is 0.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }

            Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
            if (Allctrls[0].Visible == true && Allctrls[0].Enabled == true)
            {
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
                    return currentIndex - 2;
                }
            }
            else
            {
                return findPreviouscontrolIndex(currentIndex - 1);
            }
        }

        #endregion


        #endregion

        #endregion

        

        //********************common function***************
        #region Common Function
        private void obj_TextChanged(object sender, EventArgs e)
        {
            // Forces the text to upper case and moves the caret back to the end, because assigning
            // Text would otherwise leave the caret at the start.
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
                    ((SearchCombo)sender).TextBox1.Text = ((SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((SearchCombo)sender).TextBox1.Select(((SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Focuses the first visible, enabled control after CurrentCtrl in CtrlNames. When the next
        /// control is hidden or disabled, CurrentCtrl is renamed to it and the outer loop carries
        /// on, so the slot after it is tried next. For example, after btnRead with btnViewall
        /// hidden, focus lands on btnRead2.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int index = 0;
                int i = 0;
                foreach (string s in CtrlNames)
                {
                    if (s == CurrentCtrl)
                    {
                        i = index + 1;
                        // Stops without moving focus when CurrentCtrl is the last entry. The Tab
                        // wrap in ProcessCmdKey handles that case.
                        if (CtrlNames.Length <= i)
                            return;
                        Allctrls = Controls.Find(CtrlNames[i], true);
                        // Names containing tb are passed over without being focused.
                        if (Allctrls[0].Name.Contains("tb") == true)
                            continue;
                        do
                        {
                            i = i + 1;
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
                                // Matching continues with the skipped control's name, which the
                                // outer foreach meets in the next slot.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        } while (true);
                    }
                    index = index + 1;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// SearchCombo and NumGARLADORCtrl are focused through their inner text box. Every other
        /// control gets Focus and Select directly.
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
                ((SearchCombo)ctrl).TextBox1.Focus();
                ((SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }


        }
        /// <summary>
        /// Only Enter advances focus. For keys raised by the inner box of a composite control, the
        /// parent's name is passed on, because only the parent is listed in CtrlNames. A
        /// SearchCombo advances only while its SetCtr is hidden.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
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
                        if (((SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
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
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region MyRegion

        /// <summary>
        /// Builds the traversal order used by Tab, Shift+Tab and Enter: the two buttons above the
        /// list, the two below it, Cancel, then the search box. This must run before the first Tab
        /// reaches ProcessCmdKey, whose loops over CtrlNames need the array.
        /// </summary>
        private void GetFocus()
        {
            try
            {
                CtrlNames = new string[6];
                CtrlNames[0] = "btnRead";
                CtrlNames[1] = "btnViewall";
                CtrlNames[2] = "btnRead2";
                CtrlNames[3] = "btn3";
                CtrlNames[4] = "btn1";
                CtrlNames[5] = "txtSNo";
                // Wires the non-button entries, which here means txtSNo, for Enter traversal and
                // highlighting.
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NursingHomeRxLog", "GetFocus", ex.Message, ex);
            }
        }

        #endregion

        #region Events


        /// <summary>
        /// Sets up traversal, checks that EzMar is enabled and that a facility ID exists, then
        /// loads the inbox and puts focus in the search box. A failed check shows a message where
        /// needed and closes the form before any web call.
        /// </summary>
        private void EzMarAlertBox_Load(object sender, EventArgs e)
        {
            // Runs before the checks, so CtrlNames is set whichever way Load ends.
            GetFocus();
            if (!GlobalData.GlobalVariables.IsEzMARImplemented)
            {
                Close();
                return;
            }
            if (GlobalData.GlobalVariables.IsEzMARImplemented)
            {
                // isnull turns a NULL facility ID into an empty string, so one test below covers
                // both cases. Exactly one pharmacy row is required; zero rows or several rows
                // close the form.
                DataTable DT= GARLADOR.BLL.DB.GetData("select isnull(EzMarFacilityID,'') PharmacyCode  from rx_pharmacy");
                if (DT.Rows.Count !=1)
                {
                    Validation.v.MsgBox("Invalid Pharmacy Information..!!\r\nYou are required to please add Pharmacy information first.");
                    Close();
                    return;
                }
                // The trimmed value becomes the receiver ID for every list query this form makes.
                PharmacyCode = DT.Rows[0]["PharmacyCode"].ToString().Trim();
                if (PharmacyCode == "")
                {
                    Validation.v.MsgBox("Invalid Pharmacy Information..!!\r\nYou are required to please register Pharmacy information at Ezmaronline first.");
                    Close();
                    return;
                }
            }
            try
            {
                // Loads the unread inbox and shows the list panel. If loading fails, the error is
                // reported and the form stays open with the grid unbound.
                btnInbox_Click(sender, new EventArgs());
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "EzMarAlertBox_Load", ex.Message, ex);
            }

            
            // The search box is shown and focused with its text selected, ready for a serial
            // number.
            txtSNo.Visible = true;
            label5.Visible = true;
            txtSNo.Focus();
            txtSNo.SelectAll();
        }

        /// <summary>
        /// Fetches the inbox for PharmacyCode through the web service and binds it to the grid. The
        /// SqlCommand is never opened locally. SerializeIT turns it into a string, and GetMyCommand
        /// runs it remotely with the service credentials and returns a DataTable.
        /// </summary>
        public void GetInbox()
        {
            try
            {
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new GARLADORWebService();

                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "WinRx_AlertInbox";
                cmd.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = PharmacyCode;

                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new GARLADORWebService();
                DT = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);

                dgvInbox.DataSource = DT;
                // The column layout is applied after each bind, once the columns of the new table
                // exist in the grid.
                SetColumnWidth(false);

                cmd = null;
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "GetInbox", ex.Message, ex);

            }
        }

        /// <summary>
        /// Runs the same inbox procedure as GetInbox but with GlobalVariables.PharmacyCode, so it
        /// works on a bare instance built with flag 1, whose PharmacyCode field was never filled.
        /// It touches no control and logs failures without a message box. On error it returns null,
        /// so callers must check for null.
        /// </summary>
        public DataTable GetInboxCount()
        {
            try
            {
              

                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "WinRx_AlertInbox";
                cmd.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = GlobalVariables.PharmacyCode;
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new GARLADORWebService();
                DT = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                
                return DT;
            }
            catch (Exception ex)
            {

                Errorlog.WriteError("EzMarAlertBox", "GetInbox", ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// Same pattern as GetInboxCount, but calls WinRx_AlertInboxCount, so the procedure decides
        /// the shape of the returned table. Returns null on error.
        /// </summary>
        public DataTable GetInboxCountQ()
        {
            try
            {


                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "WinRx_AlertInboxCount";
                cmd.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = GlobalVariables.PharmacyCode;
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new GARLADORWebService();
                DT = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);

                return DT;
            }
            catch (Exception ex)
            {

                Errorlog.WriteError("EzMarAlertBox", "GetInbox", ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// Makes the Select checkbox column the only editable one and hides the raw alert columns.
        /// Select, SNo, From and Sub stay visible with fixed widths. Sub is shown under the caption
        /// Subject while the Subject column itself stays hidden. ShowDetail still reads Subject,
        /// AlertContent and RecordID from the hidden cells. Every named column must exist in the
        /// grid; a missing one throws, and the catch reports it.
        /// </summary>
        private void SetColumnWidth(bool IsSent)
        {
            try
            {
                // ClsGeneral.DgvSetting receives the Select column name. The lookups below need a
                // column with that name to exist.
                ClsGeneral.DgvSetting(dgvInbox, true, "", "Select");
                // The grid is made editable as a whole so the Select checkboxes can be ticked.
                // Every other column is then locked one by one.
                dgvInbox.ReadOnly = false;
                foreach (DataGridViewColumn col in dgvInbox.Columns )
                {
                    if (col.Name == "Select")
                    {

                    }
                    else
                        col.ReadOnly = true;
                }
                dgvInbox.Columns["Select"].HeaderText = "Sel";
                dgvInbox.Columns["Sub"].HeaderText = "Subject";
                dgvInbox.Columns["RecordID"].Visible = false;
                dgvInbox.Columns["Subject"].Visible = false;
                dgvInbox.Columns["ReceiverID"].Visible = false;
                dgvInbox.Columns["SenderID"].Visible = false;
                dgvInbox.Columns["AlertContent"].Visible = false;
                dgvInbox.Columns["IsDownloaded"].Visible = false;
                dgvInbox.Columns["ReceiverID"].Visible = false;
                dgvInbox.Columns["SenderID"].Visible = false;
                dgvInbox.Columns["CreatedDate"].Visible = false;
                dgvInbox.Columns["Status"].Visible = false;
                dgvInbox.Columns["From"].Visible = true;
                ColumnWidth(35, "Select");
                ColumnWidth(40, "SNo");
                ColumnWidth(170, "From");
                ColumnWidth(250, "Sub");
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "SetColumnWidth", ex.Message, ex);

             }

        }

        /// <summary>
        /// Sets one column's width by name. An unknown name throws and is reported here, so the
        /// remaining ColumnWidth calls still run.
        /// </summary>
        public void ColumnWidth(int width, string FieldName)
        {
            try
            {
                dgvInbox.Columns[FieldName].Width = width;
            }

            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "ColumnWidth", ex.Message, ex);

            }

        }

        /// <summary>
        /// Reloads the unread inbox and switches back to the list panel. The two panels sit at
        /// almost the same spot with the same size, so visibility alone decides which view shows.
        /// </summary>
        private void btnInbox_Click(object sender, EventArgs e)
        {
            try
            {
                row_index = -1;
                GetInbox();
                grpInbox.Visible = true;
                grpDetails.Visible = false;
               
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "btnInbox_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens the first checked row. With nothing checked, ShowDetail gets -1 and does nothing.
        /// </summary>
        private void btnRead_Click_1(object sender, EventArgs e)
        {
            try
            {
                ShowDetail(GetCheckedRowIndex("RecordID"));
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "btnRead_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies one grid row into the detail panel, switches panels, then updates the alert
        /// record by its RecordID. A negative index, such as -1 when no row is checked or when the
        /// header is double-clicked, returns at once.
        /// </summary>
        private void ShowDetail(int rowindex)
        {
            try
            {
                if (rowindex < 0) return;

                row_index = rowindex;
                lblfrom.Text = dgvInbox.Rows[rowindex].Cells["From"].Value.ToString();
                // HTML line breaks become CRLF, so the read-only multiline box shows them as
                // separate lines.
                txtMsg.Text = dgvInbox.Rows[rowindex].Cells["AlertContent"].Value.ToString().Replace("<BR />", "\r\n");

                // Everything from the first link tag onward is dropped. For example, "Dose due<BR
                // />See <a href=...>" ends up as "Dose due", a CRLF, and "See ".
                if (txtMsg.Text.Contains("<a href"))
                {
                    txtMsg.Text = txtMsg.Text.Remove(txtMsg.Text.IndexOf("<a href"));
                }
                // The upper-case tag is checked separately because Contains is case-sensitive
                // here.
                if (txtMsg.Text.Contains("<A HREF"))
                {
                    txtMsg.Text = txtMsg.Text.Remove(txtMsg.Text.IndexOf("<A HREF"));
                }
                // A second pass also catches the <BR/> spelling, which the first replace did not
                // cover.
                txtMsg.Text = txtMsg.Text.Replace("<BR />", "\r\n").Replace("<BR/>", "\r\n");
                lbltxtSubject.Text = dgvInbox.Rows[rowindex].Cells["Subject"].Value.ToString();
                // The hidden lblRecID keeps the RecordID for the update below.
                lblRecID.Text = dgvInbox.Rows[rowindex].Cells["RecordID"].Value.ToString();
              
                grpInbox.Visible = false;
                grpDetails.Visible = true;

                // Single quotes are doubled so a quote in the ID stays inside the SQL string
                // literal. The query text goes through ClsGeneral.EncodePassword before
                // GetDataEzMar receives it. The update runs after the panels switch, so if the
                // service call fails, the alert stays on screen and only the error is shown.
                string qry = "UPDATE RX_Alert SET Status='0' WHERE RecordID = '" + lblRecID.Text.Replace("'", "''") + "'";
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new GARLADORWebService();
                GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword(qry), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "ShowDetail", ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns the index of the first row whose Select cell formats as true. Returns -1 when no
        /// row is checked or the grid is empty. When several rows are checked, as after an Alt+F
        /// search, only the topmost one is opened.
        /// </summary>
        private int GetCheckedRowIndex(string field)
        {
            try
            {
                for (int i = 0; i <= dgvInbox.Rows.Count - 1; i++)
                {
                    // FormattedValue is cast to bool, so the Select column must be a checkbox
                    // column.
                    if ((bool)dgvInbox.Rows[i].Cells["Select"].FormattedValue == true)
                    {
                        return i;


                    }
                }
                return -1;
            }
            catch (Exception ex)
            {

                // Errors go back to the caller, whose own catch shows and logs them.
                throw ex;
            }

        }

        /// <summary>
        /// Opens the double-clicked row through ShowDetail, with the same body as
        /// dgvInbox_CellDoubleClick_1.
        /// </summary>
        private void dgvInbox_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ShowDetail(e.RowIndex);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "dgvInbox_CellDoubleClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// Closes the form. The same button is also the form's CancelButton.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Double-clicking a row opens it. e.RowIndex is -1 on the header row, and ShowDetail
        /// ignores that.
        /// </summary>
        private void dgvInbox_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ShowDetail(e.RowIndex);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "dgvInbox_CellDoubleClick_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Return reloads the unread inbox from the service, even if View All was showing before
        /// the alert was opened.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                btnInbox_Click(sender, e);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "button2_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// When focus leaves Return it is moved back to the message box, so focus stays inside the
        /// detail panel.
        /// </summary>
        private void button2_Leave(object sender, EventArgs e)
        {
            try
            {
                txtMsg.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "button2_Leave", ex.Message, ex);
            }
        }


        #endregion

        /// <summary>
        /// Same flow as GetInbox, but with the WinRx_AlertInboxAll procedure. The grid is rebound
        /// and the column layout applied again.
        /// </summary>
        private void GetViewAll()
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "WinRx_AlertInboxAll";
                cmd.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = PharmacyCode;
                
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new GARLADORWebService();
                DT = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);

                dgvInbox.DataSource = DT;
                SetColumnWidth(false);

                cmd = null;
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "GetViewAll", ex.Message, ex);

            }
        }

        /// <summary>
        /// Loads the full alert list under a wait cursor and shows the list panel. The search box
        /// is shown and focused after the try block, so this happens even when loading failed.
        /// </summary>
        private void btnViewall_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                row_index = -1;
                GetViewAll();
                grpInbox.Visible = true;
                grpDetails.Visible = false;               
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "btnViewall_Click", ex.Message, ex);
            }
            txtSNo.Visible = true;
            label5.Visible = true;
            txtSNo.Focus();
        }

        /// <summary>
        /// The lower View All button reuses the upper button's handler.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                btnViewall_Click(sender, e);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "button3_Click", ex.Message, ex);
            }
        }

        private void grpInbox_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Enter (character 13) runs ClsGeneral.MultipleSearchSN0 on the typed text against the
        /// grid, but only when the grid has rows and is visible. A true result keeps focus in the
        /// box with the text selected for another search. A false result moves focus to View All.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == char.ConvertFromUtf32(13)[0])
            {
                if (dgvInbox.Rows.Count > 0 && dgvInbox.Visible == true)
                {
                    if (ClsGeneral.MultipleSearchSN0(txtSNo, dgvInbox))
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        btnViewall.Focus();
                    }
                }
            }
        }


        /// <summary>
        /// Keyboard focus reuses the mouse hover styling, so a button looks the same whether it is
        /// reached by Tab or by pointer.
        /// </summary>
        private void btnRead_Enter(object sender, EventArgs e)
        {
            btnRead_MouseEnter(sender, e);
        }

        /// <summary>
        /// Losing keyboard focus restores the look the same way the mouse leaving does.
        /// </summary>
        private void btnRead_Leave(object sender, EventArgs e)
        {
            btnRead_MouseLeave(sender, e);
        }

        /// <summary>
        /// Applies the hover look through ClsGeneral.MouseHoverSelect. The sender must be a Button,
        /// as every subscriber wired in the designer is.
        /// </summary>
        private void btnRead_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's normal look through ClsGeneral.EnabledButton, passing its current
        /// Enabled state unchanged.
        /// </summary>
        private void btnRead_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Lower Read button; it behaves the same as the upper one and opens the first checked row.
        /// </summary>
        private void btnRead2_Click(object sender, EventArgs e)
        {
            try
            {
                ShowDetail(GetCheckedRowIndex("RecordID"));
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzMarAlertBox", "btnRead2_Click", ex.Message, ex);
            }
        }

       

        
        }
}
