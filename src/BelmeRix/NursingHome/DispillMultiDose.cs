/*
 * Lets a user pick nursing-home prescriptions that print on the MAR, review them grouped by
 * patient, and write the chosen ones to a multi-dose text file. getDispillData queries with the
 * home, patient and Rx-type filters, formatPatientMAR regroups the rows under one header row per
 * patient, and SetNursingMarColumnWidth styles the grid. Clicks toggle each row's Select check,
 * and btnPrint_Click validates before generateDispillTextFile builds one pharmacy line, one line
 * per patient and medication lines whose intake groups come from getdifferentrx and GetSlot.
 * Keyboard movement follows the CtrlNames order through ProcessCmdKey, SetFocus and
 * GetFocusOnNextControl.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using static GARLADOR.Validation;
using GARLADOR;
using GARLADOR.BLL;
using ClsGeneral = GARLADOR.ClsGeneral;

namespace BelmeRix.NursingHome
{
    public partial class DispillMultiDose : Form
    {
        /// <summary>
        /// Scratch result of the most recent Controls.Find lookup, shared and overwritten by
        /// ChangeControlonEnter, SetFocus, findPreviouscontrolIndex and GetFocusOnNextControl.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Keyboard order of control names, filled by GetFocus during Load. ProcessCmdKey walks it
        /// on every Tab key, so it must be set before the form takes key input, and each name must
        /// find at least one control through Controls.Find.
        /// </summary>
        String[] CtrlNames;
        /// <summary>
        /// Grid source built by formatPatientMAR: a clone of dtNHReport's columns holding one
        /// header row per patient followed by that patient's prescriptions.
        /// </summary>
        DataTable FinalTable;
        GARLADOR.BLL.nursing objNursing = new GARLADOR.BLL.nursing();
        /// <summary>
        /// Per-patient time-slot windows loaded by generateDispillTextFile for homes with
        /// IsDispillTimeSlot = 1. getdifferentrx reads it, so it must be loaded before any
        /// scheduled row is expanded; patients of other homes have no row and get the default
        /// windows.
        /// </summary>
        DataTable NursingHomeMaster;
        GARLADOR.BLL.NursingHomeReports objNHReport = new GARLADOR.BLL.NursingHomeReports();
        /// <summary>
        /// Nursing-home list bound to cmbNursingHome; PopulateNursingHome inserts a "Select All"
        /// row with id 0 at index 0, which getDispillData reads as no home filter.
        /// </summary>
        DataTable dtNursing = new DataTable();
        private DataTable dtForm = new DataTable();
        /// <summary>
        /// Rights string from CheckUserRights; only "FullAccess" and "ReadOnly" let the form open,
        /// and "ReadOnly" disables btnPrint in the Load handler.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Raw result of the last getDispillData query, one row per prescription, before
        /// formatPatientMAR regroups it by patient.
        /// </summary>
        DataTable dtNHReport = new DataTable();
        string NHPatient = string.Empty;
        Administration.DsPRNReport ds = new Administration.DsPRNReport();
        Reportview objReportview = new Reportview();
        /// <summary>
        /// Home and physician details for one patient, set by RefreshPhysian; null when the id
        /// passed was not numeric.
        /// </summary>
        DataTable DtPhysician = null;
        public int RowRemain = 0;

        string PatientReport = string.Empty;
        string Allergy = string.Empty;
        string DOBReport = string.Empty;
        string GenderReport = string.Empty;

        /// <summary>
        /// One dose time of a scheduled prescription, built by getdifferentrx from one position of
        /// the Timings and DispillQty lists and later merged with other times of the same slot and
        /// days.
        /// </summary>
        class DispillInfo
        {
            /// <summary>
            /// 1-based position in getdifferentrx's list; the merge loops compare it so an entry
            /// never adds its own quantity to itself.
            /// </summary>
            public int UniqueID;
            public string Recordid;
            /// <summary>
            /// Slot code from GetSlot: "M", "N", "E", "B", or empty when the time fits no window,
            /// in which case getAllMar never picks the entry up and it is not sent.
            /// </summary>
            public string Slot;
            public string Time;
            /// <summary>
            /// Dose quantity as text; the merge writes "0" into entries it has folded into another,
            /// and entries holding "0" are dropped from the final lists.
            /// </summary>
            public string Qty;
            public string SigInfo;
            /// <summary>
            /// Comma-separated day numbers 1 to 7 that AddDays turns into the day suffix, 1 being
            /// MO; entries in one slot merge only when these strings are identical.
            /// </summary>
            public string Days;
            public string DrugForm;
            public string IntakeCode;
        }

        /// <summary>
        /// Rights are checked before InitializeComponent, so a refused user gets Close() on a form
        /// whose controls were never built. Tag keeps the bool result, and any exception is shown
        /// and logged instead of propagating to the caller.
        /// </summary>
        public DispillMultiDose()
        {
            try
            {
                Tag = CheckUserRights();
                if (((bool) Tag) == false)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                    // InitializeAllControls fills the nursing-home combo, so it has to run after
                    // InitializeComponent has created that combo.
                    InitializeAllControls();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "PrintMAR", ex.Message, ex);
            }
        }

     

        /// <summary>
        /// Starts in nursing-home mode: the patient search stays hidden until chkOption is checked,
        /// the date and day defaults are set, and the lookup grid DGVPName is moved and resized to
        /// act as txtPName's hidden result list.
        /// </summary>
        private void DispillMultiDose_Load(object sender, EventArgs e)
        {
            try
            {
                lblName.Visible = false;
                txtPName.Visible = false;
                DefaultSettings();

                DGVPName.Location = new System.Drawing.Point(13, 80);
                DGVPName.Size = new Size(800, 500);
                DGVPName.Visible = false;
                // SetCtr links the search box to DGVPName; obj_KeyDown checks that grid's
                // visibility to decide whether Enter should move focus on.
                txtPName.SetCtr = DGVPName;
                txtPName.TextBox1.Width = txtPName.Width;

                // Leaving the search text box runs PatientChanged with the box's current Tag.
                txtPName.TextBox1.Leave += new EventHandler(PatientChanged);
                txtPName.CtrlType = "Patient";
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;

                dgvSearch.ReadOnly = false;
                // GetFocus must run before the user types, because ProcessCmdKey reads CtrlNames
                // on each Tab key and would fail on a null array.
                GetFocus();
                // Index 0 is "All", so no Rx-type clause is added to the query until the user
                // picks another entry.
                cmbIsTreatment.SelectedIndex = 0;
                cmbNursingHome.Focus();
                cmbNursingHome.SelectAll();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "PrintMAR_Load", ex.Message, ex);
            }
            finally
            {
                // The finally block runs even when setup throws, so btnPrint's state always
                // matches the rights Flag once Load ends.
                if (Flag == "ReadOnly")
                {
                    btnPrint.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnPrint }, false);
                }
                else
                {
                    btnPrint.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPrint }, true);
                }
            }
        }

        /// <summary>
        /// Reads the user's rights for key "262" and accepts only "FullAccess" or "ReadOnly"; any
        /// other value, or an exception, shows a message and returns false, which makes the
        /// constructor close the form.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("262");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Wires each control named in CtrlNames for Enter-to-advance: input controls lose TabStop
        /// and get obj_KeyDown, and text boxes also get upper-case casing and the Enter and Leave
        /// handlers. Wrapper controls such as SearchCombo and NumGARLADORCtrl are wired through
        /// their inner text box, so obj_KeyDown sees the inner box and reads the wrapper from its
        /// Parent.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string ctrlname in CtrlNames)
                {
                    Allctrls = this.Controls.Find(ctrlname, true);
                    // Matching is on the first three letters of the name, lower-cased, so any
                    // "btn..." or "tab..." control is skipped whatever its type and keeps its
                    // normal Enter behaviour.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                       
                    }
                    else
                    {
                        // Wiring happens only when the name finds exactly one control; a name
                        // shared by several controls gets no handlers.
                        if (Allctrls.Length == 1)
                        {
                            // Types are compared by their full type-name string, so a subclass of
                            // TextBox or ComboBox matches no branch and stays unwired.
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
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);

            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {

        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Simulates Enter on the named control rather than focusing it: obj_KeyDown then calls
        /// GetFocusOnNextControl, so focus lands on the next usable control after str.
        /// ProcessCmdKey relies on this, passing the current control for Tab and a control two
        /// places back for Shift+Tab.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                    // Every branch sends Keys.Return; wrapper controls pass their inner text box
                    // so obj_KeyDown can find the wrapper through Parent.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                    {
                        obj_KeyDown(((GARLADOR.Date)Allctrls[0]), new KeyEventArgs(Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                    {
                        obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }

        }

        /// <summary>
        /// Takes over Tab, Shift+Tab, Page Up, Page Down, Escape and Alt+F on key-down messages and
        /// returns true so default handling never sees them; every other key goes to the base
        /// class. Keys are matched by the string form of keyData, such as "Tab, Shift", so a
        /// renamed or reordered flag string would stop matching.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            int I = 0;
            int K = 0;
            if (msg.Msg == 256 || msg.Msg == 260) // WM_KEYDOWN= 256, WM_SYSKEYDOWN= 260
            {
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    I = 0;
                    foreach (String ctrlname in CtrlNames)
                    {
                        if (this.ActiveControl != null && ctrlname.Equals(this.ActiveControl.Name))
                        {

                            // findPreviouscontrolIndex returns the index two before the target,
                            // because SetFocus then advances one step. Example: active
                            // btnGenReport (3) with txtPName (2) visible gives 1, and Enter on
                            // chkOption moves to txtPName; with txtPName hidden it gives 0 and
                            // focus lands on chkOption.
                            K = findPreviouscontrolIndex(I);
                            // -1 means the target is index 0, which has no entry before it to
                            // simulate Enter on, so it is focused directly.
                            if (K == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (K > -2)
                            {
                                SetFocus(CtrlNames[K]);
                            }
                            else
                            {
                                // Below -1 (the -2 returned when starting at index 0) Shift+Tab
                                // wraps to the last name in CtrlNames.
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        I = I + 1;
                    }
                    // When the active control is not in CtrlNames, Shift+Tab is still consumed and
                    // focus does not move.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    I = 0;
                    foreach (String ctrlname in CtrlNames)
                    {
                        if (this.ActiveControl != null && ctrlname.Equals(this.ActiveControl.Name))
                        {
                            // On the last name Tab wraps straight to CtrlNames[0], since I -
                            // (Length - 1) is 0 there; otherwise Enter is simulated on the current
                            // control so GetFocusOnNextControl picks the next usable one.
                            if (I == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(ctrlname, true)[0], this.Controls.Find(CtrlNames[I - (CtrlNames.Length - 1)], true)[0]);
                            }
                            else
                            {
                                SetFocus(CtrlNames[I]);
                            }
                            return true;
                        }
                        I = I + 1;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "F, Alt")
                {
                    // Alt+F is consumed and does nothing.
                    return true;
                }
                
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // Page Up scrolls the grid one row up and stops at row 0. Example: first
                    // displayed row 5 becomes 4, and 0 stays 0.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }

                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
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
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes the form from any control.
                    Close();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks backwards from currentIndex past hidden or disabled controls and returns the index
        /// two below the first usable one, or -2 when it runs off the front. A TabPage as the
        /// previous entry switches its TabControl one page back and keeps walking. Example:
        /// currentIndex 1 with CtrlNames[0] usable returns -1; currentIndex 0 returns -2.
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

                if (Allctrls[0].Visible == true && Allctrls[0].Enabled == true)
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
        /// Upper-cases the sender's text and puts the caret back at the end, because assigning Text
        /// moves the caret to the start of the box.
        /// </summary>
        private void obj_TextChanged(Object sender, EventArgs e)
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
            catch (Exception ex)
            {
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Moves focus from CurrentCtrl to the next CtrlNames entry that is visible and enabled.
        /// When that entry is hidden or disabled, CurrentCtrl is renamed to it and the outer loop
        /// continues, so its own successor is tried next, chaining past any run of unusable
        /// controls. Example: Enter on chkOption while txtPName is hidden ends on btnGenReport.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int I = 0;
                int K = 0;
                foreach (String ctrlname in CtrlNames)
                {
                    if (ctrlname == CurrentCtrl)
                    {
                        K = I + 1;
                        // Past the last name (K equal to Length) focus stays put; ProcessCmdKey
                        // handles the wrap-around for Tab itself.
                        if (CtrlNames.Length <= K)
                        {
                            return;
                        }
                        Allctrls = this.Controls.Find(CtrlNames[K], true);
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        // A usable candidate found once by name is focused and the method returns;
                        // an unusable one becomes CurrentCtrl and the loop breaks back to the
                        // outer foreach.
                        for (; ; )
                        {
                            K = K + 1;
                            if (Allctrls[0].Visible == true && Allctrls[0].Enabled == true)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    ClsGeneral.setctrlfocus(this.Controls.Find(ctrlname, true)[0], Allctrls[0]);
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
                    I = I + 1;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Focuses and selects a control, going through the inner text box of SearchCombo and
        /// NumGARLADORCtrl wrappers so the caret ends up in the editable part.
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
        /// Turns Enter into move-next. For a box inside a NumGARLADORCtrl or SearchCombo the
        /// wrapper's name is used, since CtrlNames lists wrappers, not inner boxes; in a
        /// SearchCombo Enter moves on only while its result grid (SetCtr) is hidden, so focus stays
        /// put while the list is shown.
        /// </summary>
        private void obj_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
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
                        if (((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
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
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Defines the order used by Tab, Shift+Tab and Enter, then wires the controls; because
        /// ProcessCmdKey consumes Tab, this array rather than the designer TabIndex values decides
        /// where focus goes. A control added to the keyboard path needs its exact Name here and a
        /// larger array.
        /// </summary>
        private void GetFocus()
        {
            try
            {
                CtrlNames = new string[11];
                CtrlNames[0] = "cmbNursingHome";
                CtrlNames[1] = "chkOption";
                CtrlNames[2] = "txtPName";
                CtrlNames[3] = "btnGenReport";
                CtrlNames[4] = "btnSelectAll";
                CtrlNames[5] = "btnUnselect";
                CtrlNames[6] = "btnExport";
                CtrlNames[7] = "btnPrint";
                CtrlNames[8] = "DtpDispillFirstDate";
                CtrlNames[9] = "txtDispillDay";
                CtrlNames[10] = "btnCancel";
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "GetFocus", ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Runs when the patient search box loses focus; a missing or non-numeric Tag becomes "0"
        /// so the built SQL always compares against a number.
        /// </summary>
        private void PatientChanged(object sender, EventArgs e)
        {
            try
            {
                string patient_id = txtPName.Tag == null ? "0" : txtPName.Tag.ToString();
                if (!ClsGeneral.IsNumeric(patient_id)) { patient_id = "0"; }
                DB.GetData("select isnull(DefaultForm,0) from rx_nursinghome where recordid in (select nursingid from rx_patient where recordid=" 
                                            + patient_id + ")");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "Amt_Changed", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Resets the begin date to today and the day count to 7; both values feed the patient line
        /// of the output file.
        /// </summary>
        private void DefaultSettings()
        {
            try
            {
                DtpDispillFirstDate.Value = GARLADOR.ClsGeneral.CurrentDateTime.Date;
                txtDispillDay.Text = "7";
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "DefaultSettings", ex.Message, ex);
            }
        }

        private void InitializeAllControls()
        {
            try
            {
                PopulateNursingHome();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "InitializeAllControls", ex.Message, ex);
            }
        }

        /// <summary>
        /// Lists active homes (Status neither 2 nor 0) that have at least one patient, sorted by
        /// name, and inserts a "Select All" row at index 0; a null table leaves the combo empty.
        /// </summary>
        private void PopulateNursingHome()
        {
            try
            {
                dtNursing = DB.GetData("SELECT * FROM dbo.RX_NursingHome " +
                    "WHERE [Status] != '2' and [Status] != 0 and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by nursing_homename");
                if (dtNursing != null)
                {
                    DataRow dr = dtNursing.NewRow();
                    // The Select All row is written by column position, so columns 0 and 1 of
                    // RX_NursingHome must be RecordId and Nursing_HomeName for the combo to show
                    // and return it.
                    dtNursing.Rows.InsertAt(dr, 0);
                    dtNursing.Rows[0][0] = "0";
                    dtNursing.Rows[0][1] = "Select All";
                    cmbNursingHome.DataSource = dtNursing;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "PopulateNursingHome", ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true in every case, so getDispillData always runs its query.
        /// </summary>
        private bool validateMARPrint()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "validateMARPrint", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Makes every grid column from index 1 on read-only, leaving column 0 as the only editable
        /// one.
        /// </summary>
        private void DgvReadSetting()
        {
            try
            {
                for (int i = 1; i < dgvSearch.Columns.Count; i++)
                {
                    dgvSearch.Columns[i].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "DgvReadSetting", ex.Message, ex);
            }
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            getDispillData();
        }

        /// <summary>
        /// Builds the WHERE tail from the home, patient and Rx-type choices, trims duplicate timing
        /// rows, runs the prescription query and hands the result to formatPatientMAR. It is also
        /// the refresh path after a timing edit is saved. Example: home 12, no patient search and
        /// Rx type PRN give " and PR.NursingID=12 and isnull(PR.isprn,0)=1 ".
        /// </summary>
        public void getDispillData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                bool fillup = false;
               
                fillup = validateMARPrint();

                if (fillup)
                {
                    string pid = "";
                    string NursingHome = "";
                    string datafilter = "";
                    // Index 0 is the inserted "Select All" row, so it means no home filter.
                    if (cmbNursingHome.SelectedIndex == 0) NursingHome = ""; else NursingHome = cmbNursingHome.SelectedValue.ToString().Trim();

                    // The patient filter applies only in patient-search mode; its id comes from
                    // the search box Tag, which must be set there before Generate is pressed.
                    if (!txtPName.Visible)
                    {
                        pid = "";
                    }
                    else
                    {
                        pid = txtPName.Tag.ToString();
                    }

                    if (NursingHome != "" && pid != "")
                    {
                        datafilter = "  and PR.NursingID=" + NursingHome.Trim() + " and PR.PatientID =" + pid.Trim();
                    }
                    else if (pid != "")
                    {
                        datafilter = "  and PR.PatientID=" + pid.Trim();
                    }
                    else if (NursingHome != "")
                    {
                        datafilter = " and PR.NursingID=" + NursingHome.Trim();
                    }
                    else
                    {
                        datafilter = "";
                    }

                    // Index 0 ("All") adds nothing; 1 and 2 filter on IsTreatment, 3 and 4 on
                    // IsPRN, following the order of the combo's items.
                    if (cmbIsTreatment.SelectedIndex == 1)
                    {
                        datafilter = datafilter + " and isnull(PR.IsTreatment,0) = 1 ";
                    }
                    else if (cmbIsTreatment.SelectedIndex == 2)
                    {
                        datafilter = datafilter + " and isnull(PR.IsTreatment,0) = 0 ";
                    }
                    else if (cmbIsTreatment.SelectedIndex == 3)
                    {
                        datafilter = datafilter + " and isnull(PR.isprn,0)=1 ";
                    }
                    else if (cmbIsTreatment.SelectedIndex == 4)
                    {
                        datafilter = datafilter + " and isnull(PR.isprn,0)!=1 ";
                    }

                    // Removes, for every RxID with more than one timing row, the row with the
                    // smallest RecordID, so a pair of rows becomes the single later one and the
                    // left join below does not list that prescription twice.
                    DB.GetData("delete from dbo.Rx_DispillTiming where RecordID in  (   select min(RecordID) from dbo.Rx_DispillTiming where RxID is not null  group by RxID    having COUNT(rxid) > 1);   ");

                    // Selects prescriptions with status 1, printonmar 1 and pStatus 1. PatientID
                    // is selected twice, and the grid later hides the copy as PatientID1. Form
                    // maps unit_of_Measure to a three-letter code and is empty for any other unit;
                    // only TAB and CAP rows can later be selected or sent. Timings becomes text
                    // through fn_GetTextFormatTiming when MarTextTiming is 1, and PRN is Y for PRN
                    // or other-time prescriptions.
                    string sql = @"SELECT  Row_Number() Over(order by PR.PatientName) as 'SNo', PR.PatientName as 'PatientName',PR.RxPrintID AS 'RX#',convert(varchar(15),pr.fill_date,101) as 'Date',
(pr.Drug_Name) AS 'DrugName',pr.SigInfo AS 'Sig',pr.PrescriberName AS 'PrescriberName',isnull(PR.DiscontinueDate,'') as 'DiscontinueDate',
case isnull(PR.MarTextTiming,0) when 1 then dbo.fn_GetTextFormatTiming(isnull(PR.Timings,',,,,,'))  else PR.Timings end as 'Timings',case isnull(PR.IsPRN,0) when 1 then 'Y' else (case isnull(PR.IsOtherTime,0) when 1 then 'Y' else 'N' end ) end as PRN,
PR.RecordID,PR.PatientID,PR.PatientID,
case IsNull(unit_of_Measure,'0') 
when '126' then 'MLI' 
when '124' then 'EAC' 
when '125' then 'GRM' 
when '1201' then 'TAB'
when '1200' then 'CAP'
else '' end as 'Form',
'Edit Dispill Time' EditTiming, IsNull(d.Sig,'') DispillSig,IsNull(d.DrugForm,'') DispillDrugForm,Suspended,SuspendedReason 
 FROM RX_patientprofile X left join RXV_Process_New PR  
  on PR.recordid = x.rxid left join rx_dispilltiming  d on d.rxid = PR.RecordID  
   where  PR.status = 1 and  PR.printonmar=1 and isnull(pStatus,'0')='1' ";
                    // The ORDER BY on PatientName sets the order in which formatPatientMAR meets
                    // patients, and so the order of their groups in the grid.
                    dtNHReport = DB.GetData(sql + datafilter + " order by PR.PatientName ");
                    formatPatientMAR();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "btnGenReport_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Collapses runs of commas left by empty time positions and strips one leading and one
        /// trailing comma. Example: "08:00,,,20:00,," becomes "08:00,20:00,," then "08:00,20:00,"
        /// and finally "08:00,20:00"; ",,,,," becomes "," and then empty.
        /// </summary>
        string RemoveComma(string val)
        {
            val = val.Replace(",,,,,", ",");
            val = val.Replace(",,,,", ",");
            val = val.Replace(",,,", ",");
            val = val.Replace(",,", ",");
            val = val.Replace(",,", ",");
            val = val.Replace(",,", ",");

            if (val == ",") val = "";
            if (val.Length > 0)
            {
                if (val.Substring(0, 1) == ",")
                {
                    val = val.Substring(1);
                }
                if (val.Substring(val.Length - 1, 1) == ",")
                {
                    val = val.Substring(0, val.Length - 1);
                }
            }
            return val;
        }

        /// <summary>
        /// Regroups dtNHReport by patient: for each patient id, in the order first met, it adds a
        /// header row whose DrugName holds the patient name and whose SNo is empty, then copies
        /// that patient's prescriptions with SNo renumbered from 1 and Timings compacted by
        /// RemoveComma. SetNursingMarColumnWidth and dgvSearch_CellClick rely on the empty SNo to
        /// tell header rows apart. Example: rows for patients 5, 5, 7 give header 5, 1, 2, header
        /// 7, 1.
        /// </summary>
        private void formatPatientMAR()
        {
            FinalTable = dtNHReport.Clone();

            string PIDLIST = "";
            foreach (DataRow dr in dtNHReport.Rows)
            {
                // PIDLIST is a comma list of ids already grouped; wrapping both sides in commas
                // stops id 5 from matching inside 15.
                if (("," + PIDLIST + ",").Contains("," + dr["PatientID"].ToString() + ","))
                {
                    continue;
                }
                else
                {
                    PIDLIST = PIDLIST + dr["PatientID"].ToString() + ",";
                }

                {
                    // Select returns every row of this patient at once, so the PIDLIST check makes
                    // later rows of the same patient skip straight past.
                    DataRow[] Rws = dtNHReport.Select("PatientID='" + dr["PatientID"].ToString() + "'");
                    if (Rws.Length > 0)
                    {
                        int i = 1;
                        DataRow row = FinalTable.NewRow();
                        row["DrugName"] = Rws[0]["PatientName"].ToString();
                        // A suspended patient gets the reason, or a fixed text, in the header's
                        // Sig cell; the flag is read from the first prescription row only.
                        if (Rws[0]["Suspended"].ToString().Trim() == "1")
                        {
                            if (Rws[0]["SuspendedReason"].ToString().Trim() != "")
                                row["Sig"] = ("Suspended# " + Rws[0]["SuspendedReason"].ToString().Trim()).ToUpper().Trim();
                            else
                                row["Sig"] = "Patient Suspended".ToUpper().Trim();
                        }
                        FinalTable.Rows.Add(row);

                        i = 1;
                        foreach (DataRow rxRow in Rws)
                        {
                            DataRow Row = FinalTable.NewRow();
                            foreach (DataColumn dc in FinalTable.Columns)
                            {
                                // SNo takes the per-patient counter and Timings its compacted
                                // form; every other column is copied as its string form, which the
                                // cloned column types must accept.
                                if (dc.ColumnName == "SNo")
                                {
                                    Row[dc.ColumnName] = i.ToString();
                                }
                                if (dc.ColumnName.ToUpper() == "Timings".ToUpper())
                                {
                                    Row[dc.ColumnName] = RemoveComma(rxRow[dc.ColumnName].ToString());
                                }
                                else
                                {
                                    Row[dc.ColumnName] = rxRow[dc.ColumnName].ToString();
                                    if (dc.ColumnName == "SNo")
                                    {
                                        Row[dc.ColumnName] = i.ToString();
                                    }
                                }
                            }
                            FinalTable.Rows.Add(Row);
                            i = i + 1;
                        }
                    }
                }
            }
            dgvSearch.DataSource = FinalTable;

            // With rows the grid is styled and focus moves to btnPrint; with none the source is
            // cleared again and focus returns to whichever filter control is showing.
            if (FinalTable.Rows.Count > 0)
            {
                SetNursingMarColumnWidth();
                btnSelectAll.Visible = true;
                btnUnselect.Visible = true;
                btnPrint.Focus();
                btnPrint.Select();
            }
            else
            {
                dgvSearch.DataSource = null;
                v.MsgBox("Record not found..!!");
                if (cmbNursingHome.Visible)
                {
                    cmbNursingHome.Focus();
                    cmbNursingHome.Select();
                }
                else
                {
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.Select();
                }
            }
        }

        /// <summary>
        /// Hides helper columns, sets widths and a 6.75-point font, and keeps only the first column
        /// editable. It then paints each row: header rows green and bold, prescription rows showing
        /// their timing-table Sig and Form in place of the prescription's own, the EditTiming cell
        /// red, and DiscontinueDate red when the date falls in the window tested below.
        /// </summary>
        private void SetNursingMarColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, true, "", "SNo,Select,PRN,Form,EditTiming");

                ClsGeneral.DisableDGVSorting(dgvSearch);

                dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                dgvSearch.ReadOnly = false;

                dgvSearch.Columns["Suspended"].Visible = false;
                dgvSearch.Columns["SuspendedReason"].Visible = false;
                dgvSearch.Columns["PatientID"].Visible = false;
                dgvSearch.Columns["DispillSig"].Visible = false;
                dgvSearch.Columns["DispillDrugForm"].Visible = false;
                dgvSearch.Columns["Timings"].Visible = true;

                // Columns are addressed by name, so these names must match the query aliases in
                // getDispillData plus the grid's Select check column.
                dgvSearch.Columns["Select"].Width = 25; dgvSearch.Columns["Select"].HeaderText = "";
                 dgvSearch.Columns["Date"].Width = 60; 
                dgvSearch.Columns["SNo"].Width = 25; dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["RX#"].Width = 50; 
               
                dgvSearch.Columns["DrugName"].Width = 170; 
                dgvSearch.Columns["Sig"].Width = 200; 
                dgvSearch.Columns["DiscontinueDate"].Width = 80; 
               
                
                dgvSearch.Columns["PrescriberName"].Visible = false;
                dgvSearch.Columns["Timings"].Width = 140; 
                dgvSearch.Columns["EditTiming"].Width = 90; dgvSearch.Columns["EditTiming"].HeaderText = "";
                dgvSearch.Columns["PRN"].Width = 30; 
                dgvSearch.Columns["Form"].Width = 40; 

                dgvSearch.Columns["PatientName"].Visible = false;
                dgvSearch.Columns["RecordID"].Visible = false;
                dgvSearch.Columns["PatientID1"].Visible = false;
                string day = "";
                // Read-only from index 1 on leaves column 0 as the only editable column; selection
                // itself is toggled by dgvSearch_CellClick.
                for (int i = 1; i < dgvSearch.Columns.Count; i++)
                {
                    dgvSearch.Columns[i].ReadOnly = true;
                }

                // The month bounds repeat generateDispillTextFile's computation, so the grid's red
                // marking and the send-time question judge discontinue dates the same way.
                DateTime firstOfMonth, lastOfMonth, discontinueDate;
                DateTime TempDate = GlobalData.GlobalVariables.CurrentDate;
                TempDate = new DateTime(TempDate.Year, (GlobalData.GlobalVariables.CurrentDate).Month, 1);
                TempDate = TempDate.Date;
                firstOfMonth = Convert.ToDateTime(TempDate.ToString("MM/dd/yyyy"));
                TempDate = firstOfMonth.AddMonths(1);
                TempDate = TempDate.AddDays(-1);
                lastOfMonth = Convert.ToDateTime(TempDate.ToString("MM/dd/yyyy"));
                discontinueDate = DateTime.Now;

                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    // Header rows from formatPatientMAR have an empty SNo.
                    if (dgvSearch.Rows[dr.Index].Cells["SNo"].Value.ToString() == "")
                    {
                        dr.DefaultCellStyle.BackColor = Color.LightGreen;
                        dr.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                        dr.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Bold);
                    }
                    else
                    {
                        // An override from rx_dispilltiming replaces the shown Sig and Form, and
                        // the Form shown is what Select All, row clicks and the file builder test
                        // for TAB or CAP.
                        if (dr.Cells["DispillSig"].Value.ToString().Trim() != "")
                        {
                            dr.Cells["Sig"].Value = dr.Cells["DispillSig"].Value.ToString().Trim();
                        }
                        if (dr.Cells["DispillDrugForm"].Value.ToString().Trim() != "")
                        {
                            dr.Cells["Form"].Value = dr.Cells["DispillDrugForm"].Value.ToString().Trim();
                        }
                        dgvSearch.Rows[dr.Index].Cells["EditTiming"].Style.BackColor = Color.Red;
                    }

                    if (dr.Cells["DiscontinueDate"].Value.ToString().Trim() != "")
                    {
                        if (ClsGeneral.IsValidateDate(dr.Cells["DiscontinueDate"].Value.ToString().Trim()))
                        {
                            discontinueDate = Convert.ToDateTime(dr.Cells["DiscontinueDate"].Value.ToString().Trim());
                            // The test reduces to a date before lastOfMonth other than
                            // firstOfMonth itself. Example in March: Mar 15 and Feb 10 turn red,
                            // while Mar 31 and Apr 5 do not.
                            if ((discontinueDate > firstOfMonth && discontinueDate < lastOfMonth) || (discontinueDate < firstOfMonth && discontinueDate < lastOfMonth))
                            {
                                dr.Cells["DiscontinueDate"].Style.BackColor = Color.Red;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "SetNursingMarColumnWidth", ex.Message, ex);
            }
        }

       
        /// <summary>
        /// Returns early while the combo is being bound, when SelectedValue can be null or the
        /// DataRowView itself because DataSource is set before ValueMember; for a real home it
        /// looks the row up in dtNursing.
        /// </summary>
        private void cmbNursingHome_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbNursingHome.SelectedValue == null || cmbNursingHome.SelectedValue.ToString().Trim() == "System.Data.DataRowView" ||
                    cmbNursingHome.SelectedValue.ToString().Trim() == "") return;

                if (cmbNursingHome.SelectedIndex > 0)
                {
                    dtNursing.Select("RecordId = " + Convert.ToInt32(cmbNursingHome.SelectedValue.ToString()));
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "cmbNursingHome_SelectedIndexChanged", ex.Message, ex);
            }
        }

        /// <summary>
        /// Lays the grid out on printDocument1 through ClsGeneral.DgvPrinting and shows it in an
        /// 850 by 600 preview at 100% zoom; an empty grid only shows a message.
        /// </summary>
        private void PrintData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count != 0)
                
                {
                    ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "Print on Mar Summary", "", "");

                    ClsGeneral.BackGroundPopup(new PrintPreviewDialog 
                                                { Document = printDocument1, Width = 850, Height = 600,  
                                                    PrintPreviewControl = { Zoom = 1 }});
                }
                else
                {
                    v.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "PrintData", ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads the patient's nursing home and the attending and alternate physicians with their
        /// phones into DtPhysician; the left joins keep the row when any of them is missing, and
        /// isnull turns the missing names into empty text.
        /// </summary>
        private void RefreshPhysian(string PatID)
        {
            if (ClsGeneral.IsNumeric(PatID))
            {
                DtPhysician = DB.GetData(" select isnull(N.recordid,'0') recordid ,isnull(N.Nursing_HomeName,'') Nursing_HomeName,N.Phone as 'LTCPhone', " +
                                    " isnull(Pr1.PrescriberName,'') as 'AltPhysician',isnull(Pr2.PrescriberName,'') as 'Physician', " +
                                    " isnull(Pr2.Office_Phone,'') Phone , isnull(Pr2.Alt_Phone,'') as 'AltPhone'  " +
                                    " from rx_patient P " +
                                    " left join RX_NursingHome N on P.nursingid = N.recordid " +
                                    " left join RX_Prescriber Pr1 on P.AlternatePhysician = Pr1.recordid  " +
                                    " left join RX_Prescriber Pr2 on P.AttendingPhysician = Pr2.recordid  " +
                                    " where P.recordid = " + PatID);
            }
            else
            {
                DtPhysician = null;
            }
        }

        /// <summary>
        /// Send To Dispill: validate the choice, then write the file, with the wait cursor shown
        /// for the duration.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (validate())
                {
                    generateDispillTextFile();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "btnPrint_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Requires a nursing-home choice, at least one checked prescription and a positive whole
        /// day count. GetCheckedDetail ends its list with a ",0" sentinel that is removed here:
        /// "15,22,0" becomes "15,22", and no selection leaves "0".
        /// </summary>
        bool validate()
        {
            if (cmbNursingHome.SelectedIndex < 0)
            {
                v.MsgBox("Invaild nursingh home");
                cmbNursingHome.Focus();
                cmbNursingHome.SelectAll();
                return false;
            }
            else
            {
                string RecordIDs = GetCheckedDetail("RecordID").Replace(",0","");
                if (RecordIDs == null || RecordIDs == "" || RecordIDs=="0")
                {
                    v.MsgBox("No record selected..!!");
                    return false;
                }
                else if (!ClsGeneral.IsNumeric(txtDispillDay.Text) || Convert.ToInt32(txtDispillDay.Text) <= 0)
                {
                    v.MsgBox("Invaild Days to print..!!");
                    txtDispillDay.Focus();
                    txtDispillDay.SelectAll();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Splits one scheduled prescription into intake groups. Each non-empty time in Timings
        /// becomes a DispillInfo with its slot, quantity and days; entries in one slot with
        /// identical days are summed; and the result is encoded as 20 groups of "M;N;E;B" separated
        /// by "|#|". Sig and DrugDosageform come back through ref holding the last non-empty values
        /// used.
        /// </summary>
        string getdifferentrx(DataRow row, DataTable dtBlank, ref string Sig, ref string DrugDosageform)
        {
            DataRow[] dr;
            if (NursingHomeMaster == null || NursingHomeMaster.Rows.Count <= 0)
            {
                dr = null;
            }
            else
            {
                // Only patients of homes with custom slots have a row here; others fall back to
                // the default windows in GetSlot.
                dr = NursingHomeMaster.Select("PatientID = " + row["PatientID"].ToString());
            }
            ArrayList arr = new ArrayList();
            DispillInfo obj;


            bool isDispillmanual = false;
            // A row in rx_dispilltiming means the timing was set by hand: its Sig, DrugForm and
            // days1 to days6 replace the prescription's values, with commas in the Sig turned into
            // spaces so the comma-separated file keeps its fields.
            DataTable dtLocal = DB.GetData("select Sig,DrugForm,days1,days2,days3,days4,days5,days6 from rx_dispilltiming where rxid=" + row["RecordID"].ToString());
            if (dtLocal.Rows.Count > 0)
            {
                isDispillmanual = true;
                Sig = dtLocal.Rows[0]["Sig"].ToString().Trim().Replace(",", " ");
                DrugDosageform = dtLocal.Rows[0]["DrugForm"].ToString().Trim();
            }
            // Times and quantities match by position: the n-th time uses the n-th DispillQty value
            // and the n-th daysN column. Example: Timings "08:00,,20:00" with DispillQty "1,,2"
            // gives an M entry of 1 and a B entry of 2; the empty middle time is skipped but still
            // counts as a position.
            string[] times = row["Timings"].ToString().Split(',');
            string[] Dispillqty = row["DispillQty"].ToString().Split(',');
            int ctr = -1;
            foreach (string time in times)
            {
                ctr++;
                if (time == "")
                {
                    continue;
                }
                else
                {
                    obj = new DispillInfo();
                    obj.UniqueID = arr.Count + 1;
                    obj.Time = time;
                    if (dr != null && dr.Length > 0)
                    {
                        obj.Slot = GetSlot(time, dr[0]);
                    }
                    else
                    {
                        obj.Slot = GetSlot(time);
                    }
                    obj.Recordid = row["RecordID"].ToString();
                    if (isDispillmanual)
                    {
                        obj.SigInfo = Sig;
                        obj.DrugForm = DrugDosageform;
                        try
                        {
                            // daysN exists only for N up to 6, so a seventh or later time throws
                            // and gets empty days, which AddDays turns into no day suffix, the
                            // same as all seven days.
                            obj.Days = dtLocal.Rows[0]["days" + (ctr + 1).ToString()].ToString().Trim();
                        }
                        catch
                        {
                            obj.Days = "";
                        }
                    }
                    else
                    {
                        // Without a timing-table row the prescription's own Sig, a TAB form and
                        // PRNDays are used.
                        obj.SigInfo = row["SigInfo"].ToString().Trim().Replace(",", " ");
                        obj.DrugForm = "TAB";
                        obj.Days = row["PRNDays"].ToString();
                    }
                   
                    if (obj.SigInfo != "")
                    {
                        Sig = obj.SigInfo;
                    }
                    if (obj.DrugForm != "")
                    {
                        DrugDosageform = obj.DrugForm;
                    }

                    // A missing or non-numeric quantity defaults to 1 when IsMarQtyManadatory is
                    // 2, otherwise to 0; an entry left at 0 is dropped later, so in that mode a
                    // time without a quantity sends nothing.
                    if (GlobalData.GlobalVariables.IsMarQtyManadatory == 2)
                    {
                        try
                        {
                            obj.Qty = ClsGeneral.IsNumeric(Dispillqty[ctr].ToString())?Dispillqty[ctr].ToString():"1";
                        }
                        catch
                        {
                            obj.Qty = "1";
                        }                        
                    }
                    else
                    {
                        try
                        {
                            obj.Qty = ClsGeneral.IsNumeric(Dispillqty[ctr].ToString()) ? Dispillqty[ctr].ToString() : "0";
                        }
                        catch
                        {
                            obj.Qty = "0";
                        }
                    }

                    arr.Add(obj);
                }

            }

            List<DispillInfo> FinalList_M;
            // The same merge runs for each slot: the first live entry takes in the quantity of
            // every other entry with the same Days string, which are set to "0". Example: M
            // entries at 08:00 with 1 and at 09:00 with 2, both with the same days, become one M
            // entry of 3; different day lists stay separate.
            List<DispillInfo> allM = getAllMar(arr, "M");
            foreach (DispillInfo obj_M in allM)
            {
                if (obj_M.Qty == "0")
                {
                    continue;
                }
                foreach (DispillInfo obj_temp in allM)
                {
                    if (obj_M.UniqueID == obj_temp.UniqueID)
                    {
                        continue;
                    }
                    else
                    {
                        if (obj_temp.Qty == "0")
                        {
                            continue;
                        }
                        if (obj_M.Days == obj_temp.Days)
                        {
                            obj_M.Qty = (Convert.ToDecimal(obj_M.Qty) + Convert.ToDecimal(obj_temp.Qty)).ToString();
                            obj_temp.Qty = "0";
                        }
                    }
                }
            }
            // Entries left at "0" were folded into another entry or never had a dose, and are
            // dropped.
            FinalList_M = new List<DispillInfo>();
            foreach (DispillInfo obj_M in allM)
            {
                if (obj_M.Qty == "0")
                {
                    continue;
                }
                else
                    FinalList_M.Add(obj_M);
            }

            // Same merge and filter for the N slot.
            List<DispillInfo> FinalList_N;
            List<DispillInfo> allN = getAllMar(arr, "N");
            foreach (DispillInfo obj_M in allN)
            {
                if (obj_M.Qty == "0")
                {
                    continue;
                }
                foreach (DispillInfo obj_temp in allN)
                {
                    if (obj_M.UniqueID == obj_temp.UniqueID)
                    {
                        continue;
                    }
                    else
                    {
                        if (obj_temp.Qty == "0")
                        {
                            continue;
                        }
                        if (obj_M.Days == obj_temp.Days)
                        {
                            obj_M.Qty = (Convert.ToDecimal(obj_M.Qty) + Convert.ToDecimal(obj_temp.Qty)).ToString();
                            obj_temp.Qty = "0";
                        }
                    }
                }
            }
            FinalList_N = new List<DispillInfo>();
            foreach (DispillInfo obj_M in allN)
            {
                if (obj_M.Qty == "0")
                {
                    continue;
                }
                else
                    FinalList_N.Add(obj_M);
            }

            // Same merge and filter for the B slot; the output below orders slots M, N, E, B, not
            // in the order of these blocks.
            List<DispillInfo> FinalList_B;
            List<DispillInfo> allB = getAllMar(arr, "B");
            foreach (DispillInfo obj_M in allB)
            {
                if (obj_M.Qty == "0")
                {
                    continue;
                }
                foreach (DispillInfo obj_temp in allB)
                {
                    if (obj_M.UniqueID == obj_temp.UniqueID)
                    {
                        continue;
                    }
                    else
                    {
                        if (obj_temp.Qty == "0")
                        {
                            continue;
                        }
                        if (obj_M.Days == obj_temp.Days)
                        {
                            obj_M.Qty = (Convert.ToDecimal(obj_M.Qty) + Convert.ToDecimal(obj_temp.Qty)).ToString();
                            obj_temp.Qty = "0";
                        }
                    }
                }
            }
            FinalList_B = new List<DispillInfo>();
            foreach (DispillInfo obj_M in allB)
            {
                if (obj_M.Qty == "0")
                {
                    continue;
                }
                else
                    FinalList_B.Add(obj_M);
            }

            // Same merge and filter for the E slot.
            List<DispillInfo> FinalList_E;
            List<DispillInfo> allE = getAllMar(arr, "E");
            foreach (DispillInfo obj_M in allE)
            {
                if (obj_M.Qty == "0")
                {
                    continue;
                }
                foreach (DispillInfo obj_temp in allE)
                {
                    if (obj_M.UniqueID == obj_temp.UniqueID)
                    {
                        continue;
                    }
                    else
                    {
                        if (obj_temp.Qty == "0")
                        {
                            continue;
                        }
                        if (obj_M.Days == obj_temp.Days)
                        {
                            obj_M.Qty = (Convert.ToDecimal(obj_M.Qty) + Convert.ToDecimal(obj_temp.Qty)).ToString();
                            obj_temp.Qty = "0";
                        }
                    }
                }
            }
            FinalList_E = new List<DispillInfo>();
            foreach (DispillInfo obj_M in allE)
            {
                if (obj_M.Qty == "0")
                {
                    continue;
                }
                else
                    FinalList_E.Add(obj_M);
            }

            // Builds 20 groups; group k holds the k-th surviving entry of each slot in M, N, E, B
            // order as quantity plus day suffix, or 0 where that slot has fewer entries, and every
            // group ends with "|#|". Example: M [3, every day] and E [1, days "1,3"] give
            // "3;0;1(MO)(WE);0|#|" followed by nineteen "0;0;0;0|#|". Entries past the twentieth
            // in a slot are not encoded.
            string troo = "";
            string Tdays="";
            string Tqty="";
            for (int ounter = 0; ounter < 20; ounter++)
            {

                Tqty = "";
                Tdays = "";
                try
                {
                    Tdays = AddDays(FinalList_M[ounter].Days);
                    Tqty = FinalList_M[ounter].Qty;
                    // A missing entry makes the List indexer throw ArgumentOutOfRangeException,
                    // and the catch writes 0 for that slot instead.
                    troo = troo + Tqty.ToString() + Tdays + ";";
                }
                catch
                {
                    troo = troo + "0;";
                }

                    Tqty = "";
                    Tdays = "";
                try
                {
                    Tdays = AddDays(FinalList_N[ounter].Days);
                    Tqty = FinalList_N[ounter].Qty;
                    troo = troo + Tqty.ToString() + Tdays + ";";
                }
                catch
                {
                    troo = troo + "0;";
                }

                    Tqty = "";
                    Tdays = "";
                try
                {
                    Tdays = AddDays(FinalList_E[ounter].Days);
                    Tqty = FinalList_E[ounter].Qty;
                    troo = troo + Tqty.ToString() + Tdays + ";";
                }
                catch
                {
                    troo = troo + "0;";
                }

                    Tqty = "";
                    Tdays = "";
                try
                {
                    Tdays = AddDays(FinalList_B[ounter].Days);
                    Tqty = FinalList_B[ounter].Qty;
                    // B is the last field of a group, so no semicolon follows it.
                    troo = troo + Tqty.ToString() + Tdays;
                }
                catch
                {
                    troo = troo + "0";
                }
               troo = troo + "|#|";
            }
            return troo;
        }

        /// <summary>
        /// Returns the entries of one slot, compared case-insensitively after trimming; entries
        /// with an empty slot match no call and are never sent.
        /// </summary>
        List<DispillInfo> getAllMar(ArrayList arr, string slot)
        {
            List<DispillInfo> List_Final = new List<DispillInfo>();
            for (int i = 0; i < arr.Count; i++)
            {
                if (((DispillInfo)arr[i]).Slot.Trim().ToLower() == slot.Trim().ToLower())
                {
                    List_Final.Add(((DispillInfo)arr[i]));
                }
            }
            return List_Final;
        }

        /// <summary>
        /// Collects the checked TAB or CAP prescriptions, asks about those discontinued within the
        /// current window, clears the output folder and writes DispillRx.txt: one P line for the
        /// pharmacy, then for each patient one F line followed by M lines. PRN and other-time
        /// prescriptions give one M line with intake PRN0; scheduled ones give one M line per
        /// intake group from getdifferentrx. After writing, every row is unchecked.
        /// </summary>
        void generateDispillTextFile()
        {
            try
            {
                string rxids = "";
                string nonmaintrxnames = "";
                string nonmaintrxnumbers = "";
                DataTable st;
                DateTime firstOfMonth, lastOfMonth, discontinueDate;
                // firstOfMonth is the first day and lastOfMonth the last day of the current month.
                // Example: for any date in March, firstOfMonth = Mar 1 and lastOfMonth = Mar 31.
                DateTime TempDate = GlobalData.GlobalVariables.CurrentDate;
                TempDate = new DateTime(TempDate.Year, (GlobalData.GlobalVariables.CurrentDate).Month, 1);
                TempDate = TempDate.Date;
                firstOfMonth = Convert.ToDateTime(TempDate.ToString("MM/dd/yyyy"));
                TempDate = firstOfMonth.AddMonths(1);
                TempDate = TempDate.AddDays(-1);
                lastOfMonth = Convert.ToDateTime(TempDate.ToString("MM/dd/yyyy"));
                discontinueDate = DateTime.Now;

                // Only checked rows whose Form is TAB or CAP count; header rows have an empty Form
                // and drop out here, and any row that throws is skipped without a message.
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    try
                    {
                        if ((Boolean)(dr.Cells["Select"]).FormattedValue == true)
                        {
                            if (dgvSearch.Rows[dr.Index].Cells["Form"].Value.ToString().Trim().ToLower().Trim() == "tab" ||
                                   dgvSearch.Rows[dr.Index].Cells["Form"].Value.ToString().Trim().ToLower().Trim() == "cap")
                            {
                                if (dr.Cells["DiscontinueDate"].Value.ToString().Trim() != "")
                                {
                                    if (ClsGeneral.IsValidateDate(dr.Cells["DiscontinueDate"].Value.ToString().Trim()))
                                    {
                                        discontinueDate = Convert.ToDateTime(dr.Cells["DiscontinueDate"].Value.ToString().Trim());
                                        // Same window test as the grid's red marking: a
                                        // discontinue date before lastOfMonth, other than
                                        // firstOfMonth itself, needs the user's consent, while
                                        // other, invalid or empty dates go straight into rxids.
                                        if ((discontinueDate > firstOfMonth && discontinueDate < lastOfMonth) || (discontinueDate < firstOfMonth && discontinueDate < lastOfMonth))
                                        {
                                            nonmaintrxnames = nonmaintrxnames + dr.Cells["RecordID"].Value + ",";
                                            nonmaintrxnumbers = nonmaintrxnumbers + dr.Cells["RX#"].Value + ",";
                                        }
                                        else
                                        {
                                            rxids = rxids + dr.Cells["RecordID"].Value + ",";
                                        }
                                    }
                                    else
                                    {
                                        rxids = rxids + dr.Cells["RecordID"].Value + ",";
                                    }
                                }
                                else
                                {
                                    rxids = rxids + dr.Cells["RecordID"].Value + ",";
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (nonmaintrxnames.Trim() != "")
                {
                    // Declining leaves the discontinued prescriptions out; if nothing else was
                    // chosen, the check below then stops with the drug-form message.
                    if (v.MsgBoxWarningYesNo("Do you want to add Discontinued Rx# " + nonmaintrxnumbers.Trim() + "...?") == DialogResult.Yes)
                    {
                        rxids = rxids + nonmaintrxnames;
                    }
                }
                if (rxids == "")
                {
                    v.MsgBox("Invalid Drug Form.\r\n Only Tablet and Capsule allowed by Dispill.");
                    return;
                }
                else
                {
                    // The trailing comma is cut so rxids fits inside IN (...): "101,102," becomes
                    // "101,102".
                    rxids = rxids.Substring(0, rxids.Length - 1);
                }

                // Every file in the output folder is deleted before writing, so DispillRx.txt is
                // the only file left after a run; the earlier file is gone even if a later step
                // fails.
                string destpath = ClsGeneral.LocalPath("c:\\GARLADORDispill");
                if (!System.IO.Directory.Exists(destpath))
                {
                    System.IO.Directory.CreateDirectory(destpath);
                }
                DirectoryInfo di = new DirectoryInfo(destpath);
                foreach (FileInfo file in di.GetFiles())
                {
                    file.Delete();
                }
                string Filename = "DispillRx.txt";
                destpath = Path.Combine(destpath, Filename);

                // State master rows, used by formatState to turn the patient's state id into its
                // code.
                st = DB.GetData("select * from rx_master where type='state'");
                // Pharmacy line: P plus name, the address with line breaks and runs of spaces
                // collapsed, an empty field, city, state, and zip and phone with dashes removed.
                // Every value passes through formatComma so no embedded comma shifts the fields.
                string pharma = "P" + formatComma(GlobalData.GlobalVariables.PharmacyName) +
                   "," + formatComma(GlobalData.GlobalVariables.PhAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim()) +
                   ",," + formatComma(GlobalData.GlobalVariables.PhCity) + "," + formatComma(GlobalData.GlobalVariables.PhState) + "," +
                   formatComma(GlobalData.GlobalVariables.PhZip.Replace("-","").Trim()) + "," + formatComma(GlobalData.GlobalVariables.PhPhone.Replace("-","").Trim());
                DataTable dtNursinghome = new DataTable();
                // Reads label data for the chosen prescriptions together with any timing-table Sig
                // and Form; drugdoseForm and IntakeCode are empty placeholders that the expansion
                // loop fills per intake group.
                DataTable dt = DB.GetData(
                    "select IsNull(d.Sig,'') DispillSig,IsNull(d.DrugForm,'') DispillDrugForm,'' drugdoseForm ,'' IntakeCode," +
                    "X.recordid,X.RxPrintid,X.Drug_Name,X.NursingID,X.PatientID,X.DrugShape,X.DrugColour,X.DrugImprint,X.BackID," +
                    "X.QtyFilled,X.SigInfo,X.PrescriberName,X.NDC_ProductID,X.IsOtherTime,X.PRNdays,X.IsPRN,X.Timings,X.DispillQty " +
                    "from RXV_LabelDesign X left join rx_dispilltiming  d on d.rxid = X.RecordID  where X.recordid in (" + rxids + ")");
                // Slot windows for the chosen patients whose home has IsDispillTimeSlot set; it is
                // assigned before the expansion loop because getdifferentrx reads this field.
                NursingHomeMaster = DB.GetData("select P.pname,P.Recordid PatientID,N.recordid NursingHomeID,isnull(N.IsDispillTimeSlot,'0') as 'IsDispillTimeSlot'," +
                                    "isnull(N.MorningFrom,'') as 'MorningFrom', isnull(N.MorningTo,'') as 'MorningTo',isnull(N.NoonFrom,'') as 'NoonFrom',isnull(N.NoonTo,'') as 'NoonTo', " +
                                   "isnull(N.EveningFrom,'') as 'EveningFrom',isnull(N.EveningTo,'') as 'EveningTo',isnull(N.BedFrom,'') as 'BedFrom',isnull(N.BedTo,'') as 'BedTo' " +
                                    "from Rx_Patient  p left join rx_NursingHome N on isnull(p.nursingID,0) = N.RecordID " +
                                    "where isnull(N.IsDispillTimeSlot,0) = 1 and isnull(p.nursingID,0) != 0 and P.RecordID in (select distinct patientid from rx_patientprofile where rxid in (" + rxids + "))");
                // dtLocal and dtMainRx share dt's columns: dtMainRx holds the expanded rows of all
                // patients, and dtLocal one patient's rows at a time.
                DataTable dtLocal = dt.Clone();
                dtLocal.Rows.Clear();
                DataTable dtMainRx = dt.Clone();
                dtMainRx.Rows.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    // PRN and other-time prescriptions are copied unchanged, one row each.
                    if (dr["Isprn"].ToString() == "1" || dr["IsOtherTime"].ToString() == "1")
                    {
                        DataRow dr_prn = dtMainRx.NewRow();
                        foreach (DataColumn dc in dt.Columns)
                        {
                            dr_prn[dc.ColumnName] = dr[dc.ColumnName].ToString();
                        }
                        dtMainRx.Rows.Add(dr_prn);
                    }
                    else
                    {
                        string Sig = "";
                        string DrugDosageform = "";
                        // A scheduled prescription is expanded: each non-empty group from
                        // getdifferentrx becomes its own row carrying that group as IntakeCode,
                        // with Sig and form falling back to siginfo and TAB when getdifferentrx
                        // produced none.
                        string mystring = getdifferentrx(dr, dt.Clone(), ref Sig, ref DrugDosageform);
                        if (Sig == "")
                            Sig = dr["siginfo"].ToString();
                        if (DrugDosageform == "")
                            DrugDosageform = "TAB";
                        string[] arrSeprate = mystring.Split(new string[] { "|#|" }, StringSplitOptions.None);
                        foreach (string str in arrSeprate)
                        {
                            // The encoded string ends with "|#|", so the split yields an empty
                            // last part; that part and all-zero "0;0;0;0" groups carry no dose and
                            // are skipped.
                            if (str == ";;;" || str == "0;0;0;0" || str=="")
                            {
                                continue;
                            }
                            DataRow intakeRow = dtMainRx.NewRow();
                            foreach (DataColumn dc in dt.Columns)
                            {
                                if (dc.ColumnName.ToLower() == "IntakeCode".ToLower())
                                {
                                    intakeRow[dc.ColumnName] = str;
                                }
                                else if (dc.ColumnName.ToLower() == "SigInfo".ToLower())
                                {
                                    intakeRow[dc.ColumnName] = Sig;
                                }
                                else if (dc.ColumnName.ToLower() == "drugdoseForm".ToLower())
                                {
                                    intakeRow[dc.ColumnName] = DrugDosageform;
                                }
                                else
                                    intakeRow[dc.ColumnName] = dr[dc.ColumnName].ToString();
                            }
                            dtMainRx.Rows.Add(intakeRow);
                        }
                    }
                }
                // Sorting by patient id makes the loop below write patients in id order rather
                // than the grid's name order.
                DataView dv = dtMainRx.DefaultView;
                dv.Sort = "Patientid ASC";
                dtMainRx = dv.ToTable();

                string Row = "";
                string strrow="";
                string nhid="";

                string filecontent = pharma;
                // Each pass takes the first remaining patient, moves all of that patient's rows
                // into dtLocal and removes them from dtMainRx, so every patient is written once
                // and the loop ends when the table is empty.
                while (dtMainRx.Rows.Count > 0 )
                {
                    string Sig = "";
                    string DrugDosageform = "";
                    dtLocal.Clear();

                    dtNursinghome.Clear();
                    strrow = "";
                    Row = "";

                    // nhid holds the patient id, used both to select the rows and to read the
                    // patient record.
                    nhid = dtMainRx.Rows[0]["patientid"].ToString();
                    DataRow[] patientRows = dtMainRx.Select("patientid=" + nhid);

                    foreach (DataRow dr in patientRows)
                    {
                        dtLocal.ImportRow(dr);
                        // Removing rows while looping is fine here because patientRows is a
                        // separate array returned by Select, not the table's row collection.
                        dtMainRx.Rows.Remove(dr);
                    }
                    dtLocal.AcceptChanges();
                    dtMainRx.AcceptChanges();
                    // The patient record is read as the first row; a patient id with no row in
                    // rx_patient makes Rows[0] throw, and the outer catch then stops before the
                    // file is written.
                    dtNursinghome = DB.GetData("select isnull(NursingID,'0') as 'NursingHomeRecordID',* from rx_patient where recordid=" + nhid.Trim());
                    string dattime = "";
                    // A valid DOB is sent as yyyy-MM-dd; an invalid or empty one leaves the field
                    // empty.
                    if (ClsGeneral.IsValidateDate(dtNursinghome.Rows[0]["DOB"].ToString()))
                    {
                        TempDate = Convert.ToDateTime(dtNursinghome.Rows[0]["DOB"].ToString());
                        dattime = TempDate.ToString("yyyy-MM-dd");
                    }
                    // Patient line: F, patient id, last and first name, an empty field, DOB,
                    // address, an empty field, city, state code, zip, phone, begin date, number of
                    // days, the fixed EN field, and floor, room and bed joined by slashes. Begin
                    // date and days come from the form, so they are the same for every patient in
                    // the file.
                    Row = "F" + formatComma(dtNursinghome.Rows[0]["RecordID"].ToString())
                        + "," + formatComma(dtNursinghome.Rows[0]["LName"].ToString())  //Patient LAST Name
                        + "," + formatComma(dtNursinghome.Rows[0]["FName"].ToString())
                        + ",," + formatComma(dattime)
                        + "," + formatComma(dtNursinghome.Rows[0]["Address"].ToString().Trim().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim())                        
                        + ",," + formatComma(dtNursinghome.Rows[0]["City"].ToString())                       
                        + "," + formatComma(formatState( st, dtNursinghome.Rows[0]["State"].ToString()))        //State of Patient Residence                        
                        + "," + formatComma(dtNursinghome.Rows[0]["Zip"].ToString())
                        + "," + formatComma(dtNursinghome.Rows[0]["Phone"].ToString().Trim())
                        + "," + formatComma(DtpDispillFirstDate.Value.ToString("yyyy-MM-dd"))//BeginDate
                        + "," + formatComma(txtDispillDay.Text.Trim())
                        + ",EN," + formatComma(dtNursinghome.Rows[0]["FloorNo"].ToString())
                        + "/" + formatComma(dtNursinghome.Rows[0]["RoomNo"].ToString())
                        + "/" + formatComma(dtNursinghome.Rows[0]["BedNo"].ToString());

                    strrow = "";
                    for (int i = 0; i<dtLocal.Rows.Count; i++)
                    {
                        // PRN and other-time rows: Sig and form prefer the timing-table values,
                        // with commas spaced out, and fall back to the prescription Sig and TAB;
                        // their intake field is always PRN0.
                        if (dtLocal.Rows[i]["Isprn"].ToString() == "1" || dtLocal.Rows[i]["IsOtherTime"].ToString() == "1")
                        {
                            if (dtLocal.Rows[i]["DispillSig"].ToString().Replace(",", " ") != "")
                            {
                                Sig = dtLocal.Rows[i]["DispillSig"].ToString().Replace(",", " ");
                            }
                            else
                            {
                                Sig = dtLocal.Rows[i]["SigInfo"].ToString().Trim().Replace(",", " ");
                            }
                           if (dtLocal.Rows[i]["DispillDrugForm"].ToString().Replace(",", " ") != "")
                            {
                                DrugDosageform = dtLocal.Rows[i]["DispillDrugForm"].ToString().Trim();
                            }
                            else
                            {
                                DrugDosageform = "TAB";
                            }
                            // Medication line: M, Rx number, drug name, form,
                            // shape;colour;imprint:back id, quantity filled, Sig, prescriber,
                            // intake code and NDC without dashes.
                            strrow = strrow + "\r\n" + "M" + formatComma(dtLocal.Rows[i]["RxPrintid"].ToString()) + "," +
                                                formatComma(dtLocal.Rows[i]["Drug_Name"].ToString()) + "," +
                                                formatComma(DrugDosageform) + "," +
                                                formatComma(dtLocal.Rows[i]["DrugShape"].ToString()) + ";" +
                                                formatComma(dtLocal.Rows[i]["DrugColour"].ToString()) + ";" +
                                                formatComma(dtLocal.Rows[i]["DrugImprint"].ToString()) + ":" +
                                                formatComma(dtLocal.Rows[i]["BackID"].ToString()) + "," +
                                                formatComma(dtLocal.Rows[i]["QtyFilled"].ToString()) + "," +
                                                formatComma(Sig)
                                                + ","+
                                                formatComma(dtLocal.Rows[i]["PrescriberName"].ToString()) + "," +
                                                formatComma("PRN0") + "," +
                                                formatComma(dtLocal.Rows[i]["NDC_ProductID"].ToString().Replace("-", ""));
                        }
                        else
                        {
                            // Scheduled rows use the form, Sig and intake group already placed in
                            // the row by the expansion loop.
                            strrow = strrow + "\r\n" + "M" + formatComma(dtLocal.Rows[i]["RxPrintid"].ToString()) + "," +
                                                formatComma(dtLocal.Rows[i]["Drug_Name"].ToString()) + "," +
                                                formatComma(dtLocal.Rows[i]["drugdoseForm"].ToString()) + "," +
                                                formatComma(dtLocal.Rows[i]["DrugShape"].ToString()) + ";" +
                                                formatComma(dtLocal.Rows[i]["DrugColour"].ToString()) + ";" +
                                                formatComma(dtLocal.Rows[i]["DrugImprint"].ToString()) + ":" +
                                                formatComma(dtLocal.Rows[i]["BackID"].ToString()) + "," +
                                                formatComma(dtLocal.Rows[i]["QtyFilled"].ToString()) + "," +
                                                formatComma(dtLocal.Rows[i]["SigInfo"].ToString()) + "," +
                                                formatComma(dtLocal.Rows[i]["PrescriberName"].ToString()) + "," +
                                                formatComma(dtLocal.Rows[i]["IntakeCode"].ToString()) + "," +
                                                formatComma(dtLocal.Rows[i]["NDC_ProductID"].ToString().Replace("-", ""));
                        }
                    }
                    // Lines are joined with CRLF and the file has no trailing line break;
                    // WriteAllText below replaces any existing file of that name.
                    filecontent = filecontent + ("\r\n" + Row) + strrow;
                }
                System.IO.File.WriteAllText(destpath, filecontent);

                // Every row is unchecked and its Select and SNo cells get the empty colour, so a
                // second click is refused by validate until rows are chosen again.
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception Y)
            {
                v.MsgBox(Y.Message);
                Errorlog.WriteError("MultiDrugDose", "btnPrint_Click", Y.Message, Y);
            }
        }

        /// <summary>
        /// Turns a string into plain words: CRLF and CR are removed, LF and the listed punctuation
        /// become spaces, and the ends are trimmed. Example: "A-B(C)" becomes "A B C".
        /// </summary>
        public string RemoveSPLCharac(string Name)
        {
            Name = Name.Replace("\r\n", "").Replace("\r", "").Replace("\n", " "); //Enter Btween Remove
            Name = Name.Replace("*", " ").Replace("(", " ").Replace(")", " ").Replace("%", " ").Replace("`", " ").Replace("~", " ");
            Name = Name.Replace("^", " ").Replace("$", " ").Replace("!", " ").Replace("-", " ").Replace("@", " ");
            Name = Name.Replace("$", " ").Replace("!", " ").Replace("'", " ").Replace("\"", " ").Replace(";", " ");
            Name = Name.Replace(":", " ").Replace("<", " ").Replace(">", " ").Replace("/", " ").Replace("\\", " ");
            Name = Name.Replace(",", " ").Replace("{", " ").Replace("}", " ").Replace("[", " ").Replace("]", " ");
            Name = Name.Replace("|", " ").Replace("=", " ").Replace("+", " ");
            return Name.Trim();
        }

        /// <summary>
        /// Turns comma-separated day numbers into a suffix such as "(MO)(WE)" for "1,3", ignoring
        /// tokens other than 1 to 7. A list naming all seven days in Monday-to-Sunday order gives
        /// an empty suffix, as does an empty list.
        /// </summary>
        string AddDays(string Mydays)
        {
            string reverdays="";
            foreach (string day in Mydays.Split(','))
            {
                if (day == "1")
                { reverdays += "(MO)"; }
                else if (day == "2")
                { reverdays += "(TU)"; }
                else if (day == "3")
                { reverdays += "(WE)"; }
                else if (day == "4")
                { reverdays += "(TH)"; }
                else if (day == "5")
                { reverdays += "(FR)"; }
                else if (day == "6")
                { reverdays += "(SA)"; }
                else if (day == "7")
                { reverdays += "(SU)"; }
            }
            if (reverdays == "(MO)(TU)(WE)(TH)(FR)(SA)(SU)")
                reverdays = "";
            return reverdays;
        }

        /// <summary>
        /// Computes one "M;N;E;B" intake code for a prescription: PRN or other-time gives "PRN0";
        /// otherwise up to six times are slotted, their quantities summed per slot, and each slot
        /// gets the same day suffix from PRNdays. Example: Timings "08:00,,20:00", DispillQty
        /// "1,,2" and all days give "1;0;0;2". dtNursingHome_DispillTiming must not be null; an
        /// empty table uses the default windows.
        /// </summary>
        String IntakeCode_New(DataRow dr, DataTable dtNursingHome_DispillTiming)
        {
            string Time = "";
            string isPRN = "";
            string isOtherTime = "";
            string PRNDays = "";
            string Qty="";
            Qty = dr["DispillQty"].ToString().Trim();
            Time = dr["Timings"].ToString().Trim();
            isPRN = dr["IsPRN"].ToString().Trim();
            isOtherTime = dr["IsOtherTime"].ToString().Trim();
            PRNDays = dr["PRNdays"].ToString().Trim();

            // An empty quantity list is read as six empty positions, so each real time gets the
            // default quantity chosen below.
            if (Qty == "") Qty = ",,,,,";

            string Slot = "";
            decimal M = 0;
            decimal E = 0;
            decimal N = 0;
            decimal B = 0;

            if (isPRN == "1" || isOtherTime == "1")
                return "PRN0";
            else
            {
                string Days = "";
                foreach (string day in PRNDays.Split(','))
                {
                    if (day == "1")
                    { Days += "(MO)"; }
                    else if (day == "2")
                    { Days += "(TU)"; }
                    else if (day == "3")
                    { Days += "(WE)"; }
                    else if (day == "4")
                    { Days += "(TH)"; }
                    else if (day == "5")
                    { Days += "(FR)"; }
                    else if (day == "6")
                    { Days += "(SA)"; }
                    else if (day == "7")
                    { Days += "(SU)"; }
                }
                if (Days == "(MO)(TU)(WE)(TH)(FR)(SA)(SU)")
                    Days = "";

                string[] myQty = Qty.Split(',');
                string[] times = Time.Split(',');
                string QtyTemp = "";
                string TimeTemp = "";
                for (int i = 0; i < times.Length; i++)
                {
                    if (i >= 6)
                    {
                        break;
                    }
                    TimeTemp = times[i].ToString().Trim();
                    try
                    {
                        QtyTemp = myQty[i].ToString().Trim();
                    }
                    catch
                    {
                        if (GlobalData.GlobalVariables.IsMarQtyManadatory == 2)
                        {
                            QtyTemp = "1";
                        }
                  else
                            QtyTemp = "0";
                    }
                    
                    // A non-numeric quantity gives a real time 1 when IsMarQtyManadatory is 2,
                    // else 0; an empty time always gets 0.
                    if (!ClsGeneral.IsNumeric(QtyTemp))
                    {
                        if (TimeTemp != "")
                        {
                            if (GlobalData.GlobalVariables.IsMarQtyManadatory == 2)
                            {
                                QtyTemp = "1";
                            }
                            else
                            QtyTemp = "0";
                        }
                        else
                        {
                            QtyTemp = "0";
                        }
                    }

                    if (dtNursingHome_DispillTiming.Rows.Count > 0)
                    {
                        Slot = GetSlot(TimeTemp, dtNursingHome_DispillTiming.Rows[0]);
                    }
                    else
                    {
                        Slot = GetSlot(TimeTemp);
                    }

                    if (Slot == "M")
                    {
                        M = M + Convert.ToDecimal(QtyTemp);
                    }
                    else if (Slot == "E")
                    {
                        E = E + Convert.ToDecimal(QtyTemp);
                    }
                    else if (Slot == "N")
                    {
                        N = N + Convert.ToDecimal(QtyTemp);
                    }
                    else if (Slot == "B")
                    {
                        B = B + Convert.ToDecimal(QtyTemp);
                    }
                }
                string MMain = M.ToString() + Days + ";";
                string NMain = N.ToString() + Days + ";";
                string EMain = E.ToString() + Days + ";";
                string BMain = B.ToString() + Days;
                return MMain + NMain + EMain + BMain;
            }
        }

        /// <summary>
        /// Compares only the time of day, with both ends included; when start is later than end the
        /// window wraps past midnight. Example: start 20:00 and end 03:59 accept 23:00 and 02:00
        /// but not 12:00.
        /// </summary>
        public bool IsTimeBetween(DateTime t, DateTime start, DateTime end)
        {
            TimeSpan ct = t.TimeOfDay;
            TimeSpan tt = start.TimeOfDay;
            TimeSpan et = end.TimeOfDay;
            if (tt <= et)
                return ((tt <= ct) && (ct <= et));
            else
                return ((tt <= ct) || (ct <= et));
        }

        /// <summary>
        /// Uses the home's own windows when IsDispillTimeSlot is 1, testing M, N, E, B in that
        /// order so the first matching window wins; a time in none of them gives empty. A null row,
        /// a home without custom slots, or any boundary or time that fails to parse falls back to
        /// the default windows.
        /// </summary>
        string GetSlot(string Timing, DataRow drNursingHome_DispillTiming)
        {
            if (Timing == null || Timing == "") return "";
            try
            {
                if (drNursingHome_DispillTiming == null)
                {
                    return GetSlot(Timing);
                }
                else
                {
                    if (drNursingHome_DispillTiming["IsDispillTimeSlot"].ToString().Trim() == "1")
                    {
                        DateTime MorningFrom = Convert.ToDateTime(drNursingHome_DispillTiming["MorningFrom"].ToString().Trim());
                        DateTime MorningTo = Convert.ToDateTime(drNursingHome_DispillTiming["MorningTo"].ToString().Trim());
                        DateTime NoonFrom = Convert.ToDateTime(drNursingHome_DispillTiming["NoonFrom"].ToString().Trim());
                        DateTime NoonTo = Convert.ToDateTime(drNursingHome_DispillTiming["NoonTo"].ToString().Trim());
                        DateTime EveningFrom = Convert.ToDateTime(drNursingHome_DispillTiming["EveningFrom"].ToString().Trim());
                        DateTime EveningTo = Convert.ToDateTime(drNursingHome_DispillTiming["EveningTo"].ToString().Trim());
                        DateTime BedFrom = Convert.ToDateTime(drNursingHome_DispillTiming["BedFrom"].ToString().Trim());
                        DateTime BedTo = Convert.ToDateTime(drNursingHome_DispillTiming["BedTo"].ToString().Trim());

                        DateTime TimingComp = Convert.ToDateTime(Timing);

                        if (IsTimeBetween(TimingComp, MorningFrom, MorningTo))
                        {
                            return "M";
                        }
                        if (IsTimeBetween(TimingComp, NoonFrom, NoonTo))
                        {
                            return "N";
                        }
                         if (IsTimeBetween(TimingComp, EveningFrom, EveningTo))
                        {
                            return "E";
                        }
                        if (IsTimeBetween(TimingComp, BedFrom, BedTo))
                        {
                            return "B";
                        }
                        return "";
                    }
                    else
                    {
                        return GetSlot(Timing);
                    }
                }
            }
            catch
            {
                return GetSlot(Timing);
            }
        }

        /// <summary>
        /// Default windows, both ends included, at minute precision: 04:00 to 09:59 M, 10:00 to
        /// 13:59 N, 14:00 to 19:59 E, and 20:00 to 03:59 B. A time with seconds between two
        /// windows, such as 09:59:30, fits none and gives empty, as does an unparseable time.
        /// </summary>
        string GetSlot(string Timing)
        {
            if (Timing == null || Timing == "") return "";
            try
            {
                TimeSpan Spant = Convert.ToDateTime(Timing).TimeOfDay;
                if ((Spant >= new TimeSpan(4, 0, 0)) && (Spant <= new TimeSpan(9, 59, 0)))
                    return "M";

                if ((Spant >= new TimeSpan(10, 0, 0)) && (Spant <= new TimeSpan(11, 59, 0)))
                    return "N";
                if ((Spant >= new TimeSpan(12, 0, 0)) && (Spant <= new TimeSpan(13, 59, 0)))
                    return "N";

                if ((Spant >= new TimeSpan(14, 0, 0)) && (Spant <= new TimeSpan(19, 59, 0)))
                    return "E";
                if ((Spant >= new TimeSpan(20, 0, 0)) && (Spant <= new TimeSpan(23, 59, 0)))
                    return "B";
                if ((Spant >= new TimeSpan(0, 0, 0)) && (Spant <= new TimeSpan(3, 59, 0)))
                    return "B";
                return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Trims a field and replaces its commas with spaces so it cannot split into extra fields
        /// in the output file. Example: " Smith, Jr " becomes "Smith  Jr".
        /// </summary>
        string formatComma(string str)
        {
            return str.Trim().Replace(",", " ");
        }

        /// <summary>
        /// Builds up to three comma-joined lists of a patient's allergy texts, one per alergytype
        /// 1, 2 and 3, each on its own line; quotes and commas are stripped from each text, and
        /// STUFF removes the leading comma that FOR XML PATH leaves. A non-numeric id returns an
        /// empty string without querying.
        /// </summary>
        string PatientAlergy(string PatientID)
        {
            string Patalergy = "";
            DataTable dtAlergy;
            if (ClsGeneral.IsNumeric(PatientID))
            {
                dtAlergy = DB.GetData("SELECT  STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where alergytype=1 and patientid=" + PatientID + " and ltrim(rtrim(isnull(alergytext,'')))!='' FOR XML PATH('')), 1, 1, '') AS Alergy ,"+
"STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where alergytype=2 and patientid=" + PatientID + " and ltrim(rtrim(isnull(alergytext,'')))!='' FOR XML PATH('')), 1, 1, '') AS DrugAlergy,"+
"STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where alergytype=3 and patientid=" + PatientID + " and ltrim(rtrim(isnull(alergytext,'')))!='' FOR XML PATH('')), 1, 1, '') AS AlergyText");
                string Alergy = ClsGeneral.GetDataField(dtAlergy, "Alergy", 0);
                string DrugAlergy = ClsGeneral.GetDataField(dtAlergy, "DrugAlergy", 0);
                string AlergyText = ClsGeneral.GetDataField(dtAlergy, "AlergyText", 0);
                Patalergy="";
                if(Alergy!="")
                    Patalergy = Patalergy + Alergy + Environment.NewLine;
                if(DrugAlergy!="")
                    Patalergy = Patalergy + DrugAlergy + Environment.NewLine;
                if (AlergyText != "")
                    Patalergy = Patalergy + AlergyText + Environment.NewLine;
                return Patalergy;
            }
            else
                return Patalergy;
        }

        /// <summary>
        /// Maps a state record id to its code from the master table; "0", empty, or an id with no
        /// row gives an empty string.
        /// </summary>
        string formatState(DataTable dtMaster,string State)
        {
            if (State == "0" || State == "") return "";
            
            DataRow[] rws = dtMaster.Select("recordid='" + State + "'");
                        
            if (rws == null || rws.Length == 0) return "";
            return rws[0]["code"].ToString().Trim();
        }

        /// <summary>
        /// Returns the prescriber's name for an id; "" or "0" returns empty without a query, and an
        /// id with no row makes Rows[0] throw.
        /// </summary>
        string PatientPhysician(string PrescriberId)
        {

            if (PrescriberId == "" || PrescriberId == "0") return "";
            DataTable PName = DB.GetData("select prescriberName from rx_prescriber where recordid=" + PrescriberId);

            return PName.Rows[0][0].ToString().Trim();


        }

        /// <summary>
        /// Draws one page through ClsGeneral.MyDataGridViewPrinter with the Select column hidden
        /// and sets HasMorePages while the printer reports more; the finally block shows the column
        /// again even if drawing fails.
        /// </summary>
        private void printDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                dgvSearch.Columns["Select"].Visible = false;


                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                {
                    e.HasMorePages = true;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "printDocument1_PrintPage", ex.Message, ex);
            }
            finally
            {
                dgvSearch.Columns["Select"].Visible = true;

            }
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Joins the field of checked rows that have a non-empty RX#, which excludes patient header
        /// rows, and always appends a final "0", so the result is never empty. Example: checked
        /// rows 15 and 22 give "15,22,0"; none gives "0".
        /// </summary>
        private string GetCheckedDetail(string field)
        {
            string id = string.Empty;
            try
            {
                for (int i = 0; i <= dgvSearch.Rows.Count - 1; i++)
                {
                    if ((Boolean)(dgvSearch.Rows[i].Cells["Select"]).FormattedValue == true&&dgvSearch.Rows[i].Cells["RX#"].Value.ToString() !="")
                    {
                        id = id + dgvSearch.Rows[i].Cells[field].Value.ToString() + ",";
                    }
                }
                id = id + "0";
                return id;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies dr into a new row of dt column by column, by name; dr's table must have every
        /// column of dt, otherwise the error is shown and no row is added.
        /// </summary>
        private void addRow(DataTable dt, DataRow dr)
        {
            try
            {
                DataRow R = dt.NewRow();

                foreach (DataColumn C in dt.Columns)
                {
                    R[C.ColumnName] = dr[C.ColumnName];
                }

                dt.Rows.Add(R);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "addRow", ex.Message, ex);
            }
        }

        private void btnPrintFrofile_Click_1(object sender, EventArgs e)
        {
            try
            {
                PrintData();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "btnPrintFrofile_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Checks every TAB or CAP prescription row, then unchecks any row marked suspended, so
        /// suspended rows stay unselected even when their form qualifies; rows of other forms keep
        /// their current check.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    if (dgvSearch.Rows[dr.Index].Cells["Form"].Value.ToString().Trim().ToLower() == "tab" ||
                            dgvSearch.Rows[dr.Index].Cells["Form"].Value.ToString().Trim().ToLower() == "cap")
                    {
                        dr.Cells["Select"].Value = true;
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }

                    if (dgvSearch.Rows[dr.Index].Cells["Suspended"].Value.ToString() == "1")
                    {
                        dr.Cells["Select"].Value = false;
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "btnSelectAll_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears every row's check and resets the Select and SNo colours to the empty colour.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "btnUnselect_Click", ex.Message, ex);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "btnReport_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the rows into a new table, sorts it by IsPRN so lower IsPRN values come first,
        /// and returns the rows of patid; an empty array makes CopyToDataTable throw.
        /// </summary>
        private DataRow[] SortRows(DataRow[] arr, string patid)
        {
            DataTable dt = arr.CopyToDataTable<DataRow>();
            dt.DefaultView.Sort = "IsPRN";
            dt = dt.DefaultView.ToTable();
            return dt.Select("PatientID='" + patid + "'");
        }

        /// <summary>
        /// With "24Hour" in any case, a time is parsed against a fixed date and returned as HH:mm,
        /// for example "8:30 PM" becomes "20:30", or empty if it does not parse; any other format
        /// returns the time unchanged, and blank input returns empty.
        /// </summary>
        private string GetTimeFormat(string Time,string Format)
        {
            if (Time.Trim() == "") return "";
            if (Format.Trim().ToLower() == "24Hour".ToLower())
            {
                try
                {
                    Time = Convert.ToDateTime("01/01/2000 " + Time).ToString("HH:mm");
                }
                catch 
                {
                    return "";
                }
            }
            return Time;
        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (dgvSearch.Rows.Count > 0 && dgvSearch.Visible)
                {
                }
            }
        }
        /// <summary>
        /// Keyboard focus on a button reuses the mouse hover styling, so Tab and the mouse
        /// highlight buttons the same way.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button) sender);
        }

        /// <summary>
        /// Restores the normal style for the button's current Enabled state, so a disabled btnPrint
        /// keeps its disabled look after the pointer leaves.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Recolours the Select and SNo cells from each row's check state; EndEdit first commits a
        /// pending checkbox edit so the values read are current. With "find", checked rows get
        /// selection colours instead of back colours.
        /// </summary>
        private void DgvSNoChangeColor(String flag)
        {
            dgvSearch.EndEdit();
            foreach (DataGridViewRow dr in dgvSearch.Rows)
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
            dgvSearch.EndEdit();
        }
        
        /// <summary>
        /// Any click on a data row toggles its check. On a patient header row the new value spreads
        /// to that patient's rows up to the next header, a click in EditTiming checks the row and
        /// opens the timing editor, and a suspended row is always left unchecked before the colours
        /// are redrawn.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                int j = e.RowIndex;
                // Header rows have an empty SNo. Example: checking the header of a patient with
                // TAB, CAP and MLI rows checks the first two and clears the third; suspended rows
                // are cleared whatever their form.
                if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                { 
                    for (int i = e.RowIndex+1; i < dgvSearch.Rows.Count; i++)
                    {
                        if (dgvSearch.Rows[i].Cells["SNo"].Value.ToString() == "")
                        {
                            break;
                        }
                        if (dgvSearch.Rows[i].Cells["Suspended"].Value.ToString() == "1")
                        {
                            dgvSearch.Rows[i].Cells["select"].Value = false;
                        }
                        else if (dgvSearch.Rows[i].Cells["Form"].Value.ToString().Trim().ToLower() == "tab" ||
                            dgvSearch.Rows[i].Cells["Form"].Value.ToString().Trim().ToLower() == "cap")
                        {
                            dgvSearch.Rows[i].Cells["select"].Value = dgvSearch.Rows[e.RowIndex].Cells["select"].Value;
                        }
                        else
                        {
                            dgvSearch.Rows[i].Cells["select"].Value = false;
                        }
                    }
                }
                // A header row has an empty RecordID, so EditDispillTiming opens nothing for it.
                if (e.ColumnIndex > -1 && dgvSearch.Columns[e.ColumnIndex].Name == "EditTiming")
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = true;
                    EditDispillTiming(dgvSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString(), dgvSearch.Rows[e.RowIndex].Cells["Form"].Value.ToString(),
                        dgvSearch.Rows[e.RowIndex].Cells["DrugName"].Value.ToString(),
                        dgvSearch.Rows[e.RowIndex].Cells["PatientName"].Value.ToString(),
                        dgvSearch.Rows[e.RowIndex].Cells["RX#"].Value.ToString()
                        );
                }

                if (dgvSearch.Rows[e.RowIndex].Cells["Suspended"].Value.ToString() == "1")
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = false;
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }

                DgvSNoChangeColor("");

            }
        }

        /// <summary>
        /// Switches between patient search and nursing-home filtering. Checking resets the home
        /// combo to "Select All" so getDispillData filters by patient only; unchecking hides the
        /// search and clears its text and Tag so no patient filter is built.
        /// </summary>
        private void chkOption_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOption.Checked)
            {
                lblName.Visible = true;
                txtPName.Visible = true;
                txtPName.Focus();
                txtPName.Select();
                cmbNursingHome.SelectedIndex = 0;
                lblNursingHome.Visible = false;
                cmbNursingHome.Visible = false;
                
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
            }
            else
            {
                lblName.Visible = false;
                txtPName.Visible = false;
                lblNursingHome.Visible = true;
                cmbNursingHome.Visible = true;

                txtPName.TextBox1.Text = "";
                txtPName.Tag = "";
                cmbNursingHome.Focus();
                cmbNursingHome.Select();
            }
        }

        /// <summary>
        /// Opens Rx_AddInfo in MAR-timing mode for one prescription and reloads the grid through
        /// getDispillData if it was saved; the result is false in every case and the cursor is
        /// reset to the arrow.
        /// </summary>
        private bool DisplayMARTiming(string rxid)
        {

            try
            {
                if (rxid.Length > 0)
                {
                    Rx_AddInfo objMarAddInfo = new Rx_AddInfo();
                    objMarAddInfo.isMARTimingChange = true;
                    objMarAddInfo.Rxid = rxid.Trim();
                    ClsGeneral.MDIFormSetting(objMarAddInfo);
                    objMarAddInfo.ShowDialog();
                    if (objMarAddInfo.IsSaved)
                    {
                        getDispillData();
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("profile", "DisplayMARTiming", ex.Message, ex);
                v.MsgBox(ex.Message);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Opens the EditDispillTiming dialog for one prescription with its form, drug, patient and
        /// Rx number, and reloads the grid through getDispillData when the dialog reports a save;
        /// an empty rxid opens nothing. It returns false in every case and resets the cursor.
        /// </summary>
        private bool EditDispillTiming(string rxid, string DrugForm, string DrugName, string PatientName,string RxPrintID)
        {

            try
            {
                if (rxid != "")
                {
                    EditDispillTiming objeditDispillTiming = new EditDispillTiming();
                    objeditDispillTiming.RxID = rxid.Trim();
                    objeditDispillTiming.DrugForm = DrugForm.Trim();
                    objeditDispillTiming.DrugName = DrugName.Trim();
                    objeditDispillTiming.PatientName = PatientName.Trim();
                    objeditDispillTiming.RxPrintID = RxPrintID.Trim();
                    ClsGeneral.MDIFormSetting(objeditDispillTiming);
                    objeditDispillTiming.ShowDialog();
                    if (objeditDispillTiming.issaved)
                    {
                        getDispillData();
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DispillTiming", "EditDispillTiming", ex.Message, ex);
                v.MsgBox(ex.Message);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            } 
        }

        /// <summary>
        /// Exports the grid through ClsGeneral.ExportReport with progressBar1 for progress, or
        /// shows a message when the grid is empty; the default cursor is restored in finally.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dgvSearch.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvSearch, "DispillMultiDose", progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Dispill Multi Dose", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

    }
}
