/*
 * Builds a report of prescription numbers that the report query returns as missing in the To
 * month. It runs one background query per day of the From month and merges each day's rows into
 * one grid table. Generate starts the first day's worker. Each completion handler merges that
 * day's result and restarts the worker for the next day, until the month's last day is done or
 * Cancel has stopped the loop. Checked rows can then be sent to the parent prescription form for
 * edit or refill, faxed, printed or exported. Tab, Shift+Tab and Enter all walk one ordered list
 * of control names and skip hidden or disabled entries.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using GARLADOR.BLL;
using GARLADOR;
using GARLADOR.Controls;
using System.Drawing;
using System.Drawing.Printing;

namespace BelmeRix.Reports
{
    public partial class MissingRx : Form
    {
        #region variables
        /// <summary>
        /// True from the moment a worker run reads the filters until the last day's run completes.
        /// btnCancel_Click uses it to decide between stopping a load and closing the form. getdata
        /// clears it before the first run.
        /// </summary>
        private bool isdataloading = false;
        /// <summary>
        /// Report data object created on first use inside the worker's UI-thread block, then reused
        /// for every later day and every later report.
        /// </summary>
        private GARLADOR.BLL.Reports objReport;
        /// <summary>
        /// The single day the next worker run queries. getdata sets it to the first of the From
        /// month, and each completed run advances it by one day.
        /// </summary>
        DateTime CurrentFillDate = new DateTime();
        /// <summary>
        /// fromLastday is the last day of the From month and ends the day loop. Tofirstday is the
        /// first day of the To month, and ToLastday is the first day of the month after it. All
        /// three are passed unchanged to every day's query.
        /// </summary>
        DateTime fromLastday = new DateTime(), Tofirstday = new DateTime(), ToLastday = new DateTime();
        /// <summary>
        /// Scratch result of Controls.Find, overwritten by the navigation and highlight methods.
        /// Its contents only mean something right after the line that fills it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Ordered control names that set both the Enter order and the Tab order. EnterChange fills
        /// it during load, and ProcessCmdKey, SetFocus and GetFocusOnNextControl all walk it.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// Finaltable collects every day's rows and is the grid's data source. It is reset to null
        /// for each report, so the first non-empty day's schema is cloned into it. temptable holds
        /// the latest day's table.
        /// </summary>
        private DataTable Finaltable = null, temptable = null;
        /// <summary>
        /// Comma-separated names of the columns PrintReport hid for printing.
        /// printDocument1_EndPrint reads it to show them again.
        /// </summary>
        private string AllVisibleColumns = "";
        /// <summary>
        /// Set by Cancel while a report loads. The completion handler then stops chaining further
        /// days.
        /// </summary>
        private bool isstopped = false;
        /// <summary>
        /// PatientType and MarType are filter strings rebuilt from the combo boxes at the start of
        /// every worker run.
        /// </summary>
        private string PatientType = "";
        private  string MarType = "";
        /// <summary>
        /// Latest query result. Each worker run replaces it, and setdatasource reads its first
        /// table.
        /// </summary>
        DataSet dsDetail;
        /// <summary>
        /// Scratch holders used by checkclass while it walks the three drug-class check boxes.
        /// </summary>
        Control[] chkDrugClass;
        CheckBox chkDrugtype;
        /// <summary>
        /// Comma-separated record ids of the checked grid rows, as returned by
        /// ClsGeneral.GetCheckedDetail. The edit, refill and fax paths split or pass on this
        /// string.
        /// </summary>
        private string selectedRecord = "";
        /// <summary>
        /// One RefillAction per selected id. The whole array is handed to the parent form as
        /// ArrRxIDs.
        /// </summary>
        RefillAction[] arrRx;
        DataRow[] dtrows;
        string[] arrrxid;
        /// <summary>
        /// The parent form, cast from ParentForm on first use. Edit and refill both drive it and
        /// close this form.
        /// </summary>
        ProcessRx frmRx;
        /// <summary>
        /// Rows returned by the stored procedure in FaxPrint and passed on to FaxMultyRefill.
        /// </summary>
        DataTable dtMultyReport;
        /// <summary>
        /// A new profile object is created for each fax run, and its RefillActions is called with
        /// the chosen action.
        /// </summary>
        profile objFax = null;
        #endregion


        #region Constructor and Dispose
        public MissingRx()
        {
            InitializeComponent();
            this.Tag = true;
        }
        #endregion

        #region events
        /// <summary>
        /// During a load, Cancel only raises the stop flag. The worker run already in progress
        /// still completes and merges its day, and the completion handler then ends the loop.
        /// Generate is re-enabled at once, but its click returns while the worker is still busy.
        /// Outside a load, Cancel closes the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (isdataloading)//StopProcess
            {
                isstopped = true;
                btnGenReport.Enabled = true;
                this.Cursor = Cursors.Arrow;
            }
            else//Close
                this.Close();
        }
        /// <summary>
        /// Escape closes the form from a key event; ProcessCmdKey also closes the form on Escape.
        /// </summary>
        private void MissingRx_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape) { this.Close(); }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("MissingRx", "MissingRx_KeyDown", ex.Message, ex); }
        }
        #endregion
        #region Method

        #region Enter Change Back Color
        /// <summary>
        /// Sets the navigation order and then wires every listed non-button control. The Tab,
        /// Shift+Tab and Enter handlers walk CtrlNames and expect it to be filled, so this has to
        /// run during load before keys are handled.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                // This order is the focus order: date range, filters, drug-class boxes, then the
                // buttons. It matches the chain of Enter handlers in the KeyPress methods at the
                // end of the class.
                CtrlNames = new string[] { "dtpFrom", "dtpTo","cmbPatientType","cmbMAr","cmbPRN","txtDays","chkDrug1","chkDrug2","chkDrug3",
                    "btnGenReport", "btnSelect", "btnUnselectAll", "btnEdit", "btnRefill", "btnFax", "btnCancel", "btnPrint", "btnExport" };
                ChangeControlonEnter();
            }
            catch (Exception ex) { Errorlog.WriteError("ChargeAccOpeningBal", "EnterChange", ex.Message, ex); Validation.v.MsgBox(ex.Message); }
        }
       

        /// <summary>
        /// For each listed name, finds the control anywhere in the form tree and hooks its key
        /// handling by exact runtime type name. TabStop is turned off on every wired control, so
        /// the built-in Tab cycle does not compete with ProcessCmdKey, which moves focus itself.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string ctrlname in CtrlNames)
                {
                    // Searching with true includes nested containers. The checks below use the
                    // first match.
                    Allctrls = this.Controls.Find(ctrlname, true);
                    // Names are tested by their first three letters, so every btn entry is skipped
                    // here and gets no KeyDown or highlight hooks.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn") //check button 
                        continue;
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab") //check tablepage
                        continue;
                    if (Allctrls.Length == 1)
                    {
                        // The type test compares full type names exactly, so a subclass of TextBox
                        // or ComboBox falls through to the empty else and gets no handlers. Text,
                        // combo and masked boxes also get Enter and Leave hooks that switch the
                        // highlight color; the other types only get the KeyDown hook.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")//text box 
                        {
                            (Allctrls[0] as TextBox).TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            (Allctrls[0] as TextBox).CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")//combo box
                        {
                            (Allctrls[0] as ComboBox).TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")//date and time coltrol
                        {
                            (Allctrls[0] as MaskedTextBox).TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo") //SearchCombo
                        {
                            (Allctrls[0] as SearchCombo).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            (Allctrls[0] as SearchCombo).TextBox1.TabStop = false;
                            (Allctrls[0] as SearchCombo).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl") //NumGARLADORCtrl
                        {
                            (Allctrls[0] as NumGARLADORCtrl).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            (Allctrls[0] as NumGARLADORCtrl).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")//timepicker control
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            (Allctrls[0] as DateTimePicker).TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            (Allctrls[0] as CheckBox).TabStop = false;
                        }
                        else if(Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            (Allctrls[0] as Date).KeyDown += new KeyEventHandler(obj_KeyDown);
                            (Allctrls[0] as Date).TabStop = false;
                        }
                        else
                        {
                            //NA
                        }
                    }
                    else
                    {
                        //NA
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Highlights the control that gains focus through ClsGeneral; the Leave handler below
        /// restores its normal color. Both look the control up again by the sender's name.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find((sender as Control).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find((sender as Control).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        #region Pass Focus To Next Control
        /// <summary>
        /// Despite its name, this does not focus str. It replays an Enter key on that control, so
        /// obj_KeyDown moves focus to the next usable control after it. For SearchCombo and
        /// NumGARLADORCtrl the inner text box is sent, because obj_KeyDown reads the sender's
        /// Parent to recover the listed composite's name. ProcessCmdKey relies on this: Tab passes
        /// the current control, and Shift+Tab passes the entry two places back.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                // Buttons and tab pages are matched by name prefix before the type checks. They
                // are replayed even though ChangeControlonEnter never hooked them.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")//check button 
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")//check tablepage
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")//text box 
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")//combo box
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")//date and time coltrol
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo") //SearchCombo
                {
                    obj_KeyDown((Allctrls[0] as SearchCombo).TextBox1, new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl") //NumGARLADORCtrl
                {
                    obj_KeyDown((Allctrls[0] as NumGARLADORCtrl).textBox1, new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")//timepicker control
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown(Allctrls[0] as Date, new KeyEventArgs(Keys.Enter)); return;
                }
                else
                {
                    //NA
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Acts only on the key-down and system-key-down messages. Tab and Shift+Tab are consumed
        /// here and return true even when the active control is not in CtrlNames, so the standard
        /// focus cycle does not run for them.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0, previousctrl = 0;
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Keys flags format as text, and Shift+Tab formats as "Tab, Shift". This string
                // comparison tells it apart from a plain Tab.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string ctrlname in CtrlNames)
                    {
                        if (this.ActiveControl != null && ctrlname.Equals(this.ActiveControl.Name))
                        {
                            // Trace with focus on txtDays (index 5) and cmbPRN (index 4) usable:
                            // findPreviouscontrolIndex returns 3, and SetFocus replays Enter on
                            // cmbMAr, whose next entry is cmbPRN. If cmbMAr is disabled and focus
                            // is on cmbPRN (index 4), the search skips index 3 and returns 1.
                            // Enter is then replayed on dtpTo and lands on cmbPatientType.
                            previousctrl = findPreviouscontrolIndex(i);
                            // -1 means the target is the first entry. Nothing comes before it to
                            // replay Enter on, so it is focused directly.
                            if (previousctrl == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (previousctrl > -2)
                            {
                                SetFocus(CtrlNames[previousctrl]);
                            }
                            else
                            {
                                // -2 means focus was on the first entry, or every earlier entry is
                                // hidden or disabled. Shift+Tab then wraps to the last entry,
                                // btnExport.
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        i++;
                    }
                    // An active control outside the list still swallows Shift+Tab without moving
                    // focus.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string ctrlname in CtrlNames)
                    {
                        if (this.ActiveControl != null && ctrlname.Equals(this.ActiveControl.Name))
                        {
                            // From the last entry, i - (Length - 1) is 0, so Tab wraps straight to
                            // the first entry, dtpFrom.
                            if (i == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(ctrlname, true)[0], this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            // Passing the current name makes SetFocus replay Enter on it, which
                            // moves focus to the next usable entry.
                            SetFocus(CtrlNames[i]);
                            return true;
                        }
                        i++;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    Close();
                    return true;
                }
            }
            // Other keys and messages take the default path.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Find Previous Control Index Currently Exist on Form
        /// </summary>
        /// <param name="currentIndex">Current Index</param>
        /// <returns>previous Control Index</returns>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // Returns the index two below the nearest usable earlier entry, so the caller's
            // replayed Enter lands on that entry. It returns -2 when nothing earlier is usable and
            // -1 when the first entry is the target. Usable means both Visible and Enabled.
            // Entries that are not usable are skipped by recursing one step back.
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                // Only the entry just before currentIndex is tested in each call.
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // A tab page as the previous entry moves its TabControl back one page, then
                    // the search continues further back.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if ((Allctrls[0].Parent as TabControl).SelectedIndex > 0)
                        {
                            (Allctrls[0].Parent as TabControl).SelectedIndex = (Allctrls[0].Parent as TabControl).SelectedIndex - 1;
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
        #endregion

        #region Set textbox text to Upper and set cursor position
        /// <summary>
        /// Forces the text to upper case and moves the caret to the end after a change, so typing
        /// continues at the end of the text.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    (sender as TextBox).Text = (sender as TextBox).Text.ToUpper();
                    (sender as TextBox).Select((sender as TextBox).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    (sender as MaskedTextBox).Text = (sender as MaskedTextBox).Text.ToUpper();
                    (sender as MaskedTextBox).Select((sender as MaskedTextBox).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    (sender as SearchCombo).TextBox1.Text = (sender as SearchCombo).TextBox1.Text.ToUpper();
                    (sender as SearchCombo).TextBox1.Select((sender as SearchCombo).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    (Allctrls[0] as NumGARLADORCtrl).textBox1.Text = (Allctrls[0] as NumGARLADORCtrl).textBox1.Text.ToUpper();
                    (Allctrls[0] as NumGARLADORCtrl).textBox1.Select((Allctrls[0] as NumGARLADORCtrl).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex) { Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex); Validation.v.MsgBox(ex.Message); }
        }
        #endregion

        #region get Focus
        /// <summary>
        /// Walks CtrlNames to CurrentCtrl and focuses the entry after it if that entry is visible
        /// and enabled. If not, CurrentCtrl is renamed to that entry and the outer loop goes on, so
        /// the next pass treats it as current and tries the one after. Example: from cmbPatientType
        /// with cmbMAr disabled, the loop steps to cmbMAr, finds it unusable, and focuses cmbPRN.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int index = 0, nIndex = 0;
                foreach (string ctrlname in CtrlNames)
                {
                    if (ctrlname == CurrentCtrl)
                    {
                        nIndex = index + 1;
                        // Reaching the end returns without wrapping, so Enter on the last entry
                        // leaves focus where it is. Only the Tab path in ProcessCmdKey wraps to
                        // the start.
                        if (CtrlNames.Length <= nIndex) return;
                        Allctrls = this.Controls.Find(CtrlNames[nIndex], true);
                        // A next entry with "tab" in its name is selected on its TabControl and
                        // becomes the new current control. index is increased by hand because
                        // continue skips the increment at the bottom of the loop.
                        if (Allctrls[0].Name.Contains("tab"))
                        {
                            (Allctrls[0].Parent as TabControl).SelectedTab = Allctrls[0] as TabPage;
                            CurrentCtrl = this.Controls.Find(CtrlNames[nIndex], true)[0].Name;
                            index++;
                            continue;
                        }
                        else
                        {
                            do
                            {
                                nIndex++;
                                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                {
                                    if (Allctrls.Length == 1)
                                    {
                                        // Besides the control to focus, ClsGeneral.setctrlfocus
                                        // also receives the control being left.
                                        ClsGeneral.setctrlfocus(this.Controls.Find(ctrlname, true)[0], Allctrls[0]);
                                        return;
                                    }
                                }
                                else
                                {
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            } while (true);
                        }
                    }
                    index++;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Set focus on control
        /// </summary>
        /// <param name="ctrl">Control object</param>
        private void setctrlfocus(Control ctrl)
        {
            // SearchCombo and NumGARLADORCtrl receive focus on their inner text box; every other
            // control is focused directly.
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                (ctrl as TextBox).Focus(); (ctrl as TextBox).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                (ctrl as MaskedTextBox).Focus(); (ctrl as MaskedTextBox).Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
            {
                (ctrl as SearchCombo).TextBox1.Focus(); (ctrl as SearchCombo).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                (ctrl as NumGARLADORCtrl).textBox1.Focus(); (ctrl as NumGARLADORCtrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus(); ctrl.Select();
            }
        }
        /// <summary>
        /// Only Return is acted on. The name passed on must be the one listed in CtrlNames. For the
        /// inner text box of a NumGARLADORCtrl or SearchCombo that is the parent's name; otherwise
        /// it is the sender's own name. A SearchCombo passes Enter on only while its SetCtr is not
        /// visible.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                         GetFocusOnNextControl((sender as AutoCompleteTextBox).Parent.Name);
                    }
                    if ((sender as Control).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl((sender as Control).Parent.Name);
                       
                    }
                    else if ((sender as Control).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        if (!((sender as Control).Parent as SearchCombo).SetCtr.Visible)
                        {
                            GetFocusOnNextControl((sender as Control).Parent.Name);
                           
                        }
                    }
                    else
                    {
                      GetFocusOnNextControl((sender as Control).Name);
                    }
                }
            }
            catch (Exception ex) { Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex); Validation.v.MsgBox(ex.Message); }
        } 
        #endregion
        #endregion

        #region Events
        /// <summary>
        /// Both pickers show only month and year. getdata uses only those parts, while the
        /// From-after-To check in btnGenReport_Click compares the full values. From starts one
        /// month back from today and To on the first of the current month. The other defaults are
        /// Patient Type index 2, MAR and PRN index 0, and only the first drug class checked.
        /// </summary>
        private void MissingRx_Load(object sender, EventArgs e)
        {
            
            this.dtpFrom.Format = DateTimePickerFormat.Custom;
            this.dtpFrom.CustomFormat = "MMMM yyyy";
            this.dtpTo.Format = DateTimePickerFormat.Custom;
            this.dtpTo.CustomFormat = "MMMM yyyy";
            this.dtpFrom.Value = DateTime.Now.AddMonths(-1);
            this.dtpTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.btnGenReport.Focus();
            this.btnGenReport.Select();
            EnterChange();
            
            // Index 2 leaves PatientType empty in the worker. MAR is read only when the patient
            // type is index 1.
            this.cmbPatientType.SelectedIndex = 2;
            this.cmbMAr.SelectedIndex = 0;
            this.cmbPRN.SelectedIndex = 0;
            chkDrug1.Checked = true; chkDrug2.Checked = false; chkDrug3.Checked = false;
        }
        /// <summary>
        /// Lets only a From month earlier than the To month through. Equal month and year are
        /// refused first, and a later From then fails DateTime.Compare. Example: From on the 20th
        /// of last month and To on the 1st of this month passes both checks. The grid is then
        /// cleared, Generate disabled and the day loop started.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // After a stop the worker still finishes the day it is on; a new report starts
                // only once it has.
                if (backgroundWorker1.IsBusy) return;
                // Clearing Finaltable makes setdatasource clone a fresh schema from the first
                // non-empty day, so rows from an earlier report are not carried over.
                Finaltable = null;
                label3.Text = "";
                label1.Text = "";
                if (this.dtpFrom.Value.Month == this.dtpTo.Value.Month && this.dtpFrom.Value.Year == this.dtpTo.Value.Year)
                {
                    dgvDetails.DataSource = null;
                    this.label2.Visible = false;
                    Validation.v.MsgBox("From Month & Year can't equal to the To Month & Year");
                    return;
                }
                if (DateTime.Compare(dtpFrom.Value, dtpTo.Value) > 0)
                {
                    Validation.v.MsgBox("From Date should not be greater than To Date");
                    return;
                }
                dgvDetails.DataSource = null;
                btnGenReport.Enabled = false;
                getdata();
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("Missing Rx", "btnGenReport_Click", ex.Message, ex); }
        }
        #endregion
        #region Method

        /// <summary>
        /// Sets up the date window and the progress bar, then starts the first worker run. Later
        /// days are chained from backgroundWorker1_RunWorkerCompleted. Example for a 30-day From
        /// month: CurrentFillDate is day 1, fromLastday is day 30, the bar runs from 1 to 29, and
        /// 30 worker runs follow, one per day.
        /// </summary>
        private void getdata()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (dsDetail == null) dsDetail = new DataSet();
                CurrentFillDate = new DateTime(dtpFrom.Value.Year, dtpFrom.Value.Month, 1).Date;
                // Adding a month to the first of the month and stepping back one day gives the
                // From month's last day, whatever its length. The next line repeats the
                // first-of-month step on a date that is already the first.
                fromLastday = new DateTime(dtpFrom.Value.Year, dtpFrom.Value.Month, 1).AddMonths(1).Date;
                fromLastday = new DateTime(fromLastday.Year, fromLastday.Month, 1).AddDays(-1).Date;
                Tofirstday = new DateTime(dtpTo.Value.Year, dtpTo.Value.Month, 1).Date;
                // ToLastday is the first day of the month after To, not To's last day. For a To
                // month ending on the 31st, it is the 1st of the next month.
                ToLastday = new DateTime(dtpTo.Value.Year, dtpTo.Value.Month, 1).AddMonths(1).Date;
                this.btnPrint.Enabled = false;
                this.btnExport.Enabled = false;
                // Both flags are cleared here; the worker sets isdataloading again from inside its
                // first run.
                isstopped = false;
                isdataloading = false;
                // Maximum is the From month's day count minus one, for example 27 for a 28-day
                // month. setdatasource adds one per day and stops at the maximum.
                this.progressBar1.Minimum = 1; progressBar1.Maximum = (int)(fromLastday.Date - CurrentFillDate.Date).TotalDays; this.progressBar1.Value = 1; this.progressBar1.Visible = true;
                Cursor = Cursors.WaitCursor;
                // The query itself runs on a background thread. DoWork reads the screen through
                // Invoke.
                backgroundWorker1.RunWorkerAsync();
                label2.Text = "Following Rx# are Missing in : " + dtpTo.Value.Month + " / " + dtpTo.Value.Year;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); Errorlog.WriteError("Missing Rx", "getdata", ex.Message, ex);
            }
            finally
            {
                // The wait cursor set above is reset as soon as the worker has started; DoWork
                // sets it again on the UI thread.
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Runs on the UI thread after each day's query. A non-empty day is merged into Finaltable
        /// and the grid is rebound to it, so the rows grow day by day. An empty day only advances
        /// the progress bar and refreshes the count label.
        /// </summary>
        private void setdatasource()
        {
            try
            {
                if (this.dsDetail.Tables[0].Rows.Count > 0)
                {
                    temptable = this.dsDetail.Tables[0];
                    if (this.Finaltable == null)
                    {
                        this.Finaltable = this.temptable.Clone();
                    }
                    // DataTable.Merge appends the day's rows, or combines rows with matching keys
                    // if the table has a primary key.
                    this.Finaltable.Merge(temptable);
                    this.dgvDetails.DataSource = this.Finaltable;
                    SetDetailsDisplayColumnWidth();
                }
                // The bar is capped at its maximum. With a maximum of 29 it starts at 1, reaches
                // 29 after the 28th day, and stays there for days 29 and 30.
                if (progressBar1.Value + 1 > progressBar1.Maximum)
                { }
                else
                    progressBar1.Value = this.progressBar1.Value + 1;
                // The count is the grid's row count, which covers all rows merged so far and not
                // just the latest day.
                this.label1.Text = "Total Rx # : " + dgvDetails.Rows.Count.ToString() +" Missing in "+dtpTo.Value.Month + " / " + dtpTo.Value.Year;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); Errorlog.WriteError("Missing Rx", "setdatasource", ex.Message, ex);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }

        }

        /// <summary>
        /// Applies shared grid settings, then fixed widths and headers to named columns. Every name
        /// used here must exist in the query result; a missing one stops the remaining settings and
        /// is reported through the catch.
        /// </summary>
        private void SetDetailsDisplayColumnWidth()
        {
            try
            {
                if (dgvDetails.Rows.Count > 0)
                {
                    GARLADOR.ClsGeneral.DgvSetting(this.dgvDetails, true, "Total,PatPaid", "Select,SNo,Days,active,rsx");
                    this.dgvDetails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    this.dgvDetails.DefaultCellStyle.Font = new Font(dgvDetails.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                    // Recordid and rxstatus stay in the bound table even though they are hidden.
                    // Edit, refill and fax read recordid from the grid, and RefillSettings reads
                    // Rxstatus from the table.
                    this.dgvDetails.Columns["Recordid"].Visible = false;
                    this.dgvDetails.Columns["rxstatus"].Visible = false;
                    this.dgvDetails.Columns["SNo"].Width = 30; this.dgvDetails.Columns["SNo"].HeaderText = "";
                    this.dgvDetails.Columns["Select"].Width = 30; this.dgvDetails.Columns["Select"].HeaderText = "";
                    this.dgvDetails.Columns["FillDate"].Width = 60; 
                    this.dgvDetails.Columns["RxPrintID"].Width = 65; this.dgvDetails.Columns["RxPrintID"].HeaderText = "Rx #";
                    this.dgvDetails.Columns["Patient Name"].Width = 170;
                    this.dgvDetails.Columns["DrugName"].Width = 220;
                    this.dgvDetails.Columns["Qty"].Width = 40;
                    this.dgvDetails.Columns["Days"].Width = 40;
                    this.dgvDetails.Columns["Plan"].Width = 50;
                    this.dgvDetails.Columns["RxS"].Width = 60;
                    this.dgvDetails.Columns["Active"].Width = 45;
                    this.dgvDetails.Columns["PatPaid"].Width = 60;
                    this.dgvDetails.Columns["Total"].Width = 55;
                    this.dgvDetails.Columns["Prescriber"].Width = 180;

                    // "0.00##" shows at least two and at most four decimals: 12.5 shows as 12.50
                    // and 3.14159 as 3.1416.
                    dgvDetails.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";
                    dgvDetails.Columns["Total"].DefaultCellStyle.Format = "0.00##";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); Errorlog.WriteError("Missing Rx", "SetDisplayColumnWidth", ex.Message, ex);
            }
            finally { Cursor = Cursors.Arrow; }
        }
        /// <summary>
        /// Styles rows whose Date cell is empty in bold: light blue when Plan is "Total", light
        /// green otherwise. Rows that have a date keep the default style. Every row must have Date
        /// and Plan cells holding values.
        /// </summary>
        private void FormatGrid()
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDetails.Rows)
                {
                    string Plan = dgvDetails.Rows[dr.Index].Cells["Plan"].Value.ToString();
                    if (dgvDetails.Rows[dr.Index].Cells["Date"].Value.ToString() == "" && dgvDetails.Rows[dr.Index].Cells["Plan"].Value.ToString() == "Total")
                    {
                        dgvDetails.Rows[dr.Index].DefaultCellStyle.BackColor = Color.LightBlue;
                        dgvDetails.Rows[dr.Index].DefaultCellStyle.SelectionBackColor = Color.LightBlue;
                        dgvDetails.Rows[dr.Index].DefaultCellStyle.Font = new Font(dgvDetails.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Bold);
                    }
                    else if (dgvDetails.Rows[dr.Index].Cells["Date"].Value.ToString() == "" && dgvDetails.Rows[dr.Index].Cells["Plan"].Value.ToString() != "Total")
                    {
                        dgvDetails.Rows[dr.Index].DefaultCellStyle.BackColor = Color.LightGreen;
                        dgvDetails.Rows[dr.Index].DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                        dgvDetails.Rows[dr.Index].DefaultCellStyle.Font = new Font(dgvDetails.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Bold);
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); Errorlog.WriteError("Missing Rx", "FormatGrid", ex.Message, ex);
            }
            finally { Cursor.Current = Cursors.Arrow; }
        }
        /// <summary>
        /// Keyboard focus on Generate reuses the mouse-hover look, and leaving it reuses the
        /// mouse-leave reset.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((sender as Button));
        }

        /// <summary>
        /// Restores the button's look according to whether it is enabled now, so a disabled
        /// Generate keeps its disabled appearance.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { sender as Button }, (sender as Button).Enabled);
        }
        /// <summary>
        /// Drives the day loop on the UI thread. Each completed run is merged, and unless Cancel
        /// was pressed or the From month's last day is done, the day is advanced and the worker
        /// restarted. The worker is no longer busy inside this handler, so restarting it here is
        /// allowed. When the loop ends, SNo is numbered 1 to n, and Print, Export and Generate
        /// become available again.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                setdatasource();
                // Example: in a 30-day month the day-30 run completes with CurrentFillDate equal
                // to fromLastday. The test fails and the report finishes.
                if (!isstopped && CurrentFillDate < fromLastday)
                {
                    isdataloading = true;
                    CurrentFillDate = CurrentFillDate.AddDays(1);
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    // SNo is filled only once all days are merged, so the numbering follows the
                    // final row order.
                    int sno = 1;
                    foreach (DataGridViewRow dr in dgvDetails.Rows)
                    {
                        dgvDetails.Rows[dr.Index].Cells["SNo"].Value = sno.ToString();
                        sno++;
                    }
                    this.Cursor = Cursors.Arrow;
                    isstopped = false; isdataloading = false; isdataloading = false;
                    progressBar1.Visible = false;
                    this.btnPrint.Enabled = true;
                    this.btnExport.Enabled = true;
                    btnGenReport.Enabled = true;
                    btnGenReport_MouseLeave((this.btnGenReport), e);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); Errorlog.WriteError("Missing Rx", "backgroundWorker1_RunWorkerCompleted", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Attaching a DataError handler stops the grid from showing its default error dialog for
        /// cell value errors; the empty body ignores them.
        /// </summary>
        private void dgvDetails_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            { }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); Errorlog.WriteError("Missing Rx", "backgroundWorker1_DoWork", ex.Message, ex);
            }
        }
        /// <summary>
        /// Export runs only when the grid has rows. The success message appears only when
        /// ClsGeneral.ExportReport returns true. The progress bar is reset to zero and made visible
        /// for that call to use.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                this.progressBar1.Minimum = 0;
                this.progressBar1.Value = 0;
                this.progressBar1.Visible = true;
                this.Cursor = Cursors.WaitCursor;
                if (dgvDetails.Rows.Count > 0)
                {
                    if(ClsGeneral.ExportReport(this.dgvDetails, "MissingRx", this.progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Prescriber Report", "btnExport_Click", ex.Message, ex); Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Opens a column picker over the grid, limited to 8 columns. If selectedcolumns is empty
        /// once the popup returns, the method ends without printing. Otherwise PrintReport hides
        /// the columns that were not picked and shows a preview.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvDetails.Rows.Count > 0)
                {
                    PrintSelectPopup popup = new PrintSelectPopup();
                    popup.originalGRDView = dgvDetails;
                    ClsGeneral.MDIFormSetting(popup);
                    popup.maxcolallowed = 8;
                    popup.txtSNo.Focus();
                    popup.FormBorderStyle = FormBorderStyle.Fixed3D;
                    ClsGeneral.BackGroundPopup(popup);
                    if (popup.selectedcolumns == "") return;
                    try
                    {
                        PrintReport(popup.selectedcolumns);
                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                    }

                }
                else
                { Validation.v.MsgBox("Record not found."); }
            }
            catch (Exception ex) 
            { 
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugListReport", "btnPrint_Click", ex.Message, ex);
            }
        }
        /// <summary>
        /// Hides every visible column whose name does not occur in the picked list and records each
        /// one in AllVisibleColumns. It then hands the grid to the shared printer and shows a
        /// preview. printDocument1_EndPrint shows the recorded columns again, so the grid returns
        /// to its earlier layout after printing. From and To are passed as month/day/year strings.
        /// </summary>
        private void PrintReport(string visiblecolumns)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dcol in dgvDetails.Columns)
                {
                    if (dgvDetails.Columns[dcol.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(dcol.Name))
                        {
                            dgvDetails.Columns[dcol.Name].Visible = false;
                            AllVisibleColumns += dcol.Name + ",";
                        }
                    }
                }
                // printDocument1 is shared with printDocument1_PrintPage, which draws each page
                // through ClsGeneral.MyDataGridViewPrinter.
                GARLADOR.ClsGeneral.DgvPrinting(dgvDetails, printDocument1, "MissingRx", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog() { Document = printDocument1 });
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugListReport", "PrintReport", ex.Message, ex);
            }
            finally { this.Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Each call draws one page. Setting HasMorePages makes the print engine call again for the
        /// next page until DrawDataGridView reports none left.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool bMorePagesToPrint = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bMorePagesToPrint==true)
                    e.HasMorePages = true;
            }
            catch (Exception ex) 
            { 
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex);
            }

        }
        /// <summary>
        /// Only columns that PrintReport hid are shown again. Columns hidden before printing, such
        /// as Recordid, were never added to AllVisibleColumns and are not made visible by this
        /// method.
        /// </summary>
        void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn dcol in dgvDetails.Columns)
            {
                if (!dgvDetails.Columns[dcol.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dcol.Name))
                    {
                        dgvDetails.Columns[dcol.Name].Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Builds a comma-separated class code list from the three drug-class check boxes, turning
        /// the captions Regular, Narcotic and Controlled into 1, 2 and 3. Each code is put in
        /// front, so the list comes out in reverse box order. With boxes 1 and 3 checked it goes
        /// "1," then "3,1," and finally "3,1". No checked box gives an empty string; an error gives
        /// null, which the worker turns into an empty string.
        /// </summary>
        private string checkclass()
        {
            string cboClassCode = "";
            try
            {
                for (int i = 0; i < 3; i++)
                {
                    chkDrugClass = this.Controls.Find("chkDrug" + Convert.ToString(i + 1), true);
                    chkDrugtype = (CheckBox)chkDrugClass[0];
                    if (chkDrugtype.Checked)
                    {
                        // A caption other than those three words passes through unchanged as its
                        // own entry.
                        cboClassCode = (chkDrugtype.Text.Replace("Regular", "1").Replace("Narcotic", "2").Replace("Controlled", "3")) + "," + cboClassCode;
                    }
                }
                // Every checked box adds a trailing comma, so whenever anything is checked the
                // last character is a comma, and it is removed here.
                if (cboClassCode.Contains(","))
                {
                    cboClassCode = cboClassCode.Remove(cboClassCode.Length - 1);
                }
            return cboClassCode;
            }

            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DailyLog", "checkclass", ex.Message, ex); return null; }

        }
        /// <summary>
        /// Runs once per day on the worker thread. Filter values are read through Invoke, and the
        /// query then runs on the worker thread; its result replaces dsDetail for the completion
        /// handler. The filters are read again for every day, so changing a box while a report
        /// loads affects the remaining days.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string themark = "", prn = "", days = "";
                // The screen's boxes are read, and the cursor set, on the UI thread.
                this.Invoke((MethodInvoker)delegate
                {
                    this.Cursor = Cursors.WaitCursor;
                    isdataloading = true;
                    if (objReport == null) objReport = new GARLADOR.BLL.Reports();
                    
                    PatientType = "";
                    MarType = "";
                    // Patient type index 0 gives "retail" and index 1 gives "ltc". Any other
                    // index, including the default 2, leaves it empty.
                    if (this.cmbPatientType.SelectedIndex == 0)
                    {
                        PatientType = "retail";
                    }
                    else if (this.cmbPatientType.SelectedIndex == 1)
                    {
                        PatientType = "ltc";
                    }
                    // MarType is set only for patient type index 1: MAR index 1 gives "1", index 2
                    // gives "0", and anything else leaves it empty.
                    if (this.cmbPatientType.SelectedIndex == 1)
                    {
                        if (cmbMAr.SelectedIndex == 1)
                        {
                            MarType = "1";
                        }
                        else if (cmbMAr.SelectedIndex == 2)
                        {
                            MarType = "0";
                        }
                        else
                        {
                            MarType = "";
                        }
                    }
                    themark = checkclass();
                    if (themark == null) themark = "";
                    // PRN index 1 sends "0" and index 2 sends "1"; index 0 leaves it empty.
                    if (cmbPRN.SelectedIndex == 1)
                    {
                        prn = "0";
                    }
                    else if (cmbPRN.SelectedIndex == 2)
                    {
                        prn ="1";
                    }
                    // A blank or non-numeric days box leaves days empty instead of raising an
                    // error.
                    if (ClsGeneral.IsNumeric(txtDays.Text.Trim()))
                    {
                        days = txtDays.Text.Trim();
                    }
                });
                // The arguments are the current day, the From month's last day, the To month's
                // first day and the first day of the month after To, followed by the filters. The
                // "0" argument is the same for every run.
                dsDetail = objReport.MissingRx(CurrentFillDate, fromLastday, Tofirstday, ToLastday,PatientType,MarType,"0",days,themark,prn);
            }
            catch (Exception ex) 
            { this.Invoke((MethodInvoker)delegate { Validation.v.MsgBox(ex.Message); }); Errorlog.WriteError("Missing Rx", "backgroundWorker1_DoWork", ex.Message, ex); }
            finally { this.Invoke((MethodInvoker)delegate { this.Cursor = Cursors.Default; }); }
        }

        private void cmbMAr_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// MAR is enabled only for patient type index 1, the "ltc" value in the worker. Any other
        /// type disables it and resets it to index 0.
        /// </summary>
        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbPatientType.SelectedIndex.ToString() == "1")
            {
                this.cmbMAr.Enabled = true;
            }
            else
            {
                this.cmbMAr.Enabled = false;
                this.cmbMAr.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Turns the checked recordids into RefillAction entries with OpenMode "2", skipping any
        /// non-numeric id. The first entry opens in the parent ProcessRx form with the whole array
        /// attached. Example: ids "12,x,15" give a three-slot array holding 12 and 15 in the first
        /// two slots and null in the last. After the parent loads, this form closes and the checks
        /// are cleared.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvDetails, "select", "recordid");
                if (selectedRecord == "")
                { 
                    Validation.v.MsgBox("No Record Selected..!!"); 
                    btnGenReport.Focus();
                    return;
                }
                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int n = 0;
                foreach (string str in arrrxid)
                {
                    if (!ClsGeneral.IsNumeric(str))
                        continue;
                    arrRx[n] = new RefillAction();
                    arrRx[n].OpenMode = "2";
                    arrRx[n].RxRecordIDForEdit = str;
                    n++;
                }
                if (arrRx.Length > 0)
                {
                    // The cast requires this form's ParentForm to be a ProcessRx. The result is
                    // cached in frmRx for later calls.
                    if (frmRx == null) frmRx = (ProcessRx)(this.ParentForm);
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    Close();
                    frmRx.SetCursor(false);
                }
                //clear checkbox
                foreach (DataGridViewRow dr in dgvDetails.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MissingRx", "btnEdit_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                btnGenReport.Focus();
            }
        }
        /// <summary>
        /// Builds one RefillAction per id in Newstr with OpenMode "4", switched to "2" when the
        /// id's row in dtRx has Rxstatus "6". The first entry then opens in the parent ProcessRx
        /// form with the full array passed on. Example: "12,15" with 15 at status 6 gives modes 4
        /// and 2, and record 12 opens in mode 4. An empty dtRx does nothing.
        /// </summary>
        public void RefillSettings(string Newstr, DataTable dtRx)
        {
            try
            {
                if (dtRx.Rows.Count > 0)
                {
                    arrrxid = null;
                    arrrxid = Newstr.Split(Convert.ToChar(","));
                    arrRx = new RefillAction[arrrxid.Length];
                    int i = 0;
                    foreach (string str in Newstr.Split(Convert.ToChar(",")))
                    {
                        arrRx[i] = new RefillAction();
                        arrRx[i].OpenMode = "4";
                        // DataTable.Select matches RecordID against the quoted id text. An id with
                        // no matching row keeps mode 4.
                        dtrows = dtRx.Select("RecordID = '" + str.Trim() + "'");
                        if (dtrows.Length > 0)
                        {
                            if (dtrows[0]["Rxstatus"].ToString() == "6")//expired
                            {
                                arrRx[i].OpenMode = "2";
                            }
                        }
                        arrRx[i].RxRecordIDForEdit = str;
                        i++;
                    }
                    if (arrRx.Length > 0)
                    {
                        if (frmRx == null) frmRx = (ProcessRx)(this.ParentForm);
                        frmRx.panelRx.BringToFront();
                        // Every slot was filled above, so this loop opens the first entry and
                        // breaks.
                        foreach (RefillAction row in arrRx)
                        {
                            if (row != null)
                            {
                                // Here this report closes before the parent loads the record,
                                // whereas btnEdit_Click closes it after LoadRxForm.
                                Close();
                                frmRx.OpenMode = Convert.ToInt32(row.OpenMode);
                                frmRx.FromProfile = 1;
                                frmRx.RxRecordIDForEdit = row.RxRecordIDForEdit;
                                frmRx.ArrRxIDs = arrRx;
                                frmRx.RxRecordIDForCompare = row.RxRecordIDForEdit;
                                GlobalData.GlobalVariables.ControlRemoved = false;
                                frmRx.LoadRxForm();
                                frmRx.SetCursor(false);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("profile", "RefillSettings", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Passes the checked ids and the grid's bound table to RefillSettings, then clears every
        /// check and its colors.
        /// </summary>
        private void btnRefill_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvDetails, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!"); 
                    btnGenReport.Focus();
                    return;
                }

                // The cast expects the grid to be bound to a DataTable, which setdatasource does
                // with Finaltable.
                RefillSettings(selectedRecord, (DataTable)dgvDetails.DataSource);
                //clear checkbox
                foreach (DataGridViewRow dr in dgvDetails.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MissingRx", "btnRefill_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                btnGenReport.Focus();
            }
        }

        /// <summary>
        /// Faxes the checked rows through FaxPrint, then clears the selection whatever the outcome,
        /// since FaxPrint reports its own errors.
        /// </summary>
        private void btnFax_Click(object sender, EventArgs e)
        {
            try
            {
                FaxPrint();
                //clear checkbox
                foreach (DataGridViewRow dr in dgvDetails.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MissingRx", "btnFax_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                btnGenReport.Focus();
            }
        }
        /// <summary>
        /// Rx fax printing
        /// </summary>
        public void FaxPrint()
        {
            try
            {
                // Loads profile rows for the checked ids from Rxp_ReportMultiDrugPatientProfile
                // and hands any rows to FaxMultyRefill. When a grid column is sorted, a matching
                // order name is sent. With nothing checked, it shows a message and returns.
                Cursor.Current = Cursors.WaitCursor;
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvDetails, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!"); 
                    btnGenReport.Focus();
                    return;
                }
                // Grid column names are mapped to the procedure's sort names by substring, tested
                // in this order: prescriber, patient, drug, lastfill, duedate. "Patient Name"
                // becomes PaName and "DrugName" becomes Drug_Name. A duedate column keeps its own
                // name, and any other sorted column falls back to PrescriberName.
                DataGridViewColumn dc = dgvDetails.SortedColumn;
                if (dc != null)
                {
                    string ColumnName = dc.Name.ToString();
                    string SF = "";
                    SF=dc.HeaderCell.SortGlyphDirection.ToString();
                    if (SF.ToLower() == "Descending".ToLower())
                    {
                        SF = "desc";
                    }
                    else
                    {
                        SF = "";
                    }
                    if (ColumnName.ToLower().Contains("prescriber"))
                    {
                        ColumnName = "PrescriberName";
                    }
                    else if (ColumnName.ToLower().Contains("patient"))
                    {
                        ColumnName = "PaName";
                    }
                    else if (ColumnName.ToLower().Contains("drug"))
                    {
                        ColumnName = "Drug_Name";
                    }
                    else if (ColumnName.ToLower().Contains("lastfill"))
                    {
                        ColumnName = "Fill_Date";
                    }
                    else if (ColumnName.ToLower().Contains("duedate"))
                    {
                    }
                    else
                    {
                        ColumnName = "PrescriberName";
                    }
                    // The ids go to the procedure as one comma-separated string in @RxID.
                    dtMultyReport = DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", selectedRecord, "@OrderBy", ColumnName);
                }
                else
                {

                    // An unsorted grid sends only the id list, with no @OrderBy value.
                    dtMultyReport = DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", selectedRecord);
                }
                if (dtMultyReport.Rows.Count > 0)
                {
                    FaxMultyRefill(dtMultyReport);
                }

                Cursor.Current = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MissingRx", "FaxRefillReport", ex.Message, ex);
                btnFax.Focus();
            }
        }
        /// <summary>
        /// Shows the Rx_ProfileOption popup with only its fax group visible, placed at its
        /// top-left, in a 346-pixel-wide window. It then passes the popup's Action in lower case,
        /// the rows, and a new ProgressBar placed on no form to profile.RefillActions. Nothing
        /// happens when the grid is empty.
        /// </summary>
        public void FaxMultyRefill(DataTable dt)
        {
            try
            {
                if (dgvDetails.Rows.Count > 0)
                {
                    objFax = new profile();
                    Rx_ProfileOption frmFax = new Rx_ProfileOption();
                    frmFax.grpExpired.Visible = false;
                    frmFax.grpFax.Visible = true;
                    frmFax.grpNoRefillRemaining.Visible = false;
                    frmFax.grpFax.Text = frmFax.grpExpired.Text;
                    frmFax.grpFax.Location = new System.Drawing.Point(0, 0);
                    frmFax.grpFax.Text = "Patient Name : ";
                    frmFax.Width = 346;
                    frmFax.grpFax.Visible = true;
                    frmFax.StartPosition = FormStartPosition.CenterScreen;
                    ClsGeneral.MDIFormSetting(frmFax);
                    frmFax.FormBorderStyle = FormBorderStyle.None;
                    ClsGeneral.BackGroundPopup(frmFax);
                    ProgressBar p = new ProgressBar();
                    objFax.RefillActions(frmFax.Action.ToLower(), dt,p);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MissingRx", "FaxMultyRefill", ex.Message, ex);
                btnFax.Focus();
            }
        }

        /// <summary>
        /// Any click on a data cell, not only in the Select column, toggles that row's Select check
        /// and sets its selection colors. Header clicks carry index -1 and are ignored.
        /// DgvSNoChangeColorDgvDetal then repaints every row's back colors from its Select value.
        /// </summary>
        private void dgvDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvDetails.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDetails.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvDetails.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvDetails.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvDetails.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvDetails.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvDetails.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    DgvSNoChangeColorDgvDetal("");
                }
             }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// The "find" flag sets selection colors, with black SNo text, for checked rows; any other
        /// flag, as used by the cell click, sets back colors. EndEdit commits a pending cell edit
        /// so the Select values are current before they are read.
        /// </summary>
        private void DgvSNoChangeColorDgvDetal(string flag)
        {
            dgvDetails.EndEdit();
            foreach (DataGridViewRow dr in dgvDetails.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvDetails.EndEdit();
        }

        /// <summary>
        /// Checks every row and paints its Select and SNo cells in the selected color.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDetails.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MissingRx", "btnSelectAll_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears every row's check and paints its Select and SNo cells in the empty color.
        /// </summary>
        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDetails.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MissingRx", "btnUnselect_Click", ex.Message, ex);
            }
        }

        #endregion

        /// <summary>
        /// Enter (character 13) moves on to dtpTo. Together with the KeyPress handlers below it
        /// forms a fixed chain in CtrlNames order.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbPatientType.Focus();
                cmbPatientType.Select();
            }
        }

        /// <summary>
        /// Enter goes to MAR only for patient type index 1, the only type for which MAR is enabled;
        /// otherwise it skips to PRN.
        /// </summary>
        private void cmbPatientType_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (cmbPatientType.SelectedIndex == 1)
            {
                if (e.KeyChar == 13)
                {
                    cmbMAr.Focus();
                    cmbMAr.Select();
                }
            }
            else
            {
                if (e.KeyChar == 13)
                {
                    cmbPRN.Focus();
                    cmbPRN.Select();
                }
            }
        }

        private void cmbMAr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbPRN.Focus();
                cmbPRN.Select();
            }
        }

        private void cmbPRN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDays.Focus();
                txtDays.Select();
            }
        }

        private void txtDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                chkDrug1.Focus();
                chkDrug1.Select();
            }
        }

        private void chkDrug1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                chkDrug2.Focus();
                chkDrug2.Select();
            }
        }

        private void chkDrug2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                chkDrug3.Focus();
                chkDrug3.Select();
            }
        }

        private void chkDrug3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void btnGenReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnSelect.Focus();
                btnSelect.Select();
            }
        }

        private void btnSelect_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnUnselectAll.Focus();
                btnUnselectAll.Select();
            }
        }

        private void btnUnselectAll_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnEdit.Focus();
                btnEdit.Select();
            }
        }

        private void btnEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnRefill.Focus();
                btnRefill.Select();
            }
        }

        private void btnRefill_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnFax.Focus();
                btnFax.Select();
            }
        }

        private void btnFax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        private void btnCancel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnPrint.Focus();
                btnPrint.Select();
            }
        }

        private void btnPrint_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnExport.Focus();
                btnExport.Select();
            }
        }

        /// <summary>
        /// The chain wraps from Export back to the first date picker.
        /// </summary>
        private void btnExport_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        /// <summary>
        /// Sorting is left to ClsGeneral.DgvSortingSetting, and any error it raises is ignored. The
        /// resulting SortedColumn later sets the fax order in FaxPrint.
        /// </summary>
        private void dgvDetails_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDetails);
            }
            catch (Exception)
            { }
        }
    }
}
