/*
 * Drives keyboard navigation for a Windows Forms dialog by walking an ordered array of control
 * names, CtrlNames, instead of the built-in tab order. ChangeControlonEnter turns off TabStop on
 * listed controls and hooks their KeyDown to obj_KeyDown. Some controls are also hooked to Enter
 * and Leave handlers that swap background colours. Pressing Return runs obj_KeyDown, which calls
 * GetFocusOnNextControl to focus the next visible, enabled name in the list, and ProcessCmdKey
 * sends Tab and Shift+Tab down that same path through SetFocus, which fakes a Return keypress. The
 * methods share the Allctrls scratch array, which each lookup overwrites, and CtrlNames must be
 * filled before ChangeControlonEnter runs or Tab is pressed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using GARLADOR.Controls;

namespace GARLADOR
{
    public partial class Rx_COBNew : Form
    {
        RxCob objCob = null;
        RxCobDetail objCobDetail = null;
        public ProcessRx mdiparent;
        /// <summary>
        /// Scratch result of Controls.Find shared by every navigation method; each lookup
        /// overwrites it, so no method can rely on its contents after calling another.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Ordered control names that set the navigation sequence; position in this array, not
        /// TabIndex, decides where Tab, Shift+Tab and Return move focus.
        /// </summary>
        string[] CtrlNames;
        Control[] ctrlCOBInsPlan;
        ComboBox cmbCOBInsPlan = null;
        Control[] ctrlConvergeType;
        ComboBox cmbCoverageType = null;
        Control[] ctrlIdQualifier;
        ComboBox cmbIdQualifier = null;
        Control[] ctrlPaidQualifier;
        ComboBox cmbPaidQualifier = null;
        Control[] ctrlAmtQualifier;
        ComboBox cmbAmtQualifier = null;
        Control[] ctrlStageQualifier;
        ComboBox cmbStageQualifier = null;
        Control[] ctrltxtOpAm1;
        Control[] ctrltxtpaAm;
        Control[] ctrltxtBeAm;
        NumGARLADORCtrl dtpCOBtxtOpAm = null;
        NumGARLADORCtrl dtpCOBtxtpaAm = null;
        NumGARLADORCtrl dtpCOBtxtBeAm = null;
        Control[] ctrlCOBCovrageType;
        ComboBox cmbCOBCovrageType = null;
        Control[] ctrlCOBOPIdQualifier;
        ComboBox cmbCOBOPIdQualifier = null;
        Control[] ctrlCOBOPId;
        Control[] ctrlInternalCtrlNo;
        Control[] ctrlIsRej;
        TextBox txtCOBOPId = null;
        TextBox txtIsRej = null;
        TextBox txtInternalCtrlNo = null;
        Control[] ctrlCOBpaidQualifier;
        ComboBox cmbCOBpaidQualifier = null;
        Control[] ctrlCOBOPAmt;
        NumGARLADORCtrl dtpCOBOPAmt = null;
        Control[] ctrlCOBResAmt;
        ComboBox cmbCOBResAmt = null;
        Control[] ctrltxtResAmt;
        NumGARLADORCtrl dtpCOBResAmt = null;
        Control[] ctrlCOBStageQual;
        ComboBox cmbCOBStageQual = null;
        Control[] ctrltxtRStageAmt;
        NumGARLADORCtrl dtpCOBStageAmt = null;
        Control[] ctrlRejCode;
        TextBox txtRejCode = null;
        private ArrayList arr;
        public bool IsFormReadOnly = false;
        private WaitPage myWaitPage;
        private Master objMaster = new Master();
        public string OriginalDueAmt = "0.00";
        BLL.InsurancePlan objInsuranceplan = null;
        DataTable TemDt2 = new DataTable();
        DataTable TemDt3 = new DataTable();
        public string RxId = "0";
        private RxTransmission ObjRxTransmission;
        public bool IsFromRx = false;
        private ClaimBillingProcess CBP;
        private ShowResponse2 frmResonse;
        public string PatientID = "0";
        public bool FromRx = false;
        public Boolean Trasmittedclicked = false;
        public RxTransmit rxTransmit;
        DataTable DtCombo = null;
        string value = string.Empty;
        DataTable dt = null;
        DataTable dtCOBDetail = null;
        private DataTable dtInsplan;
        private DataTable dtRx;
        private Rx_InsPlans va = null;
        private string cobdetail = "";
        string id = "";
        public string NewPatInsplanID = "";
        public string newTotalAmount = "";
        public string ClaimTransID = "";
        private string Request = "";
        private string patientID = "";
        private string patientName = "";
        private string PreviousClaimRequest = "";
        private string PreviousClaimResponse = "";
        private string NewCOBRequest = "";

        private System.ComponentModel.IContainer components = null;

        public Rx_COBNew(string RxId, string patid)
        {
            InitializeComponent();
            this.RxId = RxId;
            this.PatientID = patid;
            // Loaddata runs after RxId and PatientID are assigned, so it sees the values passed in
            // rather than the "0" defaults.
            Loaddata();
        }

        /// <summary>
        /// Wires each control named in CtrlNames into the list-driven navigation. Matching is by
        /// exact runtime type name, so subclasses of the listed types get no handlers. Handlers are
        /// added with +=, so a second call would subscribe each one again.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string Ctrl in CtrlNames)
                {
                    // Find searches child containers recursively, so a control nested in panels or
                    // tab pages is still found by name.
                    Allctrls = this.Controls.Find(Ctrl, true);
                    // A name with fewer than three characters, or one with no matching control,
                    // throws here; the catch shows the message and the remaining names are not
                    // wired.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                        continue;

                    // Names starting with "tab" get no handlers at all.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                    }
                    else
                    {
                        // Only a single match is wired; a name found more than once in the control
                        // tree is skipped.
                        if (Allctrls.Length == 1)
                        {
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                            {
                                // With TabStop off, these controls are reached only through the
                                // list-driven movement, not the form's own tab order.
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
                                // DateTimePicker, CheckBox and Date controls get only the KeyDown
                                // hook, so they are not highlighted when focused.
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
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Intercepts Tab and Shift+Tab so they follow CtrlNames; 0x100 and 0x104 are the Win32
        /// WM_KEYDOWN and WM_SYSKEYDOWN messages. Returning true consumes the key, and when the
        /// active control is not in the list the key falls through to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0, j = 0;

            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // keyData.ToString() for Shift+Tab yields "Tab, Shift"; any other modifier
                // combination matches neither branch.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string Ctrl in CtrlNames)
                    {
                        if (this.ActiveControl != null && Ctrl.Equals(this.ActiveControl.Name))
                        {
                            // findPreviouscontrolIndex returns two below the target, because
                            // SetFocus fakes Return on a control and Return moves focus one step
                            // forward. Example: active at 5 with entry 4 visible gives 3, and
                            // Return on 3 lands on 4.
                            j = findPreviouscontrolIndex(i);
                            // -1 means the target is index 0, which has no entry before it to fake
                            // Return on, so it is focused directly.
                            if (j == -1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (j > -2)
                            {
                                SetFocus(CtrlNames[j]);
                            }
                            else
                            {
                                // -2 means the backward search ran past the start of the list, so
                                // focus wraps to the last name.
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        i++;
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string Ctrl in CtrlNames)
                    {
                        if (this.ActiveControl != null && Ctrl.Equals(this.ActiveControl.Name))
                        {
                            // On the last name, i - (Length - 1) is 0, so focus wraps to the first
                            // entry.
                            if (i == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // Faking Return on the active control itself moves focus to the
                                // next eligible name, the same as pressing Return.
                                SetFocus(CtrlNames[i]);
                            }

                            return true;
                        }
                        i++;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Highlights the control receiving focus; it looks the control up by name, so the first
        /// match in the tree is the one coloured.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal colour when focus leaves, using the same name lookup.
        /// </summary>
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Moves focus by simulating Return on the named control rather than focusing it, so the
        /// control that ends up focused is the next eligible entry after str. For SearchCombo and
        /// NumGARLADORCtrl the inner text box is passed, letting obj_KeyDown resolve navigation
        /// from the parent's name. Controls of types not listed are left untouched.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                // Names starting with "tab" also receive a simulated Return, whatever their type.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((Date)Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Walks backwards from currentIndex to the index SetFocus should act on, which is two
        /// below the nearest earlier visible, enabled entry. Hidden or disabled entries are skipped
        /// by recursion. A visible TabPage entry moves its TabControl back one tab unless it is
        /// already on the first, and the walk continues past it. Example: from 2 with entry 1
        /// hidden, the call recurses to 1, finds entry 0 visible and returns -1.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                // Reaching index 0 returns -2, which ProcessCmdKey reads as a wrap to the end of
                // the list.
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
        /// Upper-cases the sender's text and puts the caret at the end so typing continues after
        /// the last character; for SearchCombo and NumGARLADORCtrl the inner text box is changed.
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
                    ((NumGARLADORCtrl)sender).textBox1.Text = ((NumGARLADORCtrl)sender).textBox1.Text.ToUpper();
                    ((NumGARLADORCtrl)sender).textBox1.Select(((NumGARLADORCtrl)sender).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Focuses the first visible, enabled control listed after CurrentCtrl. When the next entry
        /// is hidden or disabled, CurrentCtrl becomes that entry's name and the foreach goes on, so
        /// the following iteration matches it and tries the one after. Example: with names a, b, c
        /// and b hidden, starting from a sets CurrentCtrl to b, and then c gets focus.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int j = 0;
                foreach (string Ctrl in CtrlNames)
                {
                    if (Ctrl == CurrentCtrl)
                    {
                        j = i + 1;
                        // Stops without moving focus when CurrentCtrl is the last entry.
                        if (CtrlNames.Length <= j)
                            return;

                        Allctrls = this.Controls.Find(CtrlNames[j], true);

                        // A next entry whose name contains "tb" anywhere (case-sensitive) is
                        // passed over with CurrentCtrl unchanged; this continue also skips the i++
                        // at the end of the loop.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }

                        while (true)
                        {
                            j++;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                // Focus is set only when the name matches exactly one control.
                                if (Allctrls.Length == 1)
                                {
                                    ClsGeneral.setctrlfocus(Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // Renaming CurrentCtrl and breaking lets the foreach reach this
                                // hidden entry on its next pass, where it becomes the new starting
                                // point.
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
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Return handler shared by every wired control. For a text box inside a NumGARLADORCtrl or
        /// SearchCombo, the parent's name is used, since CtrlNames holds the name of the composite
        /// control rather than the inner box.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // This check is separate from the chain below, so an AutoCompleteTextBox
                    // sender is also passed through that chain.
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
                        // For a SearchCombo, Return moves focus only while its SetCtr control is
                        // hidden; otherwise the key is left alone here.
                        if (!((SearchCombo)((Control)sender).Parent).SetCtr.Visible)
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
    }
}
