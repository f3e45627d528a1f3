/*
 * Records an inventory audit for one drug: it shows the current quantity on hand, takes a new
 * quantity and remarks, and sends them to BLL.InventoryAudit.InsertAudit with a mode code of "1"
 * (audit), "2" (edit) or "3" (delete). The caller sets the public fields openMode, DrugId,
 * AuditQty, editRecordID and InventoryType before the form loads, and Audit_Load reads them to
 * pick the inventory type and look up the stock quantity through getdrugrecord and GetDrug.
 * Keyboard movement is driven by the CtrlNames array rather than TabIndex: GetFocus builds it,
 * ChangeControlonEnter hooks Enter-key handlers, and ProcessCmdKey takes over Tab and Shift+Tab.
 * The helpers pass results through the shared Allctrls array, and the drug key travels through the
 * static DrugRecordId.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.Controls;

namespace GARLADOR
{
    public partial class Audit : Form
    {      
        /// <summary>
        /// Audit_Load and Save(string) test for exactly "Audit" or "Edit"; with any other value no
        /// drug is loaded, and SaveExit passes the value itself through as auditMode.
        /// </summary>
        public string openMode = "";
        /// <summary>
        /// Copied into txtDrug.Tag in Audit_Load, and getdrugrecord uses it as the drug key.
        /// </summary>
        public string DrugId = "";
        /// <summary>
        /// Put into the new-quantity box only when openMode is "Edit".
        /// </summary>
        public string AuditQty = "";
        /// <summary>
        /// Sent unchanged as the request's editRecordID by Save(string) and Delete; this class
        /// never assigns it.
        /// </summary>
        public string editRecordID = "";
        public string DebitRecord = "";
        /// <summary>
        /// Static, so every Audit instance shares it and it keeps its last value between forms.
        /// getdrugrecord and GetDrug set it, and it is sent to InsertAudit as DrudName.
        /// </summary>
        public static string DrugRecordId = "";
        /// <summary>
        /// Blank or "0" selects the "Select" placeholder row in Audit_Load; any other value is used
        /// as the combo's SelectedValue. Because the combo is disabled, this field alone decides
        /// the inventory type.
        /// </summary>
        public string InventoryType = "0";
        /// <summary>
        /// Set to "1" only after InsertAudit returns "Success"; SaveExit closes the form only in
        /// that case.
        /// </summary>
        string Flag = "";
        /// <summary>
        /// Holds the rx_drug row that GetDrug fetched.
        /// </summary>
        DataTable dtDrug;
        GARLADOR.BLL.InventoryAudit objAudit;
        /// <summary>
        /// Worker thread created anew by each RefreshDrug call and never joined.
        /// </summary>
        System.Threading.Thread thread_FillLoadDrug = null;

        /// <summary>
        /// Tag is set to true just before the test, so the Close branch is never taken and
        /// InitializeComponent always runs.
        /// </summary>
        public Audit()
        {
            this.Tag = true;
            if (!(bool)this.Tag)
            {
                this.Close();
            }
            else
            {
                InitializeComponent();
            }
        }

        #region Thread Calls

        /// <summary>
        /// Starts LoadDrug on a new highest-priority thread and returns at once, so the caller goes
        /// on, for example into BlankField, while LoadDrug runs.
        /// </summary>
        private void RefreshDrug()
        {
            thread_FillLoadDrug = new System.Threading.Thread(new System.Threading.ThreadStart(LoadDrug));
            thread_FillLoadDrug.Priority = System.Threading.ThreadPriority.Highest;
            thread_FillLoadDrug.Start();
        }

        /// <summary>
        /// Runs on the worker thread and assigns CtrlType in lowercase, while Audit_Load assigns
        /// "Drug". Any exception is shown in a message box and not logged.
        /// </summary>
        private void LoadDrug()
        {
            try
            {
                txtDrug.CtrlType = "drug";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       #endregion
        
        #region Customed Functions For Controls Manipulation

        /// <summary>
        /// Scratch result of Controls.Find that most helpers share and overwrite, so its content
        /// holds only until the next lookup.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Walks CtrlNames and looks each name up recursively through nested panels. Names starting
        /// with "btn", "tab" or "cmb" get no handlers. Every other control found exactly once,
        /// where its runtime type name matches one of the listed full names exactly, gets TabStop
        /// off and obj_KeyDown for the Enter key. For SearchCombo and NumGARLADORCtrl the handler
        /// goes on their inner text box. A name that is not found makes Allctrls[0] throw; the
        /// exception is logged, and the names after it get no handlers.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (String str in CtrlNames)
                {
                    Allctrls = this.Controls.Find(str, true);
                    // Substring(0, 3) needs names of at least three characters; every name in
                    // CtrlNames is longer.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        // do nothing
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        // do nothing
                    }   
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "cmb")
                    {
                       // do nothing
                    }

                    else
                    {
                        // Only a unique match is wired up; a name that matches several controls is
                        // left alone.
                        if (Allctrls.Length == 1)
                        {
                            // Plain text boxes also get upper-case input and the focus colouring
                            // handlers, so their background changes as focus enters and leaves.
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                            {
                                (Allctrls[0] as TextBox).TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                (Allctrls[0] as TextBox).CharacterCasing = CharacterCasing.Upper;
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                            {
                                (Allctrls[0] as ComboBox).TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);                                            
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                            {
                                (Allctrls[0] as MaskedTextBox).TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }                            
                            else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                            {
                                (Allctrls[0] as SearchCombo).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                (Allctrls[0] as SearchCombo).TextBox1.TabStop = false;
                                (Allctrls[0] as SearchCombo).TextBox1.CharacterCasing = CharacterCasing.Upper;
                            }
                            else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                            {
                                (Allctrls[0] as NumGARLADORCtrl).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                (Allctrls[0] as NumGARLADORCtrl).textBox1.TabStop = false;
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                            {
                                (Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                                (Allctrls[0]).TabStop = false;
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                            {
                                (Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                                (Allctrls[0]).TabStop = false;
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                            {
                                (Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                                (Allctrls[0]).TabStop = false;
                            }
                            else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                            {
                                (Allctrls[0] as GARLADOR.Date).KeyDown += new KeyEventHandler(obj_KeyDown);
                                (Allctrls[0] as GARLADOR.Date).TabStop = false;
                            }
                            else
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Looks the sender up again by its Name and lets ClsGeneral recolour it as the current
        /// control.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find((sender as Control).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Counterpart of obj_KeyDown_Enter: restores the control's normal colouring when focus
        /// leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find((sender as Control).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Does not focus the named control. It sends a synthetic Enter key for it to obj_KeyDown,
        /// which moves focus to the control after it in CtrlNames. For example,
        /// SetFocus("txtQtyInHand") ends on txtNewQtyinHand, because the hidden radio buttons
        /// between them are skipped.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    // Buttons and tabs are listed in CtrlNames even though they got no KeyDown
                    // handler; here the Enter key is simulated for them directly.
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString().Trim() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString().Trim() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString().Trim() == "System.Windows.Forms.RadioButton")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString().Trim() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // For composite controls the inner text box is the sender, so obj_KeyDown maps
                    // it back to the parent's name.
                    obj_KeyDown((Allctrls[0] as GARLADOR.Controls.SearchCombo).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown((Allctrls[0] as GARLADOR.Controls.NumGARLADORCtrl).textBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString().Trim() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString().Trim() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }

                if (Allctrls[0].GetType().ToString().Trim() == "GARLADOR.Date")
                {
                    obj_KeyDown((Allctrls[0] as GARLADOR.Date), new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Patient", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Intercepts key-down messages (WM_KEYDOWN 0x100 and WM_SYSKEYDOWN 0x104) so that Tab and
        /// Shift+Tab follow CtrlNames. Returning true consumes the key; when the active control is
        /// not in the list, the default handling runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int currentIndex = 0, previous = 0;
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // keyData.ToString() of Shift plus Tab gives "Tab, Shift"; the plain Tab test
                // further down needs an exact "Tab", so other modifiers fall through to the base
                // handling.
                if (keyData.ToString().Trim().Equals("Tab, Shift"))
                {
                    currentIndex = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (this.ActiveControl != null && str.Equals(this.ActiveControl.Name))
                        {
                            // previous is one less than the control to focus, because SetFocus
                            // lands on the control after the one it is given. -1 means the target
                            // is the first control and -2 means moving back wraps to the last.
                            previous = findPreviouscontrolIndex(currentIndex);
                            if (previous == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (previous > -2)
                            {
                                SetFocus(CtrlNames[previous]);
                            }
                            else
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        currentIndex += 1;
                    }
                }
                else if (keyData.ToString().Trim().Equals("Tab"))
                {
                    currentIndex = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (this.ActiveControl != null && str.Equals(this.ActiveControl.Name))
                        {
                            if (currentIndex == CtrlNames.Length - 1)
                            {
                                // From the last name, currentIndex - (Length - 1) is 0. For
                                // example, with 10 names, index 9 wraps to CtrlNames[0],
                                // txtUserName.
                                ClsGeneral.setctrlfocus(this.Controls.Find(str, true)[0], this.Controls.Find(CtrlNames[currentIndex - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // SetFocus on the current name moves to the next enabled, visible
                                // name.
                                SetFocus(CtrlNames[currentIndex]);
                                return true;
                            }
                        }
                        currentIndex += 1;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Searches back from currentIndex for the nearest visible, enabled control and returns
        /// that control's index minus one, to suit SetFocus. Hidden or disabled controls cause a
        /// recursive step back. Reaching index 0 returns -2, which ProcessCmdKey treats as a wrap
        /// to the last control. For example, from txtNewQtyinHand (5), with rdbNo (4) and rdbYes
        /// (3) hidden, it returns 1, and SetFocus("txtDrug") focuses txtQtyInHand.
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
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // When the entry is a TabPage, its TabControl is switched back one page
                        // before the search goes on, so the earlier page's controls become
                        // visible.
                        if (((Allctrls[0] as TabPage).Parent as TabControl).SelectedIndex > 0)
                        {
                            ((Allctrls[0] as TabPage).Parent as TabControl).SelectedIndex = ((Allctrls[0] as TabPage).Parent as TabControl).SelectedIndex - 1;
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
        /// Forces the sender's text to upper case and puts the caret at the end, so typing goes on
        /// after the changed text. The NumGARLADORCtrl branch acts on Allctrls[0] rather than on
        /// the sender.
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
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next entry if it is visible and enabled.
        /// If that entry is hidden or disabled, CurrentCtrl becomes that entry's name and the
        /// foreach carries on, so the next iteration matches it and looks one further. For example,
        /// from txtQtyInHand the hidden rdbYes and rdbNo are passed over and txtNewQtyinHand gets
        /// focus. The last name returns without moving.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int currentIndex = 0, Nextindex = 0;
                foreach (String str in CtrlNames)
                {
                    if (str == CurrentCtrl)
                    {
                        Nextindex = currentIndex + 1;
                        if (!(CtrlNames.Length > Nextindex))
                        {
                            return;
                        }
                        Allctrls = this.Controls.Find(CtrlNames[Nextindex], true);
                        // An entry whose name contains "tb" is never focused; the foreach simply
                        // moves on.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        while (true)
                        {
                            Nextindex++;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    ClsGeneral.setctrlfocus(this.Controls.Find(str, true)[0], Allctrls[0]);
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
                    currentIndex++;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion  

        #region To Move to Next Control on Enter Key Press

        /// <summary>
        /// Composite controls are focused through their inner text box so that the caret lands in
        /// an editable field; other controls get Focus and Select directly.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            if (ctrl.GetType().ToString().Equals("System.Windows.Forms.TextBox"))
            {
                (ctrl as TextBox).Focus();
                (ctrl as TextBox).Select();
            }
            else if (ctrl.GetType().ToString().Equals("System.Windows.Forms.MaskedTextBox"))
            {
                (ctrl as MaskedTextBox).Focus();
                (ctrl as MaskedTextBox).Select();
            }
            else if (ctrl.GetType().ToString().Equals("GARLADOR.Controls.SearchCombo"))
            {
                (ctrl as SearchCombo).TextBox1.Focus();
                (ctrl as SearchCombo).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString().Equals("GARLADOR.Controls.NumGARLADORCtrl"))
            {
                (ctrl as NumGARLADORCtrl).textBox1.Focus();
                (ctrl as NumGARLADORCtrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }
        #endregion

        #region Customed Functions For Controls Events
        /// <summary>
        /// Only the Enter key is handled; it acts like Tab and moves along CtrlNames.
        /// </summary>
        private void obj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl((sender as AutoCompleteTextBox).Parent.Name);
                    }
                    // Keys from the inner text box of a NumGARLADORCtrl or SearchCombo are mapped
                    // to the parent's name, since only the parent appears in CtrlNames.
                    if ((sender as Control).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl((sender as Control).Parent.Name);
                    }
                    else if ((sender as Control).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // SetCtr is the drop-down result grid (dgvSearchDrug here); while it is
                        // visible, Enter does not move focus.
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
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Navigation order used by Enter, Tab and Shift+Tab. cmbInventoryType is not in it, so
        /// those keys never land on the combo.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// Builds the navigation list and wires handlers. MandatioryCtlName is assigned outside the
        /// try, so it is set even if the wiring failed.
        /// </summary>
        void GetFocus()
        {
            try
            {
                CtrlNames = new string[] { "txtUserName", "txtDrug", "txtQtyInHand", "rdbYes",
			"rdbNo", "txtNewQtyinHand", "txtRemarks", "btnSaveExit", "btnDelete", "btnCancel" };

                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("VendorFile", "GetFocus", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            ClsGeneral.MandatioryCtlName = "txtNewQtyinHand";
        }


        /// <summary>
        /// Order matters: the combo must be filled before an inventory type is selected, and the
        /// navigation handlers are wired before any focus call.
        /// </summary>
        private void Audit_Load(object sender, EventArgs e)
        {
            txtDrug.CtrlType = "Drug";

            txtUserName.Text = GlobalData.GlobalVariables.UserId;
            GetFocus();
            txtNewQtyinHand.SetDecimalPoint(2, 999999);
            txtNewQtyinHand.textBox1.Width = 213;

            fillInventoryType();
            // Index 0 is the "Select" placeholder that fillInventoryType inserts, and validate
            // rejects it.
            if (InventoryType.Trim() == "" || InventoryType.Trim() == "0")
            {
                cmbInventoryType.SelectedIndex = 0;
            }
            else
            {
                cmbInventoryType.SelectedValue = InventoryType.Trim();
            }

            // In audit mode the Delete button is disabled through both Enabled and the ClsGeneral
            // styling, because there is no existing record to delete.
            if (openMode == "Audit")
            {
                btnDelete.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnDelete }, false);
                txtDrug.Tag = DrugId;
                getdrugrecord();
            }
            else if (openMode == "Edit")
            {
                // Edit mode reuses the same button; only its caption changes, and SaveExit still
                // runs, with auditMode "2".
                btnSaveExit.Text = "Edit";
                txtNewQtyinHand.textBox1.Text = AuditQty;
                txtDrug.Tag = DrugId;
                getdrugrecord();
            }

            txtNewQtyinHand.textBox1.Focus();
            txtNewQtyinHand.textBox1.Select();
        }

        /// <summary>
        /// Reads the drug key from txtDrug.Tag, stores it in DrugRecordId and fills txtQtyInHand.
        /// When InventoryType is not blank it reads rx_drugqty first. If there is no row,
        /// InventoryTypeCount is below 1, the query throws, or InventoryType is blank, it falls
        /// back to GetDrug and rx_drug. An empty Tag only moves focus to the new-quantity box.
        /// </summary>
        private void getdrugrecord()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtDrug.Tag.ToString()))
                {
                    DrugRecordId = txtDrug.Tag.ToString().Trim();

                    if (InventoryType.Trim() != "")
                    {
                        try
                        {
                            // Single quotes in the key are doubled so that the value stays inside
                            // the SQL string literal.
                            DataTable dt = BLL.DB.GetData("select * from rx_drugqty where DrugID='" + txtDrug.Tag.ToString().Trim().Replace("'", "''") + "'");
                            if (dt.Rows.Count > 0)
                            {
                                if (GlobalData.GlobalVariables.InventoryTypeCount == 1)
                                {
                                    // With a single inventory type, the quantity is taken from the
                                    // third column (index 2) of the first row.
                                    txtQtyInHand.Text = dt.Rows[0][2].ToString().Trim();
                                }
                                else if (GlobalData.GlobalVariables.InventoryTypeCount > 1)
                                {
                                    string cmbval = cmbInventoryType.SelectedValue.ToString().Trim();
                                    foreach (DataColumn dc in dt.Columns)
                                    {
                                        // The lower-cased column name with "inv_" removed must
                                        // equal the combo's value; for example, column "Inv_3"
                                        // matches value "3". If no column matches, txtQtyInHand
                                        // keeps its previous text.
                                        if (dc.ColumnName.ToLower().Replace("inv_", "").Trim() == cmbval)
                                        {
                                            txtQtyInHand.Text = dt.Rows[0][dc.ColumnName.ToString().Trim()].ToString().Trim();
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    GetDrug();
                                }
                            }
                            else
                            {
                                GetDrug();
                            }
                        }
                        catch
                        {
                            GetDrug();
                        }
                    }
                    else
                    {
                        GetDrug();
                    }
                }
                else
                {
                    txtNewQtyinHand.textBox1.Focus();
                    txtNewQtyinHand.textBox1.SelectAll();
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.RegularInvMgmt", "getdrugrecord", ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears txtQtyInHand before the lookup, so a drug id with no rx_drug row leaves it empty
        /// and validate then rejects the save. On a match it resets DrugRecordId to the row's
        /// Recordid.
        /// </summary>
        private void GetDrug()
        {
            if (!string.IsNullOrEmpty(txtDrug.Tag.ToString()))
            {
                dtDrug = GARLADOR.BLL.DB.GetData("select Recordid,Qty_In_Hand from rx_drug where recordid = '" + txtDrug.Tag.ToString().Replace("'", "''") + "'");
                txtQtyInHand.Text = "";
                if (dtDrug.Rows.Count > 0)
                {
                    DrugRecordId = "";
                    txtQtyInHand.Text = dtDrug.Rows[0]["Qty_In_Hand"].ToString();
                    DrugRecordId = dtDrug.Rows[0]["Recordid"].ToString();
                    txtNewQtyinHand.textBox1.Focus();
                    txtNewQtyinHand.textBox1.SelectAll();
                }
            }
            else
            {
                txtNewQtyinHand.textBox1.Focus();
                txtNewQtyinHand.textBox1.SelectAll();
            }
        }
        #region Functions For Enable Disable Menus And Toolbar Buttons

        /// <summary>
        /// Called after a successful save or delete; it resets the drug, both quantities and the
        /// remarks, but leaves the inventory type and DrugRecordId as they were.
        /// </summary>
        private void BlankField()
        {
            txtDrug.TextBox1.Focus();
            txtDrug.TextBox1.SelectAll();
            txtDrug.TextBox1.Text = "";
            txtDrug.Tag = "";
            txtNewQtyinHand.textBox1.Text = "";
            txtQtyInHand.Text = "";
            txtRemarks.Text = "";
        }
        #endregion

        /// <summary>
        /// Binds the inventory types, highest RecordID first, with a placeholder row (RecordID "0",
        /// text "Select") at index 0. For example, ids 3, 2, 1 become Select, 3, 2, 1.
        /// AcceptChanges commits the inserted row so it is not left pending as an added row.
        /// </summary>
        public void fillInventoryType()
        {
            try
            {
                DataTable dtgrline = null;
                dtgrline = new DataTable();

                dtgrline = GARLADOR.BLL.DB.GetData("select RecordID,InvType from rx_inventorytype  order by recordid desc");

                if (dtgrline != null)
                {
                    DataRow oDataRow = dtgrline.NewRow();
                    dtgrline.Rows.InsertAt(oDataRow, 0);
                    dtgrline.Rows[0]["RecordID"] = "0";
                    dtgrline.Rows[0]["InvType"] = "Select";
                    dtgrline.AcceptChanges();
                    cmbInventoryType.DataSource = dtgrline;
                    cmbInventoryType.DisplayMember = "InvType";
                    cmbInventoryType.ValueMember = "RecordID";
                    cmbInventoryType.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.InventoryUpdate", "fillInventoryType", ex.Message, ex);
            }
        }

        /// <summary>
        /// "Yes" copies the current quantity into the new quantity; "No" clears it and puts focus
        /// there for manual entry.
        /// </summary>
        private void VerifyQtyInHand()
        {
            if (rdbYes.Checked)
            {
                txtNewQtyinHand.textBox1.Text = txtQtyInHand.Text;
            }
            else if (rdbNo.Checked)
            {
                txtNewQtyinHand.textBox1.Text = "";
                txtNewQtyinHand.textBox1.Focus();
            }
        }
        /// <summary>
        /// Esc also reaches this handler, because the button is the form's CancelButton.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Looks the quantity up again whenever focus leaves the drug search, using whatever key is
        /// in txtDrug.Tag at that moment.
        /// </summary>
        private void txtDrug_Leave(object sender, EventArgs e)
        {
            getdrugrecord();
        }

        private void rdbYes_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdbNo_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks in order, stops at the first failure, shows a message and focuses the field at
        /// fault: user name, drug text, drug key in Tag, current quantity, new quantity, then a
        /// non-placeholder inventory type. It does not check that the quantities are numeric;
        /// Convert.ToDecimal in the save methods throws on bad text, and that exception is shown
        /// there. Any exception inside this method returns false without a message.
        /// </summary>
        private bool validate()
        {
            try
            {
                if (string.IsNullOrEmpty(txtUserName.Text.Trim()))
                {
                    Validation.v.MsgBox("Invaild username");
                    txtUserName.Focus();
                    txtUserName.SelectAll();
                    return false;
                }
                if (string.IsNullOrEmpty(txtDrug.TextBox1.Text.Trim()))
                {
                    Validation.v.MsgBox("Invaild drug");
                    txtDrug.TextBox1.Focus();
                    txtDrug.TextBox1.SelectAll();
                    return false;
                }
                if (string.IsNullOrEmpty(txtDrug.Tag.ToString().Trim()))
                {
                    Validation.v.MsgBox("Invaild drug");
                    txtDrug.TextBox1.Focus();
                    txtDrug.TextBox1.SelectAll();
                    return false;
                }
                if (string.IsNullOrEmpty(txtQtyInHand.Text.Trim()))
                {
                    Validation.v.MsgBox("Invaild qty in hand");
                    txtQtyInHand.Focus();
                    txtQtyInHand.SelectAll();
                    return false;
                }
                if (string.IsNullOrEmpty(txtNewQtyinHand.textBox1.Text.Trim()))
                {
                    Validation.v.MsgBox("Invaild new qty in hand");
                    txtNewQtyinHand.textBox1.Focus();
                    txtNewQtyinHand.textBox1.SelectAll();
                    return false;
                }
                if (cmbInventoryType.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invaild inventory type..!!");
                    cmbInventoryType.Focus();
                    cmbInventoryType.SelectAll();
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same flow as Save(string), except that auditMode, editRecordID and InventoryType are
        /// left unset on the request.
        /// </summary>
        private void Save()
        {
            try
            {
                if (validate())
                {
                    objAudit = new GARLADOR.BLL.InventoryAudit();
                    objAudit.UserName = txtUserName.Text.Trim();
                    objAudit.UserId = GlobalData.GlobalVariables.UserRID;
                    objAudit.DrudName = DrugRecordId;
                    objAudit.QtyinHand = Convert.ToDecimal(txtQtyInHand.Text.Trim());
                    objAudit.NewQtyInHand = Convert.ToDecimal(txtNewQtyinHand.textBox1.Text.Trim());
                    objAudit.Remarks = txtRemarks.Text.Trim();

                    // The request object is passed to its own InsertAudit method; only the exact
                    // string "Success" counts as success, and any other text is shown to the user
                    // as it is.
                    string rslt = objAudit.InsertAudit(objAudit);
                    Flag = "";
                    if (rslt == "Success")
                    {
                        Validation.v.MsgBox("Qty in hand saved Successfully.");
                        Flag = "1";
                        RefreshDrug();
                        BlankField();
                    }
                    else
                    {
                        Validation.v.MsgBox(rslt);
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void editdata()
        {

        }

        /// <summary>
        /// Saves using openMode and closes only if Flag shows success; on failure the form stays
        /// open with the entered values.
        /// </summary>
        private void SaveExit()
        {
            Save(openMode);
            if (Flag == "1")
            {
                Close();
            }
        }

        /// <summary>
        /// The mode argument is replaced with "1" for Audit and "2" for Edit; for any other
        /// openMode the argument passes through unchanged, so an empty openMode sends "".
        /// </summary>
        private void Save(string mode)
        {
            try
            {
                if (openMode == "Audit")
                {
                    mode = "1";
                }
                else if (openMode == "Edit")
                {
                    mode = "2";
                }

                if (validate())
                {
                    objAudit = new GARLADOR.BLL.InventoryAudit();
                    objAudit.auditMode = mode;
                    objAudit.UserName = txtUserName.Text.Trim();
                    objAudit.UserId = GlobalData.GlobalVariables.UserRID;
                    objAudit.DrudName = DrugRecordId;
                    objAudit.QtyinHand = Convert.ToDecimal(txtQtyInHand.Text.Trim());
                    objAudit.NewQtyInHand = Convert.ToDecimal(txtNewQtyinHand.textBox1.Text.Trim());
                    objAudit.Remarks = txtRemarks.Text.Trim();
                    objAudit.editRecordID = editRecordID;
                    // Sends the selected RecordID as text, for example "3". Validate has already
                    // ruled out the "0" placeholder.
                    objAudit.InventoryType = cmbInventoryType.SelectedValue.ToString().Trim();

                    string rslt = objAudit.InsertAudit(objAudit);
                    // Flag is cleared before the result is checked, so an earlier success cannot
                    // make SaveExit close the form after a failed call.
                    Flag = "";
                    if (rslt == "Success")
                    {
                        Validation.v.MsgBox("Qty in hand saved Successfully.");
                        Flag = "1";
                        RefreshDrug();
                        BlankField();
                    }
                    else
                    {
                        Validation.v.MsgBox(rslt);
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnSaveExit_Click(object sender, EventArgs e)
        {
            SaveExit();
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling so that tabbing to a button highlights it
        /// the same way.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect(sender as Button);
        }

        /// <summary>
        /// Restores the button's look from its current Enabled state, so a disabled Delete keeps
        /// its disabled styling after the pointer leaves it.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { sender as Button }, (sender as Button).Enabled);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletes only after the user confirms in a Yes/No warning dialog.
            if (Validation.v.MsgBoxWarningYesNo(" Are you sure you want to delete this record ?") == DialogResult.Yes)
            {
                Delete();
            }
        }

        /// <summary>
        /// Sends auditMode "3" with the same fields as a save, but without validate and without
        /// InventoryType. An empty quantity box makes Convert.ToDecimal throw, and the message is
        /// shown. On success the form closes at once.
        /// </summary>
        private void Delete()
        {
            try
            {
                objAudit = new GARLADOR.BLL.InventoryAudit();
                objAudit.auditMode = "3";
                objAudit.UserName = txtUserName.Text.Trim();
                objAudit.UserId = GlobalData.GlobalVariables.UserRID;
                objAudit.DrudName = DrugRecordId;
                objAudit.QtyinHand = Convert.ToDecimal(txtQtyInHand.Text.Trim());
                objAudit.NewQtyInHand = Convert.ToDecimal(txtNewQtyinHand.textBox1.Text.Trim());
                objAudit.Remarks = txtRemarks.Text.Trim();
                objAudit.editRecordID = editRecordID;

                string rslt = objAudit.InsertAudit(objAudit);
                Flag = "";
                if (rslt == "Success")
                {
                    Validation.v.MsgBox("Qty in hand deleted Successfully.");
                    Flag = "1";
                    RefreshDrug();
                    BlankField();
                    this.Close();
                }
                else
                {
                    Validation.v.MsgBox(rslt);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
    }
}
