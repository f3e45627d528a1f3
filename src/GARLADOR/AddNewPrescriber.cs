/*
 * Form that adds and edits prescriber records, gated by user right "10" and driven mostly from the
 * keyboard. The constructor refuses users without FullAccess or ReadOnly. Load fills the lists,
 * wires field handlers and sets the CtrlNames array that fixes keyboard order, then either opens
 * the prescriber whose id sits in a global variable or starts a new entry prefilled from the
 * global prescriber name, queuing a Shift+T or Shift+A through SendKeys. Load's finally calls
 * ChangeControlonEnter, which hooks Enter navigation onto each listed control. From then on
 * ProcessCmdKey drives focus: Tab and Shift+Tab go through SetFocus and findPreviouscontrolIndex
 * into GetFocusOnNextControl, which walks CtrlNames past hidden or disabled entries, while Alt+F,
 * Ctrl+S, the page keys and Escape open a record, search, scroll or close. Allctrls is overwritten
 * by every lookup, so its content is only meaningful right after the Find that set it.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.ComponentModel;


using GlobalData;
using System.Web.Services;
using System.Web;

using GARLADORCustomControl;

using GARLADOR.BLL;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.Office.Interop.Word;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using FAXCOMEXLib;

using System.Management;

namespace GARLADOR
{
    public partial class AddNewPrescriber : System.Windows.Forms.Form
    {
       
        /// <summary>
        /// Runs when the garbage collector finalizes the form, at an unpredictable time after it
        /// has been closed, and hands the form's control collection to ClsGeneral.MDIFormClear.
        /// </summary>
        ~AddNewPrescriber()
        {
            ClsGeneral.MDIFormClear(this.Controls);
        }

        #region Variable
        private GARLADOR.BLL.Prescriber objPrescriber = new GARLADOR.BLL.Prescriber();
        private GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        private System.Data.DataTable dt = new System.Data.DataTable();
        public System.Data.DataTable dtSource = new System.Data.DataTable();
        /// <summary>
        /// Load compares this with "Add": that value takes the PrescriberRID branch, and any other
        /// value, including the default "0", takes the PrescriberRID_2 branch.
        /// </summary>
        public string FromRx = "0";
        private string preflag = "";
        /// <summary>
        /// Set by CheckUserRights to the rights string for right "10"; Load disables the save and
        /// print buttons when it is "ReadOnly".
        /// </summary>
        public string Flag = "";
        // Load queues one Shift+A or Shift+T through SendKeys; true until the first key comes.
        private bool keyQueued = false;
        string PrescriberRecordID = "";
        bool flagAssPre = false;
        /// <summary>
        /// Id of the prescriber handed to editprescriber; set from the Alt+F search popup or from
        /// the global prescriber ids in Load.
        /// </summary>
        string recordid = "";
        public string OldZip = "";
        bool isCityChanged = false;
        public string OldCity = "";
        string AddNewDocumnet = "";
        bool EventBinded = false;
        string PicBoxName = "";
        string EditFileName = "";
        System.Data.DataTable dtt = null;
        string FileName = "";
        int ImgPnlLocX = 0;
        int ImgPnlLocY = 0;
       
        #endregion Variable

        #region Function

        /// <summary>
        /// CheckUserRights runs before InitializeComponent, and Tag keeps its result as a boxed
        /// bool. On false the form closes before InitializeComponent, so none of its designer
        /// controls are created.
        /// </summary>
        public AddNewPrescriber()
        {
            this.Tag = CheckUserRights();
            if (!Convert.ToBoolean(this.Tag))
            {
                this.Close();
                return;
            }
            InitializeComponent();
        }
        /// <summary>
        /// Disables, rather than hides, the SureScript status label, the service level label and
        /// the active start and end pickers when the global SureScript flag is off. When the flag
        /// is on nothing is touched, so the designer state stands.
        /// </summary>
        private void VisibleSureScript()
        {
            try
            {
                if (GlobalData.GlobalVariables.IsSureScriptActive == false)
                {

                    lblSureScriptStatus.Enabled = false;
                    lblServiceLvl.Enabled = false;
                    dtpSS_ActiveStartTime.Enabled = false;
                    dtpSS_ActiveEndTime.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Patient", "VisibleSureScript", ex.Message, ex);
            }
        }
        /// <summary>
        /// Only "FullAccess" and "ReadOnly" let the form open. Any other string returned for right
        /// "10", including an empty one, shows the not-authorized message. An exception is logged
        /// and also yields false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("10");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AddNewPrescriber", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        /// <summary>
        /// Walks CtrlNames, finds each named control anywhere in the form's tree and attaches
        /// obj_KeyDown so that Return moves focus along the list. TabStop is switched off so the
        /// Windows tab order does not compete with the list-driven Tab handling in ProcessCmdKey.
        /// Handlers are added with +=, so a second call would attach them a second time; in this
        /// form it runs only from Load's finally block.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (var item in CtrlNames)
                {
                    // If a name in CtrlNames matches no control, Find returns an empty array and
                    // Allctrls[0] throws. The catch then reports it and the remaining names are
                    // not wired.
                    Allctrls = this.Controls.Find(item, true);  //get control from name
                    #region ControlonEnter

                    // Buttons and tab pages are recognised by the first three letters of their
                    // name and skipped, so they keep their TabStop and get no handlers. This
                    // depends on the btn and tab prefixes used in CtrlNames.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }

                    // Only a name with exactly one match is wired; a name found in more than one
                    // nested container is left alone.
                    if (Allctrls.Length == 1)
                    {
                        #region AllType Control

                        // Types are compared by full type-name string, so a class derived from
                        // TextBox does not match here and is left unwired.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // Text boxes get the colour-on-enter and colour-on-leave handlers as
                            // well as Return navigation, and are forced to upper case as the user
                            // types.
                            Allctrls[0].TabStop = false;

                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                            ((System.Windows.Forms.TextBox)Allctrls[0]).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            // Combo boxes get the same three handlers as text boxes, but their
                            // casing is not changed.
                            Allctrls[0].TabStop = false;

                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            // Masked boxes get the same three handlers; their casing is left as
                            // is.
                            Allctrls[0].TabStop = false;


                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {

                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;

                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // Date pickers get only Return navigation, with no colour handlers.
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            // Check boxes, like date pickers, get only Return navigation.
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((GARLADOR.Date)Allctrls[0]).KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                        }

                        #endregion AllType Control
                    }

                    #endregion ControlonEnter
                }
               
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Looks the sender up again by its name; the first control found with that name gets the
        /// current-control back colour from ClsGeneral.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Restores the normal back colour on the first control found with the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Does not focus str itself: it simulates Return on that control through obj_KeyDown,
        /// which moves focus to the next visible, enabled entry after str in CtrlNames.
        /// ProcessCmdKey relies on this. Passing the current entry gives Tab, and passing the entry
        /// two before the target, as computed by findPreviouscontrolIndex, gives Shift+Tab. Types
        /// not listed below get nothing.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);  //get control from name
                #region ControlonEnter
                // Buttons and tab pages receive the simulated Return on the control itself, so
                // obj_KeyDown looks up their own name.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                }
                else
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                    {
                        obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                    {
                        obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // The inner text box is passed, so obj_KeyDown sees the SearchCombo as its
                        // Parent and looks up the combo's own name in CtrlNames.
                        obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));

                    }
                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                    {
                        obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));

                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                    {
                        obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    }
                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                    {
                        obj_KeyDown(((GARLADOR.Date)Allctrls[0]), new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));

                    }
                }

                #endregion ControlonEnter
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Sees keys before the focused control does; returning true consumes the key, so the
        /// control never receives it.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            int curridx = 0;
            int previdx = 0;

            // 0x100 is WM_KEYDOWN and 0x104 is WM_SYSKEYDOWN, the key-down sent while Alt is held,
            // so Alt+F reaches this code too.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // The key Load queued comes before any the user types; Shift alone does not count.
                bool queuedKey = keyQueued;
                // The queued Shift+T or Shift+A first arrives as a Shift key-down of its own, so
                // that press must not clear the flag before the letter comes.
                if ((keyData & Keys.KeyCode) != Keys.ShiftKey)
                {
                    keyQueued = false;
                }
                #region ShiftTab
                // Matching on keyData.ToString() accepts only exact combinations: "Tab, Shift" is
                // Shift+Tab alone, while Ctrl+Shift+Tab renders differently and falls through to
                // the base handler.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    curridx = 0;
                    // If the active control's name is not in CtrlNames, the loop finds nothing and
                    // the key is still consumed below, so focus stays put.
                    foreach (string item in CtrlNames)
                    {
                        if (this.ActiveControl != null && item.Equals(this.ActiveControl.Name))
                        {
                            previdx = findPreviouscontrolIndex(curridx);
                            // Worked example: with the active control at index 5 and entry 4
                            // usable, previdx is 3, and SetFocus on entry 3 steps forward onto
                            // entry 4. At index 1 the result is -1, which cannot be indexed, so
                            // entry 0 is focused directly. At index 0 the result is -2, and focus
                            // wraps to the last entry.
                            if (previdx == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (previdx > -2)
                            {
                                SetFocus(CtrlNames[previdx]);
                            }
                            else
                            {
                                // A result of -2 or less means no earlier usable entry exists, so
                                // focus wraps to the last name in the list.
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        curridx++;
                    }
                    return true;
                }
                #endregion ShiftTab
                #region Tab
                else if (keyData.ToString().Trim() == "Tab")
                {

                    curridx = 0;
                    foreach (string item in CtrlNames)
                    {
                        if (this.ActiveControl != null && item.Equals(this.ActiveControl.Name))
                        {
                            // On the last entry the index curridx - (Length - 1) is 0, so focus
                            // wraps to the first entry; with the 50 names set in Load that is 49 -
                            // 49 = 0.
                            if (curridx == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(item, true)[0],
                                    this.Controls.Find(CtrlNames[curridx - (CtrlNames.Length - 1)], true)[0]);
                            }
                            else
                            {
                                // SetFocus on the current entry simulates Return there, which
                                // moves focus to the next visible, enabled entry.
                                SetFocus(CtrlNames[curridx]);
                            }
                            return true;
                        }
                        curridx++;
                    }

                    return true;
                }
                #endregion Tab
                #region ShiftA
                else if (keyData.ToString().Trim() == "A, Shift" && queuedKey)
                {
                    // The Shift+A or Shift+T that Load queues through SendKeys is swallowed, so it
                    // does not reach a text box as a typed letter; one the user types does.
                    return true;
                }
                #endregion ShiftA
                #region ShiftT
                else if (keyData.ToString().Trim() == "T, Shift" && queuedKey)
                {
                    // Same rule for the Shift+T queued when an existing prescriber is opened;
                    // without queuedKey, a typed capital T passes through.
                    return true;
                }
                #endregion ShiftT
                #region AltF
                else if (keyData.ToString().Trim() == "F, Alt")
                {

                    // Acts only when the list grid has rows and is showing. The popup receives the
                    // row count as MaxRowCount, and its Flag of "1" means a serial number was
                    // chosen.
                    if (dgvList.Rows.Count > 0 && dgvList.Visible == true)
                    {
                        objSearchPopUp = new SearchPopUp();
                        ClsGeneral.MDIFormSetting(objSearchPopUp);
                        objSearchPopUp.MaxRowCount = dgvList.Rows.Count;
                        ClsGeneral.BackGroundPopup(objSearchPopUp);
                        if (objSearchPopUp.Flag == "1")
                        {
                            // Every row whose SNo cell text equals the chosen serial is opened
                            // with editprescriber; if several match, recordid ends up holding the
                            // last one.
                            foreach (DataGridViewRow row in dgvList.Rows)
                            {
                                if (objSearchPopUp.SNo == row.Cells["SNo"].Value.ToString())
                                {
                                    this.recordid = row.Cells["RecordId"].Value.ToString();
                                    this.editprescriber(row.Cells["RecordId"].Value.ToString());
                                }
                            }
                        }
                    }
                    // Focus returns to the last name box whether or not a row was picked.
                    txtLastName.Focus();
                    txtLastName.SelectAll();
                    return true;
                }
                #endregion AltF
                #region ControlS
                else if (keyData.ToString().Trim() == "S, Control")
                {

                    // Ctrl+S runs the same handler as the search icon button.
                    btnsearchiconSearch_Click(btnsearchiconSearch, new EventArgs());
                    return true;
                }
                #endregion ControlS
                #region PageUp
                // Each earlier branch returns, so this separate if is reached only by keys those
                // branches did not take.
                if (keyData.ToString().Trim() == "PageUp")
                {
                    if (dgvList.Rows.Count > 0)
                    {
                        // Scrolls the grid up by one row rather than by a page. At index 0 it
                        // stays at 0, and both other branches subtract one, for example 7 becomes
                        // 6.
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= dgvList.Rows.Count - 1)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }

                    }

                    return true;
                }
                #endregion PageUp
                #region PageDown
                // "Next" is the Keys name for Page Down.
                if (keyData.ToString().Trim() == "Next")
                {
                    if (dgvList.Rows.Count > 0)
                    {
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            // From the top it moves to row 1 but never past the last row, so a
                            // one-row grid stays at 0, since Math.Min(1, 0) = 0.
                            dgvList.FirstDisplayedScrollingRowIndex = Math.Min(dgvList.FirstDisplayedScrollingRowIndex + 1, dgvList.Rows.Count - 1);
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= dgvList.Rows.Count - 1)
                        {
                            // At or beyond the last row, the index is pinned to the last row.
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.Rows.Count - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;
                        }

                    }

                    return true;
                }
                #endregion PageDown
                #region Esc
                // Escape closes the form at once, with no save prompt in this handler.
                if (keyData.ToString().Trim() == "Escape")
                {
                    this.Close();

                    return true;
                }
            }
                #endregion Esc
            // Other keys, and any message that is not a key-down, go to the base handler.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Returns two less than the index of the nearest earlier visible, enabled entry, which is
        /// the index SetFocus needs for its forward step to land on that entry. A result below -1
        /// means no earlier entry was found.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // first control
            if (currentIndex == 0)
            {
                // At the start of the list -2 is returned, which ProcessCmdKey treats as wrap to
                // the last entry.
                return currentIndex - 2;    //last control
            }

            Allctrls = this.Controls.Find(CtrlNames[(currentIndex - 1)], true); // Get Previus control from active control
            if (Allctrls[0].Visible && Allctrls[0].Enabled)
            {
                // A tab page in the list is never a focus target. Stepping back over it switches
                // its TabControl one tab to the left, unless the first tab is already selected,
                // and the search continues with earlier entries.
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                {
                    if (((System.Windows.Forms.TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                    {
                        ((System.Windows.Forms.TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex = ((System.Windows.Forms.TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                    }
                    return findPreviouscontrolIndex((currentIndex - 1));
                }
                else
                {
                    // For example, from index 6 with entry 5 usable this returns 4.
                    return currentIndex - 2; //prevcontrol
                }
            }
            else
            {
                // Hidden or disabled entries are skipped by recursing one step further back; the
                // depth never exceeds the list length.
                return findPreviouscontrolIndex((currentIndex - 1));//prevcontrol
            }
        }
        /// <summary>
        /// Upper-cases the sender's text and puts the caret back at the end, because assigning Text
        /// resets the caret position. For SearchCombo and NumGARLADORCtrl the inner text box is
        /// changed.
        /// </summary>
        private void obj_TextChanged(object sender, System.EventArgs e)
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
                    ((GARLADOR.Controls.NumGARLADORCtrl)sender).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)sender).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)sender).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)sender).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next visible, enabled entry. Skipped
        /// entries become the new CurrentCtrl, so the same foreach carries on from them. On the
        /// last entry nothing is focused; Tab wrapping is handled by ProcessCmdKey itself.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int nextindex = 0;
                foreach (var item in CtrlNames)
                {
                    if (item == CurrentCtrl)
                    {
                        nextindex = i + 1;
                        if (CtrlNames.Length > nextindex)
                        {
                            Allctrls = this.Controls.Find(CtrlNames[nextindex], true);

                            // Any name containing the lower-case letters tab is cast to TabPage,
                            // so only tab pages may carry tab in their name. A tab page is shown
                            // by selecting it in its TabControl, and the search moves past it.
                            if (Allctrls[0].Name.Contains("tab"))
                            {
                                ((System.Windows.Forms.TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedTab = ((System.Windows.Forms.TabPage)Allctrls[0]);
                                // Setting CurrentCtrl to the tab page's name makes the next pass,
                                // which reaches that same entry, go on to the entry after it. i is
                                // bumped here because continue skips the increment at the bottom
                                // of the loop.
                                CurrentCtrl = this.Controls.Find(CtrlNames[nextindex], true)[0].Name;
                                i++;
                                continue;
                            }
                            else
                            {
                                //skip next controls
                                while (true)
                                {
                                    nextindex++;
                                    // A usable control is focused through ClsGeneral.setctrlfocus,
                                    // which receives both the control being left and the one being
                                    // entered.
                                    if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                    {
                                        if (Allctrls.Length == 1)//this is setfocus control
                                        {
                                            ClsGeneral.setctrlfocus(this.Controls.Find(item, true)[0], Allctrls[0]);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // An unusable control becomes the new CurrentCtrl, so the
                                        // foreach matches it on the next pass and tries the entry
                                        // after it. For example, from txtZip with txtCity
                                        // disabled, focus goes to cmbState.
                                        CurrentCtrl = Allctrls[0].Name;
                                        break;
                                    }
                                }
                            }

                        }
                        else
                            return;
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }
        /// <summary>
        /// For SearchCombo and NumGARLADORCtrl the inner text box receives focus and selection, so
        /// typing goes straight into it; every other type gets plain Focus and Select.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((System.Windows.Forms.TextBox)ctrl).Focus();
                ((System.Windows.Forms.TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((System.Windows.Forms.MaskedTextBox)ctrl).Focus();
                ((System.Windows.Forms.MaskedTextBox)ctrl).Select();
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
        /// Only Return starts navigation; other keys pass through untouched.
        /// </summary>
        private void obj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }

                    // The inner boxes of NumGARLADORCtrl and SearchCombo are not in CtrlNames, so
                    // their parent's name is used instead.
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // While the combo's SetCtr control is visible, Return does not move focus.
                        if (((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else
                    {
                        // A control that is not inside a compound control is looked up in
                        // CtrlNames by its own name.
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Builds a prescriber query from the global PrescriberQuery by rewriting its
        /// active-prescriber condition: "-1" asks for the '0' flag, and any other id also adds
        /// p.recordid = id. Replace changes nothing if the global query does not contain that exact
        /// condition text.
        /// </summary>
        private void RefreshPrescriber(string PrescriberID)
        {
            try
            {
                string _query = "";
                if (PrescriberID == "-1")
                {
                    _query = GlobalData.GlobalVariables.PrescriberQuery.Replace("isnull(p.Active_Presciber,'0') = '1'", "isnull(p.Active_Presciber,'0') = '0'");
                }
                else
                {
                    _query = GlobalData.GlobalVariables.PrescriberQuery.Replace("isnull(p.Active_Presciber,'0') = '1'", "isnull(p.Active_Presciber,'0') = '0' and p.recordid=" + PrescriberID + "");
                }

                // All three lookups get the "allprescriber" CtrlType, whatever PrescriberID was
                // passed.
                txtAssPrescriber.CtrlType = "allprescriber";
                txtSearchPres.CtrlType = "allprescriber";
                txtCopyFrom.CtrlType = "allprescriber";

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("MergePatient", "MergePatient_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion Function

        #region Events

        private void AddNewPrescriber_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The drop-down lists are made wider than the combo boxes themselves.
                cmbState.DropDownWidth = 180;
                cmbState2.DropDownWidth = 180;
                cmbState3.DropDownWidth = 180;
                cmbPerRef.DropDownWidth = 330;
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;

                // Fills the combo boxes before RefreshPrescriber and before any SelectedIndex is
                // set below.
                fillComboBox();

                RefreshPrescriber("-1");

                // This instance only lends its OnKeyPress handler, which is shared by the zip,
                // office, alternate and fax boxes of the first address.
                NumericTextBox txt = new NumericTextBox();

                // Load runs once per form instance, so these handlers are attached once.
                txtEmailId.Leave += txtEmailId_validate;
                txtZip.KeyPress += txt.OnKeyPress;
                txtZip.Leave += txtZip_Leave;
                txtOfficePhone.KeyPress += txt.OnKeyPress;
                txtOfficePhone.Leave += txtOfficePhone_Leave;
                txtAlternatePhone1.KeyPress += txt.OnKeyPress;
                txtAlternatePhone1.Leave += txtAlternatePhone1_Leave;
                txtFaxPhone.KeyPress += txt.OnKeyPress;
                txtFaxPhone.Leave += txtFaxPhone_Leave;
                txtAssPrescriber.TextBox1.TextChanged += new EventHandler(txtAssPrescriber_TextChanged);

                // Index 0 needs the combo to hold at least one item; otherwise it throws, and the
                // rest of setup is skipped up to the finally block.
                cmbRepeats.SelectedIndex = 0;
                txtSearchPres.TextBox1.Width = txtSearchPres.Width;
                txtCopyFrom.TextBox1.Width = txtCopyFrom.Width;
                txtAssPrescriber.TextBox1.Width = 119;
                txtRec.Enabled = false;
                cmbLimitations.SelectedIndex = 0;
                // The order of this array is the keyboard order for Tab, Shift+Tab and Return. A
                // new field must be inserted here in its place, and every entry must match a
                // control name or ChangeControlonEnter stops at it.
                CtrlNames = new string[] {"txtCopyFrom","txtLastName","txtFName","txtMName","cmbPerRef","txtStateLicense","cmbPGender" 
                    ,"cmbRepeats","cmbLimitations","cmbActivePrescriber"
                    ,"Dtpexpdate"
                    ,"cmbDefaultAddress","txtAddress","txtZip","txtCity","cmbState","txtOfficePhone","txtFaxPhone","txtAlternatePhone1","txtEmailId"
                    ,"txtAddressLine2","txtZip2","txtCity2","cmbState2","txtOfficePhone2","txtFaxPhone2","txtAlternatePhone2","txtEmailId2"
                    ,"txtAddress3","txtZip3","txtCity3","cmbState3","txtOfficePhone3","txtFaxPhone3","txtAlternatePhone3","txtEmailId3"
                    ,"btnSave","btnSaveExit","btnAddToSurescript","btnCancel","txtSearchPres","btnsearchiconSearch"
                    ,"txtSNo","btnDisplayAll","btnPrint","btnExport","btnClose","btnAdd","btnEdit","btnDisplay"};

                GARLADOR.ClsGeneral.MandatioryCtlName = "txtPrescriberName";

                BlankField();

                // ReadOnly disables Save, Save and Exit, and Print, both directly and through
                // ClsGeneral.EnabledButton.
                if (Flag == "ReadOnly")
                {
                    btnSave.Enabled = false;
                    btnSaveExit.Enabled = false;
                    btnPrint.Enabled = false;
                    Button[] buttton = { btnSave, btnSaveExit, btnPrint };
                    ClsGeneral.EnabledButton(buttton, false);
                }
                else
                {
                    btnSave.Enabled = true;
                    btnSaveExit.Enabled = true;
                    btnPrint.Enabled = true;
                    Button[] buttton = { btnSave, btnSaveExit, btnPrint };
                    ClsGeneral.EnabledButton(buttton, true);
                }

                // Set before any SendKeys call, because SendKeys.Send posts its keys to the
                // message queue and they arrive after Load returns. ProcessCmdKey then swallows
                // the first Shift+A or Shift+T. Each of the four branches below queues one such
                // key.
                keyQueued = true;
                if (FromRx == "Add")
                {
                    // An id left in PrescriberRID opens that prescriber for editing instead of
                    // starting a new entry.
                    if (GlobalData.GlobalVariables.PrescriberRID != "" & GlobalData.GlobalVariables.PrescriberRID != null)
                    {
                        SendKeys.Send("+T");
                        // Prescriber_Name is read as last, first, middle separated by commas. For
                        // example "SMITH, JOHN, A" fills SMITH, JOHN and A. A name without commas
                        // fills only the last name, and parts past the third are ignored.
                        string[] PName = GlobalData.GlobalVariables.Prescriber_Name.Split(',');
                        if (PName.Length >= 3)
                        {
                            txtLastName.Text = PName[0].ToUpper().Trim();
                            txtFName.Text = PName[1].ToUpper().Trim();
                            txtMName.Text = PName[2].ToUpper().Trim();
                        }
                        else if (PName.Length == 2)
                        {
                            txtLastName.Text = PName[0].ToUpper().Trim();
                            txtFName.Text = PName[1].ToUpper().Trim();
                        }
                        else if (PName.Length == 1)
                        {
                            txtLastName.Text = PName[0].ToUpper().Trim();
                        }
                        recordid = GlobalData.GlobalVariables.PrescriberRID;
                        // Clearing the global means the next form opened with FromRx "Add" takes
                        // the add branch unless a new id has been set.
                        GlobalData.GlobalVariables.PrescriberRID = "";

                        this.editprescriber(recordid);
                        txtLastName.Focus();
                        txtLastName.Select();
                    }
                    else
                    {
                        SendKeys.Send("+A");
                        // btnAdd_Click runs before the name boxes are filled, so the names are
                        // written after whatever it sets.
                        btnAdd_Click(btnAdd, new EventArgs());
                        string[] PName = GlobalData.GlobalVariables.Prescriber_Name.Split(',');
                        if (PName.Length >= 3)
                        {
                            txtLastName.Text = PName[0].ToUpper().Trim();
                            txtFName.Text = PName[1].ToUpper().Trim();
                            txtMName.Text = PName[2].ToUpper().Trim();
                        }
                        else if (PName.Length == 2)
                        {
                            txtLastName.Text = PName[0].ToUpper().Trim();
                            txtFName.Text = PName[1].ToUpper().Trim();
                        }
                        else if (PName.Length == 1)
                        {
                            txtLastName.Text = PName[0].ToUpper().Trim();
                        }
                        txtLastName.Focus();
                        txtLastName.Select();
                    }
                }
                else
                {
                    // PrescriberRID_2 is left as it is after use, unlike PrescriberRID in the
                    // branch above.
                    if (GlobalData.GlobalVariables.PrescriberRID_2 != "" && GlobalData.GlobalVariables.PrescriberRID_2 != null)
                    {
                        SendKeys.Send("+T");
                        txtLastName.Text = GlobalData.GlobalVariables.Prescriber_Name;
                        string[] PName = GlobalData.GlobalVariables.Prescriber_Name.Split(',');
                        if (PName.Length >= 3)
                        {
                            txtLastName.Text = PName[0].ToUpper().Trim();
                            txtFName.Text = PName[1].ToUpper().Trim();
                            txtMName.Text = PName[2].ToUpper().Trim();
                        }
                        else if (PName.Length == 2)
                        {
                            txtLastName.Text = PName[0].ToUpper().Trim();
                            txtFName.Text = PName[1].ToUpper().Trim();
                        }
                        else if (PName.Length == 1)
                        {
                            txtLastName.Text = PName[0].ToUpper().Trim();
                        }
                        recordid = GlobalData.GlobalVariables.PrescriberRID_2;
                        this.editprescriber(recordid);

                    }
                    else
                    {
                        btnAdd_Click(btnAdd, new EventArgs());
                        string[] PName = GlobalData.GlobalVariables.Prescriber_Name.Split(',');
                        if (PName.Length >= 3)
                        {
                            txtLastName.Text = PName[0].ToUpper().Trim();
                            txtFName.Text = PName[1].ToUpper().Trim();
                            txtMName.Text = PName[2].ToUpper().Trim();
                        }
                        else if (PName.Length == 2)
                        {
                            txtLastName.Text = PName[0].ToUpper().Trim();
                            txtFName.Text = PName[1].ToUpper().Trim();
                        }
                        else if (PName.Length == 1)
                        {
                            txtLastName.Text = PName[0].ToUpper().Trim();
                        }
                        txtLastName.Focus();
                        txtLastName.Select();
                        // In this branch Shift+A is queued after the last name box has been
                        // focused.
                        SendKeys.Send("+A");
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AddNewPrescriber", "AddNewPrescriber_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs in finally, so navigation is wired even when setup above failed; it depends
                // on CtrlNames having been assigned in the try.
                ChangeControlonEnter();

                // Every path, including a failed setup, ends with focus in the last name box.
                txtLastName.Focus();
                txtLastName.Select();
            }
        }

        /// <summary>
        /// Clears city, state, zip, office phone and fax of the first address only; its alternate
        /// phone, email and address line are left as they are.
        /// </summary>
        private void DefaultAddressForPrescriber()
        {
            try
            {
                txtCity.Text = "";

                cmbState.Text = "";

                txtZip.Text = "";

                txtOfficePhone.Text = "";

                txtFaxPhone.Text = "";
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AddNewPrescriber", "DefaultAddressForPrescriber", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Treats a masked value as empty when nothing remains after removing dashes and spaces: "
        /// -   -    " gives "" and false, while "123-4567" gives true. A null argument throws on
        /// Replace, is reported, and returns false.
        /// </summary>
        private bool MaskTextBoxNotEmpty(string str)
        {
            try
            {
                string strPhone = str.Replace("-", "");

                string strfinal = strPhone.Replace(" ", "");

                if (string.IsNullOrEmpty(strfinal))
                {
                    return false;

                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Patient", "MaskTextBoxNotEmpty", ex.Message, ex);
                return false;
            }

        }
        #endregion Events
    }
}
