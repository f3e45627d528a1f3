/*
 * Collects a pasted response for one PMP transaction and records on RX_PMPProcess whether it was
 * accepted. Load fixes an ordered list of control names, CtrlNames, that drives keyboard
 * navigation. ChangeControlonEnter hooks Enter-key and focus-colour handlers onto the listed
 * inputs, and ProcessCmdKey turns Tab, Shift+Tab and Escape into moves along that list. SetFocus,
 * obj_KeyDown and GetFocusOnNextControl advance focus by simulating Enter on a control. The caller
 * sets TransControlNo before showing the form and reads IsSuccess afterwards, while btnSave_Click
 * parses the text, takes the first response segment's acknowledgment type and updates the matching
 * row.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.PMP;
using System.Configuration;
using GARLADORCustomControl;
using GlobalData;
using GARLADOR.BLL;
namespace GARLADOR.Reports
{
    public partial class AddResponse : Form
    {
        /// <summary>
        /// Scratch result of the latest Controls.Find. Many methods overwrite it, so its value only
        /// holds until the next lookup.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Ordered names for keyboard navigation, assigned in EnterChange during Load. Index order
        /// is the Enter and Tab order, and it wraps at both ends.
        /// </summary>
        string[] CtrlNames;
         GARLADOR.PMP.PMBProcess objPMP;
         /// <summary>
         /// The caller sets this before showing the form. It fills the label and selects the row
         /// that the save updates, and null is treated as empty on save.
         /// </summary>
         public string TransControlNo = "";
         /// <summary>
         /// Becomes true only after the update has run and before Close, so the caller can tell a
         /// save from Cancel or Escape.
         /// </summary>
         public bool IsSuccess = false;
        public AddResponse()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wires each listed input for Enter-key navigation. Names starting with "btn" or "tab" are
        /// left untouched and are reached through SetFocus instead. Types are matched by exact full
        /// type name, so a derived type matches none of the branches. Each name must have at least
        /// three characters and resolve to a control, or the exception lands in the catch, where it
        /// is shown and logged.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string ctrlnames in CtrlNames)
                {
                    Allctrls = Controls.Find(ctrlnames, true);
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() != "btn")
                    {
                        if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() != "tab")
                        {
                            if (Allctrls.Length == 1)
                            {
                                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                                {
                                    // TabStop is cleared so the default tab order plays no part;
                                    // ProcessCmdKey moves focus by CtrlNames instead.
                                    Allctrls[0].TabStop = false;
                                    Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                    ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                                    // Focus colours are applied on entering and restored on
                                    // leaving through ClsGeneral.
                                    Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter); ;
                                    Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                                }
                                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                                {
                                    Allctrls[0].TabStop = false;
                                    Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                    Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter); ;
                                    Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                                }
                                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                                {
                                    Allctrls[0].TabStop = false;
                                    Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                    Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter); ;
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
                                    // DateTimePicker and CheckBox get only the Enter-key hook,
                                    // with no focus colouring.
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
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PMPSendedReport", "ChangeControlonEnter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Looks the control up again by the sender's name, searching nested children too, and
        /// applies the current-control colour if it is found.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Moves focus forward from the named control by feeding it a synthetic Enter key, so
        /// obj_KeyDown advances to the next listed control. For SearchCombo and NumGARLADORCtrl the
        /// inner text box is passed as sender, which makes obj_KeyDown advance from the composite's
        /// name. A control whose type matches no branch is left as it is.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown(((GARLADOR.Date)Allctrls[0]), new KeyEventArgs(Keys.Enter)); return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PMPSendedReport", "ChangeControlonEnter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Intercepts keys before the focused control sees them. 0x100 and 0x104 are the Win32
        /// key-down and system key-down messages.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int currentIndex = 0;
            int nextIndex = 0;
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Keys formats a flag combination as "Tab, Shift", so this string test matches
                // Shift+Tab only and not, for example, Ctrl+Shift+Tab.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    currentIndex = 0;
                    foreach (string ctrlnames in CtrlNames)
                    {
                        if (this.ActiveControl != null && ctrlnames.Equals(this.ActiveControl.Name))
                        {
                            nextIndex = findPreviouscontrolIndex(currentIndex);

                            // Worked example with the three names. From btnCancel (index 2),
                            // findPreviouscontrolIndex returns 0, and SetFocus simulates Enter on
                            // txtResponse, landing on btnSave. From btnSave (index 1) it returns
                            // -1, so txtResponse gets focus directly. From index 0 it returns -2,
                            // which wraps focus to the last control.
                            if (nextIndex == -1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (nextIndex > -2)
                            {
                                SetFocus(CtrlNames[nextIndex]);
                            }
                            else
                            {
                                setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        currentIndex += 1;
                    }
                    // Tab keys return true even when the active control is not listed, so the
                    // default navigation never runs.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    currentIndex = 0;
                    foreach (string ctrlnames in CtrlNames)
                    {
                        if (this.ActiveControl != null && ctrlnames.Equals(this.ActiveControl.Name))
                        {
                            // On the last name the index expression is always 0, so focus wraps to
                            // the first control: with three names, 2 - (3 - 1) = 0.
                            if (currentIndex == CtrlNames.Length - 1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[currentIndex - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // SetFocus on the current control simulates Enter on it, which
                                // moves focus to the next listed control.
                                SetFocus(CtrlNames[currentIndex]);
                                return true;
                            }
                        }
                        currentIndex += 1;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes without saving, leaving IsSuccess false.
                    Close();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Returns the index whose simulated Enter will land on the previous usable control, that
        /// is, the index just below the target. -1 means the target is index 0, and -2 means
        /// nothing usable lies before, which the caller treats as a wrap to the last control.
        /// Hidden or disabled controls are skipped by recursing one step back.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // A TabPage is never a target. When its TabControl is not already on the first
                    // page, the TabControl is switched one page back and the search continues
                    // further down the list.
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
                else
                    if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else
                    if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PMPSendedReport", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the following control when it is visible,
        /// enabled and its name matches exactly one control. Past the last name it returns without
        /// moving, because Tab does the wrapping itself.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int idx = 0;
                int newidx = 0;
                foreach (string ctrlnames in CtrlNames)
                {
                    if (ctrlnames == CurrentCtrl)
                    {
                        newidx = idx + 1;
                        if (CtrlNames.Length > newidx)
                        {
                            Allctrls = Controls.Find(CtrlNames[newidx], true);
                            if (Allctrls[0].Name.Contains("tb"))
                                continue;
                            while (true)
                            {
                                newidx = newidx + 1;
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
                                    // A hidden or disabled next control becomes CurrentCtrl. The
                                    // ongoing scan matches it on the next pass and then tries the
                                    // control after it.
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            }
                        }
                        else
                            return;
                    }
                    idx += 1;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PMPSendedReport", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Composite controls get focus on their inner text box, since that is where KeyDown is
        /// hooked; other controls are focused directly. Types are matched by exact full type name.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((TextBox)ctrl).Focus(); ((TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((MaskedTextBox)ctrl).Focus(); ((MaskedTextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
            {
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Focus(); ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Focus(); ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }
        /// <summary>
        /// Only Enter acts, and the name passed on decides where the move starts. The inner box of
        /// a NumGARLADORCtrl or SearchCombo advances from the parent's name, because CtrlNames
        /// holds the composite's name. While a SearchCombo's SetCtr is visible, Enter does not move
        /// focus.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((GARLADOR.AutoCompleteTextBox)sender).Parent.Name);
                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else
                    {
                        if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                            {
                                if (!((GARLADOR.Controls.SearchCombo) ((Control)sender).Parent).SetCtr.Visible)
                                {
                                    GetFocusOnNextControl(((Control)sender).Parent.Name);
                                }
                            } 
                            else
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PMPSendedReport", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void EnterChange()
        {
            try
            {
                // This order is the navigation order for Enter, Tab and Shift+Tab. The buttons are
                // listed but not hooked, since their names start with "btn".
                CtrlNames = new string[] { "txtResponse", "btnSave", "btnCancel" };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PMPSendedReport", "EnterChange", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
       

        private void AddResponse_Load(object sender, EventArgs e)
        {
            // Must run before any navigation key is handled, because ProcessCmdKey iterates
            // CtrlNames.
            EnterChange();
            txtResponse.Focus();
            lblTransNo.Text = "Transaction Control No. : " + TransControlNo;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string acktype = "";
                // Empty or whitespace-only input is rejected, and the form stays open.
                if (txtResponse.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Response..!!");
                    txtResponse.Focus();
                    return;
                }
                 // The DSN connection string is passed through ClsGeneral.DecodePassword before
                 // PMBProcess receives it.
                 objPMP = new PMBProcess(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                 ArrayList B99 = new ArrayList();
                 // The result is a mixed list of segment objects; only the first one whose type
                 // name contains "ResponseSegment" is read.
                 B99 = objPMP.ExtractSegmentRequest(txtResponse.Text.Trim(), "ResponseSeg");
                 foreach (Object obj in B99)
                 {
                     if (obj.GetType().ToString().Contains("ResponseSegment"))
                     {
                         acktype = ((ResponseSegment)obj).AcknowledgmentType.Trim().ToUpper();
                         break;
                     }
                 }
                 // Single quotes are doubled so the values sit inside the quoted SQL literals
                 // below; for example, O'Neil becomes O''Neil.
                 string response = txtResponse.Text.Trim().Replace("'", "''");
                 string transControlNo = (TransControlNo ?? "").Replace("'", "''");
                 // Only acknowledgment type A marks the row accepted. Any other code, or no
                 // response segment at all (acktype stays empty), stores IsAccepted=0. The
                 // response text is saved either way.
                 if (acktype.ToUpper() == "A")
                 {
                     DB.GetData("update RX_PMPProcess set IsAccepted=1,Response='" + response + "' where TransControlNo='" + transControlNo + "'");
                 }
                 else
                 {
                     DB.GetData("update RX_PMPProcess set IsAccepted=0,Response='" + response + "' where TransControlNo='" + transControlNo + "'");
                 }
                 Validation.v.MsgBox("Response saved successfully..!!");
                 IsSuccess = true;
                 Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddResponse", "btnSave_Click", ex.Message, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Keyboard focus on either button reuses the hover styling, so tabbing to a button looks
        /// the same as pointing at it with the mouse.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }
        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)(sender));
        }
        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal look, according to whether the button is enabled.
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }



    }
}
