/*
 * Lists a patient's insurance plans whose status is 0 and lets the user pick one, by clicking a
 * grid row or typing its serial number, then set its status back to 1. Load calls setData, which
 * queries by the public patientID, binds the result to dgvSearch and styles its columns. Choosing
 * a row stores its RecordID in InsurancePlanID and in a global; btnRestore_Click updates that
 * record and reloads, so the restored plan drops off the list. The form handles keyboard movement
 * itself: EnterChange fixes the order in CtrlNames, ChangeControlonEnter hooks the Enter key on
 * listed inputs, and ProcessCmdKey turns Tab, Shift+Tab, PageUp and PageDown into moves through
 * that order or into one-row grid scrolls. The navigation helpers share the scratch array
 * Allctrls, and each one overwrites it with its own lookup.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class ViewInActivePlan : Form
    {
        /// <summary>
        /// Result of the last setData query, bound to dgvSearch and replaced on each reload.
        /// </summary>
        DataTable dt = null;
        /// <summary>
        /// The caller must set this before the form loads, because setData filters on it; a null
        /// value is sent to the query as an empty string.
        /// </summary>
        public string patientID = string.Empty;
        /// <summary>
        /// RecordID of the chosen plan, as text. An empty value means nothing has been chosen, and
        /// Restore then does nothing.
        /// </summary>
        string InsurancePlanID = string.Empty;
        /// <summary>
        /// Scratch result of Controls.Find, shared by the navigation helpers and overwritten on
        /// every lookup. Callers read element 0 right after their own Find, so no value here lives
        /// past one call.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Order of controls for Tab, Shift+Tab and Enter moves. EnterChange fills it; it is null
        /// before that runs.
        /// </summary>
        private string[] CtrlNames;

        public ViewInActivePlan()
        {
            Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Restore starts disabled because no row is chosen yet. The grid is filled only after the
        /// serial box has focus, so typing can begin at once.
        /// </summary>
        private void ViewInActivePlan_Load(object sender, EventArgs e)
        {
            txtSNo.Focus();
            txtSNo.SelectAll();
            btnRestore.Enabled = false;
            // Sets the shared disabled styling together with the Enabled flag, matching the way
            // every other Restore toggle in this form pairs the two.
            ClsGeneral.EnabledButton(new Button[] { btnRestore }, false);
            setData();
            EnterChange();
        }
        /// <summary>
        /// Reloads the inactive plans for patientID, rebinds the grid, restyles it and reapplies
        /// the navigation order. Load and Restore both call it.
        /// </summary>
        public void setData()
        {
            // SNo is a 1-based row number in RecordID order: RecordIDs 40, 7 and 12 get SNo 3, 1
            // and 2, so typing 3 in Find picks RecordID 40. Only status 0 rows are listed. Single
            // quotes in the id are doubled, so AB'C becomes 'AB''C'. The inner join drops plans
            // whose Plan_ID has no rx_insurance row, while the left joins keep rows that have no
            // patient name or relation.
            dt = DB.GetData("select Row_Number() Over(order by i.RecordID ) as SNo,i.RecordID,p.PName,im.PlanCode,im.Plan_Bin,i.CardID,i.PersonCode,m.code as 'Relation',i.GroupNo from rx_insuranceplan i left join rx_patient p on p.recordid= i.patientid inner join rx_insurance im on im.RecordID = i.Plan_ID left join Rx_master m on m.recordid = i.relation where i.patientid='" + (patientID ?? string.Empty).Replace("'", "''") + "' and i.status = 0");
            dgvSearch.DataSource = dt;
            // Styling has to follow the binding, because it addresses columns that the new table
            // has just created.
            DgvSetting();
            EnterChange();
        }
        /// <summary>
        /// Applies the shared grid styling first, then hides RecordID and sets widths and headers.
        /// The lines after the shared call expect a column named Select to exist.
        /// </summary>
        private void DgvSetting()
        {
            try
            {

                ClsGeneral.DgvSetting(dgvSearch, true, "", "SNo");               
                // RecordID stays in the grid, hidden, because the selection code reads it from the
                // row cells.
                dgvSearch.Columns["RecordID"].Visible = false;
                dgvSearch.Columns["Select"].Width = 20;
                dgvSearch.Columns["Select"].HeaderText = "";
                dgvSearch.Columns["SNo"].Width = 30;
                dgvSearch.Columns["SNo"].HeaderText = "";               
                dgvSearch.Columns["PName"].Width = 150;
                dgvSearch.Columns["PName"].HeaderText = "Patient";
                dgvSearch.Columns["PlanCode"].Width = 120;
                dgvSearch.Columns["PlanCode"].HeaderText = "Plan Name";
                dgvSearch.Columns["CardID"].Width = 80;
                dgvSearch.Columns["PersonCode"].Width = 80;
                dgvSearch.Columns["Relation"].Width = 80;
                dgvSearch.Columns["GroupNo"].Width = 80;
                dgvSearch.Columns["Plan_Bin"].Width = 80;
                dgvSearch.Columns["Plan_Bin"].HeaderText = "Plan Bin";
            }
            catch (Exception e)
            {
                // The first missing column throws, so the widths after it stay unset. The error is
                // logged and shown, and loading goes on.
                Errorlog.WriteError("InsurancePlan", "DgvSetting", e.Message, e);
                Validation.v.MsgBox(e.Message);
            }
        }
        /// <summary>
        /// Keyboard focus reuses the mouse-hover look, so Tab and the mouse highlight a button the
        /// same way.
        /// </summary>
        private void btnDisplayAll_Enter(object sender, EventArgs e)
        {
            btnDisplayAll_MouseEnter(sender, e);
        }
        private void btnDisplayAll_Leave(object sender, EventArgs e)
        {
            btnDisplayAll_MouseLeave(sender, e);
        }
        private void btnDisplayAll_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnDisplayAll_MouseLeave(object sender, EventArgs e)
        {
            // Reapplies the normal style for the button's current Enabled state, so a disabled
            // Restore keeps its disabled look after a hover.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Keeps at most one row ticked. Every ticked Select cell is cleared and its selection
        /// colour reset first, and then the clicked row is toggled.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow o in dgvSearch.Rows)
                {
                    if (Convert.ToBoolean(dgvSearch.Rows[o.Index].Cells["select"].Value))
                    {
                        dgvSearch.Rows[o.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[o.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[o.Index].Cells["select"].Value = false;
                    }
                }
                // RowIndex -1 is the header row, so a header click only clears the ticks.
                if (e.RowIndex > -1)
                {
                    // The loop above has already cleared every tick, so this toggle always leaves
                    // the clicked row ticked, even if it was ticked before the click.
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                    // The RecordID goes both to the shared global and to the local field that
                    // Restore reads.
                    GlobalData.GlobalVariables.InsuranceRID = dgvSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString();
                    InsurancePlanID = dgvSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString();
                    btnRestore.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnRestore }, true);
                    ClsGeneral.SelectedButton(btnRestore);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsurancePlan", "dgvSearch_CellClick", ex.Message, ex);
            }
        }
        private void btnRestore_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing until a plan has been chosen by click or by serial number.
                if (InsurancePlanID == "") return;
                // Sets status 1 and Primaryplan 'none' on that one record, with quotes in the id
                // doubled. setData lists only status 0, so the restored plan leaves the grid on
                // the reload below.
                DB.GetData("update rx_insuranceplan set status = 1, Primaryplan = 'none' where recordid ='" + InsurancePlanID.Replace("'", "''") + "'");
                Validation.v.MsgBox("Insurance Plan Activated successfully");
                setData();
                txtSNo.Focus();
                txtSNo.SelectAll();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsurancePlan", "dgvSearch_CellClick", ex.Message, ex);
            }
        }
        /// <summary>
        /// The Find box takes a serial number, and Enter picks the row with that SNo.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            //only numeric has to be allowed for textbox.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);

            // Enter (13) is a control character, so the filter above lets it through to this
            // search.
            if (e.KeyChar == 13)
            {
                if (dgvSearch.Controls.Count > 0 && dgvSearch.Visible)
                {
                    // MaxRowCount is set to this grid's row count before Search_SNo runs, so the
                    // shared search works against the current list size.
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow o in dgvSearch.Rows)
                        {
                            // Compares against the SNo values from setData. The matching row is
                            // not ticked: only its RecordID is stored and Restore enabled. If no
                            // row matches, the previous choice stays in place.
                            if (ClsGeneral.SearchSNo == o.Cells["SNo"].Value.ToString())
                            {
                                GlobalData.GlobalVariables.InsuranceRID = dgvSearch.Rows[o.Index].Cells["RecordID"].Value.ToString();
                                InsurancePlanID = dgvSearch.Rows[o.Index].Cells["RecordID"].Value.ToString();
                                btnRestore.Enabled = true;
                                ClsGeneral.EnabledButton(new Button[] { btnRestore }, true);
                                ClsGeneral.SelectedButton(btnRestore);
                            }
                        }
                    }
                    else
                    {
                        // A rejected entry keeps focus in the box with its text selected, ready
                        // for retyping.
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }
                else
                {
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }
        }

        /// <summary>
        /// Esc also reaches this handler, because the designer makes btnCancel the form's
        /// CancelButton.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Walks CtrlNames and wires each input to obj_KeyDown, so Enter moves to the next listed
        /// control. It clears TabStop so the default Tab order does not compete with ProcessCmdKey.
        /// With the order from EnterChange, only txtSNo gets wired, because the other two names
        /// start with btn.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string b in CtrlNames)
                {
                    Allctrls = this.Controls.Find(b, true);
                    // Tests the prefix of the found control's name: btn and tab entries are only
                    // navigation targets and are not wired. A name with no match, or one shorter
                    // than three letters, throws here and ends the loop in the catch.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")

                        continue;
                    // Only a name that resolves to exactly one control is wired.
                    if (Allctrls.Length == 1)
                    {
                        // Types are matched by their full type name, so a subclass of any listed
                        // type falls through every branch.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);

                            ((TextBox)Allctrls[0]).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;

                            // Enter and Leave swap the highlight colour as focus arrives and
                            // departs.
                            Allctrls[0].Enter += new System.EventHandler(this.obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(this.obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(this.obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(this.obj_KeyDown_Leave);
                          
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;

                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // Date pickers and check boxes get only the Enter move, without the
                            // colour hooks.
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((Date)Allctrls[0]).KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((Date)Allctrls[0]).TabStop = false;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PMPSendedReport", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            // Looks the control up again by its name instead of using sender, so the colour goes
            // to the first control in the tree with that name.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Does not focus the named control itself. It feeds that control a simulated Return, so
        /// obj_KeyDown moves focus to the entry after it in CtrlNames. ProcessCmdKey depends on
        /// this one-step offset.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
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
                    // A composite control passes its inner text box, whose parent name obj_KeyDown
                    // then uses to find the position in the list.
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
                    obj_KeyDown((Date)Allctrls[0], new KeyEventArgs(Keys.Return));
                }
            }

            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PMPSendedReport", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs before the focused control sees the key, so returning true keeps Tab and the paging
        /// keys away from their default handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int iReturn = 0;
            if (msg.Msg == 0x100 || msg.Msg == 0x104)// WM_KEYDOWN or WM_SYSKEYDOWN
            {
                // Keys are compared as text: Shift+Tab renders as "Tab, Shift".
                if (((Keys)(((int)keyData)) | Keys.None).ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    // Finds the active control in CtrlNames. If it is not listed, as with the
                    // grid, the loop ends and the key is swallowed without a move.
                    foreach (string o in CtrlNames)
                    {
                        if (this.ActiveControl != null && o.Equals(this.ActiveControl.Name))
                        {
                            // The helper returns the index one below the target, because SetFocus
                            // then advances one. Example with Restore disabled: from btnCancel
                            // (1), entry 0 is unusable, so the helper returns -2 and focus wraps
                            // to txtSNo. With Restore enabled it returns -1, and btnRestore is
                            // focused directly.
                            iReturn = findPreviouscontrolIndex(i);
                            if (iReturn == -1) {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                                return true;                                
                            }
                            else if (iReturn > -2)
                            {
                                // Example: from txtSNo (2) with btnCancel usable, the helper
                                // returns 0, and SetFocus on btnRestore advances to btnCancel.
                                SetFocus(CtrlNames[iReturn]);
                                return true;
                            }
                            else
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[(CtrlNames.Length - 1)], true)[0]);
                                return true;

                            }
                        }
                        i = i + 1;
                    }
                    return true;
                }
                else if (((Keys)(((int)keyData)) | Keys.None).ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string o in CtrlNames)
                    {
                        if (this.ActiveControl != null && o.Equals(this.ActiveControl.Name))
                        {
                            if (i == (this.CtrlNames.Length - 1))
                            {
                                // From the last entry Tab wraps around: i - (Length - 1) is 0, the
                                // first name.
                                setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // SetFocus on the current name advances one, so focus goes from
                                // btnRestore to btnCancel and from btnCancel to txtSNo.
                                SetFocus(CtrlNames[i]);
                                return true;
                            }
                        }
                        i = i + 1;
                    }
                    return true;
                }
                else if (((Keys)(((int)keyData)) | Keys.None).ToString().Trim() == "PageUp")
                {
                    // With no rows there is no valid index to scroll to, so nothing is set.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        // Scrolls up by one row, not by a page, and never past row 0. The grid's
                        // current cell does not move.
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
                else if (((Keys)(((int)keyData)) | Keys.None).ToString().Trim() == "Next")
                {
                    // Keys.Next has the same value as Keys.PageDown, so this branch is the
                    // PageDown key.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            // Scrolls down one row, clamped to the last row index. Example: with 5
                            // rows and row 4 at the top, it stays at 4.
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
            }
            // Every other key, and any key-up message, keeps its normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Walks backward from currentIndex to the nearest visible, enabled entry and returns the
        /// index just before it. -1 means the target is entry 0; -2 means no earlier entry is
        /// usable.
        /// </summary>
        int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                // Reaching the first entry gives -2, which the caller reads as a wrap to the last
                // name.
                return currentIndex - 2;
            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // A usable TabPage entry moves its TabControl one tab to the left, unless it
                    // is already on the first tab, and the search continues before that entry.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex) - 1;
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
                    // Hidden or disabled entries are skipped by recursing one entry further back.
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }
        void obj_TextChanged(object sender, System.EventArgs e)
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
                Errorlog.WriteError("PMPSendedReport", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }


        }
        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the entry after it. Past the last entry it
        /// returns without moving focus.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int iNext = 0;
                foreach (string s in CtrlNames)
                {
                    if (s == CurrentCtrl)
                    {
                        iNext = i + 1;
                        if ((CtrlNames.Length) <= iNext) return;
                        Allctrls = this.Controls.Find(CtrlNames[iNext], true);
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        while (true)
                        {
                            iNext = iNext + 1;

                            // A usable next control takes focus. An unusable one becomes
                            // CurrentCtrl, and the next foreach pass reads that very name, so the
                            // search moves one further. Example: from btnRestore with btnCancel
                            // disabled, focus lands on txtSNo.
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
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }

                    }
                    i = i + 1;

                }



            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PMPSendedReport", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Composite controls get focus on their inner text box, so typing goes straight into it.
        /// Any other control gets Focus and Select.
        /// </summary>
        void setctrlfocus(Control ctrl)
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
        /// Enter advances focus. For controls nested in a NumGARLADORCtrl or SearchCombo, the
        /// parent's name is used to find the position in CtrlNames. A SearchCombo only advances
        /// while its SetCtr is hidden.
        /// </summary>
        private void obj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Only Return moves focus; every other key passes through unchanged.
                if (e.KeyCode == Keys.Return)
                {
                    // An AutoCompleteTextBox advances from its parent's position, and the parent
                    // checks below still run afterwards for the same sender.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl((((AutoCompleteTextBox)sender).Parent).Name);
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
                Errorlog.WriteError("PMPSendedReport", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// ProcessCmdKey walks CtrlNames, so Tab handling depends on this method having run. Load
        /// and every setData call run it.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                // Restore, Cancel, then the Find box. Tab wraps from the Find box back to Restore.
                CtrlNames = new string[] { "btnRestore", "btnCancel", "txtSNo" };

                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ViewInActivePlan", "EnterChange", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

    }
}
