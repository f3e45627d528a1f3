/*
 * Returns purchased drug stock to vendors, and edits or deletes earlier returns. The user picks a
 * drug in the search control; Display lists its purchase entries, or Edit Returned Inv lists its
 * return entries. Double-clicking a row, or typing its serial number in Find, loads that entry
 * into the return panel. IsEditMode records which list was loaded, and Return_Qty holds the amount
 * of the return being edited so it counts back into the limits. Return and Delete copy the panel
 * into the shared InventoryUpdate object, call its ReturnInventory, then reload the purchase list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static GARLADOR.Validation;
using GARLADOR.Controls;
using GARLADOR.BLL;
using GlobalData;
using GARLADOR.Utils;
using System.Drawing;
using System.Threading;
namespace GARLADOR.Inventory
{
    /// <summary>
    /// Only one of grpDisplayResult (search bar and list) and grpQtyReturn (return panel) is
    /// visible at a time; each handler that switches the screen sets both Visible flags.
    /// </summary>
    public class ReturnInventory : Form
    {
        Control[] Allctrls;

        private Panel grpQtyReturn;
        private TextBox txtNDC;
        private TextBox txtInvoiceNo;
        private TextBox txtVendor;
        private Label lblNDC;
        private Label lblQty;
        private Label lblVendor;
        private TextBox txtDrugName;
        private Label lblDrugName;
        private Label lblInvoiceNo;
        private Label lblReason;
        private Label lblReturbQty;
        private Button btnCancel;
        private Button btnReturn;
        private ComboBox cmbReason;
        private Label lblCost;
        private TextBox txtQty;
        private ToolTip toolTip1;
        private DataGridView dgvDisplayPrint;
        private DataGridView DGVsearchDrug;
        private Panel grpHeader;
        private Label lblHeaderInventory;
        private System.Drawing.Printing.PrintDocument printDocument1;

        /// <summary>
        /// Shared by every save and delete; ReturnQty overwrites each property it sends before each
        /// call, so no value from a previous return is passed on.
        /// </summary>
        private BLL.InventoryUpdate objInventoryUpdate = new BLL.InventoryUpdate();

        /// <summary>
        /// Filled from the loaded entry's VendorID in getSearchData and sent as VendorID by
        /// ReturnQty.
        /// </summary>
        string vendorid = "";
        Label label1;
        TextBox txtQoh;
        TextBox txtCost;
        Button btnCancelDisplay;
        Button btnSearch;
        Label lblDrug;
        SearchCombo txtDrugSearch;
        BLL.Drug objDrug = new BLL.Drug();
        /// <summary>
        /// Holds the rows of the last list search; each search replaces it and binds it to
        /// dgvDisplayPrint.
        /// </summary>
        DataTable dtDrug = new DataTable();
        Button btnPrint;
        Panel grpDisplayResult;
        /// <summary>
        /// Rights string read in CheckUserRights; the form only builds its controls when this is
        /// "FullAccess" or "ReadOnly", and ReadOnly disables Print, Return and Delete in the Load
        /// handler.
        /// </summary>
        public string Flag = "";

        TextBox txtSNo;
        /// <summary>
        /// Hidden box holding the RecordID of the loaded entry; ReturnQty parses it as the record
        /// to update, and edit-mode validation uses it to find the purchase row.
        /// </summary>
        TextBox textBox1;
        NumGARLADORCtrl txtReturnQty;
        Label label2;
        Label label3;
        TextBox txtQtyAlreadyReturned;
        Button btnEditReturned;
        Button btnDelete;
        /// <summary>
        /// True after GetReturnedInv loads return entries, false after btnSearch_Click or a save
        /// reloads purchase entries; getSearchData and ReturnQty branch on it.
        /// </summary>
        bool IsEditMode = false;
        Label label4;
        ComboBox cmbInventoryType;
        /// <summary>
        /// Quantity already recorded on the return being edited, or "0" for a new return. Both
        /// limit checks add it back, so a 5-unit return can be raised to 7 when only 2 more units
        /// are free.
        /// </summary>
        string Return_Qty = "0";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Tag keeps the bool from the rights check. When it is false, InitializeComponent is never
        /// run and Close is called, so none of the controls are created.
        /// </summary>
        public ReturnInventory()
        {
          
            try
            {
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)
                {
                    this.Close();
                }
                else {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ReturnInventory", "ReturnInventory", ex.Message, ex);
            }
        }
        /// <summary>
        /// Looks up rights code "172". Any value other than the two accepted ones shows a message
        /// and returns false; an exception also returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("172");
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
                Errorlog.WriteError("GARLADOR.ReturnInventory", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
       
        /// <summary>
        /// Finds the sender by name anywhere in the form (searchAllChildren is true) and highlights
        /// the first match; Allctrls is only scratch storage for this lookup and its Leave
        /// counterpart.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Wires the inner text boxes of the search control and the numeric control, so Enter moves
        /// focus and the highlight colors apply to the box that really takes input.
        /// </summary>
        private void ReturnInventory_Load(object sender, EventArgs e)
        {
            try
            {
               
             
                // The inventory type always comes from the loaded entry; BlankField keeps this
                // combo disabled, so the user never picks it by hand.
                cmbInventoryType.Enabled = false;
                txtDrugSearch.TextBox1.Leave +=new EventHandler(txtDrugSearch_Leave);
                txtDrugSearch.TextBox1.KeyPress +=new KeyPressEventHandler(txtDrugSearch_KeyPress);
                txtDrugSearch.TextBox1.Enter+=new EventHandler(obj_KeyDown_Enter);
                txtReturnQty.textBox1.Leave+=new EventHandler(obj_KeyDown_Leave);
                txtReturnQty.textBox1.KeyPress+=new KeyPressEventHandler(txtReturnQty_KeyPress);
                txtReturnQty.textBox1.Enter+=new EventHandler(obj_KeyDown_Enter);
                
                txtDrugSearch.Width = 232;
                txtDrugSearch.CtrlType = "Drug";
                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
               
                txtReturnQty.IsValidateFired = true;
                txtReturnQty.SetDecimalPoint(2, 999999);
                dgvDisplayPrint.Visible = false;
                grpDisplayResult.Visible = true;
                grpQtyReturn.Visible = false;
                txtReturnQty.textBox1.Width = txtReturnQty.Width;


                txtDrugName.ReadOnly = true;
                txtNDC.ReadOnly = true;
                txtVendor.ReadOnly = true;
                txtInvoiceNo.ReadOnly = true;
                txtQty.ReadOnly = true;
                txtQoh.ReadOnly = true;
                txtCost.ReadOnly = true;
                txtDrugSearch.TextBox1.Focus();
                dgvDisplayPrint.ReadOnly = true;
                fillInventoryType();
                txtSNo.Visible = false;
                label2.Visible = false;

                // A second KeyPress handler on the same box. On Enter, txtDrugSearch_KeyPress
                // (added first) focuses Display; this one then returns early if the suggestion
                // grid is showing.
                txtDrugSearch.TextBox1.KeyPress += new KeyPressEventHandler(TextBox1_KeyPress);



            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ReturnInventory", "ReturnInventory_Load", ex.Message, ex);
            }
            finally
            {
                // Runs even if loading threw, so ReadOnly users never get Print, Return or Delete
                // enabled.
                if (Flag == "ReadOnly")
                {
                    btnPrint.Enabled = false;
                    btnReturn.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnPrint, btnReturn, btnDelete }, false);
                }
                else
                {
                    btnPrint.Enabled = true;
                    btnReturn.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPrint, btnReturn, btnDelete }, true);
                }
            }

        }
        /// <summary>
        /// Lists types in descending RecordID order and inserts a "Select" row with RecordID "0" at
        /// index 0. AcceptChanges commits the inserted row, and index 0 is the value
        /// btnReturn_Click and ReturnQty reject.
        /// </summary>
        public void fillInventoryType()
        {
            try
            {
                DataTable dt = null;
                dt = new DataTable();

                dt = DB.GetData("select RecordID,InvType from rx_inventorytype order by recordid desc");
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0]["RecordID"] = "0";
                    dt.Rows[0]["InvType"] = "Select";
                    dt.AcceptChanges();

                        cmbInventoryType.DataSource = dt;
                        cmbInventoryType.DisplayMember = "InvType";
                        cmbInventoryType.ValueMember = "RecordID";
                        cmbInventoryType.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "fillInventoryType", ex.Message, ex);
            }
        }

        /// <summary>
        /// Enter (char 13) moves focus to Display unless the DGVsearchDrug suggestion grid is open.
        /// </summary>
        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (DGVsearchDrug.Visible)
                {
                    return;
                }
                btnSearch.Focus();
            }
        }
        /// <summary>
        /// Both the typed text and the search control's Tag must be non-blank; Tag is the drug key
        /// passed to SearchInventory, so text typed without choosing a drug is rejected.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (string.IsNullOrEmpty(txtDrugSearch.TextBox1.Text))
                {
                    Validation.v.MsgBox("Please Enter Drug Name");
                    txtDrugSearch.TextBox1.Focus();
                }
                else if (txtDrugSearch.Tag.ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Please Enter valid Drug Name");
                    txtDrugSearch.TextBox1.Focus();
                }
                else
                {
                    dtDrug = objDrug.SearchInventory(txtDrugSearch.Tag.ToString());
                    if (dtDrug.Rows.Count > 0)
                    {
                        // A purchase list means any row picked next starts a new return.
                        IsEditMode = false; 
                        txtSNo.Visible = true;
                        label2.Visible = true;
                        txtSNo.Text = "";
                        grpDisplayResult.Visible = true;
                        grpQtyReturn.Visible = false;

                        dgvDisplayPrint.Visible = true;
                        dgvDisplayPrint.DataSource = dtDrug;
                        SetDrugListColumnWidth();
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        // No rows: clears the table and grid and hides the list and Find box, then
                        // returns focus to the drug search.
                        Validation.v.MsgBox("Record Not Found..!!");
                        dtDrug.Clear();
                        dgvDisplayPrint.DataSource = null;
                        txtSNo.Visible = false;
                        label2.Visible = false;
                        dgvDisplayPrint.Visible = false;
                        txtDrugSearch.TextBox1.Focus();
                        txtDrugSearch.TextBox1.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ReturnInventory", "btnSearch_Click", ex.Message, ex);
            }
        }
        /// <summary>
        /// Same checks and screen handling as btnSearch_Click, but it asks SearchInventory for
        /// "Returned" entries and sets IsEditMode, so the row picked next is treated as an existing
        /// return.
        /// </summary>
        private void GetReturnedInv()
        {
            try
            {

                if (string.IsNullOrEmpty(txtDrugSearch.TextBox1.Text))
                {
                    Validation.v.MsgBox("Please Enter Drug Name");
                    txtDrugSearch.TextBox1.Focus();
                }
                else if (txtDrugSearch.Tag.ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Please Enter valid Drug Name");
                    txtDrugSearch.TextBox1.Focus();
                }


                else
                {
                    // Unbinds the grid before the search, so an empty result does not leave the
                    // old rows showing.
                    dgvDisplayPrint.DataSource = null;
                    dtDrug = objDrug.SearchInventory(txtDrugSearch.Tag.ToString(), "Returned");
                    if (dtDrug.Rows.Count > 0)
                    {
                        IsEditMode = true;
                        txtSNo.Visible = true;
                        label2.Visible = true;
                        txtSNo.Text = "";
                        grpDisplayResult.Visible = true;
                        grpQtyReturn.Visible = false;

                        dgvDisplayPrint.Visible = true;
                        dgvDisplayPrint.DataSource = dtDrug;
                        SetDrugListColumnWidth();
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        Validation.v.MsgBox("Record Not Found..!!");
                        dtDrug.Clear();
                        txtSNo.Visible = false;
                        label2.Visible = false;
                        dgvDisplayPrint.Visible = false;
                        txtDrugSearch.TextBox1.Focus();
                        txtDrugSearch.TextBox1.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ReturnInventory", "btnSearch_Click", ex.Message, ex);
            }
        }


        /// <summary>
        /// Relies on the column names returned by SearchInventory; if a named column is missing,
        /// the indexer throws and the message box reports it. The NDC column is hidden but its
        /// header is still renamed to DIN.
        /// </summary>
        private void SetDrugListColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDisplayPrint, false, "AcqCost,QTY Purchased,QOH","SNo");
                dgvDisplayPrint.Columns["NDC #"].Visible = false;
                dgvDisplayPrint.Columns["NDC #"].HeaderText = "DIN #";
                dgvDisplayPrint.Columns["RecordID"].Visible = false;

                dgvDisplayPrint.Columns["SNo"].Width = 50;
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                dgvDisplayPrint.Columns["Drug Name"].Width = 150;
                dgvDisplayPrint.Columns["Invoice No."].Width = 100;
                dgvDisplayPrint.Columns["Dated"].Width = 60;
                dgvDisplayPrint.Columns["QTY"].Width = 70;
                dgvDisplayPrint.Columns["QOH"].Width = 80;
                dgvDisplayPrint.Columns["Type"].Width = 80;
                dgvDisplayPrint.Columns["InvType"].Width = 100;
                dgvDisplayPrint.Columns["InventoryType"].Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ReturnInventory", "SetDrugListColumnWidth", ex.Message, ex);
            }

        }
        /// <summary>
        /// Checks run in order and each failure returns with focus on the offending field:
        /// quantity, reason, purchased limit, QOH limit, reason text, inventory type. A non-numeric
        /// quantity makes Convert.ToDecimal throw, and the catch shows the message.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            try
            {

                if (txtReturnQty.textBox1.Text.Trim() == "0.00" || txtReturnQty.textBox1.Text.Trim() == ""
                    || Convert.ToDecimal(txtReturnQty.textBox1.Text.Trim()) < 0)
                {
                    Validation.v.MsgBox("Please Enter Qty..!!");
                    txtReturnQty.textBox1.Focus();
                    return;
                }
                // Index 0 is the "Select" item in cmbReason.
                if (cmbReason.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Please Spacify Reason For Return..!!");
                    cmbReason.Focus();
                    return;
                }
                // textBox1 holds the return row, whose RefRecordid points to its purchase row.
                // Limit = QtyCredited − returnedQty + Return_Qty; purchased 10 with 6 returned, 4
                // of them on this return, allows up to 8. If no purchase row is found, this check
                // is skipped.
                if (IsEditMode)
                {
                    DataTable dtPurchase = DB.GetData(@"select * from rx_inventoryupdate where recordid in 
( select RefRecordid from rx_inventoryupdate where recordid = "+ Convert.ToInt64(textBox1.Text.Trim()) + @" )");
                    if (dtPurchase.Rows.Count > 0)
                    {
                        if ((Convert.ToDecimal(txtReturnQty.textBox1.Text.Trim())) >
                            (Convert.ToDecimal(dtPurchase.Rows[0]["QtyCredited"]) - Convert.ToDecimal(dtPurchase.Rows[0]["returnedQty"]) + Convert.ToDecimal(Return_Qty)) )

                        {
                            Validation.v.MsgBox("Return Qty Should be less then Qty Purchased..!!");
                            txtReturnQty.textBox1.Focus();
                            return;

                        }
                    }
                }
                else
                {
                    // New return: limit = purchased − already returned (blank counts as 0) +
                    // Return_Qty, which is "0" here. For example, 10 purchased and 3 returned
                    // allows up to 7.
                    if ((Convert.ToDecimal(txtReturnQty.textBox1.Text.Trim())) >
                (Convert.ToDecimal(txtQty.Text.Trim()) - (txtQtyAlreadyReturned.Text.Trim() == "" ? 0 : Convert.ToDecimal(txtQtyAlreadyReturned.Text.Trim())) + Convert.ToDecimal(Return_Qty)))
                    {
                        Validation.v.MsgBox("Return Qty Should be less then Qty Purchased..!!");
                        txtReturnQty.textBox1.Focus();
                        return;

                    }
                }
                // Stock limit in both modes: quantity ≤ QOH + Return_Qty. With QOH 5, editing a
                // 4-unit return allows up to 9, because those 4 units already left stock.
                if ((Convert.ToDecimal(txtReturnQty.textBox1.Text.Trim())) >
                (Convert.ToDecimal(txtQoh.Text.Trim())+ Convert.ToDecimal(Return_Qty))) 
                {
                    Validation.v.MsgBox("Return Qty Should be less then QOH..!!");
                    txtReturnQty.textBox1.Focus();
                    return;
                }

                if (cmbReason.Text == "Select")
                {
                    Validation.v.MsgBox("Please Select Reason");
                    cmbReason.Focus();
                    return;
                }
                // The same check runs again in ReturnQty, which Delete reaches without these
                // validations.
                if (cmbInventoryType.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid Inventory Type");
                    cmbInventoryType.Focus();
                    cmbInventoryType.SelectAll();
                    return;
                }
                // "0" marks a save rather than a delete.
                ReturnQty("0");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ReturnInventory", "btnReturn_Click", ex.Message, ex);
            }

        }
        /// <summary>
        /// Loads the full entry for the grid row's RecordId, fills the return panel and switches to
        /// it. It then reads the drug's stock for the entry's inventory type to show QOH. If no row
        /// is found, the message is shown and the list stays visible.
        /// </summary>
        public void getSearchData(int rowindex)
        {
            DataTable dt = new DataTable();
            try
            {
                dt = objInventoryUpdate.GetIDInventory(Convert.ToInt64(dgvDisplayPrint.Rows[rowindex].Cells["RecordId"].Value.ToString()));
                if (dt.Rows.Count < 1)
                {
                    Validation.v.MsgBox("No Record Found..!!");
                    return;
                }
                // Clears the previous entry first; txtQoh and txtQtyAlreadyReturned are not
                // cleared there but are overwritten below.
                BlankField();
                grpQtyReturn.Visible = true;
                grpDisplayResult.Visible = false;
                dgvDisplayPrint.Visible = false;
                txtDrugName.Text = dt.Rows[0]["DrugName"].ToString();
                txtDrugName.Tag = dt.Rows[0]["DrugID"].ToString();
                txtNDC.Text = dt.Rows[0]["NDC_ProductID"].ToString();
                txtInvoiceNo.Text = dt.Rows[0]["InvoiceNo"].ToString();
                txtVendor.Text = dt.Rows[0]["VendorName"].ToString();
                txtCost.Text = dt.Rows[0]["AcqCost"].ToString();
                textBox1.Text = dt.Rows[0]["Recordid"].ToString();
                vendorid = dt.Rows[0]["VendorID"].ToString();
                txtQtyAlreadyReturned.Text = dt.Rows[0]["ReturnedQty"].ToString();
                txtQty.Text = dt.Rows[0]["QTYCredited"].ToString();


                // An entry with no type selects the placeholder; because the combo stays disabled,
                // Return on that entry stops at the type check.
                if (dt.Rows[0]["InventoryType"].ToString().Trim() != "")
                {
                    cmbInventoryType.SelectedValue = dt.Rows[0]["InventoryType"].ToString().Trim();
                }
                else
                {
                    cmbInventoryType.SelectedIndex = 0;
                }
                // Editing: prefills the recorded quantity, keeps it in Return_Qty for the limit
                // checks, shows Delete, hides the purchase figures and restores the reason from
                // Perticular.
                if (IsEditMode)
                {
                    txtReturnQty.textBox1.Text = dt.Rows[0]["QTYDebited"].ToString();
                    Return_Qty = txtReturnQty.textBox1.Text;
                    btnDelete.Visible = true;
                    txtQtyAlreadyReturned.Visible = false;
                    label3.Visible = false;
                    txtQty.Visible = false;
                    lblQty.Visible = false;
                    cmbReason.Text = dt.Rows[0]["Perticular"].ToString();
                    btnReturn.Text = "Edit &Return Inv";
                }
                else
                {

                    // Resets Return_Qty so the amount from an earlier edited return is not added
                    // to this new return's limits.
                    Return_Qty = "0";
                    txtQtyAlreadyReturned.Visible = true;
                    btnDelete.Visible = false;
                    label3.Visible = true;
                    txtQty.Visible = true;
                    lblQty.Visible = true;
                    btnReturn.Text = "&Return Inv";
                }
                txtReturnQty.textBox1.Focus();
                // The drug row always appears because of the left join, while rx_drugqty columns
                // can be null; quotes in the id are doubled before it is placed in the literal.
                DataTable dt_qt = DB.GetData(@"Select Isnull(d.Qty_In_Hand,0) Qty_In_Hand ,q.* from rx_drug d left join rx_drugqty q on q.drugid = d.recordid 
                                        where d.recordid = '" + txtDrugName.Tag.ToString().Replace("'", "''") + @"'");
                if (dt_qt.Rows.Count > 0)
                {
                    // The stock column is "Inv_" plus the entry's InventoryType, so type value 2
                    // reads Inv_2. A non-numeric value, such as null, is treated as 0.
                    if (!ClsGeneral.IsNumeric(dt_qt.Rows[0]["Inv_" + dt.Rows[0]["InventoryType"].ToString()].ToString()))
                    {
                        dt_qt.Rows[0]["Inv_" + dt.Rows[0]["InventoryType"].ToString()] = "0";
                    }
                    txtQoh.Text = Convert.ToDecimal(dt_qt.Rows[0]["Inv_" + dt.Rows[0]["InventoryType"].ToString()].ToString()).ToString();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ReturnInventory", "getSearchData", ex.Message, ex);
            }

        }
        /// <summary>
        /// Resets the panel's inputs, with reason and inventory type back at their "Select"
        /// placeholders; QOH and already-returned are left for getSearchData to overwrite.
        /// </summary>
        private void BlankField()
        {
            try
            {
                txtDrugName.Text = "";
                txtNDC.Text = "";
                txtVendor.Text = "";
                txtInvoiceNo.Text = "";
                txtQty.Text = "";
                txtReturnQty.textBox1.Text = "";
                txtCost.Text = "";
                cmbReason.SelectedIndex = 0;
                cmbInventoryType.SelectedIndex = 0;
                cmbInventoryType.Enabled = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ReturnInventory", "BlankField", ex.Message, ex);
            }
        }
        /// <summary>
        /// IsDelete is "1" for Delete and "0" for a save. Copies the panel into the shared object
        /// and hands it to its own ReturnInventory. DrugNDC is filled from txtDrugName.Tag, the
        /// DrugID loaded in getSearchData, not from txtNDC.
        /// </summary>
        private void ReturnQty(string IsDelete)
        {
            try
            {
                if (cmbInventoryType.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid Inventory Type");
                    cmbInventoryType.Focus();
                    cmbInventoryType.SelectAll();
                    return;
                }
                objInventoryUpdate.VendorID = vendorid.Trim();
                objInventoryUpdate.DrugName = txtDrugName.Text.Trim();
                objInventoryUpdate.DrugNDC = txtDrugName.Tag.ToString();
                objInventoryUpdate.Perticular = cmbReason.Text.Trim();
                objInventoryUpdate.InvoiceNO = txtInvoiceNo.Text.Trim();
                objInventoryUpdate.QtyDebited = txtReturnQty.textBox1.Text.Trim();
                objInventoryUpdate.RecordID = Convert.ToInt64(textBox1.Text.Trim());
                objInventoryUpdate.AcqCost = txtCost.Text.Trim();
                objInventoryUpdate.CreatedBy = GlobalVariables.UserRID.ToString();
                // Sent as "1"/"0" so ReturnInventory can tell an edit of an existing return from a
                // new one.
                objInventoryUpdate.IsEditMode = (IsEditMode ? "1" : "0");

                objInventoryUpdate.IsDelete = IsDelete;
                objInventoryUpdate.InventoryType = cmbInventoryType.SelectedValue.ToString().Trim();
                objInventoryUpdate.ReturnInventory(objInventoryUpdate);
                // Messages are only shown after ReturnInventory returns; if it throws, the catch
                // shows the error and the panel stays as it was.
                if (IsDelete == "1")
                {
                    Validation.v.MsgBox("Qty Returned Deleted Successfully..!!");
                }
                else
                {
                    Validation.v.MsgBox("Qty Returned Successfully..!!");
                }
                BlankField();
                grpDisplayResult.Visible = true;
                grpQtyReturn.Visible = false;
                // Reloads the purchase-entry list as btnSearch_Click does, whichever list was shown
                // before, so a row picked next starts a new return.
                if (txtDrugSearch.TextBox1.Text.Trim() != "")
                {
                    dtDrug = objDrug.SearchInventory(txtDrugSearch.Tag.ToString());
                    IsEditMode = false;
                    dgvDisplayPrint.DataSource = dtDrug;
                    SetDrugListColumnWidth();
                    dgvDisplayPrint.Visible = true;
                }
                txtDrugSearch.TextBox1.Focus();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ReturnInventory", "ReturnQty", ex.Message, ex);
            }
        }
        /// <summary>
        /// Closes the whole form from the search bar.
        /// </summary>
        private void btnCancelDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ReturnInventory", "btnCancelDisplay_Click", ex.Message, ex);
            }

        }
        /// <summary>
        /// Back to the list without saving; the grid shows whatever source it last had bound.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                BlankField();
                grpDisplayResult.Visible = true;
                grpQtyReturn.Visible = false;

                dgvDisplayPrint.Visible = true;
                txtDrugSearch.TextBox1.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ReturnInventory", "btnCancel_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// RowIndex −1 is the header row, so header double-clicks are ignored.
        /// </summary>
        private void dgvDisplayPrint_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    getSearchData(e.RowIndex);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ReturnInventory", "dgvDisplayPrint_CellDoubleClick", ex.Message, ex);
            }
        }
        /// <summary>
        /// Builds the report from the rows now in the grid, titled with the search text, and opens
        /// it in a preview. printDocument1_PrintPage then draws each page.
        /// </summary>
        private void PrintReport()
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                ClsGeneral.DgvPrinting(dgvDisplayPrint, printDocument1, txtDrugSearch.TextBox1.Text + " Inventory Purchase Report", "", "");
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog()
                {
                    Document = printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl = { Zoom = 1 }
                });
            }

            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ReturnInventory", "PrintReport", ex.Message, ex);
            }
        }
        /// <summary>
        /// Only prints when the grid has rows; otherwise it shows a message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDisplayPrint.Rows.Count > 0)
                {

                    PrintReport();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Display..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ReturnInventory", "btnPrint_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Each PrintPage call draws the next page. HasMorePages is only ever set to true here, so
        /// printing stops on the first page where the printer reports no more.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool morePages;

                morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);

                if (morePages) e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ReturnInventory", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        private void btnCancel_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only digits and control keys reach the box. On Enter, Search_SNo checks the number
        /// against MaxRowCount, and the row whose SNo equals SearchSNo is loaded; the loop visits
        /// every row, so if two rows match, the later one wins.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
            if (e.KeyChar == (char)13)
            {
                if (dgvDisplayPrint.Controls.Count > 0 && dgvDisplayPrint.Visible)
                {

                    ClsGeneral.MaxRowCount = dgvDisplayPrint.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow gvr in dgvDisplayPrint.Rows)
                        {
                            if (ClsGeneral.SearchSNo == gvr.Cells["SNo"].Value.ToString())
                            {
                                getSearchData(gvr.Index);
                            }
                        }
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }

                }
                else
                {
                    txtDrugSearch.TextBox1.Focus();
                    txtDrugSearch.TextBox1.SelectAll();
                }

            }

        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover styling, so tabbing onto a button looks the same
        /// as pointing at it.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave_1(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }
        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Reapplies the normal look for the button's current Enabled state, so disabled buttons
        /// stay styled as disabled after the pointer leaves.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);

        }

        /// <summary>
        /// Subscribed in the Load handler; it does nothing.
        /// </summary>
        private void txtDrugSearch_Leave(object sender, EventArgs e)
        {

        }

        private void btnEditReturned_Click(object sender, EventArgs e)
        {
            GetReturnedInv();
        }
        /// <summary>
        /// Click handler of the Delete button. It skips the quantity and reason checks in
        /// btnReturn_Click; only the inventory type check in ReturnQty applies.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ReturnQty("1");
        }

        /// <summary>
        /// Enter in the drug search moves to Display.
        /// </summary>
        private void txtDrugSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnSearch.Focus();
            }
        }

        /// <summary>
        /// Enter chain in the return panel: quantity, then reason (cmbReason_KeyPress), then the
        /// Return button.
        /// </summary>
        private void txtReturnQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbReason.Focus();
            }

        }

        private void cmbReason_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnReturn.Focus();
            }

        }

        /// <summary>
        /// Esc (char 27) closes the form.
        /// </summary>
        private void ReturnInventory_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Applies the shared sort setting on header click; any exception is ignored.
        /// </summary>
        private void dgvDisplayPrint_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDisplayPrint);
            }
            catch { }
        }

        /// <summary>
        /// Disposes the components container, which owns toolTip1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. DGVsearchDrug is handed to txtDrugSearch through
        /// SetCtr as its suggestion grid, the same grid TextBox1_KeyPress checks before acting on
        /// Enter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.grpQtyReturn = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbInventoryType = new System.Windows.Forms.ComboBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtQtyAlreadyReturned = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txtCost = new System.Windows.Forms.TextBox();
            this.txtQoh = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtReturnQty = new GARLADOR.Controls.NumGARLADORCtrl();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.cmbReason = new System.Windows.Forms.ComboBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lblInvoiceNo = new System.Windows.Forms.Label();
            this.lblReason = new System.Windows.Forms.Label();
            this.lblReturbQty = new System.Windows.Forms.Label();
            this.txtNDC = new System.Windows.Forms.TextBox();
            this.txtInvoiceNo = new System.Windows.Forms.TextBox();
            this.txtVendor = new System.Windows.Forms.TextBox();
            this.lblNDC = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.lblVendor = new System.Windows.Forms.Label();
            this.txtDrugName = new System.Windows.Forms.TextBox();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dgvDisplayPrint = new System.Windows.Forms.DataGridView();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.lblHeaderInventory = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.btnCancelDisplay = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblDrug = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.grpDisplayResult = new System.Windows.Forms.Panel();
            this.btnEditReturned = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.txtDrugSearch = new GARLADOR.Controls.SearchCombo();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            this.grpQtyReturn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).BeginInit();
            this.grpHeader.SuspendLayout();
            this.grpDisplayResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.Location = new System.Drawing.Point(12, 90);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(719, 555);
            this.DGVsearchDrug.TabIndex = 564262;
            this.DGVsearchDrug.Visible = false;
            // 
            // grpQtyReturn
            // 
            this.grpQtyReturn.Controls.Add(this.label4);
            this.grpQtyReturn.Controls.Add(this.cmbInventoryType);
            this.grpQtyReturn.Controls.Add(this.btnDelete);
            this.grpQtyReturn.Controls.Add(this.label3);
            this.grpQtyReturn.Controls.Add(this.txtQtyAlreadyReturned);
            this.grpQtyReturn.Controls.Add(this.textBox1);
            this.grpQtyReturn.Controls.Add(this.txtCost);
            this.grpQtyReturn.Controls.Add(this.txtQoh);
            this.grpQtyReturn.Controls.Add(this.label1);
            this.grpQtyReturn.Controls.Add(this.txtReturnQty);
            this.grpQtyReturn.Controls.Add(this.btnCancel);
            this.grpQtyReturn.Controls.Add(this.btnReturn);
            this.grpQtyReturn.Controls.Add(this.cmbReason);
            this.grpQtyReturn.Controls.Add(this.lblCost);
            this.grpQtyReturn.Controls.Add(this.txtQty);
            this.grpQtyReturn.Controls.Add(this.lblInvoiceNo);
            this.grpQtyReturn.Controls.Add(this.lblReason);
            this.grpQtyReturn.Controls.Add(this.lblReturbQty);
            this.grpQtyReturn.Controls.Add(this.txtNDC);
            this.grpQtyReturn.Controls.Add(this.txtInvoiceNo);
            this.grpQtyReturn.Controls.Add(this.txtVendor);
            this.grpQtyReturn.Controls.Add(this.lblNDC);
            this.grpQtyReturn.Controls.Add(this.lblQty);
            this.grpQtyReturn.Controls.Add(this.lblVendor);
            this.grpQtyReturn.Controls.Add(this.txtDrugName);
            this.grpQtyReturn.Controls.Add(this.lblDrugName);
            this.grpQtyReturn.Location = new System.Drawing.Point(13, 43);
            this.grpQtyReturn.Name = "grpQtyReturn";
            this.grpQtyReturn.Size = new System.Drawing.Size(1085, 256);
            this.grpQtyReturn.TabIndex = 564260;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(655, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 564278;
            this.label4.Text = "Inventory Type";
            // 
            // cmbInventoryType
            // 
            this.cmbInventoryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInventoryType.FormattingEnabled = true;
            this.cmbInventoryType.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.cmbInventoryType.Location = new System.Drawing.Point(742, 111);
            this.cmbInventoryType.Name = "cmbInventoryType";
            this.cmbInventoryType.Size = new System.Drawing.Size(121, 21);
            this.cmbInventoryType.TabIndex = 564277;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(442, 203);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(79, 27);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "&Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Exit");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnDelete.Click += new System.EventHandler(this.button1_Click);
            this.btnDelete.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnDelete.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(375, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Already Returned";
            // 
            // txtQtyAlreadyReturned
            // 
            this.txtQtyAlreadyReturned.BackColor = System.Drawing.Color.White;
            this.txtQtyAlreadyReturned.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtyAlreadyReturned.Location = new System.Drawing.Point(475, 110);
            this.txtQtyAlreadyReturned.Name = "txtQtyAlreadyReturned";
            this.txtQtyAlreadyReturned.ReadOnly = true;
            this.txtQtyAlreadyReturned.Size = new System.Drawing.Size(172, 20);
            this.txtQtyAlreadyReturned.TabIndex = 17;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(741, 68);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(123, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.Visible = false;
            // 
            // txtCost
            // 
            this.txtCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCost.Location = new System.Drawing.Point(133, 149);
            this.txtCost.Name = "txtCost";
            this.txtCost.Size = new System.Drawing.Size(213, 20);
            this.txtCost.TabIndex = 16;
            // 
            // txtQoh
            // 
            this.txtQoh.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtQoh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQoh.ForeColor = System.Drawing.Color.Black;
            this.txtQoh.Location = new System.Drawing.Point(741, 32);
            this.txtQoh.Name = "txtQoh";
            this.txtQoh.Size = new System.Drawing.Size(122, 20);
            this.txtQoh.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(704, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "QOH";
            // 
            // txtReturnQty
            // 
            this.txtReturnQty.BackColor = System.Drawing.Color.Transparent;
            this.txtReturnQty.IsValidateFired = true;
            this.txtReturnQty.Location = new System.Drawing.Point(475, 148);
            this.txtReturnQty.MinValue = 0L;
            this.txtReturnQty.Name = "txtReturnQty";
            this.txtReturnQty.Size = new System.Drawing.Size(172, 22);
            this.txtReturnQty.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(527, 203);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(320, 203);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(116, 27);
            this.btnReturn.TabIndex = 2;
            this.btnReturn.Text = "&Return Inv";
            this.toolTip1.SetToolTip(this.btnReturn, "Return Qty");
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            this.btnReturn.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnReturn.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnReturn.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // cmbReason
            // 
            this.cmbReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReason.FormattingEnabled = true;
            this.cmbReason.Items.AddRange(new object[] {
            "Select",
            "Expired",
            "Extra Qty Received",
            "Qty Not Required",
            "Return"});
            this.cmbReason.Location = new System.Drawing.Point(742, 150);
            this.cmbReason.Name = "cmbReason";
            this.cmbReason.Size = new System.Drawing.Size(122, 21);
            this.cmbReason.TabIndex = 1;
            this.cmbReason.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbReason.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbReason_KeyPress);
            // 
            // lblCost
            // 
            this.lblCost.AutoSize = true;
            this.lblCost.Location = new System.Drawing.Point(76, 151);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(50, 13);
            this.lblCost.TabIndex = 13;
            this.lblCost.Text = "Acq.Cost";
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.Location = new System.Drawing.Point(475, 71);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(172, 20);
            this.txtQty.TabIndex = 9;
            // 
            // lblInvoiceNo
            // 
            this.lblInvoiceNo.AutoSize = true;
            this.lblInvoiceNo.Location = new System.Drawing.Point(64, 75);
            this.lblInvoiceNo.Name = "lblInvoiceNo";
            this.lblInvoiceNo.Size = new System.Drawing.Size(62, 13);
            this.lblInvoiceNo.TabIndex = 11;
            this.lblInvoiceNo.Text = "Invoice No.";
            // 
            // lblReason
            // 
            this.lblReason.AutoSize = true;
            this.lblReason.Location = new System.Drawing.Point(694, 153);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(44, 13);
            this.lblReason.TabIndex = 10;
            this.lblReason.Text = "Reason";
            // 
            // lblReturbQty
            // 
            this.lblReturbQty.AutoSize = true;
            this.lblReturbQty.Location = new System.Drawing.Point(406, 151);
            this.lblReturbQty.Name = "lblReturbQty";
            this.lblReturbQty.Size = new System.Drawing.Size(58, 13);
            this.lblReturbQty.TabIndex = 8;
            this.lblReturbQty.Text = "Return Qty";
            // 
            // txtNDC
            // 
            this.txtNDC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNDC.Location = new System.Drawing.Point(475, 32);
            this.txtNDC.Name = "txtNDC";
            this.txtNDC.Size = new System.Drawing.Size(172, 20);
            this.txtNDC.TabIndex = 6;
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInvoiceNo.Location = new System.Drawing.Point(133, 71);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(213, 20);
            this.txtInvoiceNo.TabIndex = 8;
            // 
            // txtVendor
            // 
            this.txtVendor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVendor.Location = new System.Drawing.Point(133, 110);
            this.txtVendor.Name = "txtVendor";
            this.txtVendor.Size = new System.Drawing.Size(213, 20);
            this.txtVendor.TabIndex = 7;
            // 
            // lblNDC
            // 
            this.lblNDC.AutoSize = true;
            this.lblNDC.Location = new System.Drawing.Point(408, 35);
            this.lblNDC.Name = "lblNDC";
            this.lblNDC.Size = new System.Drawing.Size(56, 13);
            this.lblNDC.TabIndex = 4;
            this.lblNDC.Text = "Drug NDC";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(387, 74);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(77, 13);
            this.lblQty.TabIndex = 3;
            this.lblQty.Text = "Qty Purchased";
            // 
            // lblVendor
            // 
            this.lblVendor.AutoSize = true;
            this.lblVendor.Location = new System.Drawing.Point(85, 113);
            this.lblVendor.Name = "lblVendor";
            this.lblVendor.Size = new System.Drawing.Size(41, 13);
            this.lblVendor.TabIndex = 2;
            this.lblVendor.Text = "Vendor";
            // 
            // txtDrugName
            // 
            this.txtDrugName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugName.Location = new System.Drawing.Point(133, 32);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Size = new System.Drawing.Size(213, 20);
            this.txtDrugName.TabIndex = 5;
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Location = new System.Drawing.Point(65, 35);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(61, 13);
            this.lblDrugName.TabIndex = 0;
            this.lblDrugName.Text = "Drug Name";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // dgvDisplayPrint
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDisplayPrint.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDisplayPrint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayPrint.Location = new System.Drawing.Point(8, 90);
            this.dgvDisplayPrint.Name = "dgvDisplayPrint";
            this.dgvDisplayPrint.Size = new System.Drawing.Size(1090, 510);
            this.dgvDisplayPrint.TabIndex = 564261;
            this.dgvDisplayPrint.TabStop = false;
            this.dgvDisplayPrint.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayPrint_CellDoubleClick);
            this.dgvDisplayPrint.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDisplayPrint_ColumnHeaderMouseClick);
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.lblHeaderInventory);
            this.grpHeader.Location = new System.Drawing.Point(8, 4);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1090, 35);
            this.grpHeader.TabIndex = 564263;
            // 
            // lblHeaderInventory
            // 
            this.lblHeaderInventory.AutoSize = true;
            this.lblHeaderInventory.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderInventory.Location = new System.Drawing.Point(6, 7);
            this.lblHeaderInventory.Name = "lblHeaderInventory";
            this.lblHeaderInventory.Size = new System.Drawing.Size(127, 20);
            this.lblHeaderInventory.TabIndex = 0;
            this.lblHeaderInventory.Text = "Inventory Return";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // btnCancelDisplay
            // 
            this.btnCancelDisplay.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelDisplay.Location = new System.Drawing.Point(565, 7);
            this.btnCancelDisplay.Name = "btnCancelDisplay";
            this.btnCancelDisplay.Size = new System.Drawing.Size(88, 27);
            this.btnCancelDisplay.TabIndex = 3;
            this.btnCancelDisplay.Text = "Ca&ncel";
            this.btnCancelDisplay.UseVisualStyleBackColor = true;
            this.btnCancelDisplay.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancelDisplay.Click += new System.EventHandler(this.btnCancelDisplay_Click);
            this.btnCancelDisplay.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnCancelDisplay.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancelDisplay.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(348, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(88, 27);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "&Display";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnSearch.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // lblDrug
            // 
            this.lblDrug.AutoSize = true;
            this.lblDrug.Location = new System.Drawing.Point(5, 14);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Size = new System.Drawing.Size(91, 13);
            this.lblDrug.TabIndex = 564246;
            this.lblDrug.Text = "Drug Name / DIN";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(442, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(117, 27);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "&Print Summary";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnPrint.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // grpDisplayResult
            // 
            this.grpDisplayResult.Controls.Add(this.btnEditReturned);
            this.grpDisplayResult.Controls.Add(this.lblDrug);
            this.grpDisplayResult.Controls.Add(this.label2);
            this.grpDisplayResult.Controls.Add(this.txtSNo);
            this.grpDisplayResult.Controls.Add(this.btnPrint);
            this.grpDisplayResult.Controls.Add(this.txtDrugSearch);
            this.grpDisplayResult.Controls.Add(this.btnSearch);
            this.grpDisplayResult.Controls.Add(this.btnCancelDisplay);
            this.grpDisplayResult.Location = new System.Drawing.Point(8, 44);
            this.grpDisplayResult.Name = "grpDisplayResult";
            this.grpDisplayResult.Size = new System.Drawing.Size(1090, 40);
            this.grpDisplayResult.TabIndex = 564244;
            // 
            // btnEditReturned
            // 
            this.btnEditReturned.Location = new System.Drawing.Point(659, 7);
            this.btnEditReturned.Name = "btnEditReturned";
            this.btnEditReturned.Size = new System.Drawing.Size(142, 27);
            this.btnEditReturned.TabIndex = 4;
            this.btnEditReturned.Text = "Edit &Returned Inv";
            this.btnEditReturned.UseVisualStyleBackColor = true;
            this.btnEditReturned.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnEditReturned.Click += new System.EventHandler(this.btnEditReturned_Click);
            this.btnEditReturned.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnEditReturned.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnEditReturned.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(807, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Find";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(837, 11);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(52, 20);
            this.txtSNo.TabIndex = 767564948;
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtDrugSearch
            // 
            this.txtDrugSearch.AllowThreading = 0;
            this.txtDrugSearch.BackColor = System.Drawing.Color.Transparent;
            this.txtDrugSearch.CtrlType = "drug";
            this.txtDrugSearch.DatabaseName = "";
            this.txtDrugSearch.DirectSearch = true;
            this.txtDrugSearch.DisplayMember = "DrugName";
            this.txtDrugSearch.Filter = "";
            this.txtDrugSearch.HidenMember = "Recordid";
            this.txtDrugSearch.LoadProfileData = false;
            this.txtDrugSearch.Location = new System.Drawing.Point(108, 9);
            this.txtDrugSearch.Name = "txtDrugSearch";
            this.txtDrugSearch.Password = "";
            this.txtDrugSearch.Query = "  ";
            this.txtDrugSearch.QueryName = "";
            this.txtDrugSearch.SearchingMember = "DrugName,NDC_ProductID";
            this.txtDrugSearch.ServerName = "";
            this.txtDrugSearch.SetCtr = this.DGVsearchDrug;
            this.txtDrugSearch.Size = new System.Drawing.Size(235, 22);
            this.txtDrugSearch.TabIndex = 0;
            this.txtDrugSearch.Tag = "";
            this.txtDrugSearch.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrugSearch.TotalRowAllowed = 10;
            this.txtDrugSearch.UserId = "";
            this.txtDrugSearch.ValueMember = "RecordID";
            this.txtDrugSearch.x = 0;
            this.txtDrugSearch.XMLFieldDisplay = "";
            this.txtDrugSearch.XmlFilePath = "";
            this.txtDrugSearch.y = 0;
            // 
            // ReturnInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1192, 671);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.DGVsearchDrug);
            this.Controls.Add(this.dgvDisplayPrint);
            this.Controls.Add(this.grpQtyReturn);
            this.Controls.Add(this.grpDisplayResult);
            this.Name = "ReturnInventory";
            this.Text = "ReturnInventory";
            this.Load += new System.EventHandler(this.ReturnInventory_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ReturnInventory_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            this.grpQtyReturn.ResumeLayout(false);
            this.grpQtyReturn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).EndInit();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.grpDisplayResult.ResumeLayout(false);
            this.grpDisplayResult.PerformLayout();
            this.ResumeLayout(false);
        }
    }

}
