/*
 * Lets a user keep a list of per-plan overrides for one drug pack: plan, pseudo DIN, pack size,
 * cost and Rx price. On load, fillPlan fills the plan list and InitiateData fills the grid, either
 * from the Rx_DrugPlanRef rows for DrugPackRefID or, when that id is empty or "0", from an empty
 * table that lives only in dtData. Clicking a grid row copies it into the inputs and sets
 * EditRecID, which makes Add act as an update; Clear, Remove and Add after Validate passes reset
 * it. Stored rows are inserted, updated and deleted with SQL strings built through SqlText and
 * sent via DB.GetData, and the grid is reloaded after each write. A separate Enter-key helper
 * moves focus along the CtrlNames list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
namespace BelmeRix.Drug
{
    public partial class DrugPlanRef : Form
    {
        /// <summary>
        /// Read when the form loads, so it must be set before the form is shown. "" or "0" means
        /// entries stay in dtData; any other value keys the Rx_DrugPlanRef rows that are read,
        /// inserted and updated.
        /// </summary>
        public string DrugPackRefID = "";
        public string SelectedPlanPackSize = "";
        /// <summary>
        /// Table bound to the grid. InitiateData replaces it with a fresh query result. In the
        /// unstored mode it is the only place the entered rows are kept, and it is public so it can
        /// be read from outside the form.
        /// </summary>
        public DataTable dtData = new DataTable();
        /// <summary>
        /// RecordID of the clicked grid row: "" when none is picked, "0" for a row held only in
        /// dtData, otherwise a stored record id that Add updates and Remove deletes.
        /// </summary>
        string EditRecID = "";
        public DrugPlanRef()
        {
            this.Tag = true;
            InitializeComponent();
           
        }
        /// <summary>
        /// Enter-key order: GetFocusOnNextControl moves from a name to the ones after it in this
        /// array.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// Scratch result of Controls.Find. The setup loop, the focus search and the Enter/Leave
        /// handlers all overwrite it, so no method can rely on it keeping a value across calls.
        /// </summary>
        Control[] Allctrls;

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each quote, e.g. it's
        /// becomes it''s; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void SetControlColor()
        {
            //Set No of control in Form for the color and Control Name
            CtrlNames = new string[4];
            // Four names fill the four slots of the array; adding a name needs a larger array.
            int i = 0;
            CtrlNames[i] = "btnUpdateQtyOnHand"; i++;
            CtrlNames[i] = "cmbInventoryType"; i++;
            CtrlNames[i] = "txtQOH"; i++;
            CtrlNames[i] = "btnCancel"; i++;

            // Handlers are hooked only after the array is complete, since ChangeControlonEnter
            // walks it in one pass.
            ChangeControlonEnter();
            

        }

        /// <summary>
        /// For each listed name, finds the control anywhere on the form and attaches obj_KeyDown
        /// and, for some types, the highlight handlers on Enter and Leave. Each call attaches them
        /// again, so it should run once per form.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string c in CtrlNames)
                {
                    if (c != null)
                        Allctrls = this.Controls.Find(c, true);

                    // Names not found on the form are skipped.
                    if (Allctrls.Length == 0)
                        continue;

                    // Buttons and tab pages get no handlers; they are only targets that focus
                    // moves to. A name shorter than three characters makes Substring throw, which
                    // ends the whole loop in the catch below.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                        continue;
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                        continue;

                    // A name found more than once is ambiguous, so it is left alone.
                    if (Allctrls.Length != 1)
                    {
                        continue;
                    }

                    // Types are matched by exact full type name, so a subclass of TextBox falls
                    // through every branch. TabStop is turned off so Tab does not stop on these
                    // fields and Enter drives the order; typed text is upper-cased.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                    {
                        Allctrls[0].TabStop = false;
                        Allctrls[0].KeyDown += obj_KeyDown;
                        Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                        Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                    {
                        Allctrls[0].TabStop = false;
                        Allctrls[0].KeyDown += obj_KeyDown;
                        Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                        Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                    {
                        Allctrls[0].TabStop = false;
                        Allctrls[0].KeyDown += obj_KeyDown;
                        Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                        Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                    }
                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += obj_KeyDown;
                        ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                        ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                    }
                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += obj_KeyDown;
                        ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                    {
                        Allctrls[0].KeyDown += obj_KeyDown;
                        Allctrls[0].TabStop = false;
                    }
                    else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                    {
                        Allctrls[0].KeyDown += obj_KeyDown;
                        Allctrls[0].TabStop = false;
                    }
                    else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                    {
                        ((GARLADOR.Date)Allctrls[0]).KeyDown += obj_KeyDown;
                        ((GARLADOR.Date)Allctrls[0]).TabStop = false;

                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "ChangeControlonEnter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next entry that is visible and enabled. A
        /// hidden or disabled entry becomes the new CurrentCtrl, so the next loop pass starts from
        /// it: with names a, b, c, Enter in a and b disabled, b is matched at index 1 and c gets
        /// focus. Reaching the end of the array stops without moving focus.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int CurrentID = 0;
                int NextCtrlId = 0;
                foreach (string pos in CtrlNames)
                {
                    if (pos == CurrentCtrl)
                    {
                        NextCtrlId = CurrentID + 1;
                        if (CtrlNames.Length <= NextCtrlId) return;
                        Allctrls = this.Controls.Find(CtrlNames[NextCtrlId], true);
                        if (Allctrls.Length == 0) continue;
                        //Check Control is Tab
                        if (Allctrls[0].Name.ToLower().Substring(0, 3).ToLower().Trim() == "tab")
                        {
                            // A tab page in the list is selected so that the controls on it can
                            // show and take focus, then the search carries on from the page's
                            // name.
                            TabPage tlu = (TabPage)Allctrls[0];
                            ((TabControl)tlu.Parent).SelectedTab = (TabPage)Allctrls[0];
                            CurrentCtrl = this.Controls.Find(CtrlNames[NextCtrlId], true)[0].Name;
                            // CurrentID is stepped here because continue skips the step at the
                            // loop's end, keeping it equal to the index of the next name.
                            CurrentID = CurrentID + 1;
                            continue;
                        }
                        while (true)
                        {
                            NextCtrlId = NextCtrlId + 1;
                            if (Allctrls[0].Visible == true && Allctrls[0].Enabled == true)
                            {

                                if (Allctrls.Length == 1)
                                {
                                    GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(pos, true)[0], Allctrls[0]);
                                    return;
                                }

                            }
                            else
                            {
                                // Makes the next foreach pass match this skipped control and look
                                // at the one after it.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    CurrentID = CurrentID + 1;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Drug", "GetFocusOnNextControl", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Return moves focus; other keys are left to the control.
                if (e.KeyCode == Keys.Return)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((GARLADOR.AutoCompleteTextBox)sender).Parent.Name);
                    }
                    // Inner text boxes of NumGARLADORCtrl and SearchCombo are listed under their
                    // parent's name, so the parent name is used.
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else
                        if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            try
                            {
                                // While the SearchCombo's SetCtr is visible, Return is left to the
                                // search control and focus stays; if SetCtr can't be read, focus
                                // moves anyway.
                                if (((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible == false) GetFocusOnNextControl(((Control)sender).Parent.Name);
                            }
                            catch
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
                GARLADOR.BLL.Errorlog.WriteError("Drug", "obj_KeyDown", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The sender is looked up again by name and the first match is recolored, so with two
            // controls of the same name the first one found changes color.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        private void InitiateData(string DrugPackRefID)
        {
            if (DrugPackRefID != "" && DrugPackRefID != "0")
            {
                // SNo numbers rows newest first, since ROW_NUMBER orders by recordid descending.
                // The grid is rebound only when rows come back, so an empty result leaves the old
                // binding in place; btnRemove_Click handles that case.
                dtData = DB.GetData("select ROW_NUMBER() over (Order by dp.recordid desc) as 'SNo',dp.RecordID,dp.DrugPackRefID,dp.PlanID,i.PlanName,dp.PseudoDin as 'DIN',dp.PackSize,dp.Cost,dp.RxPrice from Rx_DrugPlanRef dp left join RX_Insurance i on dp.PlanID = i.RecordID  where DrugPackRefID = '" + SqlText(DrugPackRefID) + "'");
                if (dtData.Rows.Count > 0)
                {
                    dgvPlans.DataSource = dtData;
                    DGvSetting();
                }
            }
            else
            {
                // where 1=2 returns no rows but gives a table with the same column names as the
                // stored query, each from an empty string literal, so in-memory rows can be added
                // with the same layout and DGvSetting finds its columns.
                dtData = DB.GetData("select '' as 'SNo','' as 'RecordID','' as 'DrugPackRefID','' as 'PlanID','' as 'PlanName','' as 'DIN','' as 'PackSize','' as 'Cost','' as 'RxPrice' from Rx_DrugPlanRef dp left join RX_Insurance i on dp.PlanID = i.RecordID where 1=2");
                if (dtData != null)
                {
                    dgvPlans.DataSource = dtData;
                    DGvSetting();
                }
            }
        }

        private void DrugPlanRef_Load(object sender, EventArgs e)
        {
            // Exceptions here are swallowed, so a failed load leaves the form open with whatever
            // was filled so far.
            try
            {
                // The button starts in add mode; a row click switches its text to Update.
                btnAddPlan.Text = "Add";

                // The plan list is filled before the grid so that clicking a row can set
                // cmbPlan.SelectedValue to its PlanID.
                fillPlan();
                InitiateData(DrugPackRefID);
            }
            catch
            { }
        }
        public void fillPlan()
        {
            try
            {
                DataTable dt = null;
                dt = new DataTable();
                // Only plans whose Status is 1 are listed; a null Status counts as '0' and is left
                // out.
                dt = DB.GetData("select RecordID,PlanName from RX_Insurance where ISNULL(Status,'0') = 1");
                if (dt != null)
                {
                    // A placeholder row with RecordID "0" and text "Select" goes first; Validate
                    // rejects index 0, so a real plan must be picked.
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    dt.AcceptChanges();
                    cmbPlan.DataSource = dt;
                    cmbPlan.DisplayMember = "PlanName";
                    cmbPlan.ValueMember = "RecordID";
                    cmbPlan.SelectedIndex = 0;
                }
            }
            catch (Exception ec)
            {
                GARLADOR.Validation.v.MsgBox(ec.Message);
                GARLADOR.BLL.Errorlog.WriteError("DrugPlanRef", "fillPlan", ec.Message, ec);
            }
        }
        private void DGvSetting()
        {
            try
            {
                // The query returns no Select column, but the lines below and dgvPlans_CellClick
                // address one on the grid after this call. Because the catch is empty, a missing
                // column ends the remaining settings without a message.
                GARLADOR.ClsGeneral.DgvSetting(dgvPlans, true, "Cost,PackSize,RxPrice", "SNo,Select");
                dgvPlans.DefaultCellStyle.Font = new System.Drawing.Font(dgvPlans.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                dgvPlans.Visible = true;
                // The id columns stay in the table for row clicks but are hidden from view.
                dgvPlans.Columns["RecordId"].Visible = false;
                dgvPlans.Columns["DrugPackRefID"].Visible = false;
                dgvPlans.Columns["PlanID"].Visible = false;
                dgvPlans.Columns["SNo"].Width = 30;
                dgvPlans.Columns["Select"].Width = 30;
                dgvPlans.Columns["Select"].HeaderText = "";
                dgvPlans.Columns["PlanName"].Width = 100;
                dgvPlans.Columns["DIN"].Width = 65;
                dgvPlans.Columns["PackSize"].Width = 40;
                dgvPlans.Columns["Cost"].Width = 35;
                dgvPlans.Columns["RxPrice"].Width = 45;
            }
            catch { }
        }
        /// <summary>
        /// Writes the input fields either to the database or to dtData, depending on DrugPackRefID;
        /// the caller runs Validate first. Any exception is swallowed, so a failed write shows
        /// neither an error nor the success message.
        /// </summary>
        private void AddDrugPlanRef(string EditRecID)
        {
            try
            {
                if (DrugPackRefID != "" && DrugPackRefID != "0")
                {
                    if (EditRecID != "" && EditRecID != "0")
                    {
                        // A stored record id means update in place; the grid is reloaded
                        // afterwards so SNo and plan names come from the database.
                        DB.GetData("update rx_drugplanref set DrugPackRefID ='" + SqlText(DrugPackRefID) + "',PlanID='" + SqlText(cmbPlan.SelectedValue.ToString()) + "',PseudoDin='" + SqlText(txtPseudoDin.Text.Trim()) + "',PackSize='" + SqlText(txtpackSize.Text.Trim()) + "',Cost='" + SqlText(txtCost.Text.Trim()) + "',RxPrice='" + SqlText(txtRxPrice.Text.Trim()) + "' where recordid = '" + SqlText(EditRecID) + "'");
                        InitiateData(DrugPackRefID);
                        GARLADOR.Validation.v.MsgBox("Updated Successfully..!!");
                    }
                    else
                    {
                        // With no record id, or an id of "0", a new row is inserted.
                        DB.GetData("insert into Rx_DrugPlanRef (DrugPackRefID,PlanID,PseudoDin,PackSize,Cost,RxPrice) values ('" + SqlText(DrugPackRefID) + "','" + SqlText(cmbPlan.SelectedValue.ToString()) + "','" + SqlText(txtPseudoDin.Text.Trim()) + "','" + SqlText(txtpackSize.Text.Trim()) + "','" + SqlText(txtCost.Text.Trim()) + "','" + SqlText(txtRxPrice.Text.Trim()) + "')");
                        InitiateData(DrugPackRefID);
                        GARLADOR.Validation.v.MsgBox("Added Successfully..!!");
                    }
                }
                else
                {
                    // With no DrugPackRefID, entries are only collected in the public dtData with
                    // RecordID "0" and nothing is written to the database here. The row clicked in
                    // the grid (EditRecID "0") is changed in place; otherwise a row is added.
                    if (dtData != null)
                    {
                        // EditRecID "0" means a clicked in-memory row: the row behind the grid's
                        // current row is edited, which relies on the click having made it current.
                        // Any other value builds a new row whose SNo is the grid row count plus
                        // one, e.g. 3 when Rows.Count is 2.
                        DataRow dr = EditRecID == "0" ? ((DataRowView)dgvPlans.CurrentRow.DataBoundItem).Row : dtData.NewRow();
                        if (EditRecID != "0") dr["SNo"] = dgvPlans.Rows.Count + 1;
                        // In-memory rows always get RecordID "0", which is how a later click marks
                        // them for in-place edit and why Remove ignores them. DataRow lookup by
                        // name ignores case, so "Recordid" reaches the RecordID column.
                        dr["Recordid"] = "0";
                        dr["DrugPackRefID"] = DrugPackRefID;
                        dr["PlanID"] = cmbPlan.SelectedValue.ToString();
                        dr["PlanName"] = cmbPlan.Text.ToString();
                        dr["DIN"] = txtPseudoDin.Text.Trim();
                        dr["PackSize"] = txtpackSize.Text.Trim();
                        dr["Cost"] = txtCost.Text.Trim();
                        dr["RxPrice"] = txtRxPrice.Text.Trim();
                        // Only new rows are added; an edited row is already in dtData.
                        if (EditRecID != "0") dtData.Rows.Add(dr);
                        dgvPlans.DataSource = dtData;
                        DGvSetting();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Checks fields in screen order and stops at the first bad one, focusing it. DIN only has
        /// to be non-empty; pack size, cost and Rx price must also pass IsNumeric. This private
        /// method hides the inherited Validate() of the same signature, so calls in this class
        /// reach these checks.
        /// </summary>
        private bool Validate()
        {
            try
            {
                if (cmbPlan.SelectedIndex <= 0)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Plan selected..!!");
                    cmbPlan.Focus();
                    cmbPlan.Select();
                    return false;
                }
                if (txtpackSize.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Pack Size..!!");
                    txtpackSize.Focus();
                    txtpackSize.Select();
                    return false;
                }
                if (txtpackSize.Text.Trim() != "" && !GARLADOR.ClsGeneral.IsNumeric(txtpackSize.Text.Trim()))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Pack Size..!!");
                    txtpackSize.Focus();
                    txtpackSize.Select();
                    return false;
                }
                if (txtCost.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Cost..!!");
                    txtCost.Focus();
                    txtCost.Select();
                    return false;
                }
                if (txtCost.Text.Trim() != "" && !GARLADOR.ClsGeneral.IsNumeric(txtCost.Text.Trim()))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Cost..!!");
                    txtCost.Focus();
                    txtCost.Select();
                    return false;
                }
                if (txtPseudoDin.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid DIN..!!");
                    txtPseudoDin.Focus();
                    txtPseudoDin.Select();
                    return false;
                }
                if (txtRxPrice.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Rx Price..!!");
                    txtRxPrice.Focus();
                    txtRxPrice.Select();
                    return false;
                }
                if (txtRxPrice.Text.Trim() != "" && !GARLADOR.ClsGeneral.IsNumeric(txtRxPrice.Text.Trim()))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Rx Price..!!");
                    txtRxPrice.Focus();
                    txtRxPrice.Select();
                    return false;
                }
                return true;
            }
            catch { return false; }
        }
        private void btnAddPlan_Click(object sender, EventArgs e)
        {
            // The record id of the row clicked is passed on; when the pack is not yet stored the
            // entry always goes to the in-memory table.
            if (!Validate()) return;
            if (DrugPackRefID != "" && DrugPackRefID != "0")
            {
                // The fields have been checked by Validate before AddDrugPlanRef receives them.
                AddDrugPlanRef(EditRecID);
            }
            else
            {
                AddDrugPlanRef(EditRecID);
            }
            // EditRecID and the button text are reset even if AddDrugPlanRef failed, while the
            // input fields keep their values.
            btnAddPlan.Text = "Add";
            EditRecID = "";
        }
        private void dgvPlans_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Unticks the Select cell in every row before ticking the clicked one; a header
                // click (RowIndex -1) only unticks. Any exception is swallowed, leaving the inputs
                // set so far.
                foreach (DataGridViewRow r in dgvPlans.Rows)
                {
                    r.Cells["select"].Value = false;
                }
                if (e.RowIndex > -1)
                {
                    dgvPlans.Rows[e.RowIndex].Cells["select"].Value = true;
                    // The row's RecordID becomes EditRecID, so the next Add updates this row (or
                    // edits it in memory when it is "0") and Remove can delete it.
                    this.EditRecID = dgvPlans.Rows[e.RowIndex].Cells["RecordID"].Value.ToString();
                    cmbPlan.SelectedValue = dgvPlans.Rows[e.RowIndex].Cells["PlanID"].Value.ToString();
                    txtpackSize.Text = dgvPlans.Rows[e.RowIndex].Cells["PackSize"].Value.ToString();
                    txtPseudoDin.Text = dgvPlans.Rows[e.RowIndex].Cells["DIN"].Value.ToString();
                    txtCost.Text = dgvPlans.Rows[e.RowIndex].Cells["Cost"].Value.ToString();
                    txtRxPrice.Text = dgvPlans.Rows[e.RowIndex].Cells["RxPrice"].Value.ToString();
                    btnAddPlan.Text = "Update";
                }
            }
            catch { }
        }
        /// <summary>
        /// Wired to the Clear button: empties the inputs and leaves edit mode so the next Add
        /// inserts.
        /// </summary>
        private void btnEditPlan_Click(object sender, EventArgs e)
        {
            cmbPlan.SelectedIndex = 0;
            txtCost.Text = "";
            txtpackSize.Text = "";
            txtPseudoDin.Text = "";
            txtRxPrice.Text = "";
            btnAddPlan.Text = "Add";
            EditRecID = "";
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // Only stored rows are deleted; with EditRecID "" or "0" the click does nothing.
                if (EditRecID != "" && EditRecID != "0")
                {
                    DB.GetData("Delete from Rx_DrugPlanRef where recordID = '" + SqlText(EditRecID) + "'");
                    EditRecID = "";
                    btnAddPlan.Text = "Add";
                    InitiateData(DrugPackRefID);
                    // InitiateData does not rebind an empty result, so when the last row was
                    // deleted the empty table is bound here; otherwise the deleted row would stay
                    // on screen.
                    if (dtData != null && dtData.Rows.Count == 0)
                    {
                        dgvPlans.DataSource = dtData;
                        DGvSetting();
                    }
                    GARLADOR.Validation.v.MsgBox("Deleted Successfully..!!");
                }
            }
            catch { }
        }
    }
}
