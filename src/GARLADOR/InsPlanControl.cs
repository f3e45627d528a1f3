/*
 * Hosts one InsPlan panel in a fixed dialog, drives Enter and Tab navigation across the panel's
 * fields by name, and copies the entered values into objInsuranceplan when Save passes validation.
 * CtrlNames, filled by EnterChange during Load, is the ordered list that ChangeControlonEnter,
 * GetFocusOnNextControl, SetFocus and ProcessCmdKey all walk. Allctrls is a scratch array that
 * each of them reuses. A plan arrives in one of two ways: leaving the plan box reads BIN, group
 * and processor control from rx_insurance using the record id in txtInsPlan.Tag, or the
 * ShowInsPlan search supplies it, and InsPlanControl_Enter reads that choice back when
 * GlobalVariables.ControlRemoved is true. The constructor must call createInsplan before it
 * touches objInsPlan[0], because that call builds the array.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using GARLADOR.BLL;
using System.Drawing;
using GARLADOR.Controls;
using System.Data;

namespace GARLADOR
{
    /// <summary>
    /// Dialog that hosts a single InsPlan panel, fills the plan's routing fields from
    /// rx_insurance and copies the entries into objInsuranceplan for the caller. Frm becomes 1 only
    /// after a successful save and 0 on cancel.
    /// </summary>
    public class InsPlanControl : Form
    {
        public InsPlanReadOnly[] objReadOnlyInsPlan;
        /// <summary>
        /// Holds one panel. createInsplan sizes the array to 1, and every other method reaches the
        /// fields through index 0.
        /// </summary>
        public InsPlan[] objInsPlan;

        NumericTextBox objNumericTextBox = new NumericTextBox();

        /// <summary>
        /// While true, leaving the plan box does not reload the routing fields from the database
        /// (see txtInsPlan_Leave).
        /// </summary>
        public bool isinedit = false;

        /// <summary>
        /// Holds the result of Controls.Find and is overwritten by each navigation and colour
        /// handler. Its contents only mean something right after the call that filled it.
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Field names in Enter/Tab order. The array is null until EnterChange runs from the Load
        /// handler.
        /// </summary>
        private string[] CtrlNames;

        /// <summary>
        /// When non-empty, this is copied, trimmed, into the cardholder name box each time a plan
        /// is loaded by id. An empty value leaves that box as it is.
        /// </summary>
        public string PatientName = "";
        public string PlanType = "";

        /// <summary>
        /// The search form opened by the magnifier button or Alt+D. It is kept so that
        /// InsPlanControl_Enter can read the chosen plan back from it.
        /// </summary>
        ShowInsPlan objShowInsPlan;

        private Button btnClose;
        public Panel flwInsPlan;
        private ToolTip toolTip1;
        public Button btnSave;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The last rx_insurance query result from GetInsPlanById.
        /// </summary>
        System.Data.DataTable dt = null;
        /// <summary>
        /// A one-shot flag. It is set after a search result is applied so the next Leave of the
        /// plan box skips the database reload, and that Leave clears it again.
        /// </summary>
        public bool lockinsplanleave = false;

        private Validation objValidation = new Validation();

        /// <summary>
        /// In the shown code these two flags are read only in the constructor, to pick the initial
        /// primary/secondary text.
        /// </summary>
        public bool FlagPrimaryPlan = false;
        public bool FlagSecondryPlan = false;

        /// <summary>
        /// Filled field by field in SaveIns. The caller reads it after the dialog closes with Frm
        /// equal to 1.
        /// </summary>
        public BLL.InsurancePlan objInsuranceplan = new BLL.InsurancePlan();
        Insurance objInsurance = new Insurance();


        public int Frm = 0;

        public InsPlanControl()
        {
            InitializeComponent();
            // createInsplan must run before any objInsPlan[0] access below, because it allocates
            // both the array and the panel.
            createInsplan();
            this.Tag = true;
            Frm = 0;
            // BIN and processor control come from the chosen plan record, so the user cannot type
            // into them.
            objInsPlan[0].txtInsBIN.ReadOnly = true;
            objInsPlan[0].txtInsPCH.ReadOnly = true;
            // Leaving the plan box triggers the database lookup, and the search button opens the
            // picker form.
            objInsPlan[0].txtInsPlan.Leave += new EventHandler(txtInsPlan_Leave);
            objInsPlan[0].btnsearchiconInsSearchPlan.Click += new EventHandler(btnsearchiconInsSearchPlan_Click);
            toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
            objInsPlan[0].chkActive.Checked = true;
            // After index 1 is selected, the Text assignment below sets the label from the two
            // flags. Neither flag set gives "Primary Plan", primary alone gives "Secondry Plan",
            // and any other combination gives "None".
            objInsPlan[0].cmbInsPrimaryPlan.SelectedIndex = 1;
            if (FlagPrimaryPlan && !FlagSecondryPlan)
            {
                objInsPlan[0].cmbInsPrimaryPlan.Text = "Secondry Plan";
            }
            else if (!FlagPrimaryPlan && !FlagSecondryPlan)
            {
                objInsPlan[0].cmbInsPrimaryPlan.Text = "Primary Plan";
            }
            else
            {
                objInsPlan[0].cmbInsPrimaryPlan.Text = "None";
            }
        }

        /// <summary>
        /// Looks up each name in CtrlNames across the whole form tree. When exactly one control
        /// matches, it hooks the Return, highlight and casing handlers according to the control's
        /// exact runtime type name. TabStop is turned off on hooked fields, so the Tab key is
        /// handled by ProcessCmdKey instead of the form's own tab order.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string item in CtrlNames)
                {
                    Allctrls = this.Controls.Find(item, true);
                    // A name found zero times or more than once is left untouched, so a duplicated
                    // name inside the panel leaves that field without Enter handling.
                    if (Allctrls.Length == 1)
                    {
                        // Substring(0, 3) needs names at least three characters long, and every
                        // entry in CtrlNames meets that. Names starting with btn or tab keep their
                        // normal focus behaviour.
                        if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn") continue;
                        if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab") continue;

                        // Type names are compared exactly. A subclass of any of these controls
                        // falls through to the empty else and gets no handler.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((System.Windows.Forms.TextBox)Allctrls[0]).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((Date)Allctrls[0]).KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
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
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Highlights the field that is gaining focus. The name lookup returns the first control
        /// with that name anywhere in the form.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal colour on the first control in the form that carries the departing
        /// control's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Does not focus str directly. It simulates Return on that control, so obj_KeyDown moves
        /// focus to the usable entry after str in CtrlNames. For composite controls the inner
        /// textbox is passed, and obj_KeyDown maps it back to the parent's name. A name that is not
        /// found makes Allctrls[0] throw, and the catch shows and logs the message.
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
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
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
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int index = 0, indexprev = 0;
            // Only key-down and system-key-down messages (WM_KEYDOWN 0x0100, WM_SYSKEYDOWN 0x0104)
            // are handled here. Every other message goes straight to the base class.
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                // keyData.ToString() for Shift+Tab is "Tab, Shift", so this string comparison
                // selects the reverse direction.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    index = 0;
                    foreach (string ctrlname in CtrlNames)
                    {
                        try
                        {
                            if (ctrlname.Equals(objInsPlan[0].ActiveControl.Name))
                            {
                                // Shift+Tab from the first field jumps back to Cancel. This closes
                                // the reverse ring: plan box, Cancel, Save, facility id.
                                if (ctrlname == "txtInsPlan")
                                {
                                    btnClose.Focus();
                                    return true;
                                }
                                // The result sits two below the nearest usable predecessor,
                                // because SetFocus advances one past the name it is given. For
                                // example, at index 5 with index 4 usable, it returns 3, and
                                // SetFocus(CtrlNames[3]) lands on CtrlNames[4].
                                indexprev = findPreviouscontrolIndex(index);
                                // A result of -1 means the target is CtrlNames[0], which has no
                                // entry before it to advance from, so it is focused directly. A
                                // result of -2, reached from index 0, wraps to the last name.
                                if (indexprev == -1)
                                {
                                    ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                                }
                                else if (indexprev > -2)
                                {
                                    SetFocus(CtrlNames[indexprev]);
                                }
                                else
                                {
                                    ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                                }
                                return true;
                            }
                        }
                        catch
                        {
                            // Reached when the panel's active control cannot be read or matched,
                            // which is the case while Save or Cancel holds focus. Shift+Tab from
                            // Save goes to the facility id, and from Cancel it goes to Save.
                            if (this.ActiveControl.Name == "btnSave")
                            {
                                objInsPlan[0].txtInsFacilityId.Focus();
                                objInsPlan[0].txtInsFacilityId.Select();
                                return true;
                            }
                            if (this.ActiveControl.Name == "btnClose")
                            {
                                btnSave.Focus();
                                return true;
                            }
                        }
                        // Keeps index equal to ctrlname's position in CtrlNames, so the offsets
                        // above line up with the array.
                        index += 1;
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    index = 0;
                    foreach (string ctrlname in CtrlNames)
                    {
                        try
                        {
                            if (ctrlname.Equals(objInsPlan[0].ActiveControl.Name))
                            {
                                // Tab from the last field hands focus to Save, since Save is not
                                // navigated through the Return handler.
                                if (ctrlname == "txtInsFacilityId")
                                {
                                    btnSave.Focus();
                                    return true;
                                }


                                // On the final name, index - (CtrlNames.Length - 1) is 0, so focus
                                // wraps to CtrlNames[0].
                                if (index == (CtrlNames.Length - 1))
                                {
                                    ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[index - (CtrlNames.Length - 1)], true)[0]);
                                    return true;
                                }
                                else
                                {
                                    // Simulating Return on the current field moves focus to the
                                    // next usable entry, skipping hidden and disabled ones.
                                    SetFocus(CtrlNames[index]);
                                    return true;
                                }
                            }
                        }
                        catch
                        {
                            // Forward ring outside the panel: Tab from Save goes to Cancel, and
                            // Tab from Cancel goes back to the plan box's inner textbox.
                            if (this.ActiveControl.Name == "btnSave")
                            {
                                btnClose.Focus();
                                return true;
                            }
                            if (this.ActiveControl.Name == "btnClose")
                            {
                                objInsPlan[0].txtInsPlan.TextBox1.Focus();
                                objInsPlan[0].txtInsPlan.TextBox1.Select();
                                return true;
                            }
                        }
                        index += 1;
                    }
                }
                else if (
                    keyData.ToString().Trim() == "D, Alt")
                {
                    // Alt+D opens the plan search, the same as clicking the magnifier.
                    btnsearchiconInsSearchPlan_Click(objInsPlan[0].btnsearchiconInsSearchPlan, new EventArgs());
                }
            }

            // Keys not handled above, including Alt+D once the search has opened, continue to
            // normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks backwards from currentIndex over hidden or disabled entries. When it passes a
        /// TabPage entry, it moves the owning TabControl back one page (unless that control is
        /// already on its first page) and keeps walking. The index it returns is offset by two, as
        /// ProcessCmdKey expects.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2; ;
            }
            else
            {
                // Find must return at least one control for the name. Otherwise Allctrls[0] throws
                // to the caller's catch.
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if ((Allctrls[0].Visible && Allctrls[0].Enabled))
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
                        return currentIndex - 2; ;
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        /// <summary>
        /// Uppercases the sender's text and puts the caret at the end, so typing continues after
        /// the last character instead of jumping to the start.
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
        /// Finds CurrentCtrl in CtrlNames and focuses the next entry that is visible and enabled.
        /// Exceptions are shown and logged rather than passed on.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int iIndex = 0, i = 0;
                foreach (string ctrlname in CtrlNames)
                {
                    if (ctrlname == CurrentCtrl)
                    {
                        // txtInsFacilityId is the last field, and Save follows it.
                        if (ctrlname == "txtInsFacilityId")
                        {
                            btnSave.Focus();
                            return;
                        }

                        i = iIndex + 1;
                        // When there is no entry after the current one, focus stays where it is.
                        if (!(CtrlNames.Length > i)) return;
                        Allctrls = this.Controls.Find(CtrlNames[i], true);
                        if (Allctrls.Length > 0)
                        {
                            // A TabPage entry is selected in its TabControl. CurrentCtrl then
                            // becomes the page's name, and iIndex is advanced without the shared
                            // increment, so the next foreach item matches the page and the control
                            // after it is tried.
                            if (Allctrls[0].Name.ToLower().Substring(0, 3).ToLower().Trim() == "tab")
                            {
                                ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedTab = (TabPage)Allctrls[0];
                                CurrentCtrl = this.Controls.Find(CtrlNames[i], true)[0].Name;
                                iIndex++;
                                continue;
                            }
                            else
                            {
                                while (true)
                                {
                                    i += 1;
                                    // A usable control is focused through ClsGeneral.setctrlfocus.
                                    // Otherwise its name becomes the new CurrentCtrl, and after
                                    // the break the foreach reaches that same name next and tries
                                    // the entry after it.
                                    if ((Allctrls[0].Visible && Allctrls[0].Enabled))
                                    {
                                        if (Allctrls.Length == 1)
                                        {

                                            ClsGeneral.setctrlfocus(Allctrls[0]);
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

                    }
                    iIndex++;
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Only Return advances focus. Inner textboxes of NumGARLADORCtrl and SearchCombo report
        /// their parent's name, because the parent is what CtrlNames lists.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Any key other than Return is ignored, so typing never moves focus.
                if (e.KeyCode != Keys.Return)
                    return;

                else if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                {
                    // This also passes the parent's name. Execution then continues to the
                    // parent-type checks below.
                    GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);

                }
                if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    GetFocusOnNextControl(((Control)sender).Parent.Name);
                }
                else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // While the SearchCombo's SetCtr is visible, Return does not move focus.
                    if (!((SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                }
                else
                {
                    // Plain controls sit directly in CtrlNames, so their own name is used.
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
        /// The order of CtrlNames is the Enter/Tab order. Fields not listed, such as BIN and
        /// processor control, are never reached by key navigation. btnSave and btnClose are listed
        /// but skipped by ChangeControlonEnter's btn prefix rule.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                CtrlNames = new string[] {"txtInsPlan","txtInsCardId","txtInsGroup","cmbInsPrimaryPlan","cmbInsRelation"
                                 ,"txtInsPersonCode","cmbInsDepEig","txtInsCoPayBrand","txtInsCoPayGen","txtPatientPlanInfoCode","txtInsHomePlan","txtInsCHoName","cmbInsOPIDQuel","txtInsOPID"
                                 ,"txtMedigapId","txtMedicadState","CmbProviderAssignment","txtMedicadId","txtAgency","chkActive","cmbCouponType","txtCouponNumber","txtCouponValueAmount","txtInsFacilityId"
                                 ,"btnSave","btnClose"};
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InsPlanControl", "EnterChange", ex.Message, ex);
            }
        }


        private void InsPlan_Load(object sender, EventArgs e)
        {
            try
            {
                // Navigation is wired on Load, and then the plan box's inner textbox gets focus
                // and selection.
                EnterChange();
                objInsPlan[0].txtInsPlan.TextBox1.Focus();
                objInsPlan[0].txtInsPlan.TextBox1.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InsPlanControl", "InsPlan_Load", ex.Message, ex);
            }

        }

        /// <summary>
        /// Reads the rx_insurance row whose RecordId is the value in txtInsPlan.Tag and fills BIN,
        /// group and processor control from row 0. Focus then moves to the card id. A non-numeric
        /// Tag throws FormatException, and an id with no matching row throws on Rows[0]. Both are
        /// rethrown to txtInsPlan_Leave, which reports them.
        /// </summary>
        private void GetInsPlanById()
        {
            try
            {
                // With no Tag, no plan has been picked yet, and the fields are left as they are.
                if (objInsPlan[0].txtInsPlan.Tag != null && objInsPlan[0].txtInsPlan.Tag.ToString() != "")
                {
                    long recordId = long.Parse(objInsPlan[0].txtInsPlan.Tag.ToString().Trim());
                    dt = DB.GetData("Select Row_Number() over(order by RecordId) as 'SNo',RecordId,PlanCode,Plan_Bin as 'Bin#',Processor_Control,GroupNo from rx_insurance where RecordId = " + recordId.ToString());
                    objInsPlan[0].txtInsBIN.Text = dt.Rows[0]["Bin#"].ToString();
                    objInsPlan[0].txtInsGroup.Text = dt.Rows[0]["GroupNo"].ToString();
                    objInsPlan[0].txtInsPCH.Text = dt.Rows[0]["Processor_Control"].ToString();
                    if (PatientName != "")
                    {
                        objInsPlan[0].txtInsCHoName.Text = PatientName.Trim();
                    }
                    objInsPlan[0].txtInsCardId.Focus();
                    objInsPlan[0].txtInsCardId.SelectAll();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Skips the reload once, right after a search result has been applied, and skips it every
        /// time while isinedit is true.
        /// </summary>
        private void txtInsPlan_Leave(object sender, EventArgs e)
        {
            try
            {
                if (lockinsplanleave)
                {
                    lockinsplanleave = false;
                    return;
                }
                if (!isinedit)
                {
                    GetInsPlanById();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InsPlanControl", "txtInsPlan_Leave", ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens ShowInsPlan inside the parent ProcessRx form, and the call fails unless ParentForm
        /// is a ProcessRx. ControlRemoved is cleared first, so InsPlanControl_Enter picks up a
        /// result only after the flag becomes true again.
        /// </summary>
        private void btnsearchiconInsSearchPlan_Click(object sender, EventArgs e)
        {
            try
            {
                objShowInsPlan = new ShowInsPlan();
                objShowInsPlan.txtInsSearch.Focus();
                GlobalData.GlobalVariables.ControlRemoved = false;
                ((ProcessRx)this.ParentForm).LoadForm(objShowInsPlan);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InsPlanControl", "btnsearchiconInsSearchPlan_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds the single panel, names and tags it "0", lets it load its own data, and adds it
        /// to flwInsPlan. Errors are shown and logged instead of being passed on.
        /// </summary>
        public void createInsplan()
        {
            try
            {
                objInsPlan = new InsPlan[1];
                objInsPlan[0] = new InsPlan();
                objInsPlan[0].Name = "0";
                objInsPlan[0].Tag = "0";
                objInsPlan[0].loaddata();
                flwInsPlan.Controls.Add(objInsPlan[0]);
                flwInsPlan.BackColor = System.Drawing.Color.Transparent;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InsPlanControl", "createInsplan", ex.Message, ex);
            }
        }

        /// <summary>
        /// Closes without touching Frm or InsPlanEdit.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks, in this order, the plan text, GetID, the plan Tag holding the record id, the
        /// card id, and the relation. The first failure shows its message, focuses and selects that
        /// field, and returns false. Any exception also returns false after it is shown and logged.
        /// </summary>
        private bool validate()
        {
            try
            {
                if (objInsPlan[0].txtInsPlan.TextBox1.Text.Trim() == "" && objInsPlan[0].txtInsPlan.TextBox1.Text.Trim() != null)
                {
                    Validation.v.MsgBox("Invalid Insurance plan..!!");
                    objInsPlan[0].txtInsPlan.TextBox1.Focus();
                    objInsPlan[0].txtInsPlan.TextBox1.SelectAll();
                    return false;
                }
                if (objInsPlan[0].txtInsPlan.GetID.ToString() == "")
                {
                    Validation.v.MsgBox("Invalid Insurance plan..!!");
                    objInsPlan[0].txtInsPlan.TextBox1.Focus();
                    objInsPlan[0].txtInsPlan.TextBox1.SelectAll();
                    return false;
                }
                if (objInsPlan[0].txtInsPlan.Tag == null || objInsPlan[0].txtInsPlan.Tag.ToString() == "")
                {
                    Validation.v.MsgBox("Invalid Insurance plan..!!");
                    objInsPlan[0].txtInsPlan.TextBox1.Focus();
                    objInsPlan[0].txtInsPlan.TextBox1.SelectAll();
                    return false;
                }
                if (objInsPlan[0].txtInsCardId.Text.Trim() == "" && objInsPlan[0].txtInsCardId.Text.Trim() != null)
                {
                    Validation.v.MsgBox("Invalid CardID..!!");
                    objInsPlan[0].txtInsCardId.Focus();
                    objInsPlan[0].txtInsCardId.SelectAll();
                    return false;
                }
                // Relation index 0 counts as not chosen, and so does -1 when nothing is selected.
                if (objInsPlan[0].cmbInsRelation.SelectedIndex <= 0)
                {
                    Validation.v.MsgBox("Invalid Relation..!!");
                    objInsPlan[0].cmbInsRelation.Focus();
                    objInsPlan[0].cmbInsRelation.SelectAll();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InsPlanControl", "validate", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Copies every field into objInsuranceplan, then sets Frm to 1 and InsPlanEdit to true,
        /// and closes. For the dependent, OP ID qualifier, provider assignment and coupon combos,
        /// index 0 stores an empty string instead of the displayed text. Exceptions are rethrown to
        /// btnSave_Click.
        /// </summary>
        public void SaveIns()
        {
            try
            {
                objInsuranceplan.PlanName = objInsPlan[0].txtInsPlan.TextBox1.Text.Trim();
                objInsuranceplan.Primaryplan = objInsPlan[0].cmbInsPrimaryPlan.SelectedItem.ToString();
                objInsuranceplan.CardID = objInsPlan[0].txtInsCardId.Text.Trim();
                // SelectedValue.ToString() on cmbIdType, cmbCardIdRef and cmbInsRelation throws
                // when that combo has no selection. validate checks only the relation.
                objInsuranceplan.IdType = objInsPlan[0].cmbIdType.SelectedValue.ToString();
                objInsuranceplan.CardIdRef = objInsPlan[0].cmbCardIdRef.SelectedValue.ToString();
                objInsuranceplan.GroupNo = objInsPlan[0].txtInsGroup.Text.Trim();
                objInsuranceplan.BIN = objInsPlan[0].txtInsBIN.Text.Trim();
                objInsuranceplan.PCH = objInsPlan[0].txtInsPCH.Text.Trim();
                // The expiry date is stored as text with a two-digit month and day and a
                // four-digit year, separated by slashes.
                objInsuranceplan.ExpiryDate = objInsPlan[0].dtpExpiryDate.Value.ToString("MM/dd/yyyy");
                objInsuranceplan.CarrierId = objInsPlan[0].txtInsCarrierId.Text.Trim();
                objInsuranceplan.InsID = objInsPlan[0].txtInsId.Text.Trim();
                objInsuranceplan.CarHolderName = objInsPlan[0].txtInsCHoFullName.Text.Trim();
                objInsuranceplan.InsCode = objInsPlan[0].txtInsCode.Text.Trim();
                objInsuranceplan.PersonCode = objInsPlan[0].txtInsPersonCode.Text.Trim();
                objInsuranceplan.Relation = objInsPlan[0].cmbInsRelation.SelectedValue.ToString();
                objInsuranceplan.Relation_Text = objInsPlan[0].cmbInsRelation.Text.ToString();
                if (objInsPlan[0].cmbInsDepEig.SelectedIndex == 0)
                {
                    objInsuranceplan.Dept_Eig = "";
                }
                else
                {
                    objInsuranceplan.Dept_Eig = objInsPlan[0].cmbInsDepEig.Text;
                }
                objInsuranceplan.Copay_Per_Brand = objInsPlan[0].txtInsCoPayBrand.Text.Trim();
                objInsuranceplan.Copay_Per_Gen = objInsPlan[0].txtInsCoPayGen.Text.Trim();
                objInsuranceplan.PlanCode = objInsPlan[0].txtPatientPlanInfoCode.Text.Trim();
                // Plan_ID is the record id held in the plan box's Tag, which validate requires to
                // be non-empty.
                objInsuranceplan.Plan_ID = objInsPlan[0].txtInsPlan.Tag.ToString();
                objInsuranceplan.Home_Plan = objInsPlan[0].txtInsHomePlan.Text.Trim();
                objInsuranceplan.Cardholder_Name = objInsPlan[0].txtInsCHoName.Text.Trim();
                if (objInsPlan[0].cmbInsOPIDQuel.SelectedIndex == 0)
                {
                    objInsuranceplan.OP_ID_quali = "";
                }
                else
                {
                    objInsuranceplan.OP_ID_quali = objInsPlan[0].cmbInsOPIDQuel.Text;
                }
                objInsuranceplan.OP_ID = objInsPlan[0].txtInsOPID.Text.Trim();
                objInsuranceplan.MediGapId = objInsPlan[0].txtMedigapId.Text.Trim();
                objInsuranceplan.MedicadState = objInsPlan[0].txtMedicadState.Text.Trim();
                if (objInsPlan[0].CmbProviderAssignment.SelectedIndex == 0)
                {
                    objInsuranceplan.ProviderAssignment = "";
                }
                else
                {
                    objInsuranceplan.ProviderAssignment = objInsPlan[0].CmbProviderAssignment.Text;
                }
                objInsuranceplan.MedicadId = objInsPlan[0].txtMedicadId.Text.Trim();
                objInsuranceplan.Agency = objInsPlan[0].txtAgency.Text.Trim();
                // Status is "1" for an active plan and "0" otherwise.
                if (objInsPlan[0].chkActive.Checked)
                    objInsuranceplan.Status = "1";
                else objInsuranceplan.Status = "0";
                if (objInsPlan[0].cmbCouponType.SelectedIndex == 0)
                {
                    objInsuranceplan.CouponType = "";
                }
                else
                {
                    objInsuranceplan.CouponType_Text = objInsPlan[0].cmbCouponType.Text;
                    objInsuranceplan.CouponType = objInsPlan[0].cmbCouponType.SelectedValue.ToString();
                }
                objInsuranceplan.CouponNumber = objInsPlan[0].txtCouponNumber.Text;
                // The coupon amount is read untrimmed from the inner textbox of the numeric
                // control.
                objInsuranceplan.CouponvalueAmount = objInsPlan[0].txtCouponValueAmount.textBox1.Text;
                objInsuranceplan.FacilityID = objInsPlan[0].txtInsFacilityId.Text.Trim();
                // Frm becomes 1 only after every field has copied without throwing, so a failed
                // copy leaves the caller seeing 0.
                Frm = 1;
                GlobalData.GlobalVariables.InsPlanEdit = true;
                Close();
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// The first press only hides an open search grid. A press while the grid is hidden closes
        /// the dialog with Frm set to 0.
        /// </summary>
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
                Errorlog.WriteError("GARLADOR.InsPlanControl", "btnClose_Click_1", ex.Message, ex);
            }
        }


        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {
                // SaveIns runs only when validate returns true, and validate has already focused
                // the bad field when it returns false.
                if (validate())
                {
                    SaveIns();
                }
            }
            catch
            {
                throw;
            }
        }

        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        /// <summary>
        /// Shared by Save and Cancel. It applies ClsGeneral's hover style to whichever button
        /// raised the event.
        /// </summary>
        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look according to its current Enabled state.
        /// </summary>
        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// This is the handler wired to Cancel, and Escape reaches it too because btnClose is the
        /// form's CancelButton. It clears InsPlanEdit and leaves Frm unchanged.
        /// </summary>
        private void btnClose_Click_2(object sender, EventArgs e)
        {
            GlobalData.GlobalVariables.InsPlanEdit = false;
            Close();
        }

        /// <summary>
        /// Runs when the dialog regains focus and acts only while ControlRemoved is true. If the
        /// search holds a non-empty InsRecordId, the plan text, BIN, processor control, group and
        /// ids are copied in. The record id goes into txtInsPlan.Tag, which GetInsPlanById and
        /// validate read.
        /// </summary>
        private void InsPlanControl_Enter(object sender, EventArgs e)
        {
            if (GlobalData.GlobalVariables.ControlRemoved)
            {
                if (objShowInsPlan != null && objShowInsPlan.InsRecordId != null)
                {
                    if (objShowInsPlan.InsRecordId.ToString() != "")
                    {
                        objInsPlan[0].txtInsPlan.TextBox1.Text = objShowInsPlan.Plan.ToString();
                        objInsPlan[0].txtInsPlan.Tag = objShowInsPlan.InsRecordId.ToString();
                        objInsPlan[0].txtInsBIN.Text = objShowInsPlan.BIN.ToString();
                        objInsPlan[0].txtInsPlanName.Text = objShowInsPlan.PlanId.ToString();
                        objInsPlan[0].txtInsPCH.Text = objShowInsPlan.PCH.ToString();
                        objInsPlan[0].txtInsGroup.Text = objShowInsPlan.GroupNo.ToString();
                        objInsPlan[0].txtInsPlan.Tag = objShowInsPlan.InsRecordId.ToString();
                        objInsPlan[0].txtPlanId.Text = objShowInsPlan.InsRecordId.ToString();
                        // Clearing InsRecordId stops the same pick from being applied again on a
                        // later Enter.
                        objShowInsPlan.InsRecordId = "";
                    }
                }
                // Resetting the flag and hiding the panel's grid ensures a later Enter does
                // nothing until another search completes.
                GlobalData.GlobalVariables.ControlRemoved = false;
                objInsPlan[0].dgvInsSearch.Visible = false;
                // Without this flag, the next Leave of the plan box would query rx_insurance again
                // and overwrite the fields just copied from the search.
                lockinsplanleave = true;
                objInsPlan[0].txtInsPlan.TextBox1.Focus();
                objInsPlan[0].txtInsPlan.TextBox1.Select();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container owns toolTip1, so disposing it releases the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Save and Cancel sit outside flwInsPlan. ProcessCmdKey handles them through the catch
        /// paths, because they are not inside the plan panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnClose = new Button();
            this.flwInsPlan = new Panel();
            this.toolTip1 = new ToolTip(this.components);
            this.btnSave = new Button();
            this.SuspendLayout();

            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(578, 556);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 27);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Cancel I Plan \r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new EventHandler(this.btnSave_MouseLeave);
            this.btnClose.Click += new EventHandler(this.btnClose_Click_2);
            this.btnClose.Leave += new EventHandler(this.btnSave_Leave);
            this.btnClose.Enter += new EventHandler(this.btnSave_Enter);
            this.btnClose.MouseEnter += new EventHandler(this.btnSave_MouseEnter);

            this.flwInsPlan.AutoScroll = true;
            this.flwInsPlan.BackColor = Color.Transparent;
            this.flwInsPlan.Location = new Point(-1, -1);
            this.flwInsPlan.Name = "flwInsPlan";
            this.flwInsPlan.Size = new Size(1105, 551);
            this.flwInsPlan.TabIndex = 5;

            this.toolTip1.IsBalloon = true;

            this.btnSave.Location = new Point(492, 556);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 27);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save Insurance Plan \r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new EventHandler(this.btnSave_MouseLeave);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnSave.Leave += new EventHandler(this.btnSave_Leave);
            this.btnSave.Enter += new EventHandler(this.btnSave_Enter);
            this.btnSave.MouseEnter += new EventHandler(this.btnSave_MouseEnter);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Lavender;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(1103, 651);
            this.ControlBox = false;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.flwInsPlan);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "InsPlanControl";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.InsPlan_Load);
            this.Enter += new EventHandler(this.InsPlanControl_Enter);
            this.ResumeLayout(false);
        }

    }
}
