/*
 * Records an opening-balance entry for a patient's charge account. The constructor first checks
 * the user's rights and builds the UI only if they pass. The user picks a patient through a
 * SearchCombo, enters a remark and an amount, and chooses DEBIT or CREDIT. The save then validates
 * the input and inserts one RX_ChargeAccTransaction row, with the amount on the chosen side and
 * zero on the other. Keyboard movement follows the ordered CtrlNames array that Load sets:
 * ChangeControlonEnter attaches obj_KeyDown so Return advances through GetFocusOnNextControl, and
 * ProcessCmdKey routes Tab and Shift+Tab through the same list by faking Return presses via
 * SetFocus.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using GARLADOR;
using GARLADOR.Controls;
using System.Data.SqlClient;


namespace BelmeRix
{
    public class ChargeAccOpeningBal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Result of the most recent Controls.Find call, shared by the navigation helpers and the
        /// Enter/Leave handlers, so its contents are only meaningful right after the call that
        /// filled it.
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Focus order for Return, Tab and Shift+Tab, assigned in EnterChange during Load; it stays
        /// null until then, so the navigation code depends on Load having run.
        /// </summary>
        private string[] CtrlNames;
  
        #region ControlEvents


        #region Methods
        /// <summary>
        /// Rights string from GetUserRights; only FullAccess or ReadOnly let the form build its
        /// controls.
        /// </summary>
        public string Flag="";
        /// <summary>
        /// Filled on every save: one side gets the entered amount and the other "0.00", so values
        /// never carry over from a previous save.
        /// </summary>
        private string AmtDebit = "";
        private string AmtCredit = "";
        /// <summary>
        /// Holds the chargeaccount lookup for the selected patient during btnSave_Click.
        /// </summary>
        DataTable DT;
        /// <summary>
        /// The rights check runs before InitializeComponent, so a refused form has no child
        /// controls and Tag holds false; callers can read Tag as a bool before showing the form.
        /// </summary>
        public ChargeAccOpeningBal()
        {
           Tag=CheckUserRights();
           if(!(bool)Tag)
           {
               this.Close();
           }
           else
           {
              
            InitializeComponent();

            // Set Focus to Control
            txtPatienName.Focus();
            // Overrides the designer's "Patient" CtrlType because it runs after
            // InitializeComponent.
            txtPatienName.CtrlType = "ChargeAccount";
            // Stretches the inner box to the SearchCombo's full width; Load repeats this.
            txtPatienName.TextBox1.Width = txtPatienName.Width;
           }

        }
    
        /// <summary>
        /// Returns true only for FullAccess or ReadOnly; any other string shows a message and
        /// returns false, and an exception is shown, logged and also gives false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                
                Flag = GARLADOR.ClsGeneral.GetUserRights("250");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        /// <summary>
        /// For each name in CtrlNames, finds the control anywhere in the form tree and clears
        /// TabStop. It attaches obj_KeyDown so Return advances focus, and adds highlight handlers
        /// on Enter/Leave for plain TextBox, ComboBox and MaskedTextBox. Names starting with btn or
        /// tab get nothing, so buttons keep their normal key behaviour.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                Control[] ctrls;
                foreach (string s in this.CtrlNames)
                {
                    // Find searches recursively; a name missing from the form yields an empty
                    // array, ctrls[0] then throws, and the catch reports it.
                    ctrls = this.Controls.Find(s, true);
                    
                    // The prefix test needs names of at least three characters, since Substring
                    // throws on shorter ones.
                    if (ctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                    }
                    else if (ctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                    }
                    else if (ctrls.Length == 1)
                    {                  
                        // Matching is on the exact runtime type name, so a subclass of any of
                        // these controls matches no branch and gets no handlers.
                        if (ctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {                         
                            ctrls[0].TabStop = false;
                            ctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            ((TextBox)ctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            ctrls[0].Enter += new EventHandler(this.obj_KeyDown_Enter);
                            ctrls[0].Leave += new EventHandler(this.obj_KeyDown_Leave);
                        }
                        else if (ctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            ctrls[0].TabStop = false;
                            ctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            ctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (ctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            ctrls[0].TabStop = false;
                            ctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            ctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (ctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((SearchCombo)ctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((SearchCombo)ctrls[0]).TextBox1.TabStop = false;
                            ((SearchCombo)ctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (ctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((NumGARLADORCtrl)ctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((NumGARLADORCtrl)ctrls[0]).textBox1.TabStop = false;
                        }
                        else if (ctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            ctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ctrls[0].TabStop = false;
                        }
                        else if (ctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            ctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            ctrls[0].TabStop = false;
                        }
                        else if (ctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((GARLADOR.Date)ctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Date)ctrls[0]).TabStop = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientPayment", "ChangeControlonEnter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Re-finds the sender by name and gives the first control found with that name the
        /// current-control colour.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Counterpart of obj_KeyDown_Enter: restores the normal colour on the first control found
        /// with the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }


        /// <summary>
        /// Never focuses anything itself. For each recognised type it fakes a Return press, so
        /// obj_KeyDown moves focus to the entry after str in CtrlNames. SearchCombo and
        /// NumGARLADORCtrl pass their inner box, so obj_KeyDown sees the wrapper as Parent and
        /// advances from the wrapper's name.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {

                Allctrls = this.Controls.Find(str, true);

                // The btn and tab prefix checks run before the type checks, so a button also gets
                // a synthetic Return rather than a click.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }

                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }

                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((Date)Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientPayment", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        //Method to manage enter key as TAB key
       
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Intercepts Tab and Shift+Tab so they follow CtrlNames rather than the designer
            // TabIndex values. keyData.ToString() gives "Tab" or "Tab, Shift", which is why the
            // string comparison works; other modifier combinations reach the base class.
            int i = 0, newindex = 0;

            if ((msg.Msg == 0x100) || (msg.Msg == 0x104)) // WM_KEYDOWN || WM_SYSKEYDOWN
            {
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string s in this.CtrlNames)
                    {
                        if (this.ActiveControl != null)
                        {
                            if (s.Equals(this.ActiveControl.Name))
                            {

                                // The result is two below the target, because SetFocus advances
                                // one step. Example: active cmbBalType (index 3) with txtopningbal
                                // usable gives 1, and SetFocus("txtRemark") fakes Return there,
                                // landing on txtopningbal.
                                newindex = findPreviouscontrolIndex(i);

                                // -1 means the target is index 0, which is focused directly; -2 or
                                // lower means the walk ran off the start, so focus wraps to the
                                // last entry.
                                if (newindex == -1)
                                {
                                    GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);

                                }
                                else if (newindex > -2)
                                {
                                    SetFocus(CtrlNames[newindex]);

                                }
                                else
                                {
                                    GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                                }


                                // Returning true consumes the key so the base class does not also
                                // move focus.
                                return true;
                            }
                        }
                        i++;
                    }
                }



                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string s in this.CtrlNames)
                    {
                        if (this.ActiveControl != null)
                        {
                            if (s.Equals(this.ActiveControl.Name))
                            {
                                // On the last entry, i - (Length - 1) is 0, so focus wraps to the
                                // first name.
                                if (i == CtrlNames.Length - 1)
                                {
                                    GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                    return true;
                                }
                                else
                               {
                                    // Passing the current index is intended: SetFocus fakes Return
                                    // here and obj_KeyDown steps to the next entry. For example,
                                    // Tab on txtopningbal (index 2) lands on cmbBalType.
                                    SetFocus(CtrlNames[i]);
                                    return true;
                                }
                            }
                        }
                        i++;
                    }
                    // Tab is consumed even when the active control is not in CtrlNames, whereas an
                    // unmatched Shift+Tab falls through to the base handling.
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks backwards past hidden or disabled entries and past TabPage entries, stepping the
        /// owning TabControl back a page when it can. It returns currentIndex - 2 at the point
        /// where the previous entry is usable, and -2 when the walk reaches index 0.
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
                        // The page moves back only if the TabControl is not already on its first
                        // page.
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;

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
        /// Upper-cases the sender's text and puts the caret at the end so typing continues after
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
                GARLADOR.BLL.Errorlog.WriteError("PatientPayment", "obj_TextChanged", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the entry after it when that entry is visible
        /// and enabled. If it is hidden or disabled, CurrentCtrl becomes that entry's name, so the
        /// next foreach iteration matches it and tries the one after.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {


                int ictr = 0, counterpos = 0;
                foreach (string s in this.CtrlNames)
                {
                    if (s == CurrentCtrl)
                    {
                        counterpos = ictr + 1;

                        // At the end of the list nothing is focused; wrapping happens only in
                        // ProcessCmdKey.
                        if (this.CtrlNames.Length > counterpos)
                        {
                            Allctrls = this.Controls.Find(this.CtrlNames[counterpos], true);

                            if (Allctrls[0].Name.Contains("tb"))
                            {
                                continue;
                            }

                            while (true)
                            {
                                counterpos++;
                                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                {
                                    if (Allctrls.Length == 1)
                                    {
                                        GARLADOR.ClsGeneral.setctrlfocus(Allctrls[0]);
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
                        else
                        {
                            return;
                        }
                    }
                    ictr++;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PatientPayment", "GetFocusOnNextControl", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Acts only on Return. For inner boxes of NumGARLADORCtrl and SearchCombo the wrapper's
        /// name is the position in CtrlNames, because only wrapper names are listed there.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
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
                        // A SearchCombo advances only while its result grid (SetCtr) is hidden, so
                        // Return while the grid shows stays with the search control.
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
                GARLADOR.BLL.Errorlog.WriteError("PatientPayment", "obj_KeyDown", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }


        }
        /// <summary>
        /// The array order is the keyboard order for Return, Tab and Shift+Tab. Each name must
        /// exist on the form and be at least three characters long, or the navigation helpers
        /// throw. A new field must be inserted here at its place in the order.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                this.CtrlNames = new string[] { "txtPatienName", "txtRemark", "txtopningbal", "cmbBalType", "btnSave", "btnClose" };

                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccOpeningBal", "EnterChange", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);

            }
        }

        #endregion
        
        #endregion


        #region WindowsFormDesigner


        /// <summary>
        /// btnSave_Click parses this control's Tag as the patient id, and blank resets Tag to an
        /// empty string so a stale id does not survive a reset.
        /// </summary>
        private GARLADOR.Controls.SearchCombo txtPatienName;
        private System.Windows.Forms.Label lblLastName;
        /// <summary>
        /// Hidden result grid set as the SearchCombo's SetCtr; obj_KeyDown checks its Visible flag
        /// before leaving the patient field.
        /// </summary>
        private System.Windows.Forms.DataGridView DGVsearchDrug;
        /// <summary>
        /// Index 0 is DEBIT and 1 is CREDIT. The save reads SelectedIndex, not the item text, so
        /// the trailing tab in the DEBIT item does not affect it.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbBalType;
        private System.Windows.Forms.Button btnSave;
        /// <summary>
        /// Amount entry; the save reads its inner textBox1 text and passes it unchanged into the
        /// insert.
        /// </summary>
        public GARLADOR.Controls.NumGARLADORCtrl txtopningbal;
        private System.Windows.Forms.Label lblOpeningBal;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panel1;
        private TextBox txtRemark;
        private Label label1;
        private Label label2;
        

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TabIndex values set below do not decide navigation, since ProcessCmdKey intercepts Tab
        /// and uses CtrlNames instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLastName = new System.Windows.Forms.Label();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.cmbBalType = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblOpeningBal = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPatienName = new GARLADOR.Controls.SearchCombo();
            this.txtopningbal = new GARLADOR.Controls.NumGARLADORCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(35, 65);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(71, 13);
            this.lblLastName.TabIndex = 94;
            this.lblLastName.Text = "Patient Name";
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.Location = new System.Drawing.Point(26, 170);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(445, 144);
            this.DGVsearchDrug.TabIndex = 564268;
            this.DGVsearchDrug.Visible = false;
            // 
            // cmbBalType
            // 
            this.cmbBalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBalType.FormattingEnabled = true;
            this.cmbBalType.ItemHeight = 13;
            this.cmbBalType.Items.AddRange(new object[] {
            "DEBIT\t",
            "CREDIT"});
            this.cmbBalType.Location = new System.Drawing.Point(211, 137);
            this.cmbBalType.Name = "cmbBalType";
            this.cmbBalType.Size = new System.Drawing.Size(89, 21);
            this.cmbBalType.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(113, 179);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 27);
            this.btnSave.TabIndex = 42;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Leave += new System.EventHandler(this.button1_Leave);
            this.btnSave.Enter += new System.EventHandler(this.button1_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.button1_MouseEnter);
            // 
            // lblOpeningBal
            // 
            this.lblOpeningBal.AutoSize = true;
            this.lblOpeningBal.Location = new System.Drawing.Point(58, 140);
            this.lblOpeningBal.Name = "lblOpeningBal";
            this.lblOpeningBal.Size = new System.Drawing.Size(43, 13);
            this.lblOpeningBal.TabIndex = 564273;
            this.lblOpeningBal.Text = "Amount";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(211, 179);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 533434434;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.button1_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.button1_Click);
            this.btnClose.Leave += new System.EventHandler(this.button1_Leave);
            this.btnClose.Enter += new System.EventHandler(this.button1_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.button1_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DGVsearchDrug);
            this.panel1.Controls.Add(this.txtRemark);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtPatienName);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.lblLastName);
            this.panel1.Controls.Add(this.lblOpeningBal);
            this.panel1.Controls.Add(this.cmbBalType);
            this.panel1.Controls.Add(this.txtopningbal);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Location = new System.Drawing.Point(12, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(524, 252);
            this.panel1.TabIndex = 564275;
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Location = new System.Drawing.Point(113, 104);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(217, 20);
            this.txtRemark.TabIndex = 767564943;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(60, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 767564942;
            this.label1.Text = "Remark";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(32, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(271, 20);
            this.label2.TabIndex = 767564941;
            this.label2.Text = "Charge Account Balance Adjustment";
            // 
            // txtPatienName
            // 
            this.txtPatienName.AllowThreading = 0;
            this.txtPatienName.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.txtPatienName.BackColor = System.Drawing.Color.Transparent;
            this.txtPatienName.CtrlType = "Patient";
            this.txtPatienName.DatabaseName = "";
            this.txtPatienName.DisplayMember = "PName";
            this.txtPatienName.HidenMember = "RecordID,ChargeAccount";
            this.txtPatienName.LoadProfileData = false;
            this.txtPatienName.Location = new System.Drawing.Point(114, 62);
            this.txtPatienName.Name = "txtPatienName";
            this.txtPatienName.Password = "";
            this.txtPatienName.QueryName = "";
            this.txtPatienName.SearchingMember = "";
            this.txtPatienName.ServerName = "";
            this.txtPatienName.SetCtr = this.DGVsearchDrug;
            this.txtPatienName.Size = new System.Drawing.Size(217, 21);
            this.txtPatienName.TabIndex = 134344;
            this.txtPatienName.Tag = "";
            this.txtPatienName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatienName.TotalRowAllowed = 10;
            this.txtPatienName.UserId = "";
            this.txtPatienName.ValueMember = "RecordID";
            this.txtPatienName.x = 0;
            this.txtPatienName.XMLFieldDisplay = "";
            this.txtPatienName.XmlFilePath = "";
            this.txtPatienName.y = 0;
            // 
            // txtopningbal
            // 
            this.txtopningbal.BackColor = System.Drawing.Color.Transparent;
            this.txtopningbal.IsValidateFired = false;
            this.txtopningbal.Location = new System.Drawing.Point(113, 138);
            this.txtopningbal.MinValue = ((long)(0));
            this.txtopningbal.Name = "txtopningbal";
            this.txtopningbal.Size = new System.Drawing.Size(71, 26);
            this.txtopningbal.TabIndex = 23434;
            // 
            // ChargeAccOpeningBal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 519);
            this.Controls.Add(this.panel1);
            this.Name = "ChargeAccOpeningBal";
            this.Text = "ChargeAccOpeningBal";
            this.Load += new System.EventHandler(this.ChargeAccOpeningBal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// EnterChange must run here before any key handling, because CtrlNames stays null until it
        /// does. blank then puts the form into its empty start state.
        /// </summary>
        private void ChargeAccOpeningBal_Load(object sender, EventArgs e)
        {
            EnterChange();
            this.txtopningbal.textBox1.Width = this.txtopningbal.Width;
            this.txtPatienName.TextBox1.Width = txtPatienName.Width;
            blank();
        }

        /// <summary>
        /// Resets to DEBIT, amount "0.00", empty remark, empty patient text and Tag, then focuses
        /// the patient box; "0.00" is also the value the save rejects as no amount.
        /// </summary>
        private void blank()
        {
            this.cmbBalType.SelectedIndex = 0;
            this.txtopningbal.textBox1.Text = "0.00";
            this.txtRemark.Text = "";
            this.txtPatienName.TextBox1.Text = "";
            this.txtPatienName.Tag = "";
            this.txtPatienName.TextBox1.Focus();
            this.txtPatienName.TextBox1.Select();
        }

        /// <summary>
        /// Validation runs in a fixed order and stops at the first failure, focusing that field:
        /// patient text, remark, patient id in Tag, charge-account flag, amount, then balance type.
        /// Only after all of these pass is one Opening Bal row inserted and the form cleared.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                long patientId;
                if (txtPatienName.TextBox1.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Patient");
                    txtPatienName.TextBox1.Focus();
                    txtPatienName.TextBox1.Select();
                    return;

                }
                if (txtRemark.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Please Fill Remark.");
                    txtRemark.Focus();
                    txtRemark.Select();
                    return;

                }
                // The query on the next line is built from the parsed long, not from the raw Tag
                // text.
                if (txtPatienName.Tag == null || txtPatienName.Tag.ToString() == "" || !long.TryParse(txtPatienName.Tag.ToString(), out patientId))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Patient");
                    txtPatienName.TextBox1.Focus();
                    txtPatienName.TextBox1.Select();
                    return;

                }
                // isnull turns a NULL chargeaccount into '0', so both a NULL and a '0' value fail
                // the check below.
                DT= GARLADOR.BLL.DB.GetData("Select isnull(chargeaccount,'0') chargeaccount from RX_Patient where recordID= "+patientId.ToString());
                if (GARLADOR.ClsGeneral.GetDataField(DT, "chargeaccount", 0) == "0")
                {
                    GARLADOR.Validation.v.MsgBox("Patient is not of charge account type..!!");
                    txtPatienName.TextBox1.Focus();
                    txtPatienName.TextBox1.Select();
                    return;

                }
                // Rejects an empty amount and the "0.00" default that blank writes.
                if (txtopningbal.textBox1.Text == ""|| txtopningbal.textBox1.Text=="0.00")
                {
                    GARLADOR.Validation.v.MsgBox("invalid Amount");
                    txtopningbal.textBox1.Focus();
                    txtopningbal.textBox1.Select();
                    return;

                }
               
                // Example: amount 150.00 with CREDIT (index 1) gives AmtDebit "0.00" and AmtCredit
                // "150.00".
                if (cmbBalType.SelectedIndex == 0)
                {
                    AmtDebit = txtopningbal.textBox1.Text;
                    AmtCredit = "0.00";
                
                }
                
                else if (cmbBalType.SelectedIndex == 1)
                {
                    AmtCredit = txtopningbal.textBox1.Text;
                    AmtDebit = "0.00";
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("invalid Type");
                    cmbBalType.Focus();
                    cmbBalType.Select();
                    return;
                }
                // GetData runs the insert. Single quotes in the remark and amounts are doubled so
                // each value stays inside its SQL string literal, and CurrentDate fills both
                // TransactionDate and CreatedDate.
                GARLADOR.BLL.DB.GetData("insert into RX_ChargeAccTransaction(PatientID,perticular,Remark,AmtDebited,AmtCredited,TransactionDate,CreatedDate)  values('" + patientId.ToString() + "','Opening Bal','"+txtRemark.Text.Trim().Replace("'", "''")+"','" + AmtDebit.Trim().Replace("'", "''") + "','" + AmtCredit.Trim().Replace("'", "''") + "','" + GlobalData.GlobalVariables.CurrentDate + "','" + GlobalData.GlobalVariables.CurrentDate + "') ");
                GARLADOR.Validation.v.MsgBox("Amount Set Successfully.");
                blank();
            }
            catch (Exception ex)
            {
                // Errors here are shown but not written to Errorlog, unlike the other handlers in
                // this form.
                GARLADOR.Validation.v.MsgBox(ex.Message);

            }
        }

        /// <summary>
        /// Wired to btnClose (the Cancel button) and simply closes the form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard focus reuses the hover styling, so a focused button looks the same as a hovered
        /// one.
        /// </summary>
        private void button1_Enter(object sender, EventArgs e)
        {
            button1_MouseEnter(sender, e);
        }

        /// <summary>
        /// Losing keyboard focus restores the look through the same path as the mouse leaving.
        /// </summary>
        private void button1_Leave(object sender, EventArgs e)
        {
            button1_MouseLeave(sender, e);
        }

        private void button1_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)sender);
        }

        /// <summary>
        /// Passes the button's current Enabled value to EnabledButton when restoring its normal
        /// look.
        /// </summary>
        private void button1_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { ((System.Windows.Forms.Button)(sender)) }, ((System.Windows.Forms.Button)(sender)).Enabled);
        }
    }
}
