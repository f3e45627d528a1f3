/*
 * Shows a lookup dialog for insurance plans: the user searches by plan code or BIN, or lists every
 * plan, then picks a row. The chosen row's values are copied into public fields before the form
 * closes, so the caller reads them afterwards. Queries go through BLL.DB.GetData and are bound
 * directly to dgvSearch; a row can then be picked by double-click, by typing its SNo in the Find
 * box, or through the Alt+F pop-up. Keyboard movement follows the ordered CtrlNames list: Enter
 * and Tab step forward, Shift+Tab steps back, and hidden or disabled entries are skipped. The load
 * handler must run EnterChange first, since it fills CtrlNames and attaches the key handlers.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class ShowInsPlan : Form
    {
        public ShowInsPlan()
        {
            // Builds the designer controls first; every later lookup through Controls.Find by name
            // depends on them already existing.
            InitializeComponent();
            this.Tag = true;
        }

        #region Declaration
        /// <summary>
        /// Key-down and system key-down (Alt held) message codes; ProcessCmdKey reacts only to
        /// these two, so every other message goes straight to the base handling.
        /// </summary>
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;
        NumericTextBox objNumericTextBox = new NumericTextBox();
        public bool isinedit = false;
        GARLADOR.BLL.Insurance objInsurance = new GARLADOR.BLL.Insurance();
        DataTable dt = null;
        public string InsRecordId = "";
        public InsPlanReadOnly[] objReadOnlyInsPlan;
        /// <summary>
        /// Only objInsPlan[0] is used, by the Alt+F and Find-box fallbacks, to put focus on its
        /// txtInsPlan. The caller has to assign the array before those keys are pressed, because
        /// this form never fills it.
        /// </summary>
        public InsPlan[]  objInsPlan;
        public int Frm = 0;
        /// <summary>
        /// Shared scratch result of the latest Controls.Find. Many methods overwrite it; for
        /// example, SetFocus leads to GetFocusOnNextControl, which replaces it. No method may rely
        /// on its contents after calling another method that searches.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Ordered names that define the Enter/Tab/Shift+Tab sequence. It is set in EnterChange,
        /// and index positions into it are what ProcessCmdKey and the focus helpers pass around.
        /// </summary>
        private string[] CtrlNames;
        /// <summary>
        /// Plan, BIN, PlanId, PCH and GroupNo, together with InsRecordId, receive the chosen row's
        /// values in GetData. The double-click handler blanks them all first, along with RecordId.
        /// </summary>
        public string Plan = "";
        public string BIN = "";
        public string PlanId = "";
        public string PCH = "";
        public string RecordId = "";
        public string GroupNo = "";

        /// <summary>
        /// Created anew on every Alt+F, so no state from an earlier pop-up carries over.
        /// </summary>
        private SearchPopUp objSearchPopUp;
        #endregion Declaration

        #region "Events"
        /// <summary>
        /// Walks CtrlNames once and rewires each listed input control so Enter moves focus forward.
        /// Because handlers are added with +=, calling it a second time would attach them twice. It
        /// runs only from EnterChange during load.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string ele in CtrlNames)//all control enter event
                {
                    Allctrls = this.Controls.Find(ele, true);

                    // Names beginning with btn or tab keep their normal behaviour. Every listed
                    // name must be at least three characters long: Substring(0, 3) throws
                    // otherwise, and the catch then ends the whole loop.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                        continue;
                    else if (Allctrls.Length == 1)
                    {
                        // Types are compared by exact runtime name, so a subclass of TextBox
                        // matches no branch and gets no handlers. Composite controls such as
                        // SearchCombo and NumGARLADORCtrl are wired through their inner text box
                        // instead of the outer control.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // TabStop is cleared so these controls are reached through the
                            // CtrlNames order that ProcessCmdKey and obj_KeyDown drive, not
                            // through the designer's TabIndex values. Plain text boxes also get
                            // forced upper-case input and Enter/Leave colouring.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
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
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // DateTimePicker, CheckBox and Date controls get only the
                            // Enter-to-advance handler, with no colour hooks.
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
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a listed name with no matching control (Allctrls[0] then
                // throws), is shown to the user and logged, and it stops the remaining
                // registrations.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DailyLog", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Looks the sender up again by name and passes the first match to the ClsGeneral
        /// current-control colouring helper. It is paired with obj_KeyDown_Leave, which restores
        /// the normal colour.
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
        /// Simulates an Enter key on the named control, so focus moves to the control that follows
        /// it in CtrlNames. ProcessCmdKey calls this with the index of the control before the
        /// desired target.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    // This does not press the button: obj_KeyDown only moves focus, so the
                    // simulated Enter steps to the entry after the button.
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));                    
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // The inner text box is passed because obj_KeyDown maps a child of SearchCombo
                    // or NumGARLADORCtrl back to its parent's name before searching CtrlNames.
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DailyLog", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Intercepts Tab, Shift+Tab, Alt+F, PageUp and PageDown. Tab and Shift+Tab return true
        /// only when the active control is in CtrlNames, which keeps the framework from moving
        /// focus a second time.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int intCountControls = 0;
            int intfocusindex = 0;
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                // Shift+Tab example with the active control btnDisplay at index 2:
                // findPreviouscontrolIndex(2) sees btnSearch visible and returns 0, and SetFocus
                // on txtInsSearch then advances to btnSearch.
                if (((Keys)keyData).ToString().Trim() == "Tab, Shift")
                {
                    intCountControls = 0;
                    foreach (string ele in CtrlNames) //all control enter event
                    {
                        if (this.ActiveControl != null && ele.Equals(this.ActiveControl.Name))
                        {
                            intfocusindex = findPreviouscontrolIndex(intCountControls);

                            if (intfocusindex == -1)
                            {
                                // A result of -1 means the previous control is index 0 itself (for
                                // instance, from btnSearch), so focus goes straight to the first
                                // entry.
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (intfocusindex <= -2)
                            {
                                // A result of -2 or lower comes from index 0, so Shift+Tab from
                                // the first entry wraps to the last one, txtSNo.
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            else
                            {
                                // Focusing entry intfocusindex by simulated Enter lands on the
                                // entry after it, which is the visible previous control.
                                SetFocus(CtrlNames[intfocusindex]);
                            }
                            return true;
                        }
                        intCountControls = intCountControls + 1;
                    }
                }
                else if (((Keys)keyData).ToString().Trim() == "Tab")
                {
                    intCountControls = 0;
                    foreach (string ele in CtrlNames) //all control enter event
                    {
                        if (this.ActiveControl != null && ele.Equals(this.ActiveControl.Name))
                        {
                            // Tab on the last entry wraps. The index expression always equals 0
                            // here, for example 4 - (5 - 1) with five names.
                            if (intCountControls == CtrlNames.Length - 1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[intCountControls - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // Tab behaves like Enter on the current control; for example, from
                                // btnSearch, GetFocusOnNextControl moves to btnDisplay.
                                SetFocus(CtrlNames[intCountControls]);
                            }
                            return true;
                        }
                        intCountControls = intCountControls + 1;
                    }
                }
                else if (((Keys)keyData).ToString().Trim() == "F, Alt")
                {
                    // Alt+F opens the SNo pop-up only when the grid is visible and has rows.
                    // MaxRowCount is passed so the pop-up knows the highest row number it may
                    // accept.
                    if (dgvSearch.Rows.Count > 0 && dgvSearch.Visible)
                    {
                        objSearchPopUp = new GARLADOR.SearchPopUp();
                        ClsGeneral.FormSetting(objSearchPopUp);
                        objSearchPopUp.MaxRowCount = dgvSearch.Rows.Count;
                        ClsGeneral.BackGroundPopup(objSearchPopUp);
                        // A Flag of "1" means a number was accepted. The first row whose SNo cell
                        // text matches is selected, which closes the form through GetData.
                        if (objSearchPopUp.Flag == "1")
                        {
                            foreach (DataGridViewRow dRow in dgvSearch.Rows)
                            {
                                if (objSearchPopUp.SNo == dRow.Cells["SNo"].Value.ToString())
                                {                                   
                                    GetData(dRow.Index);
                                    return true;
                                }
                            }
                        }
                        // If nothing matched, focus returns to the caller's plan box, and the key
                        // then still goes to base processing.
                        objInsPlan[0].txtInsPlan.TextBox1.Focus();
                        objInsPlan[0].txtInsPlan.TextBox1.SelectAll();
                    }
                }
                else if (((Keys)keyData).ToString().Trim() == "PageUp")
                {
                    // PageUp scrolls the grid back by one row, never below 0; for example, first
                    // displayed row 5 becomes 4. The key is not marked handled.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = (dgvSearch.FirstDisplayedScrollingRowIndex - 1);
                        }
                        else
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = (dgvSearch.FirstDisplayedScrollingRowIndex - 1);
                        }
                    }
                }
                else if (((Keys)keyData).ToString().Trim() == "Next")
                {
                    // The Next branch scrolls forward by one row and is clamped to the last index;
                    // with 10 rows, first displayed row 0 becomes 1, and row 9 stays 9.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = Math.Min(dgvSearch.FirstDisplayedScrollingRowIndex + 1, dgvSearch.Rows.Count - 1);
                        }
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.Rows.Count - 1;
                        }
                        else
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = (dgvSearch.FirstDisplayedScrollingRowIndex + 1);
                        }
                    }
                }
            }
            // Keys not handled above, including PageUp, Next and an unmatched Alt+F, still reach
            // the base handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Returns the index that SetFocus must receive for focus to land on the nearest visible,
        /// enabled control before currentIndex. That value is currentIndex - 2, and it is -1 or -2
        /// near the start. Hidden or disabled entries are skipped by recursion; from index 0 it
        /// always yields -2, which triggers the wrap.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return (currentIndex - 2);
            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);

                if (Allctrls[0].Visible == true && Allctrls[0].Enabled == true)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // For a tab page, the owning TabControl is switched back one page when
                        // possible, and the search continues further back.
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        return (currentIndex - 2);
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }           
        }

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
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch(Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DailyLog", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next entry that is visible and enabled.
        /// Reaching the end of the list does nothing: there is no wrap here, and Tab handles the
        /// wrap.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int index = 0;
                int Focusindex = 0;
                string ctrlname;

                foreach (string ele in CtrlNames)
                {
                    ctrlname = ele;
                    if (ctrlname == CurrentCtrl)
                    {
                        Focusindex = index + 1;

                        // Returning when the next index is past the end means Enter on the last
                        // entry leaves focus where it is.
                        if (CtrlNames.Length <= Focusindex)
                            return;

                        Allctrls = this.Controls.Find(CtrlNames[Focusindex], true);

                        // Names containing "tb" are skipped; the loop then carries on over the
                        // remaining names without moving focus.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        do
                        {
                            Focusindex = Focusindex + 1;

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
                                // A hidden or disabled target becomes the new CurrentCtrl, so the
                                // outer loop matches it on the next pass and tries the entry after
                                // it. Example: from btnBack, txtSNo is hidden before a search, and
                                // since it is last, nothing gets focus.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }

                        } while (true);
                    }
                    index = index + 1;
                }
            }

            catch (Exception e)
            {
                GARLADOR.BLL.Errorlog.WriteError("DailyLog", "GetFocusOnNextControl", e.Message, e);
                Validation.v.MsgBox(e.Message);
            }
        } 

        /// <summary>
        /// For composite controls, focus goes to the inner text box so typing lands in the editable
        /// part.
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
        /// Enter is the only key acted on. The control's logical name is resolved (the parent for
        /// the inner box of a composite control) and handed to GetFocusOnNextControl.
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
                    // The inner text box of SearchCombo or NumGARLADORCtrl is not itself in
                    // CtrlNames, so its parent's name is the one searched.
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else
                    {
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DailyLog", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }        
        #endregion "Events"

        #region "Function"
        private void EnterChange()
        {
            try
            {
                // Order matters: txtInsSearch, btnSearch, btnDisplay, btnBack, txtSNo is the
                // Enter/Tab sequence. txtSNo is last and is hidden until a search returns rows.
                CtrlNames = new string[] { "txtInsSearch", "btnSearch", "btnDisplay", "btnBack", "txtSNo" };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.InsPlanControl", "EnterChange", ex.Message, ex);
            }
        }
        #endregion "Function"

        /// <summary>
        /// Wires keyboard navigation, titles the tooltips and hides the Find box until there are
        /// results.
        /// </summary>
        private void InsPlan_Load(object sender, EventArgs e)
        {
            try
            {
                EnterChange();
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                VisibleCtrl(false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.InsPlanControl", "InsPlan_Load", ex.Message, ex);
            }
            finally
            {
                // Runs even after a load failure, so the search box always starts with focus and
                // its text selected.
                txtInsSearch.Focus();
                txtInsSearch.SelectAll();
            }
        }

        /// <summary>
        /// Shows or hides the Find box and its label together. They are shown only when the grid
        /// has rows to pick by SNo.
        /// </summary>
        private void VisibleCtrl(bool res)
        {
            txtSNo.Visible = res;
            label67.Visible = res;
        }
       
        private void GetInsPlanById()
        {
            try
            {
                if (objInsPlan[0].txtInsPlan.GetID.ToString() != "")
                {
                    dt = BLL.DB.GetData("Select Row_Number() over(order by RecordId) as 'SNo',RecordId,PlanCode,Plan_Bin as 'Bin#',Processor_Control " +
                    "from rx_insurance where status != 2 and RecordId = '" + objInsPlan[0].txtInsPlan.GetID.ToString().Replace("'", "''") + "'");
                    objInsPlan[0].txtInsBIN.Text = dt.Rows[0]["Bin#"].ToString();
                    objInsPlan[0].txtInsPlanName.Text = dt.Rows[0]["RecordId"].ToString();
                    objInsPlan[0].txtInsPCH.Text = dt.Rows[0]["Processor_Control"].ToString();
                    objInsPlan[0].txtInsPlan.Tag = dt.Rows[0]["RecordId"].ToString();
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Searches plan code or BIN by substring, binds the results and moves focus to the Find
        /// box. Empty input or no rows gives a message box instead and returns focus to the search
        /// box.
        /// </summary>
        private void GetInsPlan()
        {
            try
            {
                if (txtInsSearch.Text.Trim() != "")
                {
                    // Single quotes are doubled so that text such as O'NEIL stays inside the SQL
                    // string literal it is concatenated into.
                    string searchText = txtInsSearch.Text.Trim().Replace("'", "''");
                    // SNo is numbered in RecordId order while the rows are sorted by PlanCode, so
                    // the displayed SNo values need not run 1, 2, 3 down the grid.
                    dt = BLL.DB.GetData("Select Row_Number() over(order by RecordId) as 'SNo',RecordId,PlanCode,Plan_Bin as 'Bin#',Processor_Control,GroupNo " +
                    "from rx_insurance where status != 2 and (PlanCode like '%" + searchText + "%' or  Plan_Bin like '%" + searchText + "%') order by PlanCode");

                    if (dt.Rows.Count > 0)
                    {
                        VisibleCtrl(true);
                        dgvSearch.DataSource = dt;
                        dgvSetting();
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        Validation.v.MsgBox("Data not found.");
                        VisibleCtrl(false);
                        txtInsSearch.Focus();
                        txtInsSearch.SelectAll();
                    }
                }
                else
                {
                    Validation.v.MsgBox("Enter plan name");
                    txtInsSearch.Focus();
                    txtInsSearch.SelectAll();
                }
            }
            catch(Exception ex)
            {
                // Errors go up to btnSearch_Click_1, which shows and logs them.
                throw ex;
            }
        }

        /// <summary>
        /// Applies the shared grid styling, then hides the RecordId and Processor_Control columns.
        /// They remain in the bound table, so GetData can still read them.
        /// </summary>
        private void dgvSetting()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvSearch, false, "", "Select,RecordId");
                dgvSearch.Columns["RecordId"].Visible = false;
                dgvSearch.Columns["Processor_Control"].Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.InsPlanControl", "dgvSetting", ex.Message, ex);
            }
        }

        /// <summary>
        /// Lists every plan whose active value is not 2, with nulls counting as 0; the search
        /// filters on status instead. There is no ORDER BY, so rows appear in the order the
        /// database returns them.
        /// </summary>
        private void DisplayAll()
        {
            try
            {
                dt = BLL.DB.GetData("Select Row_Number() over(order by RecordId) as 'SNo', RecordId,PlanCode,Phone,Fax,plan_bin as 'Bin#',Processor_Control,GroupNo " +
                    "from rx_insurance where isnull(active,0) != 2");
                if (dt.Rows.Count > 0)
                {
                    dgvSearch.DataSource = dt;
                    dgvSetting();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                    VisibleCtrl(true);
                }
                else
                {
                    VisibleCtrl(false);
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }            
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (objInsPlan[0].dgvInsSearch.Visible)
                {
                    objInsPlan[0].dgvInsSearch.Visible = false;
                    return;
                }
                Frm = 0;
                Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.InsPlanControl", "btnClose_Click_1", ex.Message, ex);
            }
        }

        private void btnBack_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void btnBack_Leave(object sender, EventArgs e)
        {
            txtInsSearch.Focus();
            txtInsSearch.SelectAll();
        }

        /// <summary>
        /// Runs the search and turns any error into a message box and a log entry.
        /// </summary>
        private void btnSearch_Click_1(object sender, EventArgs e)
        {
            try
            {
                GetInsPlan();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.InsPlanControl", "btnSearch_Click", ex.Message, ex);
            }
        }

        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                DisplayAll();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.InsPlanControl", "btnDisplayAll_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Blanks the output fields before reading a row. A double-click on a column header
        /// (RowIndex -1) therefore leaves them empty, and the form stays open.
        /// </summary>
        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Plan = "";
                BIN = "";
                PlanId = "";
                PCH = "";
                GroupNo = "";
                RecordId = "";
                if (e.RowIndex > -1)
                {
                    GetData(e.RowIndex);
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Copies the chosen row into the public fields and closes the form, so the caller can read
        /// them after the dialog returns. A database null arrives as DBNull, and its ToString gives
        /// an empty string.
        /// </summary>
        private void GetData(int RowIndex)
        {
            #region Selected value of dataGridView
            InsRecordId = dgvSearch["RecordId", RowIndex].Value.ToString();
            Plan = dgvSearch["PlanCode", RowIndex].Value.ToString();
            BIN = dgvSearch["Bin#", RowIndex].Value.ToString();
            // PlanId and InsRecordId both hold the RecordId column.
            PlanId = dgvSearch["RecordId", RowIndex].Value.ToString();
            PCH = dgvSearch["Processor_Control", RowIndex].Value.ToString();
            GroupNo = dgvSearch["GroupNo", RowIndex].Value.ToString();
            #endregion Selected value of dataGridView
            Close();
        }
        /// <summary>
        /// Accepts only digits and control characters in the Find box. On Enter, it looks for the
        /// grid row whose SNo matches the typed number.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
            if (e.KeyChar == '\r') //new line check
            {
                if (dgvSearch.Controls.Count > 0 && dgvSearch.Visible)
                {
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;
                    // ClsGeneral.MaxRowCount is set first so Search_SNo can check the typed number
                    // against the row count. On success it leaves the number in
                    // ClsGeneral.SearchSNo.
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow dRow in dgvSearch.Rows)
                        {
                            if (ClsGeneral.SearchSNo == dRow.Cells["SNo"].Value.ToString())
                            {
                                GetData(dRow.Index);
                            }
                        }
                    }
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    // With no visible grid, Enter sends focus back to the caller's plan box.
                    objInsPlan[0].txtInsPlan.TextBox1.Focus();
                    objInsPlan[0].txtInsPlan.TextBox1.SelectAll();
                }
            }
        }

        /// <summary>
        /// Gives keyboard focus the same highlight as mouse hover; the Leave handler below mirrors
        /// it with the mouse-leave styling.
        /// </summary>
        private void btnDisplay_Enter(object sender, EventArgs e)
        {
            btnBack_MouseEnter(sender, e);
        }
        private void btnBack_Leave_1(object sender, EventArgs e)
        {
            btnBack_MouseLeave(sender, e);
        }
        private void btnBack_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Wraps the single button in an array for ClsGeneral.EnabledButton and passes its current
        /// Enabled state. Only Button senders are wired to this handler.
        /// </summary>
        private void btnBack_MouseLeave(object sender, EventArgs e)
        {
            Button[] btn = new Button[] { (Button)sender };
            ClsGeneral.EnabledButton(btn, ((Button)sender).Enabled);
        }
    }
}
