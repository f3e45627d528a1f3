/*
 * Runs an Rx search dialog. The user types an Rx number, the business layer returns matching
 * profile rows into a grid, and the chosen row's RecordID is stored in selectedRecordID before the
 * form closes. A row is chosen by double-clicking it or by entering its serial number through
 * Alt+F. The constructor checks the user's rights first and only builds the UI for full or
 * read-only access, and read-only users get a disabled print button. The form handles keyboard
 * navigation itself: ChangeControlonEnter hooks the controls listed in CtrlNames, Enter moves
 * forward through that list via GetFocusOnNextControl, and ProcessCmdKey turns Tab, Shift+Tab,
 * Page Up and Page Down into list moves or grid scrolling.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    public class Rx_Display : Form
    {
        /// <summary>
        /// Result of the dialog: the RecordID of the chosen grid row. Load resets it to empty, so
        /// an empty value after closing means no row was picked.
        /// </summary>
        public string selectedRecordID = "";
        #region Declaration

        /// <summary>
        /// Created in Load and reused by every later search.
        /// </summary>
        private Rxprocessing objRx;
        /// <summary>
        /// Scratch result of the latest Controls.Find call. Many navigation methods share and
        /// overwrite it, so its contents hold only right after the Find that filled it.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Ordered names of the controls in the keyboard cycle, filled by EnterChange. Tab,
        /// Shift+Tab and Enter move by position in this array, not by the designer TabIndex.
        /// </summary>
        private string[] CtrlNames;
        /// <summary>
        /// Table from the most recent GetRXPrintProfile call; it is bound to the grid only when it
        /// has rows, except in Load.
        /// </summary>
        private DataTable Dt = null;
        /// <summary>
        /// Access level string from the rights check; Load disables printing when it is ReadOnly.
        /// </summary>
        public string Flag = "";
        private SearchPopUp objSearchPopUp;
        /// <summary>
        /// True only while DgvWidth runs its retry, so a second null-reference failure inside the
        /// retry is logged instead of recursing again.
        /// </summary>
        private bool dgvWidthRetrying = false;

        private IContainer components = null;
        private Panel groupBox1;
        private TextBox txtSearchRx;
        private Button btnSearchRx;
        private DataGridView dgvSearchRx;
        private Button btnClose;
        private Label label1;
        private Button btnPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private ToolTip toolTip1;
        public Label label2;

        #endregion Declaration

        #region Constructor
        /// <summary>
        /// The rights check runs before InitializeComponent, and its bool result is kept in Tag. On
        /// refusal the form calls Close without ever creating its controls.
        /// </summary>
        public Rx_Display()
        {
            this.Tag = CheckUserRights();
            if (!((bool)this.Tag)) { Close(); }
            else { InitializeComponent(); }
        }
        #endregion Constructor
        #region function
        /// <summary>
        /// Reads the access level into Flag. Only FullAccess and ReadOnly pass; any other value
        /// shows the refusal message and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            Flag = ClsGeneral.GetUserRights("188");
            if ((Flag != "FullAccess") && (Flag != "ReadOnly"))
            {
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Wires every control named in CtrlNames into the form's own keyboard scheme. Each input
        /// control loses its TabStop, so the built-in Tab order no longer reaches it and
        /// ProcessCmdKey drives Tab instead. Each also gets obj_KeyDown for Enter, and text, combo
        /// and masked boxes get Enter/Leave handlers that recolour the focused control. Composite
        /// controls are hooked through their inner text box. Any exception stops the loop and is
        /// shown and logged.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string sCtrl in CtrlNames)
                {
                    Allctrls = this.Controls.Find(sCtrl, true);
                    // Buttons and tab pages are recognised by their name prefix and keep their
                    // default behaviour.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    if (Allctrls.Length == 1)
                    {
                        // The type is matched by its full type-name string, so a class derived
                        // from TextBox does not take this branch.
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
                            ((Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // DateTimePicker, CheckBox and Date controls get only the Enter-key
                            // hook and no highlight handlers.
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
                    }

                }
            }
            catch (Exception e)
            {
                Validation.v.MsgBox(e.Message);
                Errorlog.WriteError("DailyLog", "ChangeControlonEnter", e.Message, e);
            }
        }
        /// <summary>
        /// Focus highlight: looks the sender up again by name and lets ClsGeneral paint the
        /// current-control background.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Restores the ordinary background when focus leaves; it pairs with obj_KeyDown_Enter.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Moves focus relative to the named control by simulating Enter on it, after which
        /// obj_KeyDown advances to the next usable control. So SetFocus(CtrlNames[n]) lands on the
        /// first visible, enabled entry after n, not on n itself. For composite controls the Enter
        /// is sent to the inner text box, so obj_KeyDown can find the composite through Parent.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);

                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown(((Date)Allctrls[0]), new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception e)
            {
                Validation.v.MsgBox(e.Message);
                Errorlog.WriteError("DailyLog", "ChangeControlonEnter", e.Message, e);
            }
        }
        /// <summary>
        /// Intercepts keys before the focused control sees them. 0x0100 and 0x0104 are the Windows
        /// WM_KEYDOWN and WM_SYSKEYDOWN messages, so Alt combinations are included. Keys are
        /// matched by the text of keyData, so modifiers must appear exactly as the Keys enum
        /// formats them, for example "Tab, Shift". Branches that return true swallow the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0, j = 0;
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                // Shift+Tab: finds the active control's position i in CtrlNames and asks
                // findPreviouscontrolIndex where to go. A result of -1 focuses the first entry
                // directly, -2 or less wraps to the last entry, and any other j goes to SetFocus,
                // which lands on the usable control after j. Example: with focus on btnClose (i=2)
                // and btnSearchRx visible, j=0, and SetFocus("txtSearchRx") advances to
                // btnSearchRx.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    string ctrlName;
                    foreach (string ctrlloopVariable in CtrlNames)
                    {
                        ctrlName = ctrlloopVariable;
                        if ((this.ActiveControl != null) && ((ctrlName).Equals(ActiveControl.Name)))
                        {
                            j = findPreviouscontrolIndex(i);
                            if (j == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (j <= -2)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            else
                            {
                                SetFocus(CtrlNames[j]);
                            }
                            return true;
                        }
                        i += 1;
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    // Tab: at the last entry the index expression i - (Length - 1) is 0, so focus
                    // wraps to CtrlNames[0]. Elsewhere SetFocus(CtrlNames[i]) simulates Enter on
                    // the current control, which moves to the next usable one. If the active
                    // control is not in the list, nothing matches and normal Tab handling runs.
                    i = 0;
                    string ctrlName;
                    foreach (string ctrlloopVariable in CtrlNames)
                    {
                        ctrlName = ctrlloopVariable;
                        if ((this.ActiveControl != null) && ((ctrlName).Equals(ActiveControl.Name)))
                        {
                            if (i == CtrlNames.Length - 1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                SetFocus(CtrlNames[i]);
                                return true;
                            }
                        }
                        i += 1;
                    }
                }
                else if (keyData.ToString().Trim() == "F, Alt")
                {
                    // Alt+F opens the serial-number lookup only when the grid has rows and is
                    // shown, and it passes the row count as the popup's upper bound. After the
                    // popup closes, Flag "1" means a number was chosen. The row whose SNo cell
                    // matches then supplies selectedRecordID and the form closes.
                    if ((dgvSearchRx.Rows.Count > 0) && (dgvSearchRx.Visible))
                    {
                        objSearchPopUp = new SearchPopUp();
                        ClsGeneral.FormSetting(objSearchPopUp);
                        objSearchPopUp.MaxRowCount = dgvSearchRx.Rows.Count;
                        ClsGeneral.BackGroundPopup(objSearchPopUp);
                        if (objSearchPopUp.Flag == "1")
                        {
                            foreach (DataGridViewRow row in dgvSearchRx.Rows)
                            {
                                if (objSearchPopUp.SNo == row.Cells["SNo"].Value.ToString())
                                {
                                    selectedRecordID = row.Cells["RecordID"].Value.ToString();
                                    Close();
                                }
                            }
                        }
                    }
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // PageUp scrolls the grid one row, not one page: the first displayed row index
                    // drops by one and stays at 0 once the top is reached.
                    if (dgvSearchRx.Rows.Count > 0)
                    {
                        if (dgvSearchRx.FirstDisplayedScrollingRowIndex <= 0)
                        { dgvSearchRx.FirstDisplayedScrollingRowIndex = 0; }
                        else if (dgvSearchRx.FirstDisplayedScrollingRowIndex >= dgvSearchRx.Rows.Count - 1)
                        { dgvSearchRx.FirstDisplayedScrollingRowIndex = dgvSearchRx.FirstDisplayedScrollingRowIndex - 1; }
                        else
                        { dgvSearchRx.FirstDisplayedScrollingRowIndex = dgvSearchRx.FirstDisplayedScrollingRowIndex - 1; }
                    }
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    // Next is the Keys name shared with PageDown. It scrolls one row down, clamped
                    // so the first displayed row never passes the last row index; with 10 rows, a
                    // first displayed index of 9 stays 9.
                    if (dgvSearchRx.Rows.Count > 0)
                    {
                        if (dgvSearchRx.FirstDisplayedScrollingRowIndex <= 0)
                        { dgvSearchRx.FirstDisplayedScrollingRowIndex = Math.Min(dgvSearchRx.FirstDisplayedScrollingRowIndex + 1, dgvSearchRx.Rows.Count - 1); }
                        else if (dgvSearchRx.FirstDisplayedScrollingRowIndex >= dgvSearchRx.Rows.Count - 1)
                        { dgvSearchRx.FirstDisplayedScrollingRowIndex = dgvSearchRx.Rows.Count - 1; }
                        else
                        { dgvSearchRx.FirstDisplayedScrollingRowIndex = dgvSearchRx.FirstDisplayedScrollingRowIndex + 1; }
                    }
                }
            }
            // Keys not consumed above, including the Alt+F, PageUp and Next cases, still get the
            // default processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Walks backwards from currentIndex to find where Shift+Tab should start. When the entry
        /// at currentIndex - 1 is visible, enabled and not a tab page, it returns currentIndex - 2,
        /// because the caller then simulates Enter on that earlier entry to step forward onto
        /// currentIndex - 1. Hidden or disabled entries are skipped by recursion. A tab page first
        /// selects the previous tab, if any, and is skipped too. Reaching index 0 returns -2, which
        /// the caller treats as a wrap to the last entry.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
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
        }
        /// <summary>
        /// Forces upper case by rewriting the text, then moves the caret to the end so typing
        /// continues after the assignment.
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
            catch (Exception EX)
            {
                Errorlog.WriteError("DailyLog", "obj_TextChanged", EX.Message, EX);
                Validation.v.MsgBox(EX.Message);
            }
        }
        /// <summary>
        /// Moves focus forward from CurrentCtrl along CtrlNames. It checks the next entry k, and if
        /// that control is visible and enabled it gets focus. Otherwise CurrentCtrl becomes the
        /// skipped entry's name and the outer loop goes on, so the next iteration matches that
        /// entry and tries the one after it. Example with btnPrint disabled: Enter on btnClose
        /// (index 2) checks btnPrint and renames CurrentCtrl. Index 3 then matches and k=4 equals
        /// the length, so focus stays.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0, k = 0;
                string ctrlName;
                foreach (string ctrlloopVariable in CtrlNames)
                {
                    ctrlName = ctrlloopVariable;
                    if (ctrlName == CurrentCtrl)
                    {
                        k = i + 1;
                        // No wrap-around here: Enter on the last entry leaves focus where it is;
                        // only Tab in ProcessCmdKey wraps.
                        if (CtrlNames.Length <= k)
                            return;
                        Allctrls = this.Controls.Find(CtrlNames[k], true);
                        // Names containing "tb" are never focused from this path.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        while (true)
                        {
                            k = k + 1;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    setctrlfocus(Allctrls[0]);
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
                    i += 1;
                }
            }
            catch (Exception txtEX)
            {
                Errorlog.WriteError("DailyLog", "GetFocusOnNextControl", txtEX.Message, txtEX);
                Validation.v.MsgBox(txtEX.Message);
            }
        }
        /// <summary>
        /// Composite controls take focus through their inner text box so typing goes straight into
        /// it; other controls are focused directly.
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
                ((Controls.SearchCombo)ctrl).TextBox1.Focus();
                ((Controls.SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((Controls.NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((Controls.NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }

        }
        /// <summary>
        /// Only the Enter key advances focus. When the sender is the inner text box of a
        /// NumGARLADORCtrl or SearchCombo, the composite's name is passed on, because CtrlNames
        /// lists composites, not their parts. A SearchCombo does not advance while its SetCtr part
        /// is visible.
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

                if ((((Control)sender)).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    GetFocusOnNextControl(((Control)sender).Parent.Name);
                }
                else if ((((Control)sender)).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    if (!((Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                }
                else
                {
                    GetFocusOnNextControl((((Control)sender)).Name);
                }
            }
            catch (Exception txtEX)
            {
                Errorlog.WriteError("DailyLog", "obj_KeyDown", txtEX.Message, txtEX);
                Validation.v.MsgBox(txtEX.Message);
            }

        }
        #endregion function

        #region Event
        #region Form Event
        /// <summary>
        /// Defines the navigation order used by Tab, Shift+Tab and Enter, then hooks those
        /// controls. Adding a control to the keyboard cycle means adding its name here at the right
        /// position.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                CtrlNames = new string[] { "txtSearchRx", "btnSearchRx", "btnClose", "btnPrint" };
                ChangeControlonEnter();

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan", "EnterChange", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }
        /// <summary>
        /// Resets the result and builds the navigation list and the business object. If txtSearchRx
        /// already holds text it runs a search; otherwise it applies the default grid setup with
        /// the Select column hidden. The finally block runs even after an error, so the print
        /// button state always follows Flag and focus always ends in the search box.
        /// </summary>
        private void Rx_Display_Load(object sender, EventArgs e)
        {
            try
            {
                selectedRecordID = "";
                EnterChange();
                objRx = new Rxprocessing();
                if (!string.IsNullOrEmpty(txtSearchRx.Text.Trim()))
                {
                    dgvSearchRx.DataSource = null;
                    Dt =objRx.GetRXPrintProfile(txtSearchRx.Text.ToString());
                    dgvSearchRx.DataSource = Dt;
                    DgVisible();
                    DgvWidth();
                }
                else
                {
                    ClsGeneral.DgvSetting(dgvSearchRx);
                    if (dgvSearchRx.Columns.Contains("Select")) dgvSearchRx.Columns["Select"].Visible = false;
                    txtSearchRx.Focus();
                    txtSearchRx.Select();
                }
                // A bound but empty table is dropped so the grid shows nothing.
                if (dgvSearchRx.Rows.Count <= 0)
                {
                    dgvSearchRx.DataSource = null;
                }


            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_Display", "ProcessRx_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Read-only users can search and select but not print. ClsGeneral.EnabledButton is
                // called as well so the button's styling matches its Enabled state.
                if (Flag == "ReadOnly")
                {
                    btnPrint.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnPrint }, false);
                }
                else
                {
                    btnPrint.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPrint }, true);
                }
                txtSearchRx.Focus();
                txtSearchRx.Select();
            }


        }
        /// <summary>
        /// Hides columns by name after each bind. These names must exist in the table from
        /// GetRXPrintProfile; the first missing one throws, stops the remaining hides and is
        /// reported.
        /// </summary>
        private void DgVisible()
        {
            try
            {
                dgvSearchRx.Columns["RecordId"].Visible = false;
                dgvSearchRx.Columns["Select"].Visible = false;
                dgvSearchRx.Columns["RecordId"].Visible = false;
                dgvSearchRx.Columns["Phone#"].Visible = false;
                dgvSearchRx.Columns["Zip"].Visible = false;
                dgvSearchRx.Columns["State"].Visible = false;
                dgvSearchRx.Columns["City"].Visible = false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_Display", "DgVisible", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Applies the shared grid styling with Rx# and SNo passed in, then sets fixed pixel widths
        /// per column. The SNo header is blanked, leaving that serial column, which Alt+F searches
        /// by, with numbers only.
        /// </summary>
        private void DgvWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearchRx, false, "Rx#", "SNo");
                dgvSearchRx.Columns["SNo"].Width = 40;
                dgvSearchRx.Columns["SNo"].HeaderText = "";
                dgvSearchRx.Columns["Rx#"].Width = 60;
                dgvSearchRx.Columns["FillDate"].Width = 90;
                dgvSearchRx.Columns["Drug"].Width = 150;
                dgvSearchRx.Columns["Patient"].Width = 150;
                dgvSearchRx.Columns["Address"].Width = 220;
                dgvSearchRx.Columns["Dob"].Width = 80;
            }
            catch (Exception ex)
            {
                // A null-reference failure retries the whole layout once. Any other error is logged and
                // shown.
                if (ex.Message == "Object reference not set to an instance of an object." && !dgvWidthRetrying)
                {
                    dgvWidthRetrying = true;
                    DgvWidth();
                    dgvWidthRetrying = false;
                }
                else
                {
                    Errorlog.WriteError("Rx_Display", "DgvWidth", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }

            }
        }
        #endregion

        #region Button Event
        /// <summary>
        /// Blank input just returns focus to the box. Otherwise the grid is unbound first, so when
        /// the new search finds nothing the previous results are gone and only the message appears.
        /// Found rows are bound before columns are hidden and sized, because both steps address
        /// columns generated by the binding.
        /// </summary>
        private void btnSearchRx_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtSearchRx.Text.Trim().Equals(""))
                {
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    return;
                }
                dgvSearchRx.DataSource = null;
                Dt = objRx.GetRXPrintProfile(txtSearchRx.Text.ToString());
                if (Dt.Rows.Count > 0)
                {
                    dgvSearchRx.DataSource = Dt;
                    DgVisible();
                    DgvWidth();
                }
                else
                {
                    Validation.v.MsgBox("No record found..!!");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    return;
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_Display", "btnSearchRx_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// RowIndex is -1 for the column header, which is ignored. A data row's RecordID becomes
        /// the dialog result and the form closes.
        /// </summary>
        private void dgvSearchRx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                selectedRecordID = dgvSearchRx.Rows[e.RowIndex].Cells["RecordID"].Value.ToString();
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_Display", "dgvSearchRx_CellDoubleClick", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Prints the grid as shown. DgvPrinting prepares the shared printer with the title, then a
        /// preview window of 850 by 600 pixels at 100% zoom opens through BackGroundPopup, and
        /// printDocument1_PrintPage does the drawing. An empty grid only gets a message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearchRx.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("No Record found..!!");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    return;
                }
                ClsGeneral.DgvPrinting(dgvSearchRx, printDocument1, "Rx# Information", "","");
                PrintPreviewDialog obj = new PrintPreviewDialog()
                {
                    Document = printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl = { Zoom = 1 }
                };
                ClsGeneral.BackGroundPopup(obj);
                txtSearchRx.Focus();
                txtSearchRx.SelectAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_Display", "button1_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Called once per page during printing. The shared printer draws as much of the grid as
        /// fits and returns true while rows remain, which sets HasMorePages so another PrintPage
        /// event follows.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                dgvSearchRx.Columns["Select"].Visible = false;
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_Display", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        /// <summary>
        /// Leaves selectedRecordID as it is, which is empty unless a row was picked.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region MouseEvent
        /// <summary>
        /// Keyboard focus reuses the mouse hover styling, so tabbing onto a button looks the same
        /// as pointing at it.
        /// </summary>
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            btnSearchRx_MouseEnter(sender, e);
        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            btnSearchRx_MouseLeave(sender, e);
        }

        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's normal look. Passing its current Enabled value keeps a disabled
        /// print button looking disabled.
        /// </summary>
        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }
        #endregion

        #region Designer
        /// <summary>
        /// The components container owns the tooltip, so it is released together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the search box and three buttons sit in groupBox1 above the grid.
        /// btnSearchRx is the AcceptButton, and btnClose, with DialogResult.Cancel, is the
        /// CancelButton, so Esc closes the form. The window has no control box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtSearchRx = new System.Windows.Forms.TextBox();
            this.btnSearchRx = new System.Windows.Forms.Button();
            this.dgvSearchRx = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchRx)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.txtSearchRx);
            this.groupBox1.Controls.Add(this.btnSearchRx);
            this.groupBox1.Location = new System.Drawing.Point(12, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(732, 45);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Search Rx";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(608, 9);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 27);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "&Print Summary";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Summary\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.button1_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Rx #";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(527, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Exit\r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // txtSearchRx
            // 
            this.txtSearchRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchRx.Location = new System.Drawing.Point(45, 12);
            this.txtSearchRx.Name = "txtSearchRx";
            this.txtSearchRx.Size = new System.Drawing.Size(363, 20);
            this.txtSearchRx.TabIndex = 1;
            // 
            // btnSearchRx
            // 
            this.btnSearchRx.Location = new System.Drawing.Point(431, 9);
            this.btnSearchRx.Name = "btnSearchRx";
            this.btnSearchRx.Size = new System.Drawing.Size(90, 27);
            this.btnSearchRx.TabIndex = 2;
            this.btnSearchRx.Text = "&Search Rx";
            this.toolTip1.SetToolTip(this.btnSearchRx, "Search Rx\r\nAlt + S\r\n");
            this.btnSearchRx.UseVisualStyleBackColor = true;
            this.btnSearchRx.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnSearchRx.Click += new System.EventHandler(this.btnSearchRx_Click);
            this.btnSearchRx.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSearchRx.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSearchRx.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // dgvSearchRx
            // 
            this.dgvSearchRx.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvSearchRx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchRx.Location = new System.Drawing.Point(12, 82);
            this.dgvSearchRx.Name = "dgvSearchRx";
            this.dgvSearchRx.Size = new System.Drawing.Size(732, 549);
            this.dgvSearchRx.TabIndex = 1;
            this.dgvSearchRx.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchRx_CellDoubleClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(294, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(168, 13);
            this.label2.TabIndex = 26322;
            this.label2.Text = "SEARCH RX INFORMATION";
            // 
            // Rx_Display
            // 
            this.AcceptButton = this.btnSearchRx;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(756, 645);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvSearchRx);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "Rx_Display";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Rx_Display_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchRx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Designer
    }
}
