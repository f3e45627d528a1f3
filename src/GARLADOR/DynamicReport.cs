/*
 * Builds a report screen at runtime from configuration rows for one report id, runs that report's
 * query with a WHERE clause made from whatever filters the user filled in, and shows the result in
 * a grid that can be sorted, printed with chosen columns or exported. The caller must set Reportid
 * before the form loads, because DynamicReport_Load reads the control rows and the report row by
 * that id. createcontrol lays the filter controls out three to a row and records their names in
 * CtrlNames, and the four buttons are added at the end. getdynamicquery and GestDataFields then
 * turn each filled control into a condition ending in " and ". Normal tabbing is turned off:
 * Enter, Tab and Shift+Tab walk CtrlNames through ProcessCmdKey, SetFocus, obj_KeyDown and
 * GetFocusOnNextControl. Printing hides the columns that were not chosen, and EndPrint shows them
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class DynamicReport : Form
    {
        /// <summary>
        /// Position of the current control within its layout row, set to num % 3 in createcontrol;
        /// 0 means the third control of a row was just placed and the next one starts a new row.
        /// </summary>
        private int k = 0;
        /// <summary>
        /// x and y are the running layout cursor inside grpControl, reset to (23, 12) for the first
        /// control. NoofCtl is the length of CtrlNames: the number of control rows plus the four
        /// fixed buttons.
        /// </summary>
        int x = 23; int y = 12; int NoofCtl = 0;
        /// <summary>
        /// Rows of Rx_reportdetail for this report; only row 0 is read, for its Query and groupby
        /// columns.
        /// </summary>
        DataTable dtrecord = new DataTable();
        /// <summary>
        /// Name of the control built for the first configuration row; the finally block of Load
        /// gives it focus when it is set.
        /// </summary>
        String firstctrl = "";
        /// <summary>
        /// Next free slot in CtrlNames. createcontrol writes there and then increments it, even
        /// when the control type is not recognised, so slots stay in step with the configuration
        /// rows.
        /// </summary>
        int count = 0;
        /// <summary>
        /// dynaquery collects the WHERE conditions for one query build. strcheck holds the
        /// condition for one checked list.
        /// </summary>
        string dynaquery = ""; string strcheck = "";
        string groupby = "";
        /// <summary>
        /// Set by the caller before the form is shown. It picks the configuration rows, the status
        /// filter, the column widths and the export file name.
        /// </summary>
        public int Reportid;
        /// <summary>
        /// Scratch result of Controls.Find, shared by many methods; each call overwrites it, so no
        /// value survives from one handler to the next.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Navigation order used by Tab, Shift+Tab and Enter. It starts empty, so until Load fills
        /// it the key loops find no match.
        /// </summary>
        string[] CtrlNames = new string[0];
        /// <summary>
        /// Rows that fill the most recent combo or checked list; column 0 is shown and column 1 is
        /// the value.
        /// </summary>
        DataTable tempdt;
        TextBox txt; Label lbl; ComboBox cmb; DateTimePicker dat; CheckedListBox chk;
        /// <summary>
        /// Scratch values written by GestDataFields from the matching configuration row.
        /// </summary>
        string field, prefix, oper, IsInteger2;
        /// <summary>
        /// Comma-joined names of the columns PrintReport hid; printDocument1_EndPrint makes them
        /// visible again.
        /// </summary>
        String AllVisibleColumns = "";
        /// <summary>
        /// From and to dates in MM/dd/yyyy, taken from the date pickers named dtp39 and dtp40 when
        /// they are checked, and passed to the grid printer as header dates.
        /// </summary>
        string DtpFromDate = "";
        string dtpToDate = "";
        /// <summary>
        /// The rights check runs before InitializeComponent. Without rights the designer controls
        /// are never created and Close is called; with rights the report name goes into the title
        /// label.
        /// </summary>
        public DynamicReport(string _UserRightId, string ReportName)
        {
            try
            {
                // CheckUserRights reads this field, so it must be assigned first.
                UserRightId = _UserRightId;
                //set the UserRights
                Tag = CheckUserRights();
                // Tag holds the boxed bool returned by CheckUserRights.
                if (!(bool)Tag)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                    label1.Text = ReportName;
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("GARLADOR.DynamicReport", "DynamicReport", err.Message, err);
            }
        }

        /// <summary>
        /// Only the rights strings "FullAccess" and "ReadOnly" open the report. Any other value,
        /// including an empty string or an exception from the lookup, shows a message and returns
        /// false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights(UserRightId);
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("GARLADOR.DynamicReport", "DynamicReport", err.Message, err);
                return false;
            }
        }
        /// <summary>
        /// Flag keeps the rights string returned for UserRightId; it is public, so code outside the
        /// form can read the access level after construction.
        /// </summary>
        string UserRightId = ""; public string Flag = ""; //// To Store userrights
        /// <summary>
        /// Wires up Enter-key navigation for every name in CtrlNames. Buttons are skipped. Each
        /// filter control has TabStop turned off and its KeyDown sent to obj_KeyDown. Text boxes,
        /// combos and masked boxes also get the highlight handlers, and text boxes are forced to
        /// upper case. For SearchCombo and NumGARLADORCtrl the inner text box is wired instead of
        /// the outer control.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                // Runs once after Load has filled CtrlNames. Running it again would attach the
                // same handlers twice.
                foreach (String ctrlName in CtrlNames)
                {
                    Allctrls = Controls.Find(ctrlName, true);
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {//do nothing
                        continue;
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    else if (Allctrls.Length == 1)
                    {

                        // The exact runtime type name is compared, so a subclass of TextBox would
                        // not match this branch.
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
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckedListBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }

                    }
                    else
                    { }
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", err.Message, err);
            }
        }
        /// <summary>
        /// Finds the sender again by name and hands it to ClsGeneral's current-control colour
        /// helper; fires when a text box, combo or masked box gains focus.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Counterpart of obj_KeyDown_Enter; passes the control that lost focus to ClsGeneral's
        /// normal-colour helper.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Despite its name, this does not focus str. It sends a simulated Enter to that control,
        /// or to the inner text box of a SearchCombo or NumGARLADORCtrl, so obj_KeyDown moves focus
        /// to the entry after str in CtrlNames. ProcessCmdKey relies on this: Tab passes the
        /// current name, and Shift+Tab passes the name two places back.
        /// </summary>
        private void SetFocus(String str)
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
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckedListBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", err.Message, err);
            }
        }

        /// <summary>
        /// Takes over keyboard handling for the whole form. 0x100 and 0x104 are the Win32
        /// WM_KEYDOWN and WM_SYSKEYDOWN messages. Returning true consumes the key, so for Tab,
        /// Shift+Tab, PageUp, PageDown and Escape the default handling never runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0, j = 0;
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // keyData.ToString() gives the flags text "Tab, Shift" for Shift+Tab. The exact
                // string is compared, so Ctrl+Shift+Tab does not match.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (String ctrlName in CtrlNames)
                    {
                        if (ActiveControl != null && ctrlName.Equals(ActiveControl.Name))
                        {
                            // findPreviouscontrolIndex returns the index two before the target,
                            // because SetFocus moves one step forward. Example: active at index 3
                            // with index 2 visible gives j = 1, and SetFocus(CtrlNames[1]) lands
                            // on index 2. -1 means the target is index 0, which has no entry
                            // before it, so it is focused directly. -2 or less means it went past
                            // the start, so focus wraps to the last entry.
                            j = findPreviouscontrolIndex(i);
                            if (j == -1)
                                ClsGeneral.setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);

                            else if (j <= -2)
                                ClsGeneral.setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            else
                                SetFocus(CtrlNames[j]);

                            return true;
                        }
                        i++;
                    }
                    // Shift+Tab is consumed even when the active control is not in CtrlNames, so
                    // it never falls back to normal tab order.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (String ctrlName in CtrlNames)
                    {
                        if (ActiveControl != null && ctrlName.Equals(ActiveControl.Name))
                        {
                            // On the last entry, the index expression works out to 0 and focus
                            // wraps to the first name. Example: with 6 names and i = 5, 5 - (6 -
                            // 1) = 0.
                            if (i == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            // SetFocus on the current name moves focus to the next entry.
                            SetFocus(CtrlNames[i]);
                            return true;//to override tab
                        }
                        i++;
                    }
                    // Tab is also consumed when no entry matches the active control.
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // Both inner branches step the first visible row up by one, and index 0 is set
                    // again at the top. Nothing happens on an empty grid.
                    if (dgvReport.Rows.Count > 0)
                    {
                        if (dgvReport.FirstDisplayedScrollingRowIndex > 0)
                        {
                            if (dgvReport.FirstDisplayedScrollingRowIndex >= dgvReport.Rows.Count - 1)
                            {
                                dgvReport.FirstDisplayedScrollingRowIndex--;
                            }
                            else
                            {
                                dgvReport.FirstDisplayedScrollingRowIndex--;
                            }
                        }
                        else
                        {
                            dgvReport.FirstDisplayedScrollingRowIndex = 0;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    if (dgvReport.Rows.Count > 0)
                    {
                        if (dgvReport.FirstDisplayedScrollingRowIndex > 0)
                        {
                            if (dgvReport.FirstDisplayedScrollingRowIndex >= dgvReport.Rows.Count - 1)
                            {
                                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                            }
                            else
                            {
                                dgvReport.FirstDisplayedScrollingRowIndex++;
                            }
                        }
                        else
                        {
                            dgvReport.FirstDisplayedScrollingRowIndex = Math.Min(dgvReport.FirstDisplayedScrollingRowIndex + 1, dgvReport.Rows.Count - 1);
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes the form here rather than going through the CancelButton
                    // handling.
                    Close();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Walks back from currentIndex to the nearest earlier entry that is visible and enabled,
        /// and returns that entry's index minus one, to suit SetFocus. An index of 0 returns -2, so
        /// the caller wraps to the end. When a visible entry is a TabPage, its TabControl is
        /// switched one tab back and the walk goes on past it.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
            if (Allctrls[0].Visible && Allctrls[0].Enabled)
            {
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                {
                    if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                    {
                        ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex--;
                    }
                    // The recursion steps one index back each time and ends at index 0, so it
                    // always finishes.
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
                return currentIndex - 2;
            }
            else
            {
                return findPreviouscontrolIndex(currentIndex - 1);
            }
        }

        /// <summary>
        /// Forces typed text to upper case and puts the caret back at the end, because replacing
        /// Text would otherwise move the caret to the start. In the shown code nothing subscribes
        /// this handler.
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
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (System.Exception err)
            {
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", err.Message, err);
                Validation.v.MsgBox(err.Message);
            }
        }

        /// <summary>
        /// Focuses the entry after CurrentCtrl in CtrlNames when it is visible and enabled. When it
        /// is not, CurrentCtrl is renamed to that entry and the loop goes on, so the next pass
        /// matches it and tries the entry after. Example: names [a, b, c] with b hidden and
        /// CurrentCtrl = a; a matches and b is hidden, so CurrentCtrl becomes b; b matches on the
        /// next pass and c gets focus. At the last entry the loop stops without wrapping; Tab
        /// handles the wrap in ProcessCmdKey.
        /// </summary>
        private void GetFocusOnNextControl(String CurrentCtrl)
        {
            try
            {
                int index = 0;
                int j = 0;
                foreach (String ctrlName in CtrlNames)
                {
                    if (ctrlName == CurrentCtrl)
                    {
                        j = index + 1;
                        // Stops when there is no entry after the current one.
                        if (CtrlNames.Length <= j)
                            break;
                        Allctrls = this.Controls.Find(CtrlNames[j], true);
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        while (true)
                        {
                            j++;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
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
                    index++;
                }
            }
            catch (System.Exception err)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", err.Message, err);
                Validation.v.MsgBox(err.Message);
            }
        }

        /// <summary>
        /// Only Enter is acted on. For controls inside a NumGARLADORCtrl or SearchCombo, the
        /// parent's name is what CtrlNames holds, so navigation starts from the parent. A
        /// SearchCombo whose SetCtr is visible keeps focus, so Enter is left to that control while
        /// its SetCtr shows.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // AutoCompleteTextBox is looked up by its parent's name. Because the if below
                    // is separate, the sender also passes through the branches that follow.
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
            catch (System.Exception err)
            {
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", err.Message, err);
                Validation.v.MsgBox(err.Message);
            }
        }

        /// <summary>
        /// Configuration rows of Rx_ReportControl for this report. GestDataFields looks rows up
        /// here by the numeric ID embedded in each control's name.
        /// </summary>
        private DataTable DtControl = new DataTable();
        /// <summary>
        /// Builds the filter panel, in this order: read the configuration, create a control per
        /// row, append the four buttons to CtrlNames, then wire navigation. ChangeControlonEnter
        /// needs the complete CtrlNames array. When there are no active control rows, CtrlNames
        /// stays empty and only the designer buttons remain.
        /// </summary>
        private void DynamicReport_Load(object sender, EventArgs e)
        {
            try
            {
                Icon = BelmeRix.Properties.Resources.logo;
                // Reportid is concatenated into the query text, so it must already hold the
                // intended id here.
                DtControl = DB.GetData("select * from Rx_ReportControl where reportid = " + Reportid + " and Active = 1");
                dtrecord = DB.GetData("select * from Rx_reportdetail where id=" + Reportid);
                // Removes the designer's lblSort and cmbSort from the panel as well.
                // GetAllColumnData adds them back after data is fetched.
                grpControl.Controls.Clear();
                NoofCtl = 0;
                if (DtControl.Rows.Count > 0)
                {
                    // Four extra slots hold the fixed buttons. Example: 5 control rows give
                    // NoofCtl = 9, with the buttons at indexes 5 to 8.
                    NoofCtl = DtControl.Rows.Count + 4;
                    CtrlNames = new string[NoofCtl];
                    for (int i = 0; i < DtControl.Rows.Count; ++i)
                    {
                        // num is 1-based, so the first row resets the layout cursor and sets
                        // firstctrl.
                        createcontrol(i + 1, DtControl.Rows[i]["CtrlType"].ToString(), DtControl.Rows[i]["CtrlName"].ToString(),
                                      DtControl.Rows[i]["CtrlPrefix"].ToString(), DtControl.Rows[i]["DisplayName"].ToString(), DtControl.Rows[i]["Query"].ToString()
                                      , DtControl.Rows[i]["IsInteger"].ToString(), DtControl.Rows[i]["ID"].ToString());
                    }
                    CtrlNames[NoofCtl - 4] = "btnGetData";
                    CtrlNames[NoofCtl - 3] = "btnPrint";
                    CtrlNames[NoofCtl - 2] = "btnExport";
                    CtrlNames[NoofCtl - 1] = "btnCancel";
                    ChangeControlonEnter();
                    lblTotalRecord.Text = "";
                    dgvReport.ReadOnly = true;
                    DefaultSettings();
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("GARLADOR.DynamicReport", "DynamicReport_Load", err.Message, err);
            }
            finally
            {
                // Runs even when Load failed. The first dynamic control gets focus if one was
                // created, otherwise Get Data does.
                if (grpControl.Controls.Count > 0 && firstctrl != "")
                {
                    grpControl.Controls.Find(firstctrl, true)[0].Focus();
                    grpControl.Controls.Find(firstctrl, true)[0].Select();
                }
                else
                {
                    this.btnGetData.Focus();
                }
            }
        }

        private void DefaultSettings()
        {
        }

        /// <summary>
        /// Creates one label and one input for a configuration row and places them at the layout
        /// cursor. The label sits at x + 10 and the input at x + 90, and x then moves to the next
        /// slot. Example: num 1 puts the input at 113 and leaves x at 233. num 2 puts it at 323 and
        /// leaves x at 443. num 3 puts it at 533 and, with k = 0, starts a new row at x = 23, y =
        /// 52.
        /// </summary>
        private void createcontrol(int num, String type, String name, String prefix, String text, String query, String isinteger, String id)
        {
            try
            {
                lbl = new Label();
                lbl.Text = text;
                lbl.Tag = isinteger;

                k = num % 3;
                // Doubled single quotes in the stored query are collapsed to single ones before it
                // runs.
                if (query != "")
                    tempdt = DB.GetData(query.Replace("''", "'"));
                if (num == 1)
                {
                    x = 23;
                    y = 12;
                }
                if (type.ToString().ToLower() == "textbox")
                {
                    txt = new TextBox();
                    // Text boxes, combos and date pickers are named by a type prefix plus the row
                    // ID, such as txt12. GestDataFields strips the prefix to find the row again.
                    txt.Name = "txt" + id;
                    if (num == 1) firstctrl = txt.Name;
                    CtrlNames[count] = txt.Name.ToString();
                    // Tag keeps the row's CtrlPrefix. For checked lists, getdynamicquery puts it
                    // in front of the field name.
                    txt.Tag = prefix;
                    txt.Width = 110;
                    txt.BorderStyle = BorderStyle.FixedSingle;
                    grpControl.Controls.Add(lbl);
                    lbl.Location = new Point(x + 10, y);
                    grpControl.Controls.Add(txt);
                    x += 90;
                    txt.BringToFront();
                    txt.Location = new Point(x, y);
                    x += 120;
                    if (k == 0)
                    {
                        x = 23;
                        y += 40;
                    }
                }
                else if (type.ToLower() == "combo")
                {
                    cmb = new ComboBox();
                    cmb.Name = "cmb" + id;
                    if (num == 1) firstctrl = cmb.Name;
                    CtrlNames[count] = cmb.Name.ToString();
                    cmb.Tag = prefix;
                    // The query rows must have at least two columns: the first is shown and the
                    // second is the value used in the filter.
                    cmb.DataSource = tempdt;
                    cmb.DisplayMember = tempdt.Columns[0].ColumnName;
                    cmb.ValueMember = tempdt.Columns[1].ColumnName;
                    cmb.Width = 110;
                    cmb.DropDownWidth += 100;
                    cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                    // Starts with no selection, so the combo adds no condition until the user
                    // picks an item.
                    cmb.SelectedIndex = -1;
                    grpControl.Controls.Add(lbl);
                    lbl.Location = new Point(x + 10, y);
                    grpControl.Controls.Add(cmb);
                    cmb.BringToFront();
                    x += 90;
                    cmb.Location = new Point(x, y);
                    x += 120;
                    if (k == 0)
                    {
                        x = 23;
                        y += 40;
                    }
                }
                else if (type.ToLower() == "datetime")
                {
                    dat = new DateTimePicker();
                    // With the check box shown and unchecked by default, a date filter is applied
                    // only when the user ticks it.
                    dat.ShowCheckBox = true;
                    dat.Checked = false;
                    dat.Name = "dtp" + id;
                    if (num == 1) firstctrl = dat.Name;
                    CtrlNames[count] = dat.Name.ToString();
                    dat.Tag = prefix;
                    dat.Format = DateTimePickerFormat.Short;
                    dat.Width = 110;
                    grpControl.Controls.Add(lbl);
                    lbl.Location = new Point(x + 10, y);
                    grpControl.Controls.Add(dat);
                    x += 90;
                    dat.Location = new Point(x, y);
                    dat.BringToFront();
                    x += 120;
                    if (k == 0)
                    {
                        x = 23;
                        y += 40;
                    }
                }
                else if (type.ToLower() == "checklist")
                {
                    chk = new CheckedListBox();
                    // Unlike the other types, a checked list is named by its CtrlName field, not
                    // by ID. getdynamicquery uses that name directly as the column in the
                    // condition.
                    chk.Name = name;
                    if (num == 1) firstctrl = chk.Name;
                    CtrlNames[count] = chk.Name.ToString();
                    chk.Tag = prefix;
                    chk.DataSource = tempdt;
                    chk.DisplayMember = tempdt.Columns[0].ColumnName;
                    chk.ValueMember = tempdt.Columns[1].ColumnName;
                    chk.Width = 170;
                    // MultiColumn with a column width of 55 lays the items out side by side inside
                    // the 170 x 36 box.
                    chk.MultiColumn = true;
                    chk.Height = 36;
                    chk.ColumnWidth = 55;
                    chk.FormattingEnabled = true;
                    chk.HorizontalScrollbar = false;
                    grpControl.Controls.Add(lbl);
                    lbl.Location = new Point(x + 10, y);
                    grpControl.Controls.Add(chk);
                    x += 90;
                    chk.Location = new Point(x, y);
                    chk.BringToFront();
                    x += 120;
                    if (k == 0)
                    {
                        x = 23;
                        y += 40;
                    }
                }
                // Incremented for every row, whatever its type.
                count++;
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("DynamicReport", "createcontrol", err.Message, err);
            }
        }

        /// <summary>
        /// Turns every filled control in grpControl into a condition ending in " and ", then strips
        /// the last " and " and puts " where " in front. The report's groupby text is always
        /// appended. Example: fragments "p.Name like '%AB%' and " and "p.City= 'X' and " give "
        /// where p.Name like '%AB%' and p.City= 'X' " followed by groupby. With nothing filled,
        /// only " " plus groupby is returned.
        /// </summary>
        private String getdynamicquery()
        {
            dtpToDate = "";
            DtpFromDate = "";
            strcheck = "";
            // Throws when dtrecord has no rows; btnGetData_Click_1 catches that and shows the
            // message.
            groupby = dtrecord.Rows[0]["groupby"].ToString();
            dynaquery = "";
            foreach (Control ctrl in grpControl.Controls)
            {
                // Labels are matched first, so they never reach the text box test. The type tests
                // are substring matches on the lower-case type name.
                if (ctrl.GetType().ToString().ToLower().Contains("label"))
                {
                }
                else if (ctrl.GetType().ToString().ToLower().Contains("textbox"))
                {
                    if (((TextBox)ctrl).Text.Trim() != "")
                    {
                        dynaquery += GestDataFields(((TextBox)ctrl).Name, ((TextBox)ctrl).Text); 
                    }
                    else { }
                }
                else if (ctrl.GetType().ToString().ToLower().Contains("combobox"))
                {
                    // The value "-1" and blank values count as no selection.
                    if (((ComboBox)ctrl).SelectedValue != null && ((ComboBox)ctrl).SelectedValue.ToString().Trim() != "" && ((ComboBox)ctrl).SelectedValue.ToString().Trim() != "-1")
                    {
                        dynaquery += GestDataFields(((ComboBox)ctrl).Name, ((ComboBox)ctrl).SelectedValue.ToString());

                    }
                    else { }
                }
                else if (ctrl.GetType().ToString().ToLower().Contains("datetime"))
                {
                    if (((DateTimePicker)ctrl).Text.Trim() != "")
                    {
                        if (((DateTimePicker)ctrl).Checked)
                        {
                            // The pickers whose names are dtp39 and dtp40 also feed the header
                            // dates passed to printing; any other picker only adds a condition.
                            if (ctrl.Name.ToLower() == "dtp39") DtpFromDate = ((DateTimePicker)ctrl).Value.ToString("MM/dd/yyyy");
                            if (ctrl.Name.ToLower() == "dtp40") dtpToDate = ((DateTimePicker)ctrl).Value.ToString("MM/dd/yyyy");
                            dynaquery += GestDataFields(((DateTimePicker)ctrl).Name, ((DateTimePicker)ctrl).Value.ToShortDateString());
                        }
                        else { }
                    }
                    else { }
                }
                else if (ctrl.GetType().ToString().ToLower().Contains("checkedlist"))
                {
                    // The checked items become one condition in parentheses, with the items joined
                    // by " or ". Example: checking A and B with Tag "t." and Name "Code" gives
                    // "(t.Code = 'A' or t.Code = 'B') and ".
                    if (((CheckedListBox)ctrl).CheckedItems.Count > 0)
                    {
                        strcheck = "";
                        foreach (Object cl in ((CheckedListBox)ctrl).CheckedItems)
                        {
                            // Reads column 1 of the bound row, the ValueMember column, and doubles
                            // any quote in it.
                            string item = ((DataRowView)cl)[1].ToString().Replace("'", "''");
                            strcheck += ((CheckedListBox)ctrl).Tag + ((CheckedListBox)ctrl).Name + " = '" + item + "' or ";
                        }
                        if (strcheck.Contains(" or "))
                        {
                            // Removes the trailing " or ", which is 4 characters, before closing
                            // the parenthesis.
                            strcheck = "(" + strcheck.Remove(strcheck.Length - 4) + ")";//last or
                            strcheck += " and ";
                        }
                        dynaquery += strcheck;
                    }
                }
            }
            if (dynaquery.Contains(" and "))
            {
                // Removes the trailing " and ", which is 5 characters. Every fragment ends with
                // it, so a " and " anywhere means at least one condition was added.
                dynaquery = dynaquery.Remove(dynaquery.Length - 5);//last and
                return " where " + dynaquery + " " + groupby;
            }
            else
            {
                return dynaquery + " " + groupby;
            }
        }

        /// <summary>
        /// Puts the sort label and combo back into the panel and binds the combo to the column list
        /// built by ClsGeneral.GetAllColumn. The DataSource is only assigned when empty, so later
        /// fetches keep the column list from the first one.
        /// </summary>
        public void GetAllColumnData(DataTable dt)
        {
            try
            {
                grpControl.Controls.Add(this.cmbSort);
                grpControl.Controls.Add(this.lblSort);
                if (this.cmbSort.DataSource == null)
                {
                    cmbSort.DataSource = ClsGeneral.GetAllColumn(dt);
                }
                cmbSort.DisplayMember = "Columns";
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
            }
        }

        /// <summary>
        /// Runs the stored report query plus the generated filter and binds the result. Before
        /// binding, some report ids keep or drop rows whose Status is '2'. Each id then gets its
        /// own column widths. The sort combo is refilled from the visible columns. The sort
        /// controls are removed first and added back only when rows are found.
        /// </summary>
        private void btnGetData_Click_1(object sender, EventArgs e)
        {
            try
            {
                grpControl.Controls.Remove(cmbSort);
                grpControl.Controls.Remove(lblSort);
                Cursor.Current = Cursors.WaitCursor;
                // The stored Query text is followed directly by the generated " where ..." clause
                // and groupby, so it must end where a WHERE clause can follow.
                string btnquery = dtrecord.Rows[0]["Query"].ToString();
                DataTable dtreport = DB.GetData(btnquery + getdynamicquery());
                dtreport.DefaultView.RowFilter = "";
                if (dtreport.Rows.Count > 0)
                {
                    if (Reportid == 2)
                    {
                        // DefaultView.ToTable copies only the rows that pass the filter, so the
                        // grid and its row count show the filtered rows.
                        dtreport.DefaultView.RowFilter = "Status <> '2'";
                        dgvReport.DataSource = dtreport.DefaultView.ToTable();
                        if (label1.Text.ToLower() == "patient list")
                        {
                            lblSort.Location = new Point(240, 94);
                            cmbSort.Location = new Point(320, 94);
                        }

                    }
                    else if (Reportid == 7)
                    {
                        dtreport.DefaultView.RowFilter = "Status = '2'";
                        dgvReport.DataSource = dtreport.DefaultView.ToTable();
                    }
                    else if (Reportid == 1)
                    {
                        dtreport.DefaultView.RowFilter = "Status <> '2'";
                        dgvReport.DataSource = dtreport.DefaultView.ToTable();
                        lblSort.Location = new Point(240, 94);
                        cmbSort.Location = new Point(320, 94);


                    }
                    else if (Reportid == 8)
                    {
                        dtreport.DefaultView.RowFilter = "Status = '2'";
                        dgvReport.DataSource = dtreport.DefaultView.ToTable();
                    }
                    else
                    {
                        dtreport.DefaultView.RowFilter = "";
                        // Other report ids bind the whole table without a status filter.
                        dgvReport.DataSource = dtreport;
                        if (label1.Text.ToLower() == "insurance list")
                        {
                            lblSort.Location = new Point(25, 18);
                            cmbSort.Location = new Point(103, 18);
                        }
                    }

                    ClsGeneral.DgvSetting(dgvReport, false, "", "");
                    dgvReport.DefaultCellStyle.Font = new Font(dgvReport.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                    if (Reportid == 2)
                    {
                        // These column names must exist in the query result for this report id; a
                        // missing name throws, and the catch below reports it.
                        dgvReport.Columns["Status"].Visible = false;
                        dgvReport.Columns["Patient Name"].Width = 80;
                        dgvReport.Columns["Gender"].Width = 40;
                        dgvReport.Columns["Address"].Width = 150;
                        dgvReport.Columns["Phone#"].Width = 60;
                        dgvReport.Columns["Active"].Width = 50;
                    }
                    else if (Reportid == 1)
                    {
                        dgvReport.Columns["Status"].Visible = false;
                        dgvReport.Columns["Qualifier"].Visible = false;
                        dgvReport.Columns["PrescriberName"].Width = 180;
                        dgvReport.Columns["NPI#"].Width = 50;
                        dgvReport.Columns["DEA"].Width = 50;
                        dgvReport.Columns["Phone"].Width = 80;
                        dgvReport.Columns["Address"].Width = 250;
                        dgvReport.Columns["Fax"].Width = 80;
                        dgvReport.Columns["Active"].Width = 50;
                    }
                    else if (Reportid == 7)
                    {
                        dgvReport.Columns["Status"].Visible = false;

                    }
                    else if (Reportid == 8)
                    {
                        dgvReport.Columns["Status"].Visible = false;

                    }
                    else if (Reportid == 3)
                    {
                        // For report 3, the grid setting is applied again with the money columns
                        // named, then the small font is set again.
                        ClsGeneral.DgvSetting(dgvReport, false, "AWP,Direct,Fed MAC,Acq Cost", "");
                        dgvReport.DefaultCellStyle.Font = new Font(dgvReport.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                        dgvReport.Columns["Drug Name"].Width = 120;
                        dgvReport.Columns["Drug NDC"].Width = 60;
                        dgvReport.Columns["Manufacturer"].Width = 180;
                        dgvReport.Columns["AWP"].Width = 60;
                        dgvReport.Columns["Direct"].Width = 60;
                        dgvReport.Columns["Fed MAC"].Width = 60;
                        dgvReport.Columns["Acq Cost"].Width = 70;
                    }
                    // Turned off after the widths are set, so the widths above are kept.
                    dgvReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

                    // The count is of grid rows after filtering, which can be lower than
                    // dtreport.Rows.Count.
                    if (dgvReport.Rows.Count > 0)
                    {
                        lblTotalRecord.Text = "Total Records : " + dgvReport.Rows.Count;
                        lblTotalRecord.Visible = true;
                    }
                    //For Sorting Combobox
                    DataTable dt = new DataTable();
                    DataRow Dtrow = dt.NewRow();
                    DataColumn Dtcol = new DataColumn();
                    foreach (DataGridViewColumn dgc in dgvReport.Columns)
                    {
                        // Only visible columns are offered for sorting, so hidden Status and
                        // Qualifier columns never appear in the sort list.
                        if (dgvReport.Columns[dgc.Name].Visible)
                        {
                            Dtcol.ColumnName = dgc.Name;
                            dt.Columns.Add(dgc.Name.ToString());
                        }
                    }
                    GetAllColumnData(dt.DefaultView.ToTable());
                }
                else
                {
                    Validation.v.MsgBox("Records Not Found..!!");
                    dgvReport.DataSource = null;
                    lblTotalRecord.Visible = false;
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("DynamicReport", "btnGetData_Click_1", err.Message, err);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Hides every visible column whose name is not found in visiblecolumns and records it in
        /// AllVisibleColumns. It then prepares ClsGeneral's grid printer with the title and header
        /// dates and shows a print preview. The hidden columns stay hidden until
        /// printDocument1_EndPrint runs. Membership is a substring test on the comma list.
        /// </summary>
        private void PrintReport(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Cleared first, so EndPrint restores only the columns hidden by this print.
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dgc in dgvReport.Columns)
                {

                    if (dgvReport.Columns[dgc.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(dgc.Name))
                        {
                            dgvReport.Columns[dgc.Name].Visible = false;
                            AllVisibleColumns += dgc.Name + ",";
                        }
                    }
                }
                ClsGeneral.DgvPrinting(dgvReport, printDocument1, label1.Text, DtpFromDate, dtpToDate);
                PrintPreviewDialog previewDialog = new PrintPreviewDialog();
                previewDialog.Document = printDocument1;
                ClsGeneral.BackGroundPopup(previewDialog);
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("GARLADOR.DynamicReport", "PrintReport", err.Message, err);
            }
        }

        /// <summary>
        /// Opens the column picker over the current grid, limited to 8 columns. Printing goes ahead
        /// only when the picker leaves a non-empty selectedcolumns string, so cancelling or
        /// choosing nothing prints nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvReport.Rows.Count > 0)
                {
                    PrintSelectPopup obj_printSelectPopup = new PrintSelectPopup();
                    obj_printSelectPopup.originalGRDView = dgvReport;
                    ClsGeneral.MDIFormSetting(obj_printSelectPopup);
                    obj_printSelectPopup.maxcolallowed = 8;
                    obj_printSelectPopup.txtSNo.Focus();
                    obj_printSelectPopup.FormBorderStyle = FormBorderStyle.Fixed3D;
                    ClsGeneral.BackGroundPopup(obj_printSelectPopup);
                    if (obj_printSelectPopup.selectedcolumns != "")
                    {
                        try
                        {
                            PrintReport(obj_printSelectPopup.selectedcolumns);
                        }
                        catch (Exception err)
                        {
                            Validation.v.MsgBox(err.Message);
                        }
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record not found.");
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("GARLADOR.DynamicReport", "btnPrint_Click", err.Message, err);
            }
        }

        /// <summary>
        /// Draws one page at a time through ClsGeneral.MyDataGridViewPrinter, which DgvPrinting
        /// prepared in PrintReport. A true return asks the print system for another page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("DynamicReport", "printDocument1_PrintPage", err.Message, err);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        string strquery = "";
        DataRow[] myRow = null;
        /// <summary>
        /// Builds one condition from the configuration row whose ID is embedded in the control
        /// name, using that row's prefix, field, operator and IsInteger flag. Numeric values are
        /// left unquoted; anything else has its quotes doubled and is quoted. Example: prefix "p.",
        /// field "Name", operator "=" and value O'Neil give "p.Name= 'O''Neil' and ". Returns an
        /// empty string unless exactly one row matches.
        /// </summary>
        private string GestDataFields(string ID, string value)
        {
            strquery = ""; field = ""; prefix = ""; oper = ""; IsInteger2 = "";
            // Removing the type prefixes leaves the numeric ID, such as cmb12 to 12, so the Select
            // is a numeric match on the ID column.
            myRow = DtControl.Select("ID=" + ID.Replace("cmb", "").Replace("txt", "").Replace("dtp", "").Replace("ChkList", ""));
            if (myRow.Length == 1)
            {
                field = myRow[0]["CtrlName"].ToString();
                prefix = myRow[0]["CtrlPrefix"].ToString();
                oper = myRow[0]["Operator"].ToString();
                IsInteger2 = myRow[0]["IsInteger"].ToString();
                decimal number;
                // The unquoted form is used only when IsInteger is "true" and the value parses as
                // a plain signed decimal in invariant culture; thousands separators or exponents
                // fall through to the quoted form.
                if (IsInteger2.ToLower() == "true" && decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                {
                    // "flike" means a starts-with match. The numeric value 12 gives "field like
                    // '12%' and ".
                    if (oper.Trim().ToLower() == "flike")
                    {
                        strquery += prefix + field + " like '" + value + "%' and ";
                    }
                    else if ("like".Contains(oper.ToLower()))
                    {
                        strquery += prefix + field + " " + oper + " '%" + value + "%' and ";
                    }
                    else
                    {
                        // Any other operator is placed right after the field, for example "p.Qty>=
                        // 5 and " for operator ">=".
                        strquery += prefix + field + oper + " " + value + " and ";
                    }
                }
                else
                {
                    value = value.Replace("'", "''");
                    if (oper.Trim().ToLower() == "flike")
                    {
                        // The text form of flike joins the value and % inside the query text, as
                        // 'AB' + '%'.
                        strquery += prefix + field + " like '" + value + "' + '%' and ";
                    }
                    else if ("like".Contains(oper.ToLower()))
                    {
                        strquery += prefix + field + " " + oper + " '%" + value + "%' and ";
                    }
                    else
                    {
                        strquery += prefix + field + oper + " '" + value + "' and ";
                    }
                }
            }
            return strquery;
        }

        /// <summary>
        /// Runs when printing or preview rendering ends. It shows again each hidden column whose
        /// name occurs in AllVisibleColumns, which puts the grid back as it was before PrintReport.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            foreach (DataGridViewColumn dgc in dgvReport.Columns)
            {
                if (!dgvReport.Columns[dgc.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dgc.Name))
                    {
                        dgvReport.Columns[dgc.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover look, so tabbing onto a button looks the same as
        /// hovering it. All five buttons share these handlers.
        /// </summary>
        private void btnGetData_Enter(object sender, EventArgs e)
        {
            btnGetData_MouseEnter(sender, e);
        }

        private void btnGetData_Leave(object sender, EventArgs e)
        {
            btnGetData_MouseLeave(sender, e);
        }

        private void btnGetData_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's normal look through ClsGeneral.EnabledButton, keeping its current
        /// Enabled state.
        /// </summary>
        private void btnGetData_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Exports the grid rows through ClsGeneral.ExportReport with progressBar1 for progress.
        /// Reports 2, 7, 1 and 8 have fixed file names; any other uses the report title with its
        /// spaces removed. The success message appears only when ExportReport returns true.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvReport.Rows.Count > 0)
                {
                    string fileName = "";

                    if (Reportid == 2) { fileName = "Patient"; }
                    else if (Reportid == 7) { fileName = "Merge Patient"; }
                    else if (Reportid == 1) { fileName = "Prescriber"; }
                    else if (Reportid == 8) { fileName = "Merge Prescriber"; }
                    else { fileName = label1.Text.Replace(" ", ""); }

                    if (ClsGeneral.ExportReport(dgvReport, fileName, progressBar1))
                    {
                        Validation.v.MsgBox(fileName + " Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record not found.");
                }
            }
            catch (Exception err)
            {
                Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("GARLADOR.DynamicReport", "btnExport_Click", err.Message, err);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sorts the grid by the column named in the combo's text, passing the grid's current sort
        /// order. Any exception, such as a name with no matching column, is ignored.
        /// </summary>
        private void cmbSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ClsGeneral.SortingGrid(dgvReport, dgvReport.Columns[cmbSort.Text], dgvReport.SortOrder);
            }
            catch (Exception) { }
        }

        private void dgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }
    }
}
