/*
 * Code-behind for a dialog that collects Rx documentation details. It has a header block of type,
 * dates, status, length of need and narrative fields, plus ten rows of question number, percent,
 * date, dollar, numeric and alphanumeric responses. The constructor sets limits and default text
 * on the numeric controls. Load builds CtrlNames, the ordered list of control names that drives
 * keyboard movement, and then wires Enter-key and highlight handlers to each listed control. Tab,
 * Shift+Tab and Enter all find the current control's index in that list and move to the next or
 * previous usable entry. The field Allctrls is shared scratch space that every name lookup
 * overwrites.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static GARLADOR.Validation;
using System.Data.SqlClient;
using GARLADOR.BLL;
using System.Data.OleDb;
using Microsoft.Win32;

namespace GARLADOR
{
    public partial class Rx_DocInfo : Form
    {
        /// <summary>
        /// Holds the result of the most recent Controls.Find. Most navigation methods overwrite it,
        /// so its contents are valid only until the next lookup.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Ordered names of the 71 navigable controls; the array index is the Tab and Enter order.
        /// EnterChange fills it during Load, so it is null until then.
        /// </summary>
        private string[] CtrlNames;
        /// <summary>
        /// Read only during Load. When true, both field panels and the Clear button are disabled,
        /// so it has to be set before the form loads.
        /// </summary>
        public bool IsFormReadOnly = false;
        /// <summary>
        /// Optional control to focus on Load instead of cmbTypeId. Load resets it to null
        /// afterwards, so it applies to one load only.
        /// </summary>
        public Control ctrl = null;
        public Rx_DocInfo()
        {
            InitializeComponent();
            txtLengthofNeed.SetDecimalPoint(0, 999);
            txtLengthofNeed.textBox1.Text = "0";
            // The inner textBox1 is stretched to the full width of the outer control. Load repeats
            // this sizing later.
            txtLengthofNeed.textBox1.Width = txtLengthofNeed.Width;
            // Rows 1 to 10 are reached by building names such as "txtDollarAmount" + 3 and looking
            // them up inside grpDocChild. The designer names must keep this exact pattern;
            // otherwise the lookup returns null and the method call on it throws.
            for (int i = 1; i<= 10; i++)
            {
                ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtPersentResponse" + i])).SetDecimalPoint(0, 99999);
                ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtDollarAmount" + i])).SetDecimalPoint(2, 99999999999);
                ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtNumericResponse" + i])).SetDecimalPoint(0, 99999999999);
                ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtPersentResponse" + i])).textBox1.Text = "0";
                ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtDollarAmount" + i])).textBox1.Text = "0.00";
                ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtNumericResponse" + i])).textBox1.Text = "0";
                ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtPersentResponse" + i])).textBox1.Width = ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtPersentResponse" + i])).Width;
                ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtDollarAmount" + i])).textBox1.Width = ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtDollarAmount" + i])).Width;
                ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtNumericResponse" + i])).textBox1.Width = ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtNumericResponse" + i])).Width;
            }
        }
        private void button2_Click_1(object sender, EventArgs e)
        {
            Close();
        }
        private void ComboReset(ComboBox ctrl)
        {
            // Selects the first item only when the list has two or more items. With zero or one
            // item, the current selection is left unchanged.
            if (ctrl.Items.Count > 1) ctrl.SelectedIndex = 0;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Clear button handler. The combos return to their first item, and the revised, begin
            // and signed dates are set to GlobalData.GlobalVariables.CurrentDate.
            ComboReset(cmbTypeId);
            dtpRevisedDate.Value = GlobalData.GlobalVariables.CurrentDate;
            dtpBeginDate.Value = GlobalData.GlobalVariables.CurrentDate;
            ComboReset(cmbRequestStatus);
            ComboReset(cmbNeedQualifier);
            txtLengthofNeed.textBox1.Text = "0";
            dtpSignedDate.Value = GlobalData.GlobalVariables.CurrentDate;
            txtNarrativeMessage.Text = "";
            txtSupportingDoc.Text = "";
            // Each of the ten rows gets the current date, an empty question number and
            // alphanumeric text, and default text in its three numeric controls.
            for (int i = 1; i <= 10; i++)
            {
                ((Date)(Controls["grpDocChild"].Controls["dtpDateResponse" + i])).Value = GlobalData.GlobalVariables.CurrentDate;
                Controls["grpDocChild"].Controls["txtQuestionNumber" + i].Text = "";
                Controls["grpDocChild"].Controls["txtAlphanumeric" + i].Text = "";
                ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtPersentResponse" + i])).textBox1.Text = "0";
                ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtDollarAmount" + i])).textBox1.Text = "0.00";
                ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtNumericResponse" + i])).textBox1.Text = "0.00";
            }
        }
        /// <summary>
        /// Wires keyboard handling for every name in CtrlNames. Each matched control has TabStop
        /// turned off so that ProcessCmdKey alone decides Tab order, and gets obj_KeyDown so Enter
        /// advances focus. Because handlers are added with +=, this must run only once per form, or
        /// every key press is handled twice.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string CurrCtrl in CtrlNames)
                {
                    // The second argument, true, makes Find search inside the panels as well,
                    // which is where all the listed fields live.
                    Allctrls = this.Controls.Find(CurrCtrl, true);

                    // If a name has no match, Allctrls is empty and Allctrls[0] throws here. The
                    // catch then shows the error, and the remaining names are never wired. Names
                    // beginning with "btn" or "tab" get no handlers.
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
                            // Each type test compares the full runtime type name, so a subclass of
                            // one of these types matches none of the branches.
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                            {
                                // Text boxes also get upper-case input and the Enter/Leave
                                // handlers that switch the focus highlight colour on and off.
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);

                                continue;
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                            {
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                                continue;
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                            {
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                                continue;
                            }
                            else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                            {
                                ((GARLADOR.Controls.SearchCombo)(Allctrls[0])).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((GARLADOR.Controls.SearchCombo)(Allctrls[0])).TextBox1.TabStop = false;
                                ((GARLADOR.Controls.SearchCombo)(Allctrls[0])).TextBox1.CharacterCasing = CharacterCasing.Upper;

                                // For SearchCombo, and for NumGARLADORCtrl below, the handler goes
                                // on the inner text box that actually receives keystrokes. No
                                // highlight handlers are added for these two types.
                                continue;
                            }
                            else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                            {
                                ((GARLADOR.Controls.NumGARLADORCtrl)(Allctrls[0])).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((GARLADOR.Controls.NumGARLADORCtrl)(Allctrls[0])).textBox1.TabStop = false;
                                continue;

                            }

                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                            {
                                // DateTimePicker, CheckBox and GARLADOR.Date controls get
                                // Enter-to-advance and lose their TabStop, but no highlight.
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].TabStop = false;
                                continue;
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                            {
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].TabStop = false;
                                continue;
                            }
                            else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                            {
                                ((Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((Date)Allctrls[0]).TabStop = false;
                                continue;
                            }
                            else
                            {
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // An exception stops the wiring loop partway through; the message is shown to the
                // user and logged.
                Validation.v.MsgBox(exc.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", exc.Message, exc);
            }
        }
        /// <summary>
        /// Highlights the control that just received focus. It finds the control again by the
        /// sender's name, which overwrites Allctrls.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Restores the normal back colour of the control being left, found by name the same way.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Moves focus to the control after str, not to str itself. Every branch sends a synthetic
        /// Enter key for str through obj_KeyDown, which advances to the next usable name. For
        /// example, SetFocus("cmbRequestStatus") lands on cmbNeedQualifier. SearchCombo and
        /// NumGARLADORCtrl pass their inner text box, which obj_KeyDown maps back to the parent's
        /// name.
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
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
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
                        obj_KeyDown(((GARLADOR.Controls.SearchCombo)(Allctrls[0])).TextBox1, new KeyEventArgs(Keys.Enter));

                        return;
                    }
                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)(Allctrls[0])).textBox1, new KeyEventArgs(Keys.Enter));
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

                    else
                    {
                    }
                }

            }
            catch (Exception exc)
            {
                Validation.v.MsgBox(exc.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", exc.Message, exc);
            }
        }
        /// <summary>
        /// Handles Tab and Shift+Tab on WM_KEYDOWN (0x0100) and WM_SYSKEYDOWN (0x0104) using
        /// CtrlNames. Returning true stops the default tab handling. If the active control is not
        /// listed, the key falls through to base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref  Message msg, Keys keyData)
        {
            int i = 0;
            int j = 0;
            if ((msg.Msg == 0x0100) || (msg.Msg == 0x0104))
            {
                // keyData formats Shift+Tab as "Tab, Shift". The loop finds the index of
                // ActiveControl's name in CtrlNames.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string CurrCtrl in CtrlNames)
                    {
                        if ((this.ActiveControl != null) && (CurrCtrl.Equals(this.ActiveControl.Name)))
                        {
                            // j is two less than the previous usable index, because SetFocus then
                            // advances by one. For example, with txtLengthofNeed active at index 5
                            // and index 4 usable, j is 3, and SetFocus("cmbRequestStatus") lands
                            // on cmbNeedQualifier.
                            j = findPreviouscontrolIndex(i);

                            // j is -1 only when index 0 is the target, for instance when the
                            // active control is at index 1. SetFocus cannot take -1, so index 0 is
                            // focused directly.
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
                                // A j of -2 or less means no usable control lies before the
                                // current one, so focus wraps to the last name, btn1.
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[(CtrlNames.Length - 1)], true)[0]);
                            }
                            return true;
                        }
                        i++;

                    }

                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string CurrCtrl in CtrlNames)
                    {
                        if ((this.ActiveControl != null) && (CurrCtrl.Equals(this.ActiveControl.Name)))
                        {
                            // On the last name (index 70, btn1), i - (Length - 1) is 0, so Tab
                            // wraps to cmbTypeId. Otherwise, SetFocus on the current name advances
                            // to the next usable control.
                            if (i == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                SetFocus(CtrlNames[i]);
                                return true;
                            }
                        }
                        i++;

                    }

                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Walks back from currentIndex past hidden or disabled controls and returns the usable
        /// index minus 2. At index 0 it returns -2, meaning wrap around. For example, from index 3
        /// with index 2 disabled and index 1 usable, it returns 0. A TabPage met on the way moves
        /// its TabControl back one tab, and the walk continues past it.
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
                // The control must be both Visible and Enabled. Enabled reads false inside a
                // disabled panel, so in read-only mode every field is passed over.
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((Allctrls[0] as TabPage).Parent as TabControl).SelectedIndex > 0)
                        {
                            ((Allctrls[0] as TabPage).Parent as TabControl).SelectedIndex = (((Allctrls[0] as TabPage).Parent as TabControl).SelectedIndex - 1);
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
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)(Allctrls[0])).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)(Allctrls[0])).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)(Allctrls[0])).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)(Allctrls[0])).textBox1.Text.Length, 0);

                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Focuses the first visible, enabled control after CurrentCtrl in CtrlNames. If the next
        /// control is hidden or disabled, its name becomes CurrentCtrl, and the following foreach
        /// iteration matches it and tries the one after. For example, Enter in txtNarrativeMessage
        /// (index 8) reaches txtQuestionNumber1 (index 9).
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int j = 0;
                foreach (string CurrCtrl in CtrlNames)
                {
                    if (CurrCtrl == CurrentCtrl)
                    {
                        j = (i + 1);
                        // The last name has no successor, so Enter there leaves focus where it is.
                        // Only Tab in ProcessCmdKey wraps around.
                        if (CtrlNames.Length <= j)
                            return;
                        Allctrls = this.Controls.Find(CtrlNames[j], true);
                        // If the next name contains "tb", the search stops here and focus does not
                        // move.
                        if (Allctrls[0].Name.Contains("tb")) continue;
                        while (true)
                        {
                            j++;
                            // Allctrls still holds the next control. If it is usable and is the
                            // only match, it receives focus; if it is not usable, its name becomes
                            // CurrentCtrl and the break hands it to the next iteration.
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                { ClsGeneral.setctrlfocus(Allctrls[0]); return; }
                            }
                            else { CurrentCtrl = Allctrls[0].Name; break; }
                        }
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Only the Return key moves focus. Inner text boxes of NumGARLADORCtrl and SearchCombo
        /// report their parent's name, because CtrlNames holds the outer names. A SearchCombo
        /// advances only while its SetCtr is not visible.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    } if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else
                    {
                        if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            if (!((((GARLADOR.Controls.SearchCombo)((Control)sender).Parent)).SetCtr.Visible))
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
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Sets the navigation order. Header fields take indexes 0–8. Each row then takes six names
        /// at 9–68, so row 1 is 9–14 and row 10 is 63–68. btn2 and btn1 take 69 and 70. The size 71
        /// equals 9 + 60 + 2, so adding a control means resizing the array and shifting the button
        /// indexes.
        /// </summary>
        private void EnterChange()
        {
            CtrlNames = new string[71];

            CtrlNames[0] = "cmbTypeId";
            CtrlNames[1] = "dtpRevisedDate";
            CtrlNames[2] = "dtpBeginDate";
            CtrlNames[3] = "cmbRequestStatus";
            CtrlNames[4] = "cmbNeedQualifier";
            CtrlNames[5] = "txtLengthofNeed";
            CtrlNames[6] = "dtpSignedDate";
            CtrlNames[7] = "txtSupportingDoc";
            CtrlNames[8] = "txtNarrativeMessage";
            // i runs from 9 through 68 in row order, one name per column from left to right.
            int i = 9;
            for (int j = 1; j <= 10; j++)
            {
                CtrlNames[i] = "txtQuestionNumber" + j.ToString(); i++;
                CtrlNames[i] = "txtPersentResponse" + j.ToString(); i++;
                CtrlNames[i] = "dtpDateResponse" + j.ToString(); i++;
                CtrlNames[i] = "txtDollarAmount" + j.ToString(); i++;
                CtrlNames[i] = "txtNumericResponse" + j.ToString(); i++;
                CtrlNames[i] = "txtAlphanumeric" + j.ToString(); i++;

            }
            CtrlNames[69] = "btn2";
            CtrlNames[70] = "btn1";
            
            // Wiring happens right after the names exist, once per Load.
            ChangeControlonEnter();
        }
        /// <summary>
        /// Builds and wires the navigation list, applies read-only mode, sets the initial focus and
        /// re-syncs the numeric box widths.
        /// </summary>
        private void Rx_DocInfo_Load(object sender, EventArgs e)
        {
            EnterChange();
            txtLengthofNeed.textBox1.Width = txtLengthofNeed.Width;
            // Read-only mode disables both field panels and Clear. Ok stays enabled so the form
            // can still be closed.
            groupBox1.Enabled = !IsFormReadOnly;
            grpDocChild.Enabled = !IsFormReadOnly;
            btn1.Enabled = !IsFormReadOnly; 
            // A control supplied by the caller takes priority over the default first field. ctrl
            // is then cleared so it affects this load only.
            if (ctrl == null)
            {
                cmbTypeId.Focus();
                cmbTypeId.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
            ctrl = null;
            txtLengthofNeed.textBox1.Width = txtLengthofNeed.Width;
            // The inner text boxes are sized to their controls again, as in the constructor, now
            // that the form has loaded.
            for (int i = 1; i <= 10; i++)
            {
                ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtPersentResponse" + i])).textBox1.Width = ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtPersentResponse" + i])).Width;
                ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtDollarAmount" + i])).textBox1.Width = ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtDollarAmount" + i])).Width;
                ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtNumericResponse" + i])).textBox1.Width = ((GARLADOR.Controls.NumGARLADORCtrl)(Controls["grpDocChild"].Controls["txtNumericResponse" + i])).Width;
            }
        }
        /// <summary>
        /// Ok (btn2) handler. The designer gives btn2 DialogResult.Cancel and makes it the form's
        /// CancelButton, so Esc has the same effect. Nothing is saved here; the entered values
        /// remain in the form's public controls.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Leaving the narrative box always sends focus to the first row's question number,
        /// whichever control the user was moving to.
        /// </summary>
        private void txtNarrativeMessage_Leave(object sender, EventArgs e)
        {
            txtQuestionNumber1.Focus();
        }
        /// <summary>
        /// Leaving the last row's alphanumeric box always sends focus to Ok (btn2).
        /// </summary>
        private void txtAlphanumeric10_Leave(object sender, EventArgs e)
        {
            btn2.Focus();
        }

        /// <summary>
        /// Both buttons share these four handlers. Gaining keyboard focus gives the same look as
        /// mouse hover, and losing focus the same look as mouse leave.
        /// </summary>
        private void btn2_Enter(object sender, EventArgs e)
        {
            btn2_MouseEnter(sender, e);
        }

        private void btn2_Leave(object sender, EventArgs e)
        {
            btn2_MouseLeave(sender, e);
        }

        private void btn2_MouseEnter(object sender, EventArgs e)
        {
            // Applies the hover styling to whichever button raised the event.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btn2_MouseLeave(object sender, EventArgs e)
        {
            // Resets the button's look through EnabledButton, passing the button's current Enabled
            // state, so a Clear button disabled in read-only mode is styled as disabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
    }
}
