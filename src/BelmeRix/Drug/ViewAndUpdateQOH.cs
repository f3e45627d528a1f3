/*
 * Shows one drug's quantity on hand for each inventory type in a grid and lets the user submit a
 * new quantity for one cell as an inventory audit record. On load, the form wires Enter-key
 * navigation and focus colouring for a fixed list of control names, fills the inventory type
 * combo, and queries rx_drugqty for DrugID. A grid cell click stores that column's type id and the
 * cell's quantity in InvTypeRecordID and currentQtyInHand. The update button reads those fields,
 * inserts the audit and reloads the grid. DrugID must be assigned before the form loads, because
 * Load is the only place that first reads it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using GlobalData;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GARLADOR;
using GARLADOR.Controls;
using System.Globalization;
namespace BelmeRix.Drug
{
    public partial class ViewAndUpdateQOH : Form
    {
        public ViewAndUpdateQOH()
        {                       
            this.Tag = true;
            InitializeComponent();
        }
        /// <summary>
        /// Read as a long by GetQOHData, where any text that does not parse becomes 0. The update
        /// button does nothing when this is "" or "0".
        /// </summary>
        public string DrugID = "0";
        public string TotalQOH = "0";
        /// <summary>
        /// CtrlNames holds the Enter-key navigation order. Allctrls is one scratch array shared by
        /// several methods and handlers, and each Controls.Find overwrites it.
        /// </summary>
        string[] CtrlNames; Control[] Allctrls;
        private void ViewAndUpdateQOH_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs first so that the navigation and colour handlers are attached before the
                // data loads and focus moves.
                SetControlColor();

                fillInventoryType();
                GetQOHData(DrugID.Trim());
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ViewAndUpdateQOH", "ViewAndUpdateQOH_Load", ex.Message, ex);
            }
            finally
            {
                // Runs in finally, so both buttons are enabled even when loading throws.
                ClsGeneral.EnabledButton(new Button[] { btnUpdateQtyOnHand, btnCancel },true);
            }
        }
        private void SetControlColor()
        {
            // The array size must equal the number of names assigned below. A fifth name would
            // throw IndexOutOfRangeException, which Load would catch and report.
            CtrlNames = new string[4];
            int i = 0;
            // The assignment order is the order in which Enter moves focus through the controls.
            CtrlNames[i] = "btnUpdateQtyOnHand"; i++;
            CtrlNames[i] = "cmbInventoryType"; i++;
            CtrlNames[i] = "txtQOH"; i++;
           
            CtrlNames[i] = "btnCancel"; i++;

            ChangeControlonEnter();
        }
        private void ChangeControlonEnter()//receive all controls in one by one from main panel.
        {
            try
            {
               
                // Only names not starting with "btn" or "tab" get handlers here. With the current
                // list, that means cmbInventoryType and txtQOH.
                foreach (string ctrl in CtrlNames)
                {
                    // Passing true searches nested containers, so controls inside panel1 are found
                    // from the form.
                    if (ctrl != null) Allctrls = Controls.Find(ctrl, true);
                    if(Allctrls.Length==0)continue;


                    // A name shorter than three characters makes Substring throw. The catch below
                    // then reports it and stops wiring the remaining names.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn") continue;
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab") continue;
              
                    // A handler is wired only when exactly one control in the form has the name.
                    if (Allctrls.Length == 1)//if panel controls is not coming then add only one control foollowing code define
                    {
                        // Types are matched by exact runtime type name, so a subclass of TextBox
                        // or ComboBox matches none of these branches.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // TabStop is cleared so the Tab key skips the control and Enter,
                            // handled by obj_KeyDown, does the moving instead. Upper casing also
                            // applies to what the user types into txtQOH before it is parsed.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(this.obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(this.obj_KeyDown_Leave);
                            ((TextBox)Allctrls[0]).CharacterCasing =  CharacterCasing.Upper;

                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(this.obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(this.obj_KeyDown_Leave);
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
                            ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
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
                            ((GARLADOR.Date)Allctrls[0]).KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug", "ChangeControlonEnter", ex.Message, ex);
            }
        }
        /// <summary>
        /// J is the index of the name being scanned, and K is the index of the candidate next
        /// control. When Enter is pressed on cmbInventoryType, J is 1 and K is 2, so focus goes to
        /// txtQOH. When it is pressed on btnCancel, the last name, the method returns and focus
        /// stays.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int J = 0; int K = 0;
                foreach (string ctrl in CtrlNames)
                {
                    if (ctrl == CurrentCtrl)
                    {
                        K = J + 1;
                        // Navigation does not wrap from the last name back to the first.
                        if (CtrlNames.Length <= K) return;//return from here if ctrl is last in CtrlNames
                        Allctrls = Controls.Find(CtrlNames[K], true);
                        if (Allctrls.Length == 0) { continue; }
                        else if (Allctrls[0].Name.ToLower().Substring(0, 3).ToLower().Trim() == "tab")
                        {
                            ((TabPage)Allctrls[0]).Parent.GetType().GetProperty("SelectedTab", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
                      .SetValue(((TabPage)Allctrls[0]).Parent, (TabPage)Allctrls[0], null);
                            CurrentCtrl = Controls.Find(CtrlNames[K], true)[0].Name;
                            J = J + 1;
                            continue;
                        }
                        else
                        {
                            // The loop ends either by focusing the candidate or by breaking on a
                            // hidden or disabled one.
                            while (true)
                            {
                                K = K + 1;
                                if (Allctrls[0].Visible == true && Allctrls[0].Enabled == true)
                                {
                                    if (Allctrls.Length == 1)
                                    {
                                        // The first argument is the control that had focus, looked
                                        // up again by its own name. The method returns right away,
                                        // before the Enter handler of the new control overwrites
                                        // Allctrls.
                                        ClsGeneral.setctrlfocus(Controls.Find(ctrl, true)[0], Allctrls[0]);
                                        return;
                                    }
                                }
                                else
                                {
                                    // The skipped control becomes the current one, so the next
                                    // foreach pass matches its name and tries the control after
                                    // it. For example, if txtQOH were disabled, Enter on the combo
                                    // would go to btnCancel.
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            }
                        }
                    }
                    J = J + 1;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Drug", "GetFocusOnNextControl", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Acts on the Enter key only; all other keys pass through untouched.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)//for Enter
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        // Inner text boxes of composite controls report their parent's name,
                        // because CtrlNames lists the composite controls, not their parts.
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        try
                        {
                            // While SetCtr is visible, Enter leaves focus inside the SearchCombo.
                            if (((SearchCombo)((Control)sender).Parent).SetCtr.Visible == false) GetFocusOnNextControl(((Control)sender).Parent.Name);
                           
                        }
                        catch
                        {
                            //SearchCombo::add button is not visible then focus go to next control
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }

                    }
                    else GetFocusOnNextControl(((Control)sender).Name);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Drug", "obj_KeyDown", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Looks the sender up again by name and applies the focused background colour to the first
        /// match.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            //for Control backgroun color ON
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Restores the normal background when focus leaves. Like the Enter handler, it overwrites
        /// the shared Allctrls.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            //for Control backgroun color OFF
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        private void GetQOHData(string DrugRecordID)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // An empty id skips the query entirely, and the grid keeps whatever it showed
                // before.
                if (DrugRecordID != "")
                {
                    string sql = "";
                    long drugRecordId;
                    // Leading and trailing spaces are trimmed before parsing, so " 42 " gives 42,
                    // while "12A" gives 0. Only the digits of a long are placed into the SQL text.
                    if (!long.TryParse(DrugRecordID.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out drugRecordId)) drugRecordId = 0;
                    sql = sql + "  select * from rx_drugqty where drugid=" + drugRecordId.ToString(CultureInfo.InvariantCulture) + "";
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt = GARLADOR.BLL.DB.GetData(sql);
                    // When the query returns no rows, the previous DataSource stays bound and only
                    // txtQOH is reset.
                    if (dt.Rows.Count > 0)
                    {
                        dgvSearch.DataSource = dt;
                        SetDrugListColumnWidth();
                    }
                    else
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                        GARLADOR.Validation.v.MsgBox("Inventory Not Found..!!");
                        txtQOH.Text = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ViewAndUpdateQOH", "GetQOHData", ex.Message, ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
                // Runs in finally, so Cancel receives focus after every load, whether or not it
                // succeeded.
                btnCancel.Focus(); btnCancel.Select();
            }
        }
        /// <summary>
        /// Expects ID and DrugID columns plus quantity columns named inv_ followed by an inventory
        /// type record id. Any other layout throws at the lines below, and the catch reports it.
        /// </summary>
        private void SetDrugListColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, false, "", "");
                dgvSearch.ScrollBars = ScrollBars.Both;
                dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
                dgvSearch.Columns["ID"].Visible = false;
                dgvSearch.Columns["DrugID"].Visible = false;

                // The inventory types are queried again here, separately from the combo's list.
                System.Data.DataTable InvTypeDT = GARLADOR.BLL.DB.GetData("select * from RX_inventorytype");
                string ColName = "";
                System.Data.DataRow[] dr;
                foreach (DataGridViewColumn ce in dgvSearch.Columns)
                {
                    try
                    {
                        // For example, "inv_3" becomes "3", the filter "recordid=3" finds the type
                        // row, and the header becomes that type's name in upper case plus " QTY".
                        // Column names that match no row, or that do not form a valid filter, keep
                        // their header because the empty catch skips them.
                        ColName = ce.Name.Replace("inv_", "").Trim();if (ColName == "") continue;
                        dr = InvTypeDT.Select("recordid=" + ColName);if (dr.Length <= 0) continue;
                        if (dr.Length >= 1)
                            dgvSearch.Columns[ce.Name].HeaderText = dr[0]["InvType"].ToString().ToUpper().Trim() + " QTY";
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ViewAndUpdateQOH", "SetDrugListColumnWidth", ex.Message, ex);
            }
        }
        /// <summary>
        /// Loads the types in descending RecordID order and puts a "Select" placeholder with
        /// RecordID "0" at index 0. The update button treats index 0 as no choice.
        /// </summary>
        public void fillInventoryType()
        {
            try
            {
                DataTable dtInvType = null;
                dtInvType = new System.Data.DataTable();
                dtInvType = GARLADOR.BLL.DB.GetData("select RecordID,InvType from rx_inventorytype order by recordid desc");
                DataRow dr = null;
                // When GetData returns null, the combo is left unbound.
                if (dtInvType != null) 
                {
                    dr = dtInvType.NewRow();
                    dtInvType.Rows.InsertAt(dr, 0);
                    dtInvType.Rows[0]["RecordID"] = "0";
                    dtInvType.Rows[0]["InvType"] = "Select";
                    // Accepting changes marks the inserted placeholder row as unchanged, like the
                    // loaded rows.
                    dtInvType.AcceptChanges();
                    // The DataSource is assigned before DisplayMember and ValueMember, and the
                    // placeholder is then selected.
                    cmbInventoryType.DataSource = dtInvType;
                    cmbInventoryType.DisplayMember = "InvType";
                    cmbInventoryType.ValueMember = "RecordID";
                    cmbInventoryType.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ViewAndUpdateQOH", "fillInventoryType", ex.Message, ex);
            }
        }
        /// <summary>
        /// Holds the quantity of the last clicked grid cell, formatted with two decimals. It is
        /// sent as the previous quantity in the audit and is reset to "0" at the start of each cell
        /// click.
        /// </summary>
        private string currentQtyInHand = "0";
        private void btnUpdateQtyOnHand_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order, and the first failure shows a message, moves focus to
                // the offending control and returns.
                if (InvTypeRecordID.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
                    txtQOH.Focus(); txtQOH.Select();
                    return;
                }
                if (ClsGeneral.IsNumeric(txtQOH.Text.Trim()) == false)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid QOH..!!");
                    txtQOH.Focus(); txtQOH.Select();
                    return;
                }
                if (ClsGeneral.IsNumeric(txtQOH.Text.Trim()) == false)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid QOH..!!");
                    txtQOH.Focus(); txtQOH.Select();
                    return;
                }
                // Index 0 is the "Select" placeholder row added by fillInventoryType.
                if (cmbInventoryType.SelectedIndex == 0)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Inventory type..!!");
                    cmbInventoryType.Focus(); cmbInventoryType.Select();
                    return;
                }
                // With no drug id, the click does nothing and shows no message.
                if (DrugID != "" && DrugID!="0")
                {
                    // A non-numeric stored quantity is sent as 0. For example, after clicking a
                    // cell showing 15 and typing 20, QtyinHand is 15.00 and NewQtyInHand is 20.
                    currentQtyInHand = !ClsGeneral.IsNumeric(currentQtyInHand) ? "0" : currentQtyInHand;
                    GARLADOR.BLL.InventoryAudit ia = new GARLADOR.BLL.InventoryAudit();
                    ia.auditMode = "1";
                    ia.UserName = GlobalVariables.UserId;
                    ia.UserId = GlobalVariables.UserRID;
                    ia.DrudName = DrugID;
                    ia.QtyinHand = Convert.ToDecimal(currentQtyInHand);
                    ia.NewQtyInHand = Convert.ToDecimal(txtQOH.Text.Trim());
                    ia.Remarks = "";
                    ia.editRecordID = "";
                    // The type comes from the combo. CellClick sets the combo to the clicked
                    // column's type, so the two match unless the user changes the combo afterward.
                    ia.InventoryType = cmbInventoryType.SelectedValue.ToString().Trim();
                    string result = ia.InsertAudit(ia);
                    // Only the exact string "Success" counts as success. Any other returned text
                    // is shown to the user as is.
                    if (result == "Success")
                    {
                        GARLADOR.Validation.v.MsgBox("Qty in hand updated Successfully..!!");
                        txtQOH.Text = "";
                        cmbInventoryType.SelectedIndex = 0;
                        // Reloading rebinds the grid so it shows the quantity just written.
                        GetQOHData(DrugID.Trim());
                    }
                    else
                        GARLADOR.Validation.v.MsgBox(result);
                    btnCancel.Focus(); btnCancel.Select();
                }
            }
            catch (Exception ex)
            {
                btnCancel.Focus(); btnCancel.Select();
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ViewAndUpdateQOH", "btnUpdateQtyOnHand_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        string InvTypeRecordID = "0";
        /// <summary>
        /// Header clicks report an index of -1, so they only move focus to Cancel.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                InvTypeRecordID = "0"; currentQtyInHand = "0";
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // For example, column "inv_2" gives "2", and the combo is then set to the type
                    // whose RecordID is 2.
                    InvTypeRecordID = dgvSearch.Columns[e.ColumnIndex].Name.Replace("inv_", "").Trim();
                    if (InvTypeRecordID.Trim() == "") InvTypeRecordID = "0";
                    cmbInventoryType.SelectedValue = InvTypeRecordID;
                    // A null cell value throws here. The catch then resets the type id and reports
                    // the error.
                    string val = dgvSearch.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim();
                    if (ClsGeneral.IsNumeric(val))
                    {
                        // A numeric value is reformatted with two decimals, so "7.5" becomes
                        // "7.50". DBNull becomes an empty string, is not numeric, and shows as
                        // "0".
                        txtQOH.Text = String.Format("{0:0.00}", Convert.ToDouble(val));
                    }
                    else
                    {
                        txtQOH.Text = "0";
                    }
                    // The text shown in the box is kept as the old quantity for the audit.
                    currentQtyInHand = txtQOH.Text.Trim();
                    btnUpdateQtyOnHand.Focus(); btnUpdateQtyOnHand.Select();
                }
                else
                {
                    btnCancel.Focus(); btnCancel.Select();
                }                    
            }
            catch (Exception ex)
            {
                InvTypeRecordID = "0";
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ViewAndUpdateQOH", "dgvSearch_CellClick", ex.Message, ex);
                btnCancel.Focus(); btnCancel.Select();
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }
        /// <summary>
        /// Focus and mouse hover both use MouseHoverSelect, so keyboard and mouse give the button
        /// the same look.
        /// </summary>
        private void btnUpdateQtyOnHand_Enter_1(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Leaving the button restores its look according to its current Enabled state.
        /// </summary>
        private void btnUpdateQtyOnHand_Leave_1(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void btnUpdateQtyOnHand_MouseEnter_1(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnUpdateQtyOnHand_MouseLeave_1(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// The Cancel button uses the same pairing of hover and focus styling as the update button.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnCancel_Leave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
    }
}
