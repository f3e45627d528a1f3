/*
 * Lets a user with rights to this screen load a patient's prescriptions, or add them one Rx number
 * at a time, tick grid rows, and transfer out either one refill's quantity or all remaining
 * quantity for each ticked prescription. It can also print the grid as a summary. Keyboard
 * movement does not use the native tab order: the ordered CtrlNames list drives Enter, Tab and
 * Shift+Tab through ProcessCmdKey, SetFocus and GetFocusOnNextControl. Shared fields carry state
 * between steps: ValidateForm fills selectedRecord for TransferRx, GetRxInfo fills PharmacyId,
 * UserRemarks and RPH before each transfer call, and TempDb collects rows across Rx-number
 * searches.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GlobalData;

namespace GARLADOR.TransferIn
{
    public partial class TransferOutRx : Form
    {
        #region Variables and constructore
        /// <summary>
        /// Business object whose TransferOutRx call performs the actual transfer; TransferRx treats
        /// a return of "1" as success.
        /// </summary>
        RxTransfer objTrans = new RxTransfer();
        /// <summary>
        /// Patient key passed to the patient query in getdata. abc_Leave copies it from the search
        /// combo's Tag, and "0" or empty means nothing was chosen.
        /// </summary>
        private string PName = "";
        /// <summary>
        /// Rights level read in CheckUserRights. "ReadOnly" lets the screen open but makes
        /// TransferRx refuse to act.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Comma-joined RecordID values of the ticked rows. ValidateForm sets it and TransferRx
        /// splits it, so ValidateForm must run first.
        /// </summary>
        private string selectedRecord = "";
        /// <summary>
        /// Set by getdata and cleared when either search box gets focus, so leaving the patient box
        /// reloads the grid at most once per visit.
        /// </summary>
        private bool isAlreadyDone = false;
        /// <summary>
        /// Filled from the transfer-details dialog in GetRxInfo and passed to the transfer call for
        /// the current prescription only.
        /// </summary>
        private string PharmacyId = "";
        /// <summary>
        /// Remarks typed in the transfer-details dialog; overwritten on each GetRxInfo call.
        /// </summary>
        private string UserRemarks = "";
        /// <summary>
        /// Pharmacist text from the transfer-details dialog; overwritten on each GetRxInfo call.
        /// </summary>
        private string RPH = "";
        /// <summary>
        /// Holds every row found by Rx-number searches so far, so each new search result can be
        /// merged with earlier ones. BlankField and a mode switch empty it.
        /// </summary>
        private DataTable TempDb = new DataTable();
        /// <summary>
        /// Scratch result of Controls.Find that many methods share and overwrite. Its value is only
        /// meaningful right after the method that last assigned it.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Ordered control names set in EnterChange. Its order is the Enter/Tab order, and index 0
        /// and the last index are the wrap points.
        /// </summary>
        private string[] CtrlNames;
        /// <summary>
        /// Class Constructor
        /// </summary>
        public TransferOutRx()
        {
            // Runs before InitializeComponent, so the rights check and its message box happen
            // before any control exists. Tag stores the outcome as a bool.
            Tag = CheckUserRights();
            InitializeComponent();
        }


        /// <summary>
        /// Function to custom right
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // The rights code is fixed for this screen; the returned text decides access.
                Flag = ClsGeneral.GetUserRights("240");
                // Any value other than these two, including an empty string, is treated as no
                // access.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // An error is logged and reported, and counts as no access.
                Errorlog.WriteError("ProcessRx", "CheckUserRights", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }
        #endregion

        #region Events And Methods

        #region Custome for Enter & Escape Key work
        /// <summary>
        /// Function to hook the enter, color and casing handlers on the controls
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                // Only controls named in CtrlNames get the custom Enter handling. Their Tab stops
                // are turned off so that ProcessCmdKey alone decides Tab movement.
                foreach (string tmp in CtrlNames)
                {
                    // Searches nested containers too, because the fields sit inside panels.
                    Allctrls = Controls.Find(tmp, true);
                    // Names are tested by their first three letters, so every name in CtrlNames
                    // must have at least three characters. Buttons and tab pages keep their
                    // default keyboard behaviour.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    // Hooks are added only when the name matches exactly one control.
                    if (Allctrls.Length == 1)
                    {
                        // Types are compared by full type name, so a subclass of TextBox would not
                        // match this branch.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // Removed from the tab order because ProcessCmdKey handles Tab itself.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += obj_KeyDown;
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            // Enter and Leave swap the background colour so the focused field
                            // stands out.
                            Allctrls[0].Enter += obj_KeyDown_Enter;
                            Allctrls[0].Leave += obj_KeyDown_Leave;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += obj_KeyDown;
                            Allctrls[0].Enter += obj_KeyDown_Enter;
                            Allctrls[0].Leave += obj_KeyDown_Leave;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += obj_KeyDown;
                            Allctrls[0].Enter += obj_KeyDown_Enter;
                            Allctrls[0].Leave += obj_KeyDown_Leave;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += obj_KeyDown;
                            ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += obj_KeyDown;
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            Allctrls[0].KeyDown += obj_KeyDown;
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += obj_KeyDown;
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((Date)Allctrls[0]).KeyDown += obj_KeyDown;
                            ((Date)Allctrls[0]).TabStop = false;
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("TransferOutRx", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Change Color on enter
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks the sender up again by name, so a control whose name is not unique on the form
            // would colour the first match.
            Allctrls = Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Change Color on leave
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        
        /// <summary>
        /// Function to get the control depending on Tag
        /// </summary>
        /// <param name="str">Name of the control</param>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = Controls.Find(str, true);
                // Buttons and tab pages are matched by name prefix, the other kinds by type name,
                // the same way ChangeControlonEnter decides them.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    this.obj_KeyDown(((Button)Allctrls[0]), new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    this.obj_KeyDown(((TabPage)Allctrls[0]), new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    this.obj_KeyDown(((TextBox)Allctrls[0]), new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    this.obj_KeyDown(((ComboBox)Allctrls[0]), new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    this.obj_KeyDown(((MaskedTextBox)Allctrls[0]), new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // The composite search control is represented by its inner text box so
                    // obj_KeyDown sees a SearchCombo parent.
                    this.obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(((DateTimePicker)Allctrls[0]), new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(((CheckBox)Allctrls[0]), new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown(((Date)Allctrls[0]), new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("TransferOutRx", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Function to Move to Next/Previous control on Tab or Shift+tab any time
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int currentcontrolindex = 0;
            // These are the Win32 key-down and system-key-down messages; other messages fall
            // through to the base handler untouched.
            if ((msg.Msg == 0x100) || (msg.Msg == 0x104))
            {
                // Keys are compared by their enum text, so the combination must read exactly as
                // the runtime formats Shift+Tab.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    // Finds the active control's position in CtrlNames. A focused control that is
                    // not in the list gets no custom handling.
                    foreach (string ctrlname in CtrlNames)
                    {
                        if (ActiveControl!=null && ctrlname.Equals(ActiveControl.Name))
                        {
                            // -1 means the previous focusable control is index 0, and -2 or less
                            // means the current one is index 0. Any other value is the index
                            // before the target, because SetFocus moves one step forward.
                            currentcontrolindex = findPreviouscontrolIndex(i);
                            if (currentcontrolindex == -1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (currentcontrolindex <= -2)
                            {
                                // From the first control, Shift+Tab wraps to the last name, which
                                // is btnClose.
                                setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            else
                            {
                                SetFocus(CtrlNames[currentcontrolindex]);
                            }
                            // Returning true stops the default Tab processing.
                            return true;
                        }
                        i++;
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string ctrlname in CtrlNames)
                    {
                        if (ActiveControl != null && ctrlname.Equals(ActiveControl.Name))
                        {
                            // Wraps from the last control to the first. For the ten names, i = 9
                            // gives index 9 - 9 = 0.
                            if (i == CtrlNames.Length - 1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // Passing the current name makes SetFocus replay Enter on it,
                                // which moves focus to the next usable control.
                                this.SetFocus(CtrlNames[i]);
                                return true;
                            }
                        }
                        i++;
                    }
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // PageUp and PageDown scroll the result grid by one row rather than moving
                    // focus, and are always consumed.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        // Clamping at the top keeps the index from going negative.
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            this.dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                        {
                            this.dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            this.dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    if (dgvSearch.Rows.Count > 0)
                    {
                        // Math.Min keeps the index within the last row. For example, with 5 rows
                        // and the first displayed row at 0, the new first displayed row is 1.
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            this.dgvSearch.FirstDisplayedScrollingRowIndex = Math.Min(dgvSearch.FirstDisplayedScrollingRowIndex + 1, dgvSearch.Rows.Count - 1);
                        }
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                        {
                            this.dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.Rows.Count - 1;
                        }
                        else
                        {
                            this.dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // After closing, the key still goes to the base handler.
                    this.Close();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Function to find the previous
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                // Index 0 has no predecessor; -2 signals wrap-around to ProcessCmdKey.
                return currentIndex - 2;
            }
            else
            {
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                // Hidden or disabled predecessors are skipped by recursing one step further back.
                if ((Allctrls[0].Visible) && (Allctrls[0].Enabled))
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // A tab page predecessor switches its tab control one page back and is
                        // then skipped itself.
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        // When the target is index 0 this yields -1, which ProcessCmdKey handles
                        // by focusing index 0 directly.
                        return currentIndex - 2;
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        /// <summary>
        /// Function to convert any text into uppercase
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Reassigning Text moves the caret to the start, so the caret is put back at the
                // end after upper-casing.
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
                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("TransferOutRx", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Function to get next control to be focused
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                // i is the position in CtrlNames; j is the candidate position after the current
                // control.
                int i = 0, j = 0;
                foreach (string tmp in CtrlNames)
                {
                    if (tmp == CurrentCtrl)
                    {
                        j = i + 1;
                        // No control follows the last name, so Enter on it does nothing here.
                        if (CtrlNames.Length <= j) return;
                        Allctrls = Controls.Find(CtrlNames[j], true);
                        // Names containing "tb" are passed over.
                        if ((Allctrls[0].Name.Contains("tb")))
                        {
                            continue;
                        }
                        while (true)
                        {
                            j++;
                            // The first visible, enabled candidate gets focus.
                            if (((Allctrls[0].Visible) && (Allctrls[0].Enabled)))
                            {
                                if (Allctrls.Length == 1)
                                {
                                    setctrlfocus(Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // An unusable candidate becomes the new current name. The outer
                                // loop then reaches that name later and tries the one after it,
                                // which is how hidden controls such as txtRxNo in patient mode are
                                // skipped.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("TransferOutRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Function to set focus on control
        /// </summary>
        /// <param name="ctrl">Control</param>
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
        /// Function to move control on enter key
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter moves focus; other keys are left alone.
                if (e.KeyCode == Keys.Enter)
                {
                    if ((sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox"))
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }
                    // For composite controls the key arrives from the inner text box, so the
                    // parent's name is the one to look up in CtrlNames.
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // While the search combo's result grid is showing, Enter is left for
                        // picking a result and focus stays put.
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
                Errorlog.WriteError("TransferOutRx", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Function to add custom keydown enter movements
        /// </summary>
        private void EnterChange()
        {
            try
            {
                // This order defines the Enter/Tab sequence. The button names are listed so Tab
                // reaches them even though ChangeControlonEnter hooks nothing on them.
                CtrlNames = new string[] { "txtTransferOutRx", "txtRxNo", "txtSNo", "chkRx", "btnselectAll", "btnUnselectAll", "btnTransferOne", "btnTransferAll", "btnPrint", "btnClose" };

                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("TransferOutRx", "EnterChange", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region Controls Events
        private void TransferOutRx_Load(object sender, EventArgs e)
        {
            try
            {
                // The search combo looks up patients by default; chkRx_CheckedChanged switches
                // modes later.
                txtTransferOutRx.CtrlType = "Patient";
                // Builds CtrlNames before anything else, because ProcessCmdKey and the focus
                // helpers read it.
                EnterChange();
                txtTransferOutRx.TextBox1.Width = txtTransferOutRx.Width;
                txtTransferOutRx.Tag = "";
                // Leaving the patient box is what loads the grid, since it is the point where a
                // patient has been chosen.
                txtTransferOutRx.TextBox1.Leave+=new EventHandler(abc_Leave);
                // Starts with an empty, hidden grid and no Find box.
                BlankField();
                txtSNo.Visible = false;
                label2.Visible = false;
                label8.Text = "Search Patient";
                txtRxNo.Visible = false;
                txtRxNo.ShortcutsEnabled = true;
                txtTransferOutRx.Visible = true;
                // Setting Checked to false raises no event when the box is already unchecked, so
                // the patient-mode setup is also done by the lines above.
                chkRx.Checked = false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("TransferOutRx", "TransferOutRx_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs even after an error so the user always starts in the patient box.
                txtTransferOutRx.TextBox1.Focus();
                txtTransferOutRx.TextBox1.Select();
            }
        }

        /// <summary>
        /// Function to get the data for Rx TransferOut
        /// </summary>
        private void abc_Leave(object o, EventArgs k)
        {
            try{
                // In Rx-number mode this box is hidden, so focus is sent to the Rx number box
                // instead.
                if (!txtTransferOutRx.Visible)
                {
                    txtRxNo.Focus();
                    txtRxNo.Select();
                    return;
                }
                PName = "0";
                Cursor.Current = Cursors.WaitCursor;
                // Acts only if the search combo's result grid has rows, meaning a search was made.
                if (dgvSearchTransferOut.Rows.Count > 0)
                {
                    if (chkRx.Checked)
                    {
                        if (txtTransferOutRx.TextBox1.Text.Replace("-", "").Trim()==null || txtTransferOutRx.TextBox1.Text.Replace("-", "").Trim() == "")
                        {
                            return;
                        }
                        if (ClsGeneral.IsNumeric(txtTransferOutRx.TextBox1.Text.Replace("-", "")))
                        {
                            PName = txtTransferOutRx.Tag.ToString();
                        }
                    }
                    else
                    {
                        PName = "0";
                        // The search combo's Tag carries the chosen patient's key; an empty or
                        // null Tag leaves PName at "0".
                        if (txtTransferOutRx.Tag != null && txtTransferOutRx.Tag.ToString() != "")
                        {
                            PName = txtTransferOutRx.Tag.ToString();
                        }
                    }
                    if (PName != "0" && PName != "")
                    {
                        // Loads once per visit to the box, because isAlreadyDone is reset when
                        // either search box is entered.
                        if (!isAlreadyDone)
                        {
                            getdata(true);
                        }
                        else
                        {
                            chkRx.Focus();
                        }
                    }
                    // Focus ends on the Transfer All button; the txtSNo calls before it only
                    // select its text.
                    txtSNo.SelectAll();
                    txtSNo.Focus();
                    btnTransferAll.Focus();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("TransferOutRx", "txtTransferOutRx_Enter", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Transfering out all Rx from selected grid
        /// --both condition = (#Selected#, #QtyTobeTransfered#, #QtyRemaning#)
        /// </summary>
        private void btnTransferAll_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // true means all remaining quantity, on-hold quantity included, is transferred for
                // each ticked row.
                TransferRx(true);
                txtSNo.Focus();
                txtSNo.SelectAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("TransferOutRx", "btnTransferAll_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Function to unselect the inactive Rx from the grid
        /// </summary>
        private void GetInactiveRx()
        {
            try
            {
                string InActiveString = "";
                foreach (DataGridViewRow row in dgvSearch.Rows)
                {
                    // Only ticked rows are checked, and any inactive one is unticked here so it
                    // never reaches the transfer.
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        // Active holds "Y" or "N" as built by the grid queries.
                        if (row.Cells["Active"].Value.ToString().ToLower().Trim() == "n")
                        {
                            // Collects inactive numbers, e.g. "12, 15, ", and Trim shortens that
                            // to "12, 15," for the message.
                            InActiveString = InActiveString + row.Cells["RxNo"].Value.ToString().Trim() + ", ";
                            row.Cells["select"].Value = false;
                            row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                }
                if (InActiveString.Trim() != "")
                {
                    Validation.v.MsgBox("Inactive Rx# " + InActiveString.Trim() + " not valid for Transfer Out...");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("TransferOutRx", "GetInactiveRx", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Transfers every ticked prescription in turn, asking for transfer details once per
        /// prescription. With IsAllRefills false it moves at most one ordered quantity; with true
        /// it moves all remaining plus on-hold quantity. A prescription that is complete, or whose
        /// latest fill has status 2, 4 or 7, is reported and skipped.
        /// </summary>
        private void TransferRx(bool IsAllRefills)
        {
            try
            {
                int k = 0;
                string RxNo = "";
                string RxId = "";
                string parentrxid = "";
                if (Flag == "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return;
                }
                // Commits a checkbox edit that is still pending so a row ticked last is counted.
                dgvSearch.EndEdit();
                // ValidateForm also unticks inactive rows and fills selectedRecord; both must
                // happen before the arrays below are read.
                if (!ValidateForm()) return;
                if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to Transfer Out selected Rx # ") == DialogResult.No) return;
                // These two arrays and selectedRecord are all built from ticked rows, and index k
                // pairs their entries, so all three must list the rows in the same order.
                string[] parentrxidarray = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "Parentrxid").Split(',');
                string[] rxnoarray = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "RxNo").Split(',');
                string OnHoldRefil = "0";
                string remainingAllrefills = "0";
                string Qtytobetransfered = "0";
                decimal totalremainingqty=0;
                foreach (string Recordid in selectedRecord.Split(','))
                {
                    // RxNo receives the RecordID passed to the transfer call and the dialog; RxId
                    // receives the displayed Rx number used only in messages.
                    RxNo = Recordid;
                    parentrxid = parentrxidarray[k].ToString();
                    RxId = rxnoarray[k].ToString();
                    k++;
                    // Per prescription, TotalQTYRem is the quantity still allowed on the parent
                    // Rx.
                    DataTable dgvdata = DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", parentrxid);    //Calling Stored Procedure
                    if (dgvdata.Rows.Count > 0)
                    {
                        remainingAllrefills = dgvdata.Rows[0]["TotalQTYRem"].ToString();
                        if (!ClsGeneral.IsNumeric(remainingAllrefills)) remainingAllrefills = "0";
                        // Quantity already filled in status-6 records counts as still
                        // transferable. For example, 60 remaining plus 30 on hold gives 90.
                        DataTable dtdata = DB.GetData("select sum(convert(money,isnull(QtyFilled,0))) as 'QtyFilled' from rx_process where parentrxid=" + parentrxid + " and rxstatus=6");
                        if (dtdata.Rows.Count > 0) OnHoldRefil = dtdata.Rows[0]["QtyFilled"].ToString().Trim();
                        if (!ClsGeneral.IsNumeric(OnHoldRefil)) OnHoldRefil = "0";
                        totalremainingqty = Convert.ToDecimal(remainingAllrefills) + Convert.ToDecimal(OnHoldRefil);
                        if (totalremainingqty <= 0)        //If refill is complete
                        {
                            Validation.v.MsgBox("No Refills left for this Rx# " + RxId);
                        }
                        else
                        {
                            // Checks the status of the fill linked to this parent profile. If no
                            // row comes back, the prescription is skipped without a message.
                            DataTable dtStatus = DB.GetData("select RxPrintID,rxstatus from rx_process where recordid in ( select top 1 rxid from rx_patientprofile where ParentRxProfileID = " + parentrxid + " )");
                            if (dtStatus.Rows.Count > 0)
                            {
                                string srfId = dtStatus.Rows[0]["RxPrintID"].ToString().Trim();
                                if (dtStatus.Rows[0]["rxstatus"].ToString().Trim() == "2")
                                {
                                    Validation.v.MsgBox("Since Rx# " + dtStatus.Rows[0]["RxPrintID"].ToString().Trim() + " is in T-Q." + Environment.NewLine + "No Transfer out allowd..!!");
                                    continue;
                                }
                                else if (dtStatus.Rows[0]["rxstatus"].ToString().Trim() == "4")
                                {
                                    Validation.v.MsgBox("Since Rx# " + dtStatus.Rows[0]["RxPrintID"].ToString().Trim() + " is in T-R." + Environment.NewLine + "No Transfer out allowd..!!");
                                    continue;
                                }
                                else if (dtStatus.Rows[0]["rxstatus"].ToString().Trim() == "7")
                                {
                                    Validation.v.MsgBox("Since Rx# " + dtStatus.Rows[0]["RxPrintID"].ToString().Trim() + " is in UB." + Environment.NewLine + "No Transfer out allowd..!!");
                                    continue;
                                }

                                
                                Qtytobetransfered = "0";
                                decimal OverTransfered = 0;
                                string LastFilled = "0";
                                string HoldRecordId = "0";
                                DataTable dt;

                                // One refill: take the parent's ordered quantity, capped at what
                                // is left. For example, ordered 30 with 20 remaining and 30 on
                                // hold gives total 50, quantity 30 and an excess of 10.
                                if (!IsAllRefills)
                                {
                                    dt = DB.GetData("Select Orderedqty from rx_process where recordid in (" + parentrxid + ")");
                                    if (dt.Rows.Count > 0)
                                    {
                                        Qtytobetransfered = dt.Rows[0]["Orderedqty"].ToString();
                                        if (Convert.ToDecimal(totalremainingqty) < Convert.ToDecimal(Qtytobetransfered))
                                        {
                                            Qtytobetransfered = totalremainingqty.ToString();
                                        }
                                    }
                                    // A positive excess means the quantity reaches into the
                                    // on-hold fill, so LastFilled marks that the on-hold record
                                    // must be named. OverTransfered only decides LastFilled here.
                                    OverTransfered = Convert.ToDecimal(Qtytobetransfered) - Convert.ToDecimal(remainingAllrefills);
                                    if (OverTransfered > 0)
                                    {
                                        LastFilled = "1";
                                    }
                                    else
                                    {
                                        OverTransfered = 0;
                                    }
                                }
                                else
                                {
                                    // All refills always include the on-hold quantity, so the
                                    // on-hold record is always looked up.
                                    OverTransfered = Convert.ToDecimal(OnHoldRefil);
                                    Qtytobetransfered = totalremainingqty.ToString();
                                    LastFilled = "1";
                                }
                                if (LastFilled == "1")
                                {
                                    // The newest status-6 record of this parent is the one passed
                                    // as the hold record.
                                    dt = DB.GetData("select top 1 recordid  from rx_process where rxstatus=6 and ParentRxid in (" + parentrxid + ") order by recordid desc ");
                                    HoldRecordId = ClsGeneral.GetDataField(dt, "recordid", 0);
                                }
                                // "0" is sent when there is no on-hold record.
                                if (!ClsGeneral.IsNumeric(HoldRecordId)) HoldRecordId = "0";
                                // Strips zero decimals from the display text, e.g. "30.0000"
                                // becomes "30".
                                Qtytobetransfered = Qtytobetransfered.Replace(".0000", "").Replace(".00", "");
                                // Opens the transfer-details dialog; cancelling it skips this
                                // prescription without a message.
                                if (GetRxInfo(RxNo, parentrxid, Qtytobetransfered))
                                {
                                    string res = "0";
                                    // The third argument is "1" for all refills and "0" for one
                                    // refill. The user id is passed twice as the shown arguments
                                    // require.
                                    if (objTrans.TransferOutRx(RxNo, Qtytobetransfered, (IsAllRefills ? "1" : "0").Trim(), GlobalVariables.UserRID.ToString(), PharmacyId, UserRemarks, RPH, HoldRecordId, GlobalVariables.UserRID.ToString(), out res) == "1")
                                    {
                                        // Recomputes the remaining quantity after the transfer;
                                        // when nothing is left, every record of the parent is
                                        // flagged as transferred out.
                                        DataTable dtRem = DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", parentrxid);    //Calling Stored Procedure
                                        if (dtRem.Rows.Count > 0)
                                        {
                                            if (dtRem.Rows[0]["TotalQTYRem"] != null)
                                            {
                                                if (Convert.ToDecimal(dtRem.Rows[0]["TotalQTYRem"].ToString()) <= 0)
                                                {
                                                    DB.GetData("update rx_process set IsTransferOut = '1' where parentrxid ='" + parentrxid + "'");
                                                } 
                                            } 
                                        }
                                        // The success message names the RxPrintID read before the
                                        // transfer.
                                        Validation.v.MsgBox("Rx # " + srfId + " transfered out successfully..!!");
                                    }
                                }
                            }
                        }
                    }
                }
                // Focus returns to the Find box so more rows can be picked.
                txtSNo.Focus();
                txtSNo.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("TransferOutRx", "TransferRx", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Function to for auto refill
        /// </summary>
        /// <param name="rxid">rxid</param>
        /// <param name="parentrxid">parentrxid</param>
        /// <param name="IsAllRefills">Transfer out remaing refill</param>
        private bool AutoRefill(string rxid, string parentrxid, string IsAllRefills)
        {
            try
            {
                // "calculate" is sent as the quantity unless the refill calculation reports a last
                // refill, in which case its remaining quantity is sent.
                string qty = "calculate";
                string Refil_rem = "0";
                DataTable dgvdata = DB.GetData("RXP_RefillCalculate", "@ParentRxID", parentrxid);    //Calling Stored Procedure
                if (dgvdata.Rows.Count > 0)            //check if the data exist
                {
                    // LastRefillStaus equal to 1 selects the remaining quantity, with ".00"
                    // stripped, e.g. "15.00" becomes "15".
                    if (Convert.ToDecimal(dgvdata.Rows[0]["LastRefillStaus"].ToString()) == 1) qty = dgvdata.Rows[0]["qtyReM"].ToString().Replace(".00", "");

                    Refil_rem = dgvdata.Rows[0]["RefillReM"].ToString();

                    // The reason text is "TFOUT-" followed by the caller's flag, e.g. "TFOUT-1".
                    DB.AutoRefillProcess(rxid, Refil_rem, qty, "TFOUT-" + IsAllRefills, ""
                            , GlobalVariables.UserRID, GlobalVariables.TechName, 0
                            , "0", 0, DateTime.Now.Date, GlobalData.GlobalVariables.RPH_RecordID);
                }
                // Returns true even when the refill calculation returned no rows; errors propagate
                // to the caller.
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Function to validate form
        /// </summary>
        /// <returns>bool value</returns>
        private bool ValidateForm()
        {
            try
            {
                // An empty grid means nothing has been loaded, so focus goes back to the patient
                // search.
                if (dgvSearch.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("Invalid data");
                    txtTransferOutRx.TextBox1.Focus();
                    txtTransferOutRx.TextBox1.SelectAll();
                    return false;
                }
                // Unticks inactive rows before reading the ticked RecordIDs, so selectedRecord
                // never contains an inactive prescription.
                GetInactiveRx();
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "RecordID");
                // An empty string means no row is ticked.
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("TransferOutRx", "ValidateForm", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Function to get the data for Rx TransferOut
        /// </summary>
        private void getdata(bool isshowmsg)
        {
            try
            {
                // Set first so a repeated leave of the patient box does not query again until the
                // box is re-entered.
                isAlreadyDone = true;
                // An empty Tag means no patient was picked, so the grid is cleared.
                if (txtTransferOutRx.Tag.ToString() != "")
                {
                    DataTable dt = null;
                    // Only patient mode queries here; in Rx-number mode dt stays null and the
                    // not-found branch runs.
                    if (!chkRx.Checked)
                    {
                        // Lists the patient's prescriptions whose remaining quantity is not
                        // negative, newest fill first. The empty TotalQty to QtyRem columns are
                        // placeholders that DgvSetting fills per row, and single quotes in PName
                        // are doubled before they go into the SQL text.
                        dt = DB.GetData("select Rxv_Process.PatientID,Rxv_Process.Recordid,RxPrintID as 'RxNo',parentrxid,m.shortdesc as 'RxS',case isnull(Rxv_Process.status,0) when 1 then 'Y' else 'N' end  as 'Active',PatientName,Drug_Name,replace(Refills_Display,'.00','') as 'Refills', convert(varchar,Fill_Date,101) as 'Fill_Date',convert(varchar,DOB,101) as 'DOB',PrescriberName ,'' TotalQty,'' QtyFilled,'' QtyOnHold,'' TransOut,'' QtyRem   from Rx_PatientProfile P left join Rxv_Process on Rxv_Process.recordid = p.rxid left join mrxstatus m  on m.id=Rxv_Process.rxstatus where p.PatientID='" + PName.Replace("'", "''") + "' and convert(money,dbo.fn_GetRemQty(Rxv_Process.parentrxid,Rxv_Process.rxid))>=0 order by Rxv_Process.Fill_Date desc");
                    }
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        dgvSearch.Visible = true;
                        // DgvSetting and the selection handlers index columns named Select and
                        // SNo, which this query does not return.
                        dgvSearch.DataSource = ClsGeneral.AutoNumberedTable(dt);
                        DgvSetting();
                        txtSNo.Visible = true;
                        label2.Visible = true;
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        // Callers can suppress the message by passing false; the grid is cleared
                        // either way.
                        if (isshowmsg) Validation.v.MsgBox("Data not found.");
                        dgvSearch.DataSource = null;
                        dgvSearch.Visible = false;
                        BlankField();
                        txtSNo.Visible = false;
                        label2.Visible = false;
                    }
                }
                else
                {
                    BlankField();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("TransferOutRx", "getdata", ex.Message, ex);
            }
        }

        /// <summary>
        /// Function to clear the datagrid
        /// </summary>
        private void BlankField()
        {
            // Clearing the search text and focusing the patient box also returns the form to its
            // starting point.
            txtTransferOutRx.TextBox1.Text = "";
            txtSNo.Text = "";
            dgvSearch.DataSource = null;
            dgvSearch.Visible = false;
            txtSNo.Visible = false;
            label2.Visible = false;
            txtTransferOutRx.TextBox1.Focus();
            txtTransferOutRx.TextBox1.Select();
            // Empties the rows collected by Rx-number searches so the next search starts fresh.
            TempDb.Rows.Clear();
        }

        /// <summary>
        /// Function to set the datagridview
        /// </summary>
        private void DgvSetting()
        {
            // The listed columns are passed to the shared grid setup by name.
            ClsGeneral.DgvSetting(dgvSearch, true, "", "Active,Select,SNo,DOB,Fill_Date,TotalQty,QtyFilled,QtyOnHold,TransOut,QtyRem");
            dgvSearch.ReadOnly = false;
            string OnHoldRefill = "0", QtyFilled = "0", QtyRemaining = "0";
            // Every column except the tick box is read-only, so only selection can be edited.
            foreach (DataGridViewColumn col in dgvSearch.Columns)
            {
                if (col.Name.ToLower() == "select")
                {
                }
                else
                    col.ReadOnly = true;
            }
            dgvSearch.Columns["PatientID"].Visible = false;
            dgvSearch.Columns["Recordid"].Visible = false;
            dgvSearch.Columns["parentrxid"].Visible = false;
            dgvSearch.Columns["Select"].Width = 20; dgvSearch.Columns["Select"].HeaderText = "";
            dgvSearch.Columns["SNo"].Width = 20; dgvSearch.Columns["SNo"].HeaderText = "";
            dgvSearch.Columns["RxS"].Width = 30;
            dgvSearch.Columns["Active"].Width = 40;
            dgvSearch.Columns["RxNo"].Width = 60;
            dgvSearch.Columns["PatientName"].Width = 110;
            dgvSearch.Columns["Drug_Name"].Width = 180;
            dgvSearch.Columns["Refills"].Width = 35;
            dgvSearch.Columns["Fill_Date"].Width = 70; dgvSearch.Columns["Fill_Date"].HeaderText = "FillDate";
            dgvSearch.Columns["TransOut"].HeaderText = "T/O";
            dgvSearch.Columns["Drug_Name"].HeaderText = "Drug";
            dgvSearch.Columns["DOB"].Width = 60;
            dgvSearch.Columns["TotalQty"].Width = 60;
            dgvSearch.Columns["QtyFilled"].Width = 60;
            dgvSearch.Columns["QtyOnHold"].Width = 60;
            dgvSearch.Columns["TransOut"].Width = 60;
            dgvSearch.Columns["QtyRem"].Width = 60;
            dgvSearch.Columns["PrescriberName"].Width = 120;
            // Fills the placeholder quantity columns row by row; each row costs two database
            // queries.
            foreach (DataGridViewRow row in dgvSearch.Rows)
            {
                OnHoldRefill = "0";
                QtyRemaining = "0";

                DataTable dtuserinfo = null;
                QtyFilled = "0";
                // Per-parent totals: ordered, filled, transferred-out and remaining quantities.
                DataTable dt = DB.GetData("RXP_RefillQtyAllowed", "@parentrxid", row.Cells["parentrxid"].Value.ToString());    //Calling Stored Procedure
                if (dt.Rows.Count > 0)
                {
                    dtuserinfo = DB.GetData("select sum(convert(money,isnull(QtyFilled,0))) as 'QtyFilled' from rx_process where parentrxid=" + row.Cells["parentrxid"].Value.ToString() + " and rxstatus=6");
                    if (dtuserinfo.Rows.Count > 0) OnHoldRefill = dtuserinfo.Rows[0]["QtyFilled"].ToString().Trim();
                    if (!ClsGeneral.IsNumeric(OnHoldRefill)) OnHoldRefill = "0";
                    // Filled quantity shown excludes the on-hold part. For example, 90 filled with
                    // 30 on hold shows 60.
                    if (ClsGeneral.IsNumeric(dt.Rows[0]["QTYFilled"].ToString()) && ClsGeneral.IsNumeric(OnHoldRefill))
                    {
                        QtyFilled = (Convert.ToDecimal(dt.Rows[0]["QTYFilled"].ToString()) - Convert.ToDecimal(OnHoldRefill)).ToString().Trim();
                    }
                    else
                    {
                        QtyFilled = dt.Rows[0]["QTYFilled"].ToString();
                    }

                    QtyRemaining = dt.Rows[0]["TotalQTYRem"].ToString();
                    if (ClsGeneral.IsNumeric(dt.Rows[0]["TotalQTYRem"].ToString()))
                    {
                        // A negative remaining quantity is shown as 0.
                        if (Convert.ToDecimal(dt.Rows[0]["TotalQTYRem"].ToString()) < 0) QtyRemaining = "0";
                    }
                    if (!ClsGeneral.IsNumeric(QtyFilled)) QtyFilled = "0";
                    if (!ClsGeneral.IsNumeric(QtyRemaining)) QtyRemaining = "0";

                    // Converting through decimal normalises the text before the trailing zeros are
                    // stripped below.
                    QtyFilled = Convert.ToDecimal(QtyFilled).ToString();
                    OnHoldRefill = Convert.ToDecimal(OnHoldRefill).ToString();
                    QtyRemaining = Convert.ToDecimal(QtyRemaining).ToString();

                    row.Cells["TotalQty"].Value = dt.Rows[0]["QTYOrdererd"].ToString().Replace(".0000", "").Replace(".00", "");
                    row.Cells["QtyFilled"].Value = QtyFilled.ToString().Trim().Replace(".0000", "").Replace(".00", "");
                    row.Cells["QtyOnHold"].Value = OnHoldRefill.ToString().Trim().Replace(".0000", "").Replace(".00", "");
                    row.Cells["TransOut"].Value = dt.Rows[0]["TransferedOut"].ToString().Replace(".0000", "").Replace(".00", "");
                    row.Cells["QtyRem"].Value = QtyRemaining.Replace(".0000", "").Replace(".00", "");
                }
                // When the procedure returns no row, TransOut keeps its empty placeholder, which
                // is not "0", so the cell is also coloured crimson.
                if (row.Cells["TransOut"].Value.ToString().Trim() != "0")
                {
                    row.Cells["TransOut"].Style.BackColor = Color.Crimson;
                }
                // Refills other than "0" are shown in light blue and "0" in crimson.
                if (row.Cells["Refills"].Value.ToString().Trim() != "0")
                {
                    row.Cells["Refills"].Style.BackColor = Color.LightSkyBlue;
                }
                if (row.Cells["Refills"].Value.ToString().Trim() == "0")
                {
                    row.Cells["Refills"].Style.BackColor = Color.Crimson;
                }
                // Inactive prescriptions are highlighted so they can be spotted before
                // GetInactiveRx unticks them.
                if (row.Cells["Active"].Value.ToString().ToLower().Trim() == "n")
                {
                    row.Cells["Active"].Style.BackColor = Color.Crimson;
                }
            }
        }

        /// <summary>
        /// Transfering out all Rx from selected grid with respect to "QTY remaing"
        /// --both condition = (#Selected#, #QtyTobeTransfered#, #QtyRemaning#)
        /// </summary>
        private void btnTransferOne_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // false means at most one ordered quantity per ticked prescription.
                TransferRx(false);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("TransferOutRx", "btnTransferOne_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Transfer-details dialog, created anew for each prescription in GetRxInfo.
        /// </summary>
        TransferOutRxInfo objTransferOutRxInfo;
        /// <summary>
        /// Shows the details dialog for one prescription and returns true only when it ends with
        /// Flag "1". On true, the pharmacy, remarks and pharmacist text are copied into the fields
        /// that TransferRx passes to the transfer call.
        /// </summary>
        private bool GetRxInfo(string RxNo, string parentrxid, string QtyToBeTransfered)
        {
            objTransferOutRxInfo = new TransferOutRxInfo();
            ClsGeneral.MDIFormSetting(objTransferOutRxInfo);
            objTransferOutRxInfo.RxNo = RxNo;
            objTransferOutRxInfo.QtyToBeTransfered = QtyToBeTransfered;
            objTransferOutRxInfo.txtPharmacy.TextBox1.Focus();

            // The dialog's Flag is read as soon as this call returns.
            ClsGeneral.BackGroundPopup(objTransferOutRxInfo);
            if (objTransferOutRxInfo.Flag != "1")
            {
                return false;
            }
            else
            {
                // The dialog's PharmacyName is what is sent as the pharmacy id.
                PharmacyId = objTransferOutRxInfo.PharmacyName;
                UserRemarks = objTransferOutRxInfo.txtRemarks.Text.Trim();
                RPH = objTransferOutRxInfo.txtRPH.Text.Trim();
                return true;
            }
        }

        /// <summary>
        /// Function to exit
        /// </summary>
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Function to change the criteria on checkstatus change
        /// </summary>
        private void chkRx_CheckedChanged(object sender, EventArgs e)
        {
            // Rx-number mode hides the patient combo and shows the plain text box in the same
            // place.
            if (chkRx.Checked)
            {
                label8.Text = "Search Rx #";
                txtTransferOutRx.Visible = false;
                if (!txtRxNo.Visible)
                {
                    txtRxNo.Visible = true;
                    txtRxNo.BringToFront();
                }
                txtRxNo.Text = "";
                txtRxNo.Focus();
                txtRxNo.Select();
                txtRxNo.ShortcutsEnabled = true;
            }
            else
            {
                label8.Text = "Search Patient";
                // Going back to patient mode restores the combo's patient lookup settings.
                txtTransferOutRx.CtrlType = "Patient";
                txtTransferOutRx.DisplayMember = "PName";
                if (txtRxNo.Visible)
                {
                    txtRxNo.Visible = false;
                }
                txtTransferOutRx.Visible = true;
                txtTransferOutRx.TextBox1.Text = "";
            }
            // Both modes drop the current grid and the collected Rx rows, so switching never mixes
            // results.
            txtSNo.Text = "";
            TempDb.Rows.Clear();
            dgvSearch.DataSource = null;
            dgvSearch.Visible = false;
            txtSNo.Visible = false;
            label2.Visible = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintReport();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("profile", "button1_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Function to print the Rx TransferOut report
        /// </summary>
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Nothing is printed when the grid is empty.
                if (dgvSearch.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("No Record found..!!");
                    return;
                }
                // Sets up the shared grid printer that printDocument1_PrintPage draws from.
                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, " Rx Transfer Out", "", "");
                PrintPreviewDialog pf = new PrintPreviewDialog();
                pf.Document = printDocument1;
                pf.Width = 850;
                pf.Height = 600;
                // Zoom 1 shows the page at full size.
                pf.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(pf);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("profile", "PrintReport", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The tick-box column is hidden while a page is drawn and shown again in finally,
                // even if drawing fails.
                this.dgvSearch.Columns["Select"].Visible = false;
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                // A true result means rows remain, so another page is requested.
                if (bContinue)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("profile", "printDocument1_PrintPage_1", ex.Message, ex);
            }
            finally
            {
                this.dgvSearch.Columns["Select"].Visible = true;
            }
        }
        #endregion
        #region Datagridview
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the serial-number search, which ticks the matching rows.
            if (e.KeyChar == '\r')
            {
                if (dgvSearch.Rows.Count > 0 && dgvSearch.Visible)
                {
                    if (ClsGeneral.MultipleSearchSN0(txtSNo, dgvSearch))
                    {
                        // After a successful find, focus goes to Transfer All; otherwise it stays
                        // in the Find box.
                        btnTransferAll.Focus();
                        btnTransferAll.Select();
                    }
                    else
                    {
                        txtSNo.Focus();
                        txtSNo.Select();
                    }
                }
                // Recolours ticked rows with the find colours whether or not the search ran.
                DgvSNoChangeColor("find");
            }
        }

        private void txtRxNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and commas may be typed. Enter is also marked handled, which
            // keeps it out of the box, and is still processed below.
            if (!Char.IsNumber(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != ',')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '\r')
            {
                if (!string.IsNullOrEmpty(txtRxNo.Text.Trim()))
                {
                    if (chkRx.Checked)
                    {
                        string searchRxNo = txtRxNo.Text.Trim().Replace("-", "");
                        // Anything that is not all digits after removing hyphens is searched as
                        // -1. For example, "123,456" contains a comma and becomes -1.
                        if (!System.Text.RegularExpressions.Regex.IsMatch(searchRxNo, "^[0-9]+$")) searchRxNo = "-1";
                        // Finds every profile in the Rx group whose group id or search id equals
                        // the number typed.
                        DataTable dt = DB.GetData("select Rxv_Process.PatientID,Rxv_Process.Recordid,RxPrintID as 'RxNo',parentrxid,m.shortdesc as 'RxS',case isnull(Rxv_Process.status,0) when 1 then 'Y' else 'N' end  as 'Active',PatientName,Drug_Name,replace(Refills_Display,'.00','') as 'Refills', convert(varchar,Fill_Date,101) as 'Fill_Date',convert(varchar,DOB,101) as 'DOB',PrescriberName ,'' TotalQty,'' QtyFilled,'' QtyOnHold,'' TransOut,'' QtyRem   from Rx_PatientProfile P left join Rxv_Process on Rxv_Process.recordid = p.rxid left join mrxstatus m  on m.id=Rxv_Process.rxstatus  where  p.rxgroupid in  (select rxgroupid from rx_process where rxgroupid = " + searchRxNo + " or rxsearchid = " + searchRxNo + ")   order by Rxv_Process.Fill_Date desc");
                        if (dt.Rows.Count > 0)
                        {
                            // Refuses the search if the first result's Rx number is already in the
                            // grid, comparing without hyphens.
                            foreach (DataGridViewRow arow in dgvSearch.Rows)
                            {
                                string DataToCheck = dt.Rows[0]["RxNo"].ToString().Replace("-","");
                                foreach (string src in DataToCheck.Split(','))
                                {
                                    if (arow.Cells["RxNo"].Value.ToString().Replace("-","") == src)
                                    {
                                        Validation.v.MsgBox("This Rx is already exists");
                                        return;
                                    }
                                }
                            }
                            // Adds the rows from earlier searches after the new ones, so the grid
                            // holds every Rx added so far.
                            dt.Merge(TempDb);
                            dgvSearch.Visible = true;
                            dgvSearch.DataSource = ClsGeneral.AutoNumberedTable(dt);
                            txtSNo.Visible = true;
                            txtSNo.Focus();
                            txtSNo.SelectAll();
                            
                            DgvSetting();
                            // Saves the combined rows so the next search can merge onto them.
                            TempDb = dt.Copy();
                            // Rows added by Rx number are all ticked at once, ready for a
                            // transfer.
                            foreach (DataGridViewRow arow in dgvSearch.Rows)
                            {
                                arow.Cells["select"].Value = true;
                            }
                            btnTransferOne.Focus();
                            btnTransferOne.Select();
                        }
                        else
                        {
                            Validation.v.MsgBox("Record not found");
                            if (dgvSearch.Rows.Count < 0)
                            {
                                txtSNo.Visible = false;
                                label2.Visible = false;
                                txtRxNo.Focus();
                                txtRxNo.Select();
                            }
                        }
                    }
                    // The box is cleared after every Enter with text, so the next number can be
                    // typed.
                    txtRxNo.Text = "";
                }
            }
        }

        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header and row-header clicks have index -1 and are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // A click on any cell of a row toggles that row's tick, not only a click on the
                // tick box.
                dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                
                // Selected-state colours are used because the clicked row is the current
                // selection.
                if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
                else
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }

                // Refreshes the normal background colours of all rows to match their ticks.
                DgvSNoChangeColor("");
            } 
        }

        private void btnselectAll_Click(object sender, EventArgs e)
        {
            Selectgrid(true);
        }

        private void Selectgrid(Boolean res)
        {
            // Sets every row's tick, recolouring after each one.
            foreach (DataGridViewRow arow in dgvSearch.Rows)
            {
                arow.Cells["select"].Value = res;
                DgvSNoChangeColor("");
            }
        }

        /// <summary>
        /// "find" paints ticked rows with selection colours and unticked rows with the empty
        /// background; any other value paints background colours for both.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // Commits any pending tick edit before the values are read.
            dgvSearch.EndEdit();
            foreach (DataGridViewRow arow in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(arow.Cells["select"].Value))
                    {
                        arow.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        arow.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        arow.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        arow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        arow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(arow.Cells["select"].Value))
                    {
                        arow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        arow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        arow.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        arow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        arow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }

            dgvSearch.EndEdit();
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            Selectgrid(false);
        }
        #endregion

        private void btnselectAll_Enter(object sender, EventArgs e)
        {
            // Keyboard focus on a button reuses the hover look.
            btnselectAll_MouseEnter(sender, e);
        }

        private void btnselectAll_Leave(object sender, EventArgs e)
        {
            btnselectAll_MouseLeave(sender, e);
            
            // Leaving Cancel, the last name in CtrlNames, sends focus back to whichever search box
            // is visible, closing the keyboard loop.
            if (((System.Windows.Forms.Button)sender).Name == "btnClose")
            {
                if (!txtTransferOutRx.Visible)
                {
                    txtRxNo.Focus();
                    txtRxNo.Select();
                }
                else
                {
                    txtTransferOutRx.TextBox1.Focus();
                    txtTransferOutRx.TextBox1.Select();
                }
            }
        }

        private void btnselectAll_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect(((System.Windows.Forms.Button)sender));
        }

        private void btnselectAll_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look for its current enabled state.
            ClsGeneral.EnabledButton(new Button[] { (System.Windows.Forms.Button)sender }, ((System.Windows.Forms.Button)sender).Enabled);
        }

        private void txtRxNo_Enter(object sender, EventArgs e)
        {
            // Hooked to both search boxes, so entering either one lets the next leave of the
            // patient box reload the grid.
            isAlreadyDone = false;
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any exception from the shared sorting setup is ignored, so a header click never
                // shows an error.
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch
            {
            }
        }
        #endregion
    }
}
