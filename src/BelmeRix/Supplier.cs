/*
 * Lets a user build a list of drug order lines in table Sup_POOrderList, then send the selected
 * lines to one vendor as a purchase-order file. On load the form fills the vendor list from active
 * vendor settings, wires keyboard navigation over the names in CtrlNames, and shows every
 * unsubmitted line. Picking a drug fills package size, NDC and that vendor's item number; Add
 * inserts a line and Remove deletes checked ones. Send Order writes grid edits back, builds the
 * request through GARLADOR.Mackenson.Process, saves it to a local folder, records it in
 * Sup_PORequest and uploads it by SFTP or FTP, marking lines submitted only after a successful
 * upload. Allctrls is scratch state shared by most helpers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using System.Configuration;

namespace BelmeRix
{
    public partial class Supplier : Form
    {
        #region Variables

        /// <summary>
        /// Holds the rights string fetched in CheckUserRights; only FullAccess and ReadOnly let the
        /// form build its controls, and in this class only CheckUserRights reads it.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Scratch result of Controls.Find, overwritten by nearly every helper here; a value read
        /// after another helper ran belongs to that helper's lookup, not to the caller's.
        /// </summary>
        Control[] Allctrls;

        /// <summary>
        /// Keyboard order for Enter, Tab and Shift+Tab, set in GetFocus. Controls not listed, such
        /// as txtNDC, txtItemNO and btnUnselect, are never reached by this navigation. It stays
        /// null until Supplier_Load runs GetFocus.
        /// </summary>
        string[] CtrlNames;
        
        #endregion

        #region Constructor

        /// <summary>
        /// Checks rights before building the form. The boolean result is kept in Tag; when it is
        /// false InitializeComponent never runs, so no controls exist, and Close is called on the
        /// unbuilt form. Errors from either step are only shown, not rethrown.
        /// </summary>
        public Supplier()
        {
            try
            {
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Asks ClsGeneral for the rights string of the code passed here and allows the form only
        /// for FullAccess or ReadOnly; any other value, including an empty one, shows the
        /// not-authorized message. A failed lookup is shown, logged and counted as denied.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("259");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("Supplier", "CheckUserRights", err.Message, err);
                return false;
            }
        }

        #endregion 

        #region EventHAndler

        /// <summary>
        /// Wired only to cmbVendor. The combo is looked up again by name across all nested controls
        /// (Find with searchAllChildren true), and the first match gets the current-control back
        /// colour from ClsGeneral.
        /// </summary>
        private void cmbType_Enter(object sender, EventArgs e)
        {           
            Allctrls = this.Controls.Find(((ComboBox)sender).Name, true);
            if (Allctrls.Length>0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);               

        }

        /// <summary>
        /// Counterpart of cmbType_Enter that restores the ordinary back colour when focus leaves.
        /// Both handlers overwrite the shared Allctrls.
        /// </summary>
        private void cmbType_Leave(object sender, EventArgs e)
        {            
            Allctrls = this.Controls.Find(((ComboBox)sender).Name, true);
            if (Allctrls.Length>0)                
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);

        }

        #endregion

        #region EventHandler Methods

        /// <summary>
        /// Walks CtrlNames and hooks each editable control into keyboard navigation: TabStop is
        /// turned off, leaving movement to ProcessCmdKey and obj_KeyDown, and obj_KeyDown is
        /// attached to the control, or to the inner text box of a SearchCombo or NumGARLADORCtrl.
        /// Each call adds another subscription, so it runs once, from GetFocus. Types are matched
        /// by exact full type name, so a subclass of any of these falls to the do-nothing branch.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string str in CtrlNames)
                {
                    Allctrls = this.Controls.Find(str, true);

                    // Names starting with btn or tab are left alone, so the buttons keep their
                    // normal key handling; here that skips btnAdd through btnClose. Substring(0,
                    // 3) throws on a name shorter than three characters, and the catch below then
                    // stops the remaining wiring.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }

                    // Controls.Find can return several controls with one name; only a unique match
                    // is wired.
                    if (Allctrls.Length == 1)
                    {
                        // Plain text boxes are also forced to upper case as the user types, and so
                        // is the inner text box of a SearchCombo.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;

                            // obj_KeyDown_Enter and obj_KeyDown_Leave have no body, so these two
                            // subscriptions have no visible effect.
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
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
                            // DateTimePicker, CheckBox and GARLADOR.Date get the key handler
                            // without forced upper case; none of them is named in CtrlNames.
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((GARLADOR.Date)Allctrls[0]).KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                        }
                        else
                        {
                            //do nothing...
                        }
                    }
                    else
                    {
                        //do nothing....
                    }
                }
            }
            catch (Exception err)
            {
                // A failure part-way leaves the earlier controls wired and the later ones
                // untouched.
                GARLADOR.Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", err.Message, err);
            }           
        }
        /// <summary>
        /// Attached to the Enter event of text and combo boxes by ChangeControlonEnter; with no
        /// body, focus entering a wired control does nothing extra.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Leave counterpart of obj_KeyDown_Enter, also empty.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
        }      
        /// <summary>
        /// Moves focus to the control that follows str in CtrlNames, not to str itself: it fakes a
        /// Return key press on that control and lets obj_KeyDown hand it to GetFocusOnNextControl.
        /// For composite controls the fake press comes from the inner text box so obj_KeyDown
        /// recognises the parent. Example: SetFocus("txtPkg_Size") lands on txtPackToOrder. For
        /// txtDrugName nothing moves while its search grid is visible.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                // Every branch sends the same fake Return; they differ only in which control is
                // passed as sender. A name that Find cannot match makes Allctrls[0] throw, and the
                // error is shown and logged.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", err.Message, err);
            }
        }
        /// <summary>
        /// Takes form-level keys to drive navigation from CtrlNames instead of the tab order, close
        /// on Escape, and scroll the order grid one row with PageUp and PageDown. Only the two
        /// message codes tested below are handled; other messages, and keys not matched by name, go
        /// to the base class. Returning true marks a key as consumed, so the focused control never
        /// sees it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, System.Windows.Forms.Keys keyData)
        {
            int currentControlindex = 0;
            int nextcontrolindex = 0;

            if (msg.Msg == (256) || msg.Msg == (260))
            {
                // keyData is matched by its enum text: Shift+Tab prints as "Tab, Shift", while
                // Ctrl+Tab or Ctrl+Shift+Tab print differently and fall through to the base class.
                if (((Keys)keyData).ToString().Trim() == "Tab, Shift")
                {
                    currentControlindex = 0;
                    // The active control is located by its position in CtrlNames; if it is not
                    // listed, for example the grid, txtNDC or txtItemNO, the loop ends and the key
                    // is still swallowed, so focus stays where it is.
                    foreach (string str in CtrlNames)
                    {
                        if (this.ActiveControl != null && str.Equals(this.ActiveControl.Name))
                        {
                            // findPreviouscontrolIndex returns an index one below the wanted
                            // target, because SetFocus moves to the control after the name it
                            // gets; -1 means the first control is the target and -2 means nothing
                            // earlier is usable, so focus wraps to the last one. Example: on
                            // txtPackToOrder (index 3) it returns 1, and SetFocus("txtDrugName")
                            // lands on txtPkg_Size.
                            nextcontrolindex = findPreviouscontrolIndex(currentControlindex);
                            if (nextcontrolindex == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (nextcontrolindex > -2)
                            {
                                SetFocus(CtrlNames[nextcontrolindex]);
                            }
                            else
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        currentControlindex++;
                    }
                    return true;
                }
                else if (((Keys)keyData).ToString().Trim() == "Tab")
                {
                    currentControlindex = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (this.ActiveControl != null && str.Equals(this.ActiveControl.Name))
                        {
                            // On the last name focus wraps to the first: currentControlindex -
                            // (Length - 1) is 8 - 8 = 0 for the nine names, so Tab on btnClose
                            // goes to cmbVendor.
                            if (currentControlindex == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(str, true)[0], this.Controls.Find(CtrlNames[currentControlindex - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            // Passing the current name moves focus forward, because SetFocus
                            // targets the control after the one it is given; Tab on txtDrugName
                            // (index 1) lands on txtPkg_Size.
                            SetFocus(CtrlNames[currentControlindex]);
                            return true;
                        }
                        currentControlindex++;
                    }
                    return true;
                }
                else if (((Keys)keyData).ToString().Trim() == "Escape")
                {
                    // Escape closes the form whichever control has focus, before that control sees
                    // the key.
                    this.Close();
                    return true;
                }
                else if (((Keys)keyData).ToString().Trim() == "PageUp")
                {                    
                    // PageUp scrolls the order grid by one row, not a page, and leaves the current
                    // cell alone; at the top row the index stays 0. Both remaining branches do the
                    // same one-row decrement.
                    if (dgvFinalOrder.Rows.Count > 0)
                    {
                        if (dgvFinalOrder.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvFinalOrder.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvFinalOrder.FirstDisplayedScrollingRowIndex >= dgvFinalOrder.Rows.Count - 1)
                        {
                            dgvFinalOrder.FirstDisplayedScrollingRowIndex = dgvFinalOrder.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvFinalOrder.FirstDisplayedScrollingRowIndex = dgvFinalOrder.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                    return true;
                }
                else if (((Keys)keyData).ToString().Trim() == "Next")
                {                    
                    // Next is the same Keys value as PageDown. It scrolls down one row, capped at
                    // the last row: with a single row, Math.Min(0 + 1, 0) keeps the index at 0.
                    if (dgvFinalOrder.Rows.Count > 0)
                    {
                        if (dgvFinalOrder.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvFinalOrder.FirstDisplayedScrollingRowIndex = Math.Min(dgvFinalOrder.FirstDisplayedScrollingRowIndex + 1, dgvFinalOrder.Rows.Count - 1);
                        }
                        else if (dgvFinalOrder.FirstDisplayedScrollingRowIndex >= dgvFinalOrder.Rows.Count - 1)
                        {
                            dgvFinalOrder.FirstDisplayedScrollingRowIndex = dgvFinalOrder.Rows.Count - 1;
                        }
                        else
                        {
                            dgvFinalOrder.FirstDisplayedScrollingRowIndex = dgvFinalOrder.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, (Keys)keyData);
        }
        /// <summary>
        /// Looks backwards from currentIndex for the nearest visible, enabled control and returns
        /// its index minus one, matching SetFocus's move-to-next behaviour. Hidden or disabled
        /// entries are skipped by recursing one step back. A TabPage entry first switches its
        /// TabControl one page back, unless already on the first page, and the search goes on.
        /// Reaching index 0 returns -2, which ProcessCmdKey turns into a wrap to the last control.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                // At index 0, currentIndex - 2 is -2, the caller's signal that no earlier control
                // is usable.
                return currentIndex - 2;
            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);

                if (Allctrls[0].Visible && Allctrls[0].Enabled)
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
                        // For index k this returns k - 2; when k is 1 that is -1, which the caller
                        // turns into focus on CtrlNames[0] directly.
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
        /// Upper-cases the text of a text box, masked box or search box on each change and puts the
        /// caret back at the end, because replacing Text moves the caret to the start.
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
            catch (Exception err)
            {
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", err.Message, err);
                GARLADOR.Validation.v.MsgBox(err.Message);
            }
        }
        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next visible, enabled control after it
        /// through ClsGeneral.setctrlfocus, passing the original control (PreCTRl) as the one being
        /// left. On the last name it returns without moving, so Enter on btnClose does nothing
        /// here. A hidden or disabled next control is skipped by making its name the new search
        /// key, which the outer loop then matches. Example: with txtPkg_Size disabled, Enter on
        /// txtDrugName ends on txtPackToOrder.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            // PreCTRl keeps the starting name because CurrentCtrl is reassigned while skipping.
            string PreCTRl = CurrentCtrl;
            try
            {
                int count = 0;
                int i = 0;
                foreach (string str in CtrlNames)
                {
                    if (str == CurrentCtrl)
                    {
                        i = count + 1;

                        if (!(CtrlNames.Length > i))
                            return;
                        else
                        {
                            Allctrls = this.Controls.Find(CtrlNames[i], true);
                            // A next name containing tb ends the search with focus unchanged; none
                            // of the names now in CtrlNames contains it.
                            if (Allctrls[0].Name.Contains("tb"))
                            {
                                break;
                            }
                            else
                            {
                                while (true)
                                {
                                    i = i + 1;

                                    if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                    {
                                        if (Allctrls.Length == 1)
                                        {
                                            GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(PreCTRl, true)[0], Allctrls[0]);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // The skipped control's name is CtrlNames[count + 1], so
                                        // after count++ the foreach matches it on its very next
                                        // pass and tries the control after it.
                                        CurrentCtrl = Allctrls[0].Name;

                                        break;
                                    }

                                }
                            }
                        }
                    }
                    count++;
                }
            }
            catch (Exception err)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", err.Message, err);
                GARLADOR.Validation.v.MsgBox(err.Message);
            }
        }
        /// <summary>
        /// Focuses a control for the Shift+Tab paths in ProcessCmdKey. Composite GARLADOR controls
        /// get focus on their inner text box so typing lands there; other types, matched by exact
        /// type name, fall through to a plain Focus and Select.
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
        /// Handles only Return and turns it into a move to the next control in CtrlNames. When the
        /// sender sits inside a NumGARLADORCtrl or SearchCombo the parent's name is used, because
        /// CtrlNames lists the composite controls rather than their inner text boxes.
        /// </summary>
        private void obj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                        return;
                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // While the search combo's result grid (SetCtr, here DGVsearchDrug) is
                        // visible, Return does not move focus, so it stays in the drug search.
                        if (!((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        // Other senders are looked up by their own name; a name absent from
                        // CtrlNames leaves focus where it is.
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception err)
            {
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", err.Message, err);
                GARLADOR.Validation.v.MsgBox(err.Message);
            }
        }
        /// <summary>
        /// Defines the navigation order and wires it; it must run once, after InitializeComponent
        /// and before keyboard navigation is used. The order is vendor, drug, package size,
        /// quantity, then the action buttons ending with Cancel; btnUnselect is not listed, so Tab
        /// and Enter skip it.
        /// </summary>
        private void GetFocus()
        {
            try
            {
                CtrlNames = new string[] { 
                        "cmbVendor",           
                        "txtDrugName",            
                        "txtPkg_Size",                                           
                        "txtPackToOrder",                                             
                        "btnAdd",                                                                                
                        "btnSendReq",
                        "btnSelectAll",
                        "btnRemove",
                        "btnClose"
                    }; 
                ChangeControlonEnter();
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.InventoryUpdate", "GetFocus", err.Message, err);
            }
        }        
        #endregion
       
        #region method
        
      
        /// <summary>
        /// Binds cmbVendor to vendors whose account number has a sup_setting row with IsActive 1;
        /// the isnull(s.IsActive,0)=1 test drops vendors with no setting row, so the left join acts
        /// as an inner join. A placeholder row with RecordID 0 and the text Select goes first, and
        /// the validators treat SelectedIndex 0 as no vendor chosen.
        /// </summary>
        public void fillVendor()
        {
            try
            {
                DataTable dt = null;
                dt = new DataTable();
                dt = DB.GetData("select v.Recordid,isnull(v.VendorName,'') as 'VendorName' from rx_vendor v left join sup_setting s on s.VendorAccountNumber=v.VendorAccNo where isnull(s.IsActive,0)=1");
                if (dt != null)
                {
                    // dt.Rows[0]["RecordID"] reaches the query's Recordid column because DataTable
                    // column lookup ignores case when no two columns differ only by case.
                    DataRow row = dt.NewRow();
                    dt.Rows.InsertAt(row, 0);
                    dt.Rows[0]["RecordID"] = "0";
                    dt.Rows[0]["VendorName"] = "Select";
                    // AcceptChanges marks the placeholder as unchanged, so the table has no
                    // pending edits when bound.
                    dt.AcceptChanges();
                    cmbVendor.DataSource = dt;
                    cmbVendor.DisplayMember = "VendorName";
                    cmbVendor.ValueMember = "RecordID";
                    cmbVendor.SelectedIndex = 0;
                }
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("Supplier", "fillVendor", err.Message, err);
            }
        }
        #endregion

        /// <summary>
        /// Fills vendors first so the combo is bound before GetFocus wires it, then sets
        /// navigation, then loads pending lines. GetAllPOData also moves focus to the drug search
        /// box, after the vendor combo was focused here.
        /// </summary>
        private void Supplier_Load(object sender, EventArgs e)
        {
            try
            {
                fillVendor();
                GetFocus();
                cmbVendor.Focus();
                cmbVendor.SelectAll();


                // The inner text box is widened to the full control so typed text uses the whole
                // search field.
                txtDrugName.CtrlType = "Drug";
                txtDrugName.TextBox1.Width = txtDrugName.Width; 
                GetAllPOData(false); 
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "Supplier_Load", err.Message, err);
            }

        }
        /// <summary>
        /// Same effect as Escape in ProcessCmdKey; btnClose is also the form's CancelButton.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Loads every order line not yet submitted (IsSubmitted null or 0), across all vendors,
        /// into the grid. SNo numbers rows by Recordid descending, so the newest line is 1:
        /// Recordids 5, 7 and 9 get SNo 3, 2 and 1. Null item number, package size and quantity
        /// come back as empty or '0'. With no rows the grid is unbound, and showMsg decides whether
        /// the user is told; every caller here passes false.
        /// </summary>
        private void GetAllPOData(bool showMsg)
        {
            try
            {
                string Que = "select row_number() over (order by recordid desc) as 'SNo',OrderNo,Recordid, DrugID,DrugName,NDC,UPC,isnull(ItemNo,'') as 'ItemNo'," +
                               "isnull(PkgSize,'0') 'PkgSize',isnull(OrderedQty,'0') as 'OrdQty' from Sup_POOrderList where isnull(IsSubmitted,0)=0";
                DataTable dt = DB.GetData(Que);
                if (dt.Rows.Count > 0)
                {
                    // Binding comes before dgvWidth because the column settings need the bound
                    // columns to exist.
                    dgvFinalOrder.DataSource = dt;
                    dgvWidth();

                    txtDrugName.Focus();
                    txtDrugName.TextBox1.SelectAll();
                }
                else
                {
                    dgvFinalOrder.DataSource = null;
                    if (showMsg)
                        GARLADOR.Validation.v.MsgBox("No Record found...");
                    txtDrugName.TextBox1.Focus();
                    txtDrugName.TextBox1.SelectAll();
                }
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("Supplier", "CreateFinalOrderTable", err.Message, err);
            }            
        }
        /// <summary>
        /// Lays out the bound grid: hides Recordid, DrugID, OrderNo and UPC, sets widths, and
        /// chooses which columns can be edited. Select is not in the query; it must be on the grid
        /// by now, or the first lookup throws and the rest of the layout is skipped. The visible
        /// widths 45+45+458+150+150+120+120 add to 1088, just under the grid's 1095.
        /// </summary>
        private void dgvWidth()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvFinalOrder, true, "PkgSize,OrdQty", "Select,SNo");
                dgvFinalOrder.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvFinalOrder.DefaultCellStyle.Font = new Font(dgvFinalOrder.DefaultCellStyle.Font.FontFamily, (float)6.75, FontStyle.Regular);
                dgvFinalOrder.Columns["Recordid"].Visible = false;
                dgvFinalOrder.Columns["DrugID"].Visible = false;
                dgvFinalOrder.Columns["OrderNo"].Visible = false;
                dgvFinalOrder.Columns["UPC"].Visible = false;
                dgvFinalOrder.Columns["Select"].Width = 45;
                dgvFinalOrder.Columns["Select"].HeaderText = "";
                dgvFinalOrder.Columns["SNo"].Width = 45;
                dgvFinalOrder.Columns["SNo"].HeaderText = "";
                dgvFinalOrder.Columns["DrugName"].Width = 458;
                dgvFinalOrder.Columns["NDC"].Width = 150;
                dgvFinalOrder.Columns["ItemNo"].Width = 150;
                dgvFinalOrder.Columns["PkgSize"].Width = 120;
                dgvFinalOrder.Columns["OrdQty"].Width = 120;
                dgvFinalOrder.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // NDC, ItemNo and OrdQty stay editable: edits go into the bound DataTable, and
                // btnSendReq_Click writes them back to Sup_POOrderList before sending. DrugName,
                // PkgSize and SNo are locked.
                dgvFinalOrder.ReadOnly = false;
                dgvFinalOrder.Columns["DrugName"].ReadOnly = true;
                dgvFinalOrder.Columns["PkgSize"].ReadOnly = true;
                dgvFinalOrder.Columns["SNo"].ReadOnly = true;
                dgvFinalOrder.Columns["Select"].ReadOnly = false; 
                dgvFinalOrder.Columns["NDC"].ReadOnly = false; 
                dgvFinalOrder.Columns["ItemNo"].ReadOnly = false; 
                dgvFinalOrder.Columns["OrdQty"].ReadOnly = false;
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("Supplier", "dgvWidth", err.Message, err);
            }
        }
        /// <summary>
        /// Clears the entry fields after an add. Tag 0 makes txtDrugName_Leave skip its lookup
        /// until a new drug is picked.
        /// </summary>
        private void AddMode()
        {
            txtDrugName.Tag = 0;
            txtDrugName.TextBox1.Text = "";
            txtPkg_Size.Text = "";
            txtPackToOrder.Text = ""; 
            txtNDC.Text = "";
            txtItemNO.Text = "";
        }

        /// <summary>
        /// Checks the entry fields in a fixed order and stops at the first failure, showing a
        /// message and focusing that field: a vendor chosen (index 0 is the Select placeholder),
        /// drug text present, NDC present, a quantity that ClsGeneral.IsNumeric accepts, and an
        /// item number present. Package size is not checked, and for the drug only the text is
        /// tested, not Tag.
        /// </summary>
        private bool ValidateFormData()
        {
            if (cmbVendor.SelectedIndex == 0)
            {
                GARLADOR.Validation.v.MsgBox("Invalid Vendor...");
                cmbVendor.Focus();
                cmbVendor.Select();
                return false;
            }
            
            else if (txtDrugName.TextBox1.Text == "")
            {
                GARLADOR.Validation.v.MsgBox("Invalid Drug...");
                txtDrugName.TextBox1.Focus();
                txtDrugName.TextBox1.Select();
                return false;
            }
            else if (txtNDC.Text == "")
            {
                GARLADOR.Validation.v.MsgBox("Invalid NDC...");
                txtNDC.Focus();
                txtNDC.Select();
                return false;
            }
            else if (!ClsGeneral.IsNumeric(txtPackToOrder.Text.Trim()))
            {
                GARLADOR.Validation.v.MsgBox("Invalid order Qty...");
                txtPackToOrder.Focus();
                txtPackToOrder.Select();
                return false;
            }
            else if (txtItemNO.Text.Trim() == "")
            {
                GARLADOR.Validation.v.MsgBox("Invalid Vendor Item no...");
                txtItemNO.Focus();
                txtItemNO.Select();
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Inserts one pending line for the chosen vendor from the entry fields, then reloads the
        /// grid. Every typed value has hyphens removed and single quotes doubled before being
        /// placed in the SQL text, so A-B'C becomes AB''C. OrderNo and UPC are written empty and
        /// IsSubmitted, IsInvoiced and IsOTC as 0; OrderNo is filled only when the line is sent. On
        /// an error the message is shown and logged and the grid is not reloaded.
        /// </summary>
        private void AddToPOList()
        {
            try
            {

                string Que = "insert into sup_poorderlist" +
                                "(VendorID,DrugID,OrderNo,ItemNo,NDC,UPC,"+
                                " DrugName,PkgSize,OrderedQty,IsSubmitted," +
                                " IsInvoiced,IsOTC,CreatedBy,CreatedDate,ModifiedDate)" +
                                " values" +
                                "(" +
                                "'" + cmbVendor.SelectedValue.ToString().Trim() + "'," +
                                "'" + txtDrugName.Tag.ToString().Replace("-", "").Replace("'", "''").Trim()  + "'," +
                                "'" + "'," +
                                "'" + txtItemNO.Text.ToString().Replace("-", "").Replace("'", "''").Trim() + "'," +
                                "'" + txtNDC.Text.ToString().Replace("-", "").Replace("'", "''").Trim() + "'," +
                                "'" + "'," +
                                "'" + txtDrugName.TextBox1.Text.ToString().Replace("-", "").Replace("'", "''").Trim() + "'," +
                                "'" + txtPkg_Size.Text.ToString().Replace("-", "").Replace("'", "''").Trim() + "'," +                               
                                "'" + txtPackToOrder.Text.ToString().Replace("-", "").Replace("'", "''").Trim()+ "'," +                                
                                "'" + "0" + "'," +
                                "'" + "0" + "'," +
                                "'" + "0" + "'," +
                                "'" + GlobalData.GlobalVariables.UserRID.Replace("'","''").Trim() + "',getdate(),getdate())";
                // DB.GetData also runs statements that return no rows, as here.
                DB.GetData(Que);

                GetAllPOData(false);
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("Supplier", "AddPO", err.Message, err);
            }
        }
        /// <summary>
        /// Adds only after validation passes, then clears the fields and returns focus to the drug
        /// search for the next line.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateFormData())
                {
                    AddToPOList();
                    AddMode();
                    txtDrugName.TextBox1.Focus();
                    txtDrugName.TextBox1.Select();
                }
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("Supplier", "btnAdd_Click", err.Message, err);
            }
        }

        /// <summary>
        /// Clicking an SNo or Select cell flips that row's Select value; column-header clicks (row
        /// -1) and row-header clicks (column -1) are ignored. Convert.ToBoolean turns a null value
        /// into false, so an unset row becomes selected. Unlike Select All, this does not recolour
        /// the cells.
        /// </summary>
        private void dgvFinalOrder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (dgvFinalOrder.Columns[e.ColumnIndex].Name.ToLower().Trim() == "SNo".ToLower().Trim()
                        || dgvFinalOrder.Columns[e.ColumnIndex].Name.ToLower().Trim() == "Select".ToLower().Trim())
                    {
                        dgvFinalOrder.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvFinalOrder.Rows[e.RowIndex].Cells["Select"].Value);
                    }
                }
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("Supplier", "dgvFinalOrder_CellClick", err.Message, err);
            }
        }
        /// <summary>
        /// Checks every grid row and paints its Select and SNo cells with GridSNoColor;
        /// btnUnselect_Click reverses both.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow drCurrent in dgvFinalOrder.Rows)
                {
                    dgvFinalOrder.Rows[drCurrent.Index].Cells["Select"].Value = true;
                    dgvFinalOrder.Rows[drCurrent.Index].Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    dgvFinalOrder.Rows[drCurrent.Index].Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("Supplier", "btnSelectAll_Click", err.Message, err);
            }
        }

        /// <summary>
        /// Permanently deletes the checked lines. GetCheckedDetail yields the Recordid values of
        /// checked rows as comma-separated text, and blank means nothing is checked. Empty pieces
        /// are skipped, so "4,7," deletes 4 and 7. If one delete throws, the lines deleted before
        /// it stay deleted and the grid is not reloaded.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                string ChkData = ClsGeneral.GetCheckedDetail(dgvFinalOrder, "Select", "Recordid");
                if (ChkData.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected..");
                    return;
                }
                string[] Ids = ChkData.Split(',');
                foreach (string str in Ids)
                {
                    if (str == "")
                        continue;
                    DB.GetData("delete from Sup_POOrderList where Recordid=" + str.Trim());
                }
                GetAllPOData(false);
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("Supplier", "btnRemove_Click", err.Message, err);
            }
        }

        /// <summary>
        /// When the user leaves the drug search with a drug picked (Tag holds a nonzero id and the
        /// text is not blank), looks up that drug's package size, NDC and the chosen vendor's item
        /// number. Each recognised vendor has its own item-number column in rx_drug, chosen by a
        /// substring of the vendor's display name; the first matching test wins, and an
        /// unrecognised vendor leaves the fields as they were. The quantity is set to 1 afterwards
        /// unless the vendor check fails.
        /// </summary>
        private void txtDrugName_Leave(object sender, EventArgs e)
        {
            if(txtDrugName.Tag.ToString().Trim()!="" && txtDrugName.Tag.ToString().Trim() !="0"
                && txtDrugName.TextBox1.Text.ToString().Trim()!="")
            {
                // A drug can be picked before a vendor; this sends the user back to the vendor
                // list, and the early return also skips the quantity reset.
                if(cmbVendor.SelectedIndex==0)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Vendor...");
                    cmbVendor.Focus();
                    cmbVendor.Select();
                    return;
                }

                DataTable dt;
                if(cmbVendor.Text.ToLower().Contains("mckesson"))
                {
                    // Pkg_Size loses its '.00' (100.00 becomes 100), and the NDC is formatted by
                    // dbo.FormatNDC and then stripped of hyphens below. The drug id is taken from
                    // Tag.
                    dt = DB.GetData("select replace(isnull(Pkg_Size,''),'.00','') as 'Pkg',dbo.FormatNDC(ndc_productid) as 'NDC', "+
                   " isnull(rx_master.TransmitCode,'') as 'Unit',isnull(Drug_AWP,'0.00') as 'AWP',isnull(McKessonItemNo,'') as 'ItemNo'  "+
                   " from rx_drug left join rx_master on rx_master.recordid=rx_drug.Unit_Of_Measure where rx_drug.recordid=" + txtDrugName.Tag.ToString().Trim());

                    if (dt.Rows.Count > 0)
                    {
                        txtPkg_Size.Text = dt.Rows[0]["Pkg"].ToString().Trim();
                        txtNDC.Text = dt.Rows[0]["NDC"].ToString().Replace("-", "").Trim();
                        txtItemNO.Text = dt.Rows[0]["ItemNo"].ToString().Replace("-", "").Trim();
                    }
                    else
                    {
                        // No matching drug row gives package size 0 and a blank NDC and item
                        // number, which ValidateFormData then rejects.
                        txtPkg_Size.Text ="0";
                        txtNDC.Text = "";
                        txtItemNO.Text = "";
                    }
                }
                else if(cmbVendor.Text.ToLower().Contains("cardinal"))
                {
                    // Same query and filling as the first vendor branch, reading this vendor's
                    // item-number column instead.
                    dt = DB.GetData("select replace(isnull(Pkg_Size,''),'.00','') as 'Pkg',dbo.FormatNDC(ndc_productid) as 'NDC', " +
                    " isnull(rx_master.TransmitCode,'') as 'Unit',isnull(Drug_AWP,'0.00') as 'AWP',isnull(cardinalitemno,'') as 'ItemNo'  " +
                    " from rx_drug left join rx_master on rx_master.recordid=rx_drug.Unit_Of_Measure where rx_drug.recordid=" + txtDrugName.Tag.ToString().Trim());

                    if (dt.Rows.Count > 0)
                    {
                        txtPkg_Size.Text = dt.Rows[0]["Pkg"].ToString().Trim();
                        txtNDC.Text = dt.Rows[0]["NDC"].ToString().Replace("-", "").Trim();
                        txtItemNO.Text = dt.Rows[0]["ItemNo"].ToString().Replace("-", "").Trim();
                    }
                    else
                    {
                        txtPkg_Size.Text = "0";
                        txtNDC.Text = "";
                        txtItemNO.Text = "";
                    }
                }
                else if(cmbVendor.Text.ToLower().Contains("smith"))
                {
                    // Same again for the third recognised vendor name, with its own item-number
                    // column.
                    dt = DB.GetData("select replace(isnull(Pkg_Size,''),'.00','') as 'Pkg',dbo.FormatNDC(ndc_productid) as 'NDC', " +
                    " isnull(rx_master.TransmitCode,'') as 'Unit',isnull(Drug_AWP,'0.00') as 'AWP',isnull(smithdrugitemno,'') as 'ItemNo'  " +
                    " from rx_drug left join rx_master on rx_master.recordid=rx_drug.Unit_Of_Measure where rx_drug.recordid=" + txtDrugName.Tag.ToString().Trim());

                    if (dt.Rows.Count > 0)
                    {
                        txtPkg_Size.Text = dt.Rows[0]["Pkg"].ToString().Trim();
                        txtNDC.Text = dt.Rows[0]["NDC"].ToString().Replace("-", "").Trim();
                        txtItemNO.Text = dt.Rows[0]["ItemNo"].ToString().Replace("-", "").Trim();
                    }
                    else
                    {
                        txtPkg_Size.Text =  "0";
                        txtNDC.Text = "";
                        txtItemNO.Text = "";
                    }
                }
            }
            // Runs for every leave that passes the vendor check, including when no drug is picked,
            // so the quantity resets to 1 each time the search box loses focus.
            txtPackToOrder.Text = "1";
        }

        /// <summary>
        /// Refuses to send when the grid is empty, no vendor is chosen, the vendor has no
        /// sup_setting row, or any of the SFTP URL, login, password or sending directory is blank;
        /// the first failure is shown. The grid check counts all rows, not only selected ones. The
        /// same four fields also feed the plain FTP upload.
        /// </summary>
        private bool CheckManadatory(DataTable dtSetting)
        {
            try
            {
                if (dgvFinalOrder.Rows.Count <= 0)
                {
                    GARLADOR.Validation.v.MsgBox("Select Drug for order.");
                    return false;
                }

                if(cmbVendor.SelectedIndex==0)
                {
                    GARLADOR.Validation.v.MsgBox("Select vendor to sent order.");
                    return false;
                }

                if (dtSetting.Rows.Count <= 0)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Vendor Account Setting.");
                    return false;
                }
                if (dtSetting.Rows[0]["VendorSFTPUrl"].ToString().Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Vendor SFTP URL.");
                    return false;
                }
                if (dtSetting.Rows[0]["VendorSFTPLogin"].ToString().Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Vendor SFTP Login.");
                    return false;
                }
                if (dtSetting.Rows[0]["VendorSFTPPassword"].ToString().Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Vendor SFTP Password.");
                    return false;
                }
                if (dtSetting.Rows[0]["VendorSFTPSendingDir"].ToString().Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Vendor SFTP Uploading Directory.");
                    return false;
                }
                return true;
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "Supplier_Load", err.Message, err);
                return false;
            }
        }

        /// <summary>
        /// Sends the selected lines as one purchase order to the chosen vendor. Steps run in this
        /// order: load the vendor's settings, check them, collect eligible rows, save grid edits,
        /// build the request, write it to a local file, record it in Sup_PORequest, upload, and
        /// only after a successful upload mark the request and lines submitted. Every exit,
        /// including the early returns, goes through finally, which restores the cursor and focuses
        /// Cancel.
        /// </summary>
        private void btnSendReq_Click(object sender, EventArgs e)
        {
            try 
	        {
                this.Cursor = Cursors.WaitCursor;
                // Settings are found by matching the selected vendor's account number; with the
                // Select placeholder (value 0) no row comes back, and CheckManadatory stops the
                // send.
                DataTable dtSetting = DB.GetData("select sup_setting.* from sup_setting left join rx_vendor on rx_vendor.VendorAccNo=sup_setting.VendorAccountNumber" +
                    " where rx_vendor.recordid=" + cmbVendor.SelectedValue.ToString().Trim());

                if (!CheckManadatory(dtSetting))
                {                
                    return;
                }

                string OrderIDs = "";
                // A row is sent only if it is checked, has a non-blank ItemNo and has a numeric
                // OrdQty; other checked rows are left out without a message. Example: rows 12, 15
                // and 20 checked, with 20 lacking an item number, give OrderIDs "12,15".
                foreach (DataGridViewRow dr in dgvFinalOrder.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["Select"].Value))
                    {  
                        if (dr.Cells["ItemNo"].Value.ToString().Trim() != "")
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["OrdQty"].Value.ToString().Trim()))
                            {
                                OrderIDs += (OrderIDs == "" ? "" : ",") + dr.Cells["Recordid"].Value.ToString().Trim();
                            }
                        }
                    }
                }

                if (OrderIDs == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                    return;
                }
                // The rows are copied from the grid's DataTable, so they carry the user's unsaved
                // edits to NDC, ItemNo and OrdQty.
                DataRow[] rowsToCopy = ((DataTable)dgvFinalOrder.DataSource).Select("Recordid in ("+OrderIDs+")");

                DataTable tblCopy = rowsToCopy.CopyToDataTable();
                // The order keeps the quantity, NDC and item number sent, as edited in the list.
                foreach (DataRow dr in tblCopy.Rows)
                {
                    System.Data.SqlClient.SqlCommand sent = new System.Data.SqlClient.SqlCommand("update Sup_POOrderList set OrderedQty = @Qty, NDC = @NDC, ItemNo = @ItemNo where Recordid = @ID");
                    sent.Parameters.AddWithValue("@Qty", DbValue.Dec(dr["OrdQty"].ToString()));
                    sent.Parameters.AddWithValue("@NDC", dr["NDC"].ToString().Trim());
                    sent.Parameters.AddWithValue("@ItemNo", dr["ItemNo"].ToString().Trim());
                    sent.Parameters.AddWithValue("@ID", dr["Recordid"]);
                    // Saved before any upload, so these edits stay in the table even when the send
                    // fails later.
                    DB.SetData(sent);
                }

                if (tblCopy.Rows.Count > 0)
                {
                    string strRequest = "";
                    // The order number is the first nine characters of a generated integer id; the
                    // same value goes into the request, the Sup_PORequest row and, on success,
                    // every sent line. An id shorter than nine digits makes Substring throw, and
                    // the send stops in the catch.
                    string OrderNo = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 9);
                    // The request builder gets the DSN connection string after
                    // ClsGeneral.DecodePassword. An empty request means no file is written and
                    // nothing is recorded or sent.
                    GARLADOR.Mackenson.Process objPro = new GARLADOR.Mackenson.Process(GARLADOR.ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                  
                    strRequest = objPro.GeneratePurchaseOrderRequest(tblCopy, OrderNo,dtSetting);

                    if (strRequest != "")
                    {
                        string strFilePath = ClsGeneral.LocalPath("C:\\VendorPO\\");
                        try
                        {
                            // A failure to create the folder is swallowed here.
                            if (!System.IO.Directory.Exists(strFilePath))
                            {
                                System.IO.Directory.CreateDirectory(strFilePath);
                            }
                        }
                        catch
                        {
                        }
                        // If the folder is still missing, listing it throws and the send stops in
                        // the catch. Every file already there is deleted first, so the folder
                        // holds only the file about to be written; files that cannot be deleted
                        // are kept.
                        System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(strFilePath);

                        // Get every file in the directory
                        foreach (System.IO.FileInfo file in dir.GetFiles())
                        {
                            // Remove the file
                            try
                            {
                                file.Delete();
                            }
                            catch { }
                        }

                        // The name is BelmeRix.PO850_, the customer account number, a dot, six
                        // characters of a unique string id, a dot, the current date as yyyyMMdd,
                        // an underscore, the time as HHmmss, and the .850 extension. The same name
                        // is stored with the request and used as the remote file name.
                        string strFileName = "BelmeRix.PO850_" + dtSetting.Rows[0]["CustomerAccountNumber"].ToString().Trim() + "."
                                + ClsGeneral.GenerateUniqueStringId().Substring(0, 6) + "."
                                + GlobalData.GlobalVariables.CurrentDate.ToString("yyyyMMdd")
                                + "_"
                                + GlobalData.GlobalVariables.CurrentDate.ToString("HHmmss") + ".850";

                        System.IO.File.WriteAllText(strFilePath + "\\" + strFileName, strRequest);


                        // Records the request as not yet submitted, with its full text (quotes
                        // doubled) and an empty response, and returns the new RecordId through
                        // scope_identity in the same batch.
                        string strQue = "Insert Into Sup_PORequest(VendorId,OrderNo,MsgType,POFileName,Request,Response,IsSubmitted,IsInvoiced,CreatedDate,CreatedBy) values('" +
                            cmbVendor.SelectedValue.ToString().Trim() + "','" + OrderNo + "','PO850','" + strFileName.Trim() +
                            "','" + strRequest.Replace("'", "''") + "','',0,0,getdate(),'" + GlobalData.GlobalVariables.UserRID.Replace("'", "''") +
                            "'); select scope_identity()";
                        DataTable dtIdentity = DB.GetData(strQue);
                        if (dtIdentity.Rows.Count > 0)
                        {
                            // issftp chooses the transport: 1 uploads by SFTP, 0 by FTP; any other
                            // value uploads nothing and leaves the request unsubmitted without a
                            // message.
                            if (dtSetting.Rows[0]["issftp"].ToString().Trim() == "1")
                            {
                                if (UploadPOFileToSftpServer(strFilePath + "\\" + strFileName, strFileName, dtSetting))
                                {
                                    // Only after a successful upload are the request and each sent
                                    // line marked submitted; the lines also take the order number
                                    // and the chosen vendor id, replacing the VendorID stored when
                                    // they were added. The reload then drops them, since the grid
                                    // shows unsubmitted lines only.
                                    DB.GetData("update Sup_PORequest set IsSubmitted=1 where RecordId=" + dtIdentity.Rows[0][0].ToString().Trim());
                                    foreach (DataRow dr in tblCopy.Rows)
                                    {
                                        DB.GetData("update Sup_POOrderList set IsSubmitted=1, OrderNo='" + OrderNo + "'" +
                                                        " ,VendorID='" + cmbVendor.SelectedValue.ToString().Trim() + "'" +
                                                        " where Recordid=" + dr["Recordid"].ToString().Trim());    
                                    }
                                    GARLADOR.Validation.v.MsgBox("PO order - " + OrderNo.Trim() + " uploaded successfully to " + cmbVendor.Text.ToString().Trim() + ".");
                                    GetAllPOData(false);
                                }
                                else
                                {
                                    // On a failed upload nothing is marked: the Sup_PORequest row
                                    // keeps IsSubmitted 0 and the lines stay pending, and each new
                                    // try gets a new order number and request row.
                                    GARLADOR.Validation.v.MsgBox("PO order " + OrderNo.Trim() + " not uploaded to " + cmbVendor.Text.ToString().Trim() + ".");
                                }
                            }
                            else if (dtSetting.Rows[0]["issftp"].ToString().Trim() == "0")
                            {
                                // FTP path; true selects VendorSFTPSendingDir as the remote
                                // directory.
                                if (UploadPOFileToFtpServer(strFilePath + "\\" + strFileName, dtSetting,true))
                                {
                                    DB.GetData("update Sup_PORequest set IsSubmitted=1 where RecordId=" + dtIdentity.Rows[0][0].ToString().Trim());
                                    foreach (DataRow dr in tblCopy.Rows)
                                    {
                                        DB.GetData("update Sup_POOrderList set IsSubmitted=1, OrderNo='" + OrderNo + "'" +
                                                        " ,VendorID='" + cmbVendor.SelectedValue.ToString().Trim() + "'" +
                                                        " where Recordid=" + dr["Recordid"].ToString().Trim());
                                    }
                                    GARLADOR.Validation.v.MsgBox("PO order - " + OrderNo.Trim() + " uploaded successfully to " + cmbVendor.Text.ToString().Trim() + ".");
                                    GetAllPOData(false);
                                }
                                else
                                {
                                    GARLADOR.Validation.v.MsgBox("PO order " + OrderNo.Trim() + " not uploaded to " + cmbVendor.Text.ToString().Trim() + ".");
                                }
                            } 
                        }
                    }
                }
	        }
	        catch (Exception err)
	        {
                // Errors are logged and shown; the cursor is restored here and again in finally.
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("Supplier", "btnSendReq_Click", err.Message, err);
                GARLADOR.Validation.v.MsgBox(err.Message);
	        }
                finally
            {
                this.Cursor = Cursors.Arrow;   
                btnClose.Focus();
                btnClose.Select();
            }
        }
        /// <summary>
        /// Uploads the file by driving winscp.com from the folder in the PDMPWinSCPPath app
        /// setting. Commands go in through standard input: batch mode and no confirmations so it
        /// never waits for a user, an SFTP session on port 22 with the stored login and password, a
        /// change to the sending directory, and a put of the local file. Exit code 0 counts as
        /// success; any other code shows the captured output with the code.
        /// </summary>
        private bool UploadPOFileToSftpServer(string FilePath, string POOrderFile,DataTable dtsetting)
        {
            try
            {
                string PDMPWinSCPpath = System.Configuration.ConfigurationSettings.AppSettings["PDMPWinSCPPath"].ToString();
                // A missing folder shows a message, opens the download page in the default browser
                // and fails the upload.
                if (!System.IO.Directory.Exists(PDMPWinSCPpath))
                {
                    GARLADOR.Validation.v.MsgBox("WinSCP does not exist at " + PDMPWinSCPpath + "\r\nPlease download at http://winscp.net/eng/download.php");
                    System.Diagnostics.Process.Start("http://winscp.net/eng/download.php");
                    return false;
                }

                // The settings are checked again here without any message; a blank field just
                // returns false.
                if (dtsetting.Rows[0]["VendorSFTPUrl"].ToString().Trim() == "")
                    return false;
                if (dtsetting.Rows[0]["VendorSFTPLogin"].ToString().Trim() == "")
                    return false;
                if (dtsetting.Rows[0]["VendorSFTPPassword"].ToString().Trim() == "")
                    return false;
                if (dtsetting.Rows[0]["VendorSFTPSendingDir"].ToString().Trim() == "")
                    return false;

                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = PDMPWinSCPpath + "\\winscp.com";
                // The log file is named after the PO file.
                p.StartInfo.Arguments = "/log=" + POOrderFile;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                p.StandardInput.WriteLine("option batch on");
                p.StandardInput.WriteLine("option confirm off");
                p.StandardInput.WriteLine("open sftp://" + dtsetting.Rows[0]["VendorSFTPLogin"].ToString().Trim() + ":" + dtsetting.Rows[0]["VendorSFTPPassword"].ToString().Trim() + "@" + dtsetting.Rows[0]["VendorSFTPUrl"].ToString().Trim() + ":22");
                p.StandardInput.WriteLine("cd " + dtsetting.Rows[0]["VendorSFTPSendingDir"].ToString().Trim());
                p.StandardInput.WriteLine("put " + FilePath.Trim());
                // Closing standard input ends the command stream, so the tool finishes after the
                // put.
                p.StandardInput.Close();
                // Output is read to the end before WaitForExit; waiting first could block once the
                // redirected output buffer fills.
                string str = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                string exitCode = p.ExitCode.ToString().Trim();
                if (exitCode == "0")
                {
                    return true;
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox(str + "\r\n " + exitCode);
                    return false;
                }
                
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("Supplier", "UploadSFTPOrderFile", err.Message, err);
                GARLADOR.Validation.v.MsgBox(err.Message);
                return false;
            }
        }

        private bool UploadPOFileToFtpServer(string POFilePath , DataTable dtsetting, bool IsRX)
        {
            try
            {
                string vendorFTPURl = dtsetting.Rows[0]["VendorSFTPUrl"].ToString().Trim();
                string vendorFTPAccount = dtsetting.Rows[0]["VendorSFTPLogin"].ToString().Trim();
                string vendorFTPPass = dtsetting.Rows[0]["VendorSFTPPassword"].ToString().Trim();
                string vendorFTPPath = "";
                if (IsRX)
                {
                    vendorFTPPath = dtsetting.Rows[0]["VendorSFTPSendingDir"].ToString().Trim();
                }
                 else
                {
                    vendorFTPPath = dtsetting.Rows[0]["VendorPOSSendDir"].ToString().Trim();
                }
                System.Net.FtpWebRequest ftpClient = (System.Net.FtpWebRequest)System.Net.FtpWebRequest.Create("ftp://" + vendorFTPURl + "/" + vendorFTPPath.TrimEnd('/') + "/" + System.IO.Path.GetFileName(POFilePath));
                ftpClient.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
                ftpClient.Proxy = null;
                ftpClient.Timeout = (System.Threading.Timeout.Infinite);
                ftpClient.Credentials = new System.Net.NetworkCredential(vendorFTPAccount, vendorFTPPass);

                //load the file
                System.IO.StreamReader sourceStream = new System.IO.StreamReader(POFilePath);
                // The file is read as text and re-encoded as UTF-8, and ContentLength is set to
                // that byte count.
                byte[] fileContents = Encoding.UTF8.GetBytes(sourceStream.ReadToEnd());
                sourceStream.Close();
                ftpClient.ContentLength = fileContents.Length;

                //upload file
                System.IO.Stream requestStream = ftpClient.GetRequestStream();
                requestStream.Write(fileContents, 0, fileContents.Length);
                requestStream.Close();
                System.Net.FtpWebResponse response = (System.Net.FtpWebResponse)ftpClient.GetResponse();

                string stsDesc = response.StatusDescription;
                response.Close();
                return true;
            }
            catch (Exception err)
            {
                Errorlog.WriteError("Supplier", "UploadPOFileToFtpServer", err.Message, err);
                GARLADOR.Validation.v.MsgBox(err.Message);
                return false;
            }
        }

        /// <summary>
        /// Keyboard focus on a button gets the same highlight as mouse hover; every button on the
        /// form shares these four handlers.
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
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Restores the button's look according to its current Enabled state.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Unchecks every row and paints Select and SNo with GridSNoEmptyColor, reversing
        /// btnSelectAll_Click. Errors are shown but not logged.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow drCurrent in dgvFinalOrder.Rows)
                {
                    dgvFinalOrder.Rows[drCurrent.Index].Cells["Select"].Value = false;
                    dgvFinalOrder.Rows[drCurrent.Index].Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    dgvFinalOrder.Rows[drCurrent.Index].Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
            }

        }

        /// <summary>
        /// Header clicks hand sorting to ClsGeneral.DgvSortingSetting, and any error is ignored.
        /// SNo is a data column, so it moves with its row when the grid is sorted.
        /// </summary>
        private void dgvFinalOrder_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvFinalOrder);
            }
            catch (Exception)
            {
            }

        }
    }
}
