/*
 * Runs an entry dialog with ten rows of qualifier and code fields and ten rows of date, time,
 * dimension, unit and value fields, plus two clear buttons and a closing button. On load,
 * EnterChange builds CtrlNames, the ordered list of control names that drives keyboard movement,
 * and on the first call wires an Enter-key handler onto each listed input, with focus colouring
 * and upper-casing for some types, and switches off TabStop. Tab, Shift+Tab and Enter are all
 * resolved against CtrlNames: ProcessCmdKey and SetFocus turn a Tab into a simulated Enter on a
 * control, and GetFocusOnNextControl then focuses the next visible, enabled name. IsFormReadOnly
 * and ctrl must be set before the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.Controls;
using System.Resources;
using GARLADOR.BLL;
namespace GARLADOR
{
    public partial class Rx_ClinicalInfo : Form
    {
    
        /// <summary>
        /// Read once by the Load handler. When true, every input and both clear buttons are
        /// disabled, but btnok is left enabled so the dialog can still be closed. Changing it after
        /// load has no effect.
        /// </summary>
        public bool IsFormReadOnly = false;
        /// <summary>
        /// Control to focus on load instead of cmbDigcodeQul1. Load clears it in its finally block,
        /// so a caller must set it again before each showing.
        /// </summary>
        public System.Windows.Forms.Control ctrl=null;
        /// <summary>
        /// Scratch result of the latest Controls.Find call. Most methods here share it, and each
        /// lookup overwrites it, so its contents only hold until the next search.
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Navigation order filled by EnterChange. Indices 0-19 alternate cmbDigcodeQul and
        /// txtSerDig for rows 1-10, and 20 is btnClear. Indices 21-70 hold five names per
        /// measurement row, 71 is btnDigSearchClear and 72 is btnok. Tab order comes from this
        /// array, not from the designer TabIndex values.
        /// </summary>
        private string[] CtrlNames;


        public Rx_ClinicalInfo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Click handler of btnok. The designer gives btnok DialogResult.Cancel and makes it the
        /// form's CancelButton, so Escape also reaches it and a modal caller receives Cancel.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// EnterChange calls this only on the first load, so handlers are never attached twice.
        /// Types are matched by their exact runtime type name, so a subclass of a listed type
        /// matches none of the branches and gets no handlers.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string items in CtrlNames)
                {
                    // The search is recursive, so controls inside the two panels are found by
                    // name. A name with no control makes Allctrls[0] throw, and the catch then
                    // ends wiring for all remaining names.
                    Allctrls = this.Controls.Find(items, true);
                    // Names starting with btn or tab are skipped, so buttons keep only their
                    // designer Enter and Leave handlers and get no key or colour handlers here.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    // Only a unique match is wired; a name shared by several controls leaves them
                    // all untouched.
                    if (Allctrls.Length == 1)
                    {
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // TabStop is turned off and movement comes from obj_KeyDown and
                            // ProcessCmdKey instead, following CtrlNames.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            (((TextBox)Allctrls[0])).CharacterCasing = CharacterCasing.Upper;                          
                            // Enter and Leave call ClsGeneral's back-colour helpers as the box
                            // gains and loses focus.
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);

                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            // Same handlers as a text box, minus CharacterCasing, which ComboBox
                            // does not expose.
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
                            (((SearchCombo)Allctrls[0]).TextBox1).CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }

                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // A Date control reports GARLADOR.Date as its type name, so it takes
                            // the last branch rather than this one. Both get only the Enter-key
                            // handler and TabStop off, with no focus colouring.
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
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Re-finds the sender by name and, if found, passes it to ClsGeneral's current-control
        /// back-colour helper. The Leave handler below hands it to the ordinary helper.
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
        /// Does not focus str itself. It simulates Enter on that control, so obj_KeyDown moves
        /// focus to the next visible, enabled name after it. Example: SetFocus("txtSerDig1") ends
        /// with focus on cmbDigcodeQul2, at index 2.
        /// </summary>
        private void SetFocus(string str)
        {
            //methodname  : SetFocus
            //parameters : string str
            //it's set the focus
            try
            {
                Allctrls = this.Controls.Find(str, true);
                // Buttons and tab pages are handled before the type checks so they also step
                // forward. Keys.Enter has the same value as Keys.Return, which obj_KeyDown tests.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                // A control whose type matches none of these branches gets no simulated Enter, so
                // a Tab from it moves nothing.
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;

                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // For composite controls the inner text box is passed, so obj_KeyDown sees the
                    // composite as its parent and moves past the whole control.
                    this.obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
              else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    this.obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
              
              else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    this.obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    this.obj_KeyDown((Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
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
        /// Handles Tab and Shift+Tab on key-down and system-key-down messages (0x0100, 0x0104)
        /// while the active control is in CtrlNames. It returns true so the default tab handling
        /// does not run. Other keys, or an unlisted active control, go to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int j = 0;
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                // keyData.ToString() renders Shift+Tab as "Tab, Shift". Other modifier
                // combinations give different strings and are not treated as navigation.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string ctl in CtrlNames)
                    {
                        if (this.ActiveControl != null && (ctl.Equals(this.ActiveControl.Name)))
                        {
                            // j is the index just before the target, because SetFocus then steps
                            // forward one. A value of -1 means the target is index 0, which has
                            // nothing before it to step from. A value of -2 means no visible,
                            // enabled control lies before the current one.
                            j = findPreviouscontrolIndex(i);
                            if (j == -1)
                            {
                                // Example: Shift+Tab on txtSerDig1 (index 1) with cmbDigcodeQul1
                                // enabled gives j = -1, so index 0 is focused directly.
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                                return true;
                            }

                            if (j > -2)
                            {
                                SetFocus(CtrlNames[j]);
                            }
                            else
                            {
                                // Wraps backwards to the last name, btnok, which is focused
                                // directly.
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                                return true;
                            }

                            return true;
                        }
                        i = i + 1;
                    }

                }
                else
                {
                    if (keyData.ToString().Trim() == "Tab")
                    {
                        i = 0;
                        foreach (string ctl in CtrlNames)
                        {
                            if (this.ActiveControl != null && (ctl.Equals(this.ActiveControl.Name)))
                            {
                                // Tab on the last name wraps to the first; i - (Length - 1) is
                                // always 0 here.
                                if (i == CtrlNames.Length - 1)
                                {
                                    ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                    return true;
                                }
                                else
                                {
                                    // Passing the current name makes SetFocus simulate Enter on
                                    // it, which advances to the next visible, enabled control.
                                    SetFocus(CtrlNames[i]);
                                    return true;
                                }
                            }
                            i = i + 1;
                        }
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Returns currentIndex - 2 when the name just before currentIndex is visible and enabled;
        /// otherwise it recurses one step back, skipping hidden or disabled names. Reaching index 0
        /// returns -2. Example: on a read-only form, indices 0-71 are all disabled, so from btnok
        /// (72) the search reaches 0 and returns -2, and Shift+Tab lands on btnok again.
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
                    // A tab page before the current control switches its TabControl back one page,
                    // unless it is already on the first, and the search continues past the page.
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
        /// Upper-cases the sender's text, then puts the caret at the end so typing continues after
        /// the last character.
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
        /// Finds CurrentCtrl in CtrlNames and focuses the name after it. If that control is hidden
        /// or disabled, CurrentCtrl becomes its name, and the outer loop, already on the next
        /// index, matches it and tries the following one. This skips a run of unusable controls in
        /// one call. Example: on a read-only form, Enter in txtSerDig10 (19) walks through 20-71
        /// and focuses btnok at 72. After the last name it returns without moving.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0, TabIndex = 0;
                foreach (string items in CtrlNames)
                {
                    if (items == CurrentCtrl)
                    {
                        TabIndex = i + 1;
                        if (CtrlNames.Length <= TabIndex)
                        {
                            return;
                        }
                       
                        Allctrls = this.Controls.Find(CtrlNames[TabIndex], true);
                        // When the next control's name contains tb, no later item matches
                        // CurrentCtrl, so focus stays where it is.
                        if (Allctrls[0].Name.Contains("tb"))
                            continue;
                        while (true)
                        {
                            TabIndex++;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                // A visible, enabled control is focused only when its name is
                                // unique.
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
                    i = i + 1;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Acts only on Enter from a wired control. For boxes nested in a NumGARLADORCtrl or
        /// SearchCombo the parent's name is used, because CtrlNames lists the parent, not the inner
        /// box.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // This check stands apart from the chain below, which still runs for the same
                    // sender.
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
                        // While the SearchCombo's SetCtr is visible, Enter leaves focus in place.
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
        
        /// <summary>
        /// Fills the 73 slots, 10 * 7 + 3, of CtrlNames. The array is rebuilt on each call, but
        /// handlers are wired only when it was null before.
        /// </summary>
        private void EnterChange()
        {

            bool firstLoad = CtrlNames == null;
            CtrlNames = new string[(10 * 7) + 3];
            int i = 0;
            for (int cnt = 1; cnt <= 10; cnt++)
            {
                CtrlNames[i] = "cmbDigcodeQul" + cnt;
                i++;
                CtrlNames[i] = "txtSerDig" + cnt;
                i++;

            }
            // After the first loop i is 20, so btnClear takes index 20 and the second block starts
            // at 21.
            CtrlNames[i+0] = "btnClear";
            i = 21;
            for (int cnt = 1; cnt <= 10; cnt++)
            {
                CtrlNames[i] = "dateTimePicker" + cnt;
                i++;
                CtrlNames[i] = "dtpTime" + cnt;
                i++;
                CtrlNames[i] = "cmbDimension" + cnt;
                i++;
                CtrlNames[i] = "cmbUnit" + cnt;
                i++;
                CtrlNames[i] = "txtValue" + cnt;
                i++;

            }
            // The second loop ends with i at 71, so the two buttons take the last slots, 71 and
            // 72.
            CtrlNames[i+0] = "btnDigSearchClear";
            CtrlNames[i+1] = "btnok";
            if (firstLoad)
                ChangeControlonEnter();
        }
        /// <summary>
        /// Click handler of btnClear. It empties every txtSerDig box and resets every qualifier
        /// combo, looking each one up by name in the groupBox10 panel's Controls collection.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            for (int cnt = 1; cnt <= 10; cnt++)
            {
                this.Controls["groupBox10"].Controls["txtSerDig" + cnt].Text = "";
                ComboReset((ComboBox)this.Controls["groupBox10"].Controls["cmbDigcodeQul" + cnt]);

            }
        }


        /// <summary>
        /// Resets each measurement row. Time goes to GlobalData's current date-time and date to its
        /// current date, both combos go through ComboReset, and the value is emptied.
        /// </summary>
        private void btnDigSearchClear_Click(object sender, EventArgs e)
        {
            for (int cnt = 1; cnt <= 10; cnt++)
            {
                (((DateTimePicker)this.Controls["grpDignosisCode"].Controls["dtpTime" + cnt])).Value = GlobalData.GlobalVariables.CurrentDateTime;
                (((Date)this.Controls["grpDignosisCode"].Controls["dateTimePicker" + cnt])).Value = GlobalData.GlobalVariables.CurrentDate;
                ComboReset((ComboBox)this.Controls["grpDignosisCode"].Controls["cmbUnit" + cnt]);
                ComboReset((ComboBox)this.Controls["grpDignosisCode"].Controls["cmbDimension" + cnt]);
                // The date is unchecked last, so each row shows today's date with its check box
                // cleared, as in the designer's starting state.
                this.Controls["grpDignosisCode"].Controls["txtValue" + cnt].Text = "";
                (((Date)this.Controls["grpDignosisCode"].Controls["dateTimePicker" + cnt])).Checked = false;
                              
            }
        }

        /// <summary>
        /// Selects the first item only when the combo holds more than one. With zero or one item
        /// the selection is left as it is.
        /// </summary>
        private void ComboReset(ComboBox ctrl)
        {
            if (ctrl.Items.Count > 1)
                ctrl.SelectedIndex = 0;
        }

        /// <summary>
        /// EnterChange must run first, because ProcessCmdKey walks CtrlNames on every Tab. The
        /// enabled state of each input then follows IsFormReadOnly. btnok is not touched.
        /// </summary>
        private void Rx_ClinicalInfo_Load(object sender, EventArgs e)
        {
            try
            {
                EnterChange();
                for (int cnt = 1; cnt <= 10; cnt++)
                {
                    (((DateTimePicker)this.Controls["grpDignosisCode"].Controls["dtpTime" + cnt])).Enabled = !IsFormReadOnly;
                    (((Date)this.Controls["grpDignosisCode"].Controls["dateTimePicker" + cnt])).Enabled = !IsFormReadOnly;
                    (((ComboBox)this.Controls["grpDignosisCode"].Controls["cmbUnit" + cnt])).Enabled = !IsFormReadOnly;
                    (((ComboBox)this.Controls["grpDignosisCode"].Controls["cmbDimension" + cnt])).Enabled = !IsFormReadOnly;
                    this.Controls["grpDignosisCode"].Controls["txtValue" + cnt].Enabled = !IsFormReadOnly;
                }
                 for (int cnt = 1; cnt <= 10; cnt++)
                 {
                    this.Controls["groupBox10"].Controls["txtSerDig" + cnt].Enabled = !IsFormReadOnly;
                    (((ComboBox)this.Controls["groupBox10"].Controls["cmbDigcodeQul" + cnt])).Enabled = !IsFormReadOnly;
                    
                }                 
                btnDigSearchClear.Enabled = !IsFormReadOnly;
                btnClear.Enabled = !IsFormReadOnly;    
                // Focus goes to the caller-supplied ctrl when one was set, otherwise to the first
                // qualifier combo.
                if (ctrl == null)
                {
                    cmbDigcodeQul1.Focus();
                    cmbDigcodeQul1.SelectAll();
                }
                else
                {
                    ctrl.Focus();
                    ctrl.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "Rx_ClinicalInfo_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs even on failure, so ctrl applies to one load only.
                ctrl = null;
            }

        }
     
        #region Button control

        private void button4_Leave(object sender, EventArgs e)
        {

        }

        private void btnDigSearchClear_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keyboard focus on a button gets the same ClsGeneral treatment as mouse hover. These four
        /// handlers are shared by btnClear, btnok and btnDigSearchClear.
        /// </summary>
        private void btnClear_Enter(object sender, EventArgs e)
        {
     
            btnClear_MouseEnter(sender, e);
        }

        private void btnClear_Leave(object sender, EventArgs e)
        {
         
            btnClear_MouseLeave(sender, e);
        }

        private void btnClear_MouseEnter(object sender, EventArgs e)
        {

            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnClear_MouseLeave(object sender, EventArgs e)
        {

            // Hands the button and its current Enabled state to ClsGeneral.EnabledButton when the
            // pointer or focus leaves.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion
    }
}
