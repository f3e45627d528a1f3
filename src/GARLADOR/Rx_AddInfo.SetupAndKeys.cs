/*
 * Builds the prescription add-info dialog: it fills its combos, sets up Enter/Tab navigation in a
 * fixed control order, shows the facility's dosing schedule as a tooltip, and checks the timing
 * entries before they are accepted. The constructor sets each combo's starting selection.
 * Rx_AddInfo_Load then calls EnterChange, which sets CtrlNames and wires every listed control to
 * obj_KeyDown. After that, ProcessCmdKey and SetFocus move focus through that list by simulating
 * Enter. validatemar and validatedays read the slot, time and day controls together and stop at
 * the first rule that fails, focusing the control that failed. fillSigInfoComb and fillComboRoute
 * must be called to load their combos; the constructor does not call them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using Label = System.Windows.Forms.Label;


namespace GARLADOR
{
    public partial class Rx_AddInfo : Form
    {

        /// <summary>
        /// Rx_AddInfo_Load reads this to disable grpEnterNursingHome, so a read-only form still
        /// shows the values but accepts no edits.
        /// </summary>
        public bool IsFormReadOnly = false;
        /// <summary>
        /// Kept as text because GetNursingHomeTiming joins it straight into SQL. That method
        /// returns early unless the value is numeric.
        /// </summary>
        public string PatientID = "0";
        public bool IsSaved = false;
        public string Rxid = "";
        private DataTable DtEditRxData = null;
        /// <summary>
        /// Set by the caller before the form loads. When true, Rx_AddInfo_Load switches to the
        /// MAR-timing layout: it hides button2, renames button4 to "Save", shows button1 and calls
        /// loadMarTiming.
        /// </summary>
        public bool isMARTimingChange = false;
        /// <summary>
        /// Holds the schedule text that GetNursingHomeTiming builds and tooltipshow displays.
        /// </summary>
        string item = "";
        string emarid = "0";
        /// <summary>
        /// Escape closes the form only while this is true. Otherwise the key goes to the base
        /// ProcessCmdKey.
        /// </summary>
        public bool isClosed = false;
        private string Timings = "";
        private string Timings_EzMar = "";
        private string dispillqty = "";
        private string MarTextTiming = "";
        /// <summary>
        /// "0" means no default. fillComboRoute selects any other value by its text after the route
        /// items are loaded.
        /// </summary>
        public string DefaultRoute = "0";
        public string SigCodeMandatory = "0";
       
        public bool islocked = false;
        public string QtyFilled = "0";
        public bool IsManualChanged_DiscontinueDate = false;
        /// <summary>
        /// Slot 1's shift combo starts at index 0 and slots 2 to 6 start at index 1. Every time,
        /// treatment and other-time combo starts at its first entry.
        /// </summary>
        public  Rx_AddInfo()
        {
            // Tag is set before InitializeComponent, so the value exists before any designer-wired
            // handler runs.
            Tag = true;
            this.InitializeComponent();
            this.cmbTime1.SelectedIndex = 0;
            this.cmbTime2.SelectedIndex = 0;
            this.cmbTime3.SelectedIndex = 0;
            this.cmbTime4.SelectedIndex = 0;
            this.cmbTime5.SelectedIndex = 0;
            this.cmbTime6.SelectedIndex = 0;
            this.cmbShift1.SelectedIndex = 0;
            this.cmbShift2.SelectedIndex = 1;
            this.cmbShift3.SelectedIndex = 1;
            this.cmbShift4.SelectedIndex = 1;
            this.cmbShift5.SelectedIndex = 1;
            this.cmbShift6.SelectedIndex = 1;
            cmbTreatment.SelectedIndex = 0;
            cmbOtherTime.SelectedIndex = 0;
            cmbOtherTime1.SelectedIndex = 0;
            cmbOtherShift1.SelectedIndex = 0;

            dtOtherTimeStartDate.Value = DateTime.Now.Date;
            txtOtherQty1.Text = "";

            // The discontinue date starts one year after the application's current date, not the
            // machine clock. dtOtherTimeStartDate just above uses DateTime.Now.
            dtDiscontinueDate.Value = GlobalData.GlobalVariables.CurrentDate.AddYears(1).Date;
            // Each of the six timing slots gets two LoadRxDays calls. This first loop runs them
            // all with the two-argument overload, and the next loop runs them all with the
            // "chkdaily" overload.
            for (int i = 1; i <= 6; i++)
            {
                LoadRxDays(i, false);
            }
            for (int i = 1; i <= 6; i++)
            {
                LoadRxDays(i, "chkdaily", true);

            }
            dtStartDate.Enabled = false;

            chkAlternateDays.Checked = false;
            if (DefaultRoute != "0")
            {
                cmbRoute.Text = DefaultRoute;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads cmbSigCode with codes for the given patient, with "Select" (value "0") as the
        /// first entry. Any single quote in the id is doubled before it is placed inside the SQL
        /// literal.
        /// </summary>
        public void fillSigInfoComb(string patientid)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string safePatientId = (patientid ?? "").Replace("'", "''");
                // The first query returns the facility-specific sig codes, and only when the
                // patient's nursing home has LoadMarFromSig set and the patient row matches the
                // type filter.
                DataTable dtTo = DB.GetData("select S.SigCode Sigkey ,SigCode + ' - ' + S.SigInfo as 'SigInfo' from rx_nhsigmaster S left join rx_nursinghome N on N.RecordID = S.NHID left join rx_Patient P on P.NursingID = N.Recordid  where N.LoadMarFromSig=1 and p.PatientType = 234 and P.Recordid = '" + safePatientId + "' order by  SigCode");
                // When the facility query returns nothing, the list falls back to the general mSig
                // table, leaving out blank keys.
                if (dtTo == null || dtTo.Rows.Count == 0)
                {
                    dtTo = DB.GetData("select sigkey,sigkey + ' - ' + SigInfo as 'sigInfo' from mSig where isnull(sigkey,'')!='' order by  sigkey " );
                }
                
                // The placeholder row is written through the "sigkey" and "sigInfo" names.
                // DataTable column lookup ignores case when there is no exact match, so this works
                // with the "Sigkey" and "SigInfo" aliases of either query.
                DataRow drto = dtTo.NewRow();
                drto["sigkey"] = "0";
                drto["sigInfo"] = "Select";

                // InsertAt(…, 0) puts the placeholder above the SQL ordering, so index 0 is always
                // "Select".
                dtTo.Rows.InsertAt(drto, 0);
                if (dtTo != null)
                {
                    cmbSigCode.DataSource = dtTo;
                    cmbSigCode.DisplayMember = "sigInfo";
                    cmbSigCode.ValueMember = "sigkey";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("FacilityRDEMessaged", "fillCombo", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Binds a combo to the active hl7_master rows for one table number. It shows Description,
        /// uses TransmitCode as the value, and puts "Select" with value "0" first.
        /// </summary>
        private void fillComboHL7(ComboBox cmb, string TableNo)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dtTo = DB.GetData("select * from hl7_master where status=1 and tableno='" + (TableNo ?? "").Replace("'", "''") + "'");
                DataRow drto = dtTo.NewRow();
                drto["TransmitCode"] = "0";
                drto["Description"] = "Select";

                dtTo.Rows.InsertAt(drto, 0);
                if (dtTo != null)
                {
                    cmb.DataSource = dtTo;
                    cmb.DisplayMember = "Description";
                    cmb.ValueMember = "TransmitCode";
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("FacilityRDEMessaged", "fillCombo", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
       

        /// <summary>
        /// Subscribes every control named in CtrlNames to the form's own Enter-key navigation. Each
        /// name must exist on the form, because Allctrls[0] is read before the length check; a
        /// missing name lands in the catch, which shows the message and ends the loop.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {

                foreach (string currentctrl in CtrlNames)
                {
                    Allctrls = this.Controls.Find(currentctrl, true);
                    // Buttons and tab pages keep their default behaviour. Only the remaining
                    // control types are rewired.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    { }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    { }
                    else
                    {
                        // The name is searched recursively, so a name that matches more than one
                        // control is left unwired.
                        if (Allctrls.Length == 1)
                        {
                            // Types are matched on their exact full type name, so a subclass of
                            // TextBox or ComboBox matches no branch and is not wired.
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                            {
                                // TabStop is turned off so Windows does not move focus on Tab.
                                // ProcessCmdKey does that instead, following the CtrlNames order.
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                                // The Enter and Leave handlers change the back colour, so the
                                // field that has focus is highlighted.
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
                                // DateTimePicker and CheckBox get the Enter handler but no
                                // highlight, because Enter and Leave are not wired for them.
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
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Looks the sender up again by name so the highlight is applied to the first control with
        /// that name on the form.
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
        /// This does not focus the named control. It simulates Enter on it, and obj_KeyDown then
        /// moves focus to the next usable entry after it in CtrlNames. For example,
        /// SetFocus("txtQty1") usually lands on chkNoon.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }

                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }

                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));

                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {

                    // For composite controls the inner text box is passed, so obj_KeyDown sees the
                    // composite as its parent and moves on using the parent's name.
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {

                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }


        /// <summary>
        /// Handles Tab, Shift+Tab and Escape so that keyboard navigation follows CtrlNames instead
        /// of the designer's tab order.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int ind = 0;
            int previousCtrlIndex = 0;

            // 0x100 and 0x104 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages. Key-up and
            // character messages go straight to the base method.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Keys is a flags enum, so Shift+Tab formats as "Tab, Shift". Compare against this
                // text, not the plain "Tab" branch below.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    ind = 0;
                    foreach (string currentctrl in CtrlNames)
                    {
                        if (this.ActiveControl != null && currentctrl.Equals(this.ActiveControl.Name))
                        {
                            // findPreviouscontrolIndex returns the index two places before the
                            // target control. SetFocus then simulates Enter there and moves focus
                            // one step forward onto the target. A return of -1 means the target is
                            // index 0, so that control is focused directly.
                            previousCtrlIndex = findPreviouscontrolIndex(ind);
                            if (previousCtrlIndex == -1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (previousCtrlIndex > -2)
                            {

                                SetFocus(CtrlNames[previousCtrlIndex]);
                            }
                            else
                            {
                                // A result below -1 comes from stepping back past the first entry,
                                // so focus wraps to the last name in CtrlNames.
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            // Returning true marks the key as handled, so the default tab-order
                            // handling does not also run.
                            return true;
                        }
                        ind++;
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    ind = 0;
                    foreach (string currentctrl in CtrlNames)
                    {
                        if (this.ActiveControl != null && currentctrl.Equals(this.ActiveControl.Name))
                        {
                            if (ind == CtrlNames.Length - 1)
                            {

                                // At the last entry, ind - (Length - 1) is 0, so Tab wraps to the
                                // first control. With 29 names, ind 28 gives 0.
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[ind - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // SetFocus on the current name simulates Enter on it, which moves
                                // focus forward to the next usable control.
                                SetFocus(CtrlNames[ind]);
                                return true;
                            }
                        }
                        ind++;
                    }
                }

                else if (keyData.ToString().Trim() == "Escape")
                {
                    if (isClosed)
                    {
                        Close();
                        return true;
                    }
                }

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }



        /// <summary>
        /// Walks back from currentIndex to the first visible, enabled control before it and returns
        /// that control's index minus one; ProcessCmdKey's SetFocus relies on this offset. Example:
        /// if the control at index 4 is usable, calling with 5 returns 3.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // At index 0 nothing comes before, so -2 is returned. ProcessCmdKey treats that as
            // wrap to the end.
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
            if (Allctrls[0].Visible && Allctrls[0].Enabled)
            {

                // A usable tab page is stepped over rather than returned. Its TabControl moves
                // back one tab, if it can, so the controls in front of it are visible.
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
            // Hidden or disabled entries are skipped by recursing one position further back.
            return findPreviouscontrolIndex(currentIndex - 1);

        }



        /// <summary>
        /// Forces text to upper case and puts the caret back at the end, so typing continues after
        /// the converted text.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((System.Windows.Forms.TextBox)sender).Text = ((System.Windows.Forms.TextBox)sender).Text.ToUpper();
                    ((System.Windows.Forms.TextBox)sender).Select(((System.Windows.Forms.TextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((System.Windows.Forms.MaskedTextBox)sender).Text = ((System.Windows.Forms.MaskedTextBox)sender).Text.ToUpper();
                    ((System.Windows.Forms.MaskedTextBox)sender).Select(((System.Windows.Forms.MaskedTextBox)sender).Text.Length, 0);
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
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }



        /// <summary>
        /// Moves focus to the first usable control after CurrentCtrl in the CtrlNames order. At the
        /// last name it returns without moving focus.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int count = 0;
                int nextI = 0;
                foreach (string currentctrl in CtrlNames)
                {
                    if (currentctrl == CurrentCtrl)
                    {
                        nextI = count + 1;
                        if (CtrlNames.Length <= nextI)
                        {
                            return;
                        }
                        Allctrls = this.Controls.Find(CtrlNames[nextI], true);

                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        // If the next control is hidden or disabled, CurrentCtrl becomes that
                        // control's name and the foreach goes on. The next entry then matches it,
                        // and the search continues one place further along. Example: if cmbTime6
                        // is hidden, Enter on txtQty5 goes on to look at cmbShift6.
                        while (true)
                        {
                            nextI++;

                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                // Focus moves only when the name matches exactly one control on
                                // the form.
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
                    count++;
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Handles Enter only; every other key is ignored here. Inner text boxes of composite
        /// controls move on by their parent's name, so the composite's place in CtrlNames is used.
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

                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else
                    {
                        if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            // Enter inside a SearchCombo moves on only while its SetCtr is hidden.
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
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }


        /// <summary>
        /// Sets the order used for Enter, Tab and Shift+Tab navigation, then subscribes those
        /// controls. It must run before any navigation happens, which is why Rx_AddInfo_Load calls
        /// it first.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                 CtrlNames = new string[]{"dtDiscontinueDate",
                                                                  "cmbTreatment",
                                                                  "chkMorning",
                                                                  "cmbTime1",
                                                                  "cmbShift1",
                                                                  "txtQty1",
                                                                  "chkNoon",
                                                                  "cmbTime2",
                                                                  "cmbShift2",
                                                                  "txtQty2",
                                                                  "chkEvening",
                                                                  "cmbTime3",
                                                                  "cmbShift3",
                                                                  "txtQty3",
                                                                  "chkBedTime",
                                                                  "cmbTime4",
                                                                  "cmbShift4",
                                                                  "txtQty4",
                                                                  "chkMidNight",
                                                                  "cmbTime5",
                                                                  "cmbShift5","txtQty5",
                                                                  "cmbTime6",
                                                                  "cmbShift6",
                                                                  "txtQty6",
                                                                    "chkOtherTime",
                                                                "cmbPRN",
                                                                "txtOtherTime",
                                                                "button4"};
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_AddInfo", "EnterChange", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Builds the tooltip text from the patient's nursing-home row. The row shows which times
        /// the facility uses for each daily frequency, and for Morning, Bedtime, meals, PRN and
        /// NONE. When no row is found, timer1 is disabled and item keeps its earlier value.
        /// </summary>
        private void GetNursingHomeTiming(string PatientId)
        {
            try
            {

                // The check and the query use the PatientID field. The value is joined into the
                // SQL without quotes, so only numeric text goes on.
                if (!(ClsGeneral.IsNumeric(PatientID))) return;
                DataTable dt = DB.GetData("Select * from rx_nursinghome where recordid in (select NursingID from rx_patient where recordid = " + PatientID + ")");
                if (dt.Rows.Count > 0)
                {
                    timer1.Enabled = true;

                    item = "One/Day    : " + dt.Rows[0]["OneDay"].ToString() + "\r\n";
                    // Comma-separated time lists get a space after each comma, so "08:00,20:00"
                    // reads "08:00, 20:00" in the tooltip.
                    item = item + "Two/Day    : " + dt.Rows[0]["TwoDay"].ToString().Replace(",", ", ") + "\r\n";
                    item = item + "Three/Day  : " + dt.Rows[0]["ThreeDay"].ToString().Replace(",", ", ") + "\r\n";
                    item = item + "Four/Day    : " + dt.Rows[0]["FourDay"].ToString().Replace(",", ", ") + "\r\n";
                    item = item + "Five/Day     : " + dt.Rows[0]["FiveDay"].ToString().Replace(",", ", ") + "\r\n";
                    item = item + "Six/Day        : " + dt.Rows[0]["SixDay"].ToString().Replace(",", ", ") + "\r\n";
                    item = item + "Morning      : " + dt.Rows[0]["Morning"].ToString().Replace(",", ", ") + "\r\n";
                    item = item + "Bedtime      : " + dt.Rows[0]["Bedtime"].ToString().Replace(",", ", ") + "\r\n";
                    item = item + "BeforeMeal : " + dt.Rows[0]["BeforeMeals"].ToString().Replace(",", ", ") + "\r\n";
                    item = item + "AfterMeal   : " + dt.Rows[0]["AfterMeals"].ToString().Replace(",", ", ") + "\r\n";
                    // The title is set from the first matching row only. When there are several
                    // rows, the rest are ignored.
                    tip.ToolTipTitle = dt.Rows[0]["Nursing_HomeName"].ToString() + "  Medication Schedule \r\n";
                    item = item + "PRN             : " + dt.Rows[0]["PRN"].ToString() + "\r\n";
                    item = item + "NONE          : " + dt.Rows[0]["NONE"].ToString() + "\r\n";
                }
                else
                {
                    timer1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_AddInfo", "GetNursingHomeTiming", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }


        /// <summary>
        /// Shows item beside the form's right edge, 60 pixels down. AutoPopDelay is set very high,
        /// so the tooltip stays up instead of fading after the usual few seconds.
        /// </summary>
        private void tooltipshow()
        {
            tip.AutomaticDelay = 100;
            tip.AutoPopDelay = 500000000;
            tip.InitialDelay = 100;
            tip.IsBalloon = false;
            tip.ReshowDelay = 200;
            tip.ShowAlways = true;
            tip.Show(item, this, this.Width, 60);
        }


        /// <summary>
        /// The order matters. Navigation is wired first, the read-only state is applied next, and
        /// the discontinue date is recorded before the user can change it. Only then do the MAR
        /// mode, the schedule tooltip and the other-time settings run.
        /// </summary>
        private void Rx_AddInfo_Load(object sender, EventArgs e)
        {
            try
            {
                EnterChange();


                splitlabelsetting();

                grpEnterNursingHome.Enabled = !IsFormReadOnly;

                RepackingEnabled();

                // Records the discontinue date as loaded, before any user edits, so later code has
                // the starting value to compare with.
                PreviousDiscontinueDate = dtDiscontinueDate.Value;

                if (isMARTimingChange)
                {
                    button2.Visible = false;
                    button4.Text = "Save";
                    loadMarTiming();
                }

                GetNursingHomeTiming(PatientID);
                tooltipshow();

                if (isMARTimingChange)
                {
                    // In MAR-timing mode button4 moves left to make room for button1, which is
                    // shown only in that mode.
                    button4.Location = new Point(197, 531);
                    button1.Visible = true;
                }
                else
                {
                    button4.Location = new Point(270, 531);
                    button1.Visible = false;
                }
                
                    othertimesetting();
               



            }

            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_AddInfo", "Rx_AddInfo_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // In finally, so the cursor starts in the first time slot even when a load step
                // threw.
                cmbTime1.Focus();
                cmbTime1.Select();
            }

        }

        /// <summary>
        /// Checks that slot i has at least one day ticked. It finds the checkboxes in grpdays by
        /// prefix plus slot number, such as "ChkMonday3". Alternate-day schedules skip the check.
        /// </summary>
        private bool validatedays(int i, Control ctrl)
        {
            if (chkAlternateDays.Checked) return true;
            if (!((CheckBox)grpdays.Controls.Find("chkDaily" + i.ToString(), true)[0]).Checked && !((CheckBox)grpdays.Controls.Find("ChkMonday" + i.ToString(), true)[0]).Checked && !((CheckBox)grpdays.Controls.Find("Chktuesday" + i.ToString(), true)[0]).Checked && !((CheckBox)grpdays.Controls.Find("Chkwednesday" + i.ToString(), true)[0]).Checked && !((CheckBox)grpdays.Controls.Find("Chkthursday" + i.ToString(), true)[0]).Checked && !((CheckBox)grpdays.Controls.Find("Chkfriday" + i.ToString(), true)[0]).Checked && !((CheckBox)grpdays.Controls.Find("Chksaturday" + i.ToString(), true)[0]).Checked && !((CheckBox)grpdays.Controls.Find("ChkSunday" + i.ToString(), true)[0]).Checked)
            {
                // A slot with no days fails only when PRN reads "No" and no other time is set. In
                // that case the given control is focused.
                if (cmbPRN.Text.ToUpper() == "No".ToUpper() && chkOtherTime.Checked == false)
                {
                    Validation.v.MsgBox("Invalid Days..!!");
                    ctrl.Focus();
                    ctrl.Select();
                    return false;
                }
            }
                return true;
        }

        /// <summary>
        /// Checks the MAR timing entries. It returns false at the first failure, after a message
        /// and focusing the failing control. It also changes selections along the way: PRN, other
        /// time and treatment.
        /// </summary>
        private bool validatemar()
        {
            int error = 0;
           
            // PRN at index 1 clears the other-time option. Because this runs first, it wins over
            // the reset just below.
            if (cmbPRN.SelectedIndex == 1)
            {
                chkOtherTime.Checked = false;
            }
          

            if (chkOtherTime.Checked)
            {

                // Choosing other time forces PRN back to index 0, so the two modes never stay
                // selected together.
                cmbPRN.SelectedIndex = 0;
                // Other time needs either a chosen cmbOtherTime or typed txtOtherTime text. A
                // chosen cmbOtherTime also needs a start time and a numeric quantity.
                if (cmbOtherTime.SelectedIndex == 0 && txtOtherTime.Text.Trim() =="" )
                {
                    txtOtherTime.Focus();
                    txtOtherTime.Select();
                    error++;
                    Validation.v.MsgBox("Invalid Other Time..!!");
                    return false;
                }
                if (cmbOtherTime.SelectedIndex > 0)
                {
                    if (cmbOtherTime1.SelectedIndex <= 0)
                    {
                        cmbOtherTime1.Focus();
                        cmbOtherTime1.Select();
                        error++;
                        Validation.v.MsgBox("Invalid Start Other Time..!!");
                        return false;
                    }
                    if (!ClsGeneral.IsNumeric(txtOtherQty1.Text))
                    {
                        txtOtherQty1.Focus();
                        txtOtherQty1.Select();
                        error++;
                        Validation.v.MsgBox("Invalid Other Time Qty..!!");
                        return false;
                    }
                }
            }
            // Treatment must be picked only when the global flag is "1". Otherwise it is set to
            // index 2 without asking.
            if (GlobalData.GlobalVariables.MaintaineMarMandatory == "1")
            {
                if (cmbTreatment.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid Maintaince..!!");
                    cmbTreatment.Focus();
                    cmbTreatment.Select();
                    return false;
                }
            }
            else
            {
                cmbTreatment.SelectedIndex = 2;
            }

          
           
            // Slot checks run only for regular schedules. PRN at index 1 or an other-time entry
            // skips them.
            if (cmbPRN.SelectedIndex.ToString() != "1"&& !chkOtherTime.Checked)
            {

                // In text format the five named slot checkboxes are used. At least one must be
                // ticked, and each ticked slot is passed to validatedays with its slot number, 1
                // to 5.
                if (chkTextFormat.Checked)
                {
                    if (!chkMorning.Checked && !chkNoon.Checked && !chkEvening.Checked && !chkBedTime.Checked && !chkMidNight.Checked)
                    {
                        chkMorning.Focus();
                        chkMorning.Select();
                        Validation.v.MsgBox("Invalid Slot..!!");
                        return false;
                    }

                    if (chkMorning.Checked)
                    {
                        if (!validatedays(1,chkMorning))
                        {
                            error++;
                            return false;
                        }
                    }
                    if (chkNoon.Checked)
                    {
                        if (!validatedays(2, chkNoon))
                        {
                            error++;
                            return false;
                        }
                    }
                    if (chkEvening.Checked)
                    {
                        if (!validatedays(3, chkEvening))
                        {
                            error++;
                            return false;
                        }
                    }
                    if (chkBedTime.Checked)
                    {
                        if (!validatedays(4, chkBedTime))
                        {
                            error++;
                            return false;
                        }
                    }
                    if (chkMidNight.Checked)
                    {
                        if (!validatedays(5, chkMidNight))
                        {
                            error++;
                            return false;
                        }

                    }
                }
                else
                {
                    ComboBox tb = null;
                    int countrec = 0;

                    for (int i = 1; i <= 6; i++)
                    {
                        try
                        {
                            // Controls[name] searches only the direct children of
                            // grpEnterNursingHome, so cmbTime1 to cmbTime6 must sit directly in
                            // that group.
                            tb = (ComboBox)this.grpEnterNursingHome.Controls["cmbTime" + i];
                            if (tb == null)
                            {
                                Validation.v.MsgBox("Invalid Time");
                                error++;
                                return false;
                            }
                            if (tb.SelectedIndex > 0)
                            {
                                countrec++;
                            }
                        }
                        catch (Exception) { }
                    }
                    // No time chosen in any of the six combos does not return here. It raises
                    // error, and the final check returns false after the days loop.
                    if (countrec == 0)
                    {
                        cmbTime1.Focus();
                        cmbTime1.Select();
                        Validation.v.MsgBox("Invalid Time");
                        error++;
                    }

                    for (int i = 1; i <= 6; i++)
                    {
                        try
                        {
                            tb = (ComboBox)this.grpEnterNursingHome.Controls["cmbTime" + i];
                            if (tb == null)
                            {
                                Validation.v.MsgBox("Invalid Time");
                                error++;
                                return false;
                            }
                            if (tb.SelectedIndex > 0)
                            {
                                // Each slot that has a time must also have days. Example: cmbTime3
                                // set, no day ticked, PRN "No" and no other time gives
                                // validatedays(3) false.
                                if (!validatedays(i, (ComboBox)this.grpEnterNursingHome.Controls["cmbTime" + i]))
                                {
                                    error++;
                                    return false;
                                } 
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }
            }
            if (error > 0) return false;
            return true;
        }


        /// <summary>
        /// Reads one field as trimmed text. A null table, no rows, DBNull or blank text all give
        /// string.Empty. A missing column or a row index out of range ends in the catch, which
        /// returns null.
        /// </summary>
        private string GetDataField(DataTable Dt, string Field, int rowindex = 0)
        {
            try
            {
                if (Dt != null)
                {
                    if (Dt.Rows.Count > 0)
                    {
                        if (Dt.Rows[rowindex][Field] == DBNull.Value || Dt.Rows[rowindex][Field].ToString() == "") return string.Empty;
                        return Dt.Rows[rowindex][Field].ToString().Trim() == string.Empty ? string.Empty : Dt.Rows[rowindex][Field].ToString().Trim();
                    }
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GetDataField", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return null;
            }

        }

        
        /// <summary>
        /// Maps "1" to "7" (spaces allowed) to the day-checkbox name prefixes, Monday through
        /// Sunday. Any other value returns "".
        /// </summary>
        private string getdayname(string strvalue)
        {
            if (strvalue.Trim() == "1")
            {
                return "ChkMonday";
            }
            else if (strvalue.Trim() == "2")
            {
                return "Chktuesday";
            }
            else if (strvalue.Trim() == "3")
            {
                return "Chkwednesday";
            }
            else if (strvalue.Trim() == "4")
            {
                return "Chkthursday";
            }
            else if (strvalue.Trim() == "5")
            {
                return "Chkfriday";
            }
            else if (strvalue.Trim() == "6")
            {
                return "Chksaturday";
            }
            else if (strvalue.Trim() == "7")
            {
                return "ChkSunday";
            }
            return "";
        }

        /// <summary>
        /// Loads the route combo from HL7 table "0162", then selects DefaultRoute by its display
        /// text if a route was given. A text that matches no item leaves the "Select" row chosen.
        /// </summary>
        public void fillComboRoute()
        {
            fillComboHL7(cmbRoute, "0162");

            if (DefaultRoute != "0")
            {
                cmbRoute.Text = DefaultRoute;
            }
            
        }
    }
}
