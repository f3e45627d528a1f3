/*
 * Shows the stored request and response of one claim transmission side by side, and adds Enter and
 * Tab keyboard navigation over an ordered list of control names. Callers fill the public fields
 * before the form loads; Load copies them into the header labels, reads the claim row whose record
 * id matches ClaimID, and formats both columns into the two text boxes. Navigation state is the
 * CtrlNames list, which EnterChange sets, plus the shared Allctrls lookup buffer. ProcessCmdKey
 * turns Tab and Shift+Tab into a simulated Enter on a nearby control, and obj_KeyDown then moves
 * focus forward through GetFocusOnNextControl.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;

namespace GARLADOR
{
    public partial class RequestResponseView : Form
    {
        /// <summary>
        /// Lookup buffer shared by every handler below: each Controls.Find result is stored here,
        /// so a later call overwrites what an earlier one found.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Ordered control names that drive Enter and Tab navigation; it stays null until
        /// EnterChange runs, and while null ProcessCmdKey passes every key to the base form.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// Text form of the claim transmission record id; Load parses it, and any text that is not
        /// a valid long gives 0.
        /// </summary>
        public string ClaimID = ""; 
        public string RxId = "";
        public string DrugName = "";
        public string PatientName = ""; 
        /// <summary>
        /// Callers set ClaimID, RxId, DrugName and PatientName after construction and before
        /// showing the form, because Load reads them only once.
        /// </summary>
        public RequestResponseView()
        {
            InitializeComponent();
            this.Tag = true;
        }

        /// <summary>
        /// Fills the header labels, focuses the close button, then loads a single claim
        /// transmission row and renders its request and response.
        /// </summary>
        private void ViewRequestResponse_Load(object sender, EventArgs e)
        {
            lblRx.Text = RxId;
            lblPatient.Text = PatientName;
            lblDrug.Text = DrugName;
            // Focusing the close button lets Enter press it at once; the designer also makes it
            // the CancelButton, so Escape closes the form.
            ClsGeneral.SelectedButton(btnClose);
            btnClose.Focus();

            long claimRecordId;
            // TryParse sets claimRecordId to 0 on failure, so a bad or empty ClaimID becomes a
            // query for record id 0 rather than an exception.
            long.TryParse(ClaimID, out claimRecordId);
            DataTable dt = GARLADOR.BLL.DB.GetData("Select * from rx_claimTransmission where recordid = " + claimRecordId.ToString());
            // With no matching row, both text boxes stay empty and only a message box is shown.
            if (dt.Rows.Count <= 0)
            {
                Validation.v.MsgBox("No record found..!!");
            }
            else if (dt.Rows.Count > 0)
            {
                // The connection string comes from the "DSN" entry and passes through
                // ClsGeneral.DecodePassword before ClaimBillingProcess receives it;
                // BillingType.NCPDP_D0 fixes the format used to parse both columns.
                ClaimBillingProcess _currSub = new ClaimBillingProcess(BillingType.NCPDP_D0, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                // Only the first row is used: the Request column is extracted, formatted by
                // WriteResponse, and each "#_V_S_#" token is turned back into a comma for display.
                txtRequest.Text = _currSub.WriteResponse(_currSub.ExtactRequest(dt.Rows[0]["Request"].ToString())).Replace("#_V_S_#", ",");
                // A new ClaimBillingProcess is built for the response column, so this parse does
                // not start from the instance that handled the request.
                _currSub = new ClaimBillingProcess(BillingType.NCPDP_D0, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                txtResponse.Text = _currSub.WriteResponse(_currSub.ExtactResponse(dt.Rows[0]["Response"].ToString())).Replace("#_V_S_#", ",");
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Change event of dropdown 

        /// <summary>
        /// Prepares each control named in CtrlNames for Enter navigation: it takes the control out
        /// of the normal tab order, hooks obj_KeyDown, and for some types adds upper-casing and
        /// focus highlighting. SearchCombo and NumGARLADORCtrl are hooked through their inner text
        /// box.
        /// </summary>
        void ChangeControlonEnter()
        {
            try
            {
                // Any exception, such as a name with no match or a name shorter than three
                // characters, stops the whole loop, and the catch shows and logs it.
                foreach (string CName in CtrlNames)
                {
                    Allctrls = this.Controls.Find(CName, true);
                    // Names that start with "btn" or "tab" are skipped, so buttons and tab pages
                    // are left unhooked.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    else
                    {
                        // Only a unique match is hooked; a name found more than once is left
                        // alone.
                        if (Allctrls.Length == 1)
                        {
                            // Types are matched by full type name, so a subclass of one of these
                            // controls matches no branch and is not hooked.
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
            catch (Exception ex)
            {
                // Shows the error and also writes it to the error log, under the same tags the
                // other handlers in this form use.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PMPSendedReport", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// On focus, finds the control again by the sender's name and applies the ClsGeneral
        /// highlight colour for the current control.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// On leaving, restores the normal ClsGeneral colour to the control found by the sender's
        /// name.
        /// </summary>
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Focuses relative to the named control by simulating Enter on it, which makes obj_KeyDown
        /// move focus to the entry after it in CtrlNames. A control of a type that no branch lists
        /// gets no call at all.
        /// </summary>
        void SetFocus(string str)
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
                    // Compound controls receive the Enter on their inner text box, so obj_KeyDown
                    // sees the compound control as its parent and moves on from that parent's
                    // name.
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
                    obj_KeyDown(((GARLADOR.Date)Allctrls[0]), new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PMPSendedReport", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Intercepts Tab and Shift+Tab while CtrlNames is set and moves focus by list position
        /// instead of by TabIndex.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int ctrlIndex = 0; int index = 0;
            // 0x0100 and 0x0104 are the key-down and system-key-down window messages; other
            // messages, such as key-up, go to the base form.
            if (CtrlNames != null && (msg.Msg == 0x0100 || msg.Msg == 0x0104)) // WM_KEYDOWN or WM_SYSKEYDOWN
            {
                // Keys.ToString renders Shift+Tab as "Tab, Shift", so this string compare picks
                // out exactly that combination.
                if (((Keys)keyData).ToString().Trim() == "Tab, Shift")
                {
                    ctrlIndex = 0;
                    foreach (string CName in CtrlNames)
                    {
                        if (this.ActiveControl != null && CName.Equals(this.ActiveControl.Name))
                        {
                            // The index returned is two positions before the target, because
                            // SetFocus simulates Enter, which moves one step forward; for example,
                            // active index 3 with index 2 visible gives 1, and Enter on name 1
                            // lands on name 2.
                            index = findPreviouscontrolIndex(ctrlIndex);
                            if (index == -1)
                            {
                                // -1 means the previous control is entry 0, which no entry before
                                // it can reach by stepping forward, so it is focused directly.
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (index > -2)
                            {
                                SetFocus(CtrlNames[index]);
                            }
                            else
                            {
                                // -2 or lower means the walk passed the start of the list, so
                                // focus wraps to the last entry.
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        ctrlIndex = ctrlIndex + 1;
                    }
                    // If the active control is not in the list, the key is still consumed and
                    // focus does not change.
                    return true;
                }
                else if (((Keys)keyData).ToString().Trim() == "Tab")
                {
                    ctrlIndex = 0;
                    foreach (string CName in CtrlNames)
                    {
                        if (this.ActiveControl != null && CName.Equals(this.ActiveControl.Name))
                        {
                            // On the last entry, the index expression reduces to 0, so Tab wraps
                            // to the first control.
                            if (ctrlIndex == (CtrlNames.Length - 1))
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[ctrlIndex - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            // Simulating Enter on the current entry advances focus to the next
                            // visible and enabled entry.
                            SetFocus(CtrlNames[ctrlIndex]);
                            return true;
                        }
                        ctrlIndex = ctrlIndex + 1;
                    }
                    return true;
                }
            }
            // Any key other than Tab or Shift+Tab, or any key while CtrlNames is null, keeps its
            // normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks backwards from currentIndex past hidden or disabled entries and returns the index
        /// two before the target, or -2 once it runs past the start.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                // Index 0 has no entry before it; -2 tells ProcessCmdKey to wrap to the end.
                return (currentIndex - 2);
            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // A visible tab page moves its TabControl back one page when it is not already
                    // on the first, and the walk goes on before it.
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
                        // Example: currentIndex 1 with entry 0 visible returns -1, which
                        // ProcessCmdKey focuses directly as entry 0.
                        return (currentIndex - 2);
                    }
                }
                else
                {
                    // A hidden or disabled previous entry is skipped by stepping back one more
                    // position.
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        /// <summary>
        /// Forces upper-case text and puts the caret back at the end, since assigning Text moves
        /// the caret to the start.
        /// </summary>
        void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The NumGARLADORCtrl branch below works on Allctrls[0], the control from the most
                // recent lookup, not on sender.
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
                GARLADOR.BLL.Errorlog.WriteError("PMPSendedReport", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Moves focus to the first visible and enabled entry after CurrentCtrl in CtrlNames, and
        /// does nothing when CurrentCtrl is the last entry or is not in the list.
        /// </summary>
        void GetFocusOnNextControl(String CurrentCtrl)
        {
            try
            {
                int ind = 0;
                int nextInd = 0;
                foreach (string CName in CtrlNames)
                {
                    // CurrentCtrl can be reassigned below, so later names in the same pass can
                    // match, and that is how a hidden entry gets skipped.
                    if (CName == CurrentCtrl)
                    {
                        nextInd = ind + 1;
                        if (CtrlNames.Length > nextInd)
                        {
                            {
                                Allctrls = this.Controls.Find(CtrlNames[nextInd], true);
                            }
                            // A next entry whose name contains "tb" ends this pass for that name
                            // without focusing anything.
                            if (Allctrls[0].Name.Contains("tb"))
                            {
                                continue;
                            }
                            // The first pass either focuses and returns, or breaks on a hidden or
                            // disabled control.
                            while (true)
                            {
                                nextInd += 1;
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
                                    // Example: for the list A, B, C with B hidden, starting from A
                                    // sets CurrentCtrl to B; the loop then matches B and focuses
                                    // C.
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // There is no wrap here; wrapping past the end is done only by
                            // ProcessCmdKey.
                            return;
                        }
                    }
                    ind = ind + 1;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PMPSendedReport", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Focuses a control and, for SearchCombo and NumGARLADORCtrl, focuses their inner text
        /// box, which is the part that takes keyboard input.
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
                // Any other control type is focused and selected as a whole.
                ctrl.Focus();
                ctrl.Select();                
            }
        }

        /// <summary>
        /// On Enter, advances focus from the sender, or from the compound control holding it, so
        /// that navigation steps over the whole compound control.
        /// </summary>
        void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // An AutoCompleteTextBox advances from its parent's name; the parent-type
                    // checks below still run afterwards for the same key.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((GARLADOR.AutoCompleteTextBox)sender).Parent.Name);
                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // While the SearchCombo's SetCtr is visible, Enter does not move focus, so
                        // the key is left to that control.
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
                GARLADOR.BLL.Errorlog.WriteError("PMPSendedReport", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sets the navigation list and hooks its controls; focus handling in ProcessCmdKey starts
        /// only after this runs.
        /// </summary>
        void EnterChange()
        {
            try
            {
                // The list has only the close button, which ChangeControlonEnter skips by its
                // "btn" prefix, so Tab just cycles back to that button.
                CtrlNames = new string[] { btnClose.Name };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PMPSendedReport", "EnterChange", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion
    }
}
