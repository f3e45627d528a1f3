/*
 * Runs the inventory purchase screen. One panel records a purchase of a drug from a vendor; the
 * other lists the stored purchase entries of a searched drug so one can be opened, updated,
 * deleted or printed. AddMode, Displayshow and getSearchData switch between these states, and the
 * RecordId field decides in save whether the entry is inserted (0) or updated or deleted (any
 * other value). druginfo reads drug details from rx_drug, and the quantity in hand it puts in
 * lblqty is reused by validateform and save. The rights string fetched at construction is kept in
 * Flag, and Load uses it to limit saving and printing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GARLADOR.BLL;
using GARLADOR.Utils;
using System.Drawing;

namespace GARLADOR
{
    public partial class InventoryUpdate : Form
    {
        #region Fields

        /// <summary>
        /// objDrug serves the inventory search and the price history. objInventoryUpdate is a
        /// single reused instance: save overwrites all its properties on every call and then passes
        /// it back to its own add, update or delete method.
        /// </summary>
        BLL.Drug objDrug = new BLL.Drug();
        BLL.InventoryUpdate objInventoryUpdate = new BLL.InventoryUpdate();
        string strDrug = string.Empty;
        string strInventoryUpdate = string.Empty;
        string strDrugCurrentQOH = string.Empty;
        Validation objValidation = new Validation();
        NumericTextBox objNumericTextBox = new NumericTextBox();
        /// <summary>
        /// Holds the rows last returned by SearchInventory and is bound to dgvSearch, so the grid
        /// always shows this table.
        /// </summary>
        DataTable dtInventory = new DataTable();
        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights. Only "FullAccess" and "ReadOnly" let the
        /// form open; "ReadOnly" disables Save, Save &amp; Exit, Print and Delete.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// "1" when the caller opens the screen from the Rx side. Load then hides the mode buttons
        /// and Save. A successful insert sets it to "UPDATED" and closes the form, and the caller
        /// can read that value afterwards.
        /// </summary>
        public string FromRx = "0";
        public string PatIDFromRx = "";
        /// <summary>
        /// The quantity purchased that was stored in the entry when getSearchData loaded it.
        /// validateform compares the edited quantity against it.
        /// </summary>
        decimal OriginalQtyPurchased = 0;
        /// <summary>
        /// Grid row of the entry being edited, or -1 when none is loaded. btnEdit_Click reopens
        /// this row.
        /// </summary>
        int RowIndex = 0;
        long iRecord;
        /// <summary>
        /// Key of the loaded inventory entry. 0 means a new entry; any other value makes save
        /// update or delete instead of insert.
        /// </summary>
        long RecordId;
        /// <summary>
        /// Scratch array shared by the two focus highlight handlers.
        /// </summary>
        Control[] Allctrls;
        #endregion

        #region Constructor
        public InventoryUpdate()
        {
            try
            {
                // The rights check runs before InitializeComponent, and Tag keeps its boolean
                // result. On refusal the form is closed and the constructor returns before any
                // control is created.
                Tag = CheckUserRights();
                if (Convert.ToBoolean(Tag) == false)
                {
                    this.Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "InventoryUpdate", ex.Message, ex);
            }
        }
        #endregion

        #region Events/Methods (Form)

        /// <summary>
        /// Set the form control parameter.
        /// </summary>
        private void FormSetting()
        {
            txtDrugName.CtrlType = "drug";
            txtDrugSearch.CtrlType = "drug";

            // The inner text boxes are stretched to the width of their outer controls. The cost
            // box accepts at most 15 characters.
            txtAcqCost.textBox1.Width = txtAcqCost.Width; txtAcqCost.textBox1.MaxLength = 15;
            txtDrugName.TextBox1.Width = txtDrugName.Width;
            txtDrugSearch.TextBox1.Width = txtDrugSearch.Width;

            txtAcqCost.IsValidateFired = true; txtAcqCost.SetDecimalPoint(2, 999999999);
            // The balloon tooltips of every button show the pharmacy name as their title.
            toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
            // The purchase date starts at GlobalData's CurrentDate with the time cut off.
            // validateform uses the same value as its upper bound.
            dtpPurchseDate.Value = GlobalData.GlobalVariables.CurrentDate.Date;
            // Both lists must be filled here, before Load calls btnAdd_Click. The blanking methods
            // select index 0 in these combo boxes, and an empty combo box throws on that.
            fillVendor();
            fillInventoryType();
        }

        /// <summary>
        /// Check the user rights for this form
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // "27" identifies this screen to GetUserRights. Any answer other than the two
                // accepted strings, including an empty one, refuses access with a message.
                Flag = ClsGeneral.GetUserRights("27");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else { return true; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Highlight the control on focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The sender is looked up again by name across all nested controls, and the first
            // match is highlighted. If no control of that name is found, nothing changes.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Reset the control highlight on leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // The reverse of obj_KeyDown_Enter: it restores the normal colour of the first control
            // named like the sender.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Load all the default Method and Action events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InventoryUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                // SearchCombo and NumGARLADORCtrl wrap inner text boxes. The Enter, Leave and
                // KeyPress handlers are attached to those inner boxes here because the designer
                // attaches them only to the outer controls.
                txtDrugName.TextBox1.Leave += new EventHandler(txtDrugName_Leave);
                txtDrugName.TextBox1.KeyPress += new KeyPressEventHandler(txtDrugName_KeyPress);
                txtDrugName.TextBox1.Enter += new EventHandler(obj_KeyDown_Enter);

                txtDrugSearch.TextBox1.Leave += new EventHandler(txtDrugSearch_Leave);
                txtDrugSearch.TextBox1.KeyPress += new KeyPressEventHandler(txtDrugSearch_KeyPress);
                txtDrugSearch.TextBox1.Enter += new EventHandler(obj_KeyDown_Enter);

                txtCredited.textBox1.Leave += new EventHandler(obj_KeyDown_Leave);
                txtCredited.textBox1.KeyPress += new KeyPressEventHandler(txtCredited_KeyPress);
                txtCredited.textBox1.Enter += new EventHandler(obj_KeyDown_Enter);

                txtAcqCost.textBox1.Leave += new EventHandler(obj_KeyDown_Leave);
                txtAcqCost.textBox1.KeyPress += new KeyPressEventHandler(txtAcqCost_KeyPress);
                txtAcqCost.textBox1.Enter += new EventHandler(obj_KeyDown_Enter);

                // FormSetting runs after these lines and sets txtAcqCost's inner width to its
                // outer width, replacing the 97 set here.
                cmbVendor.DropDownWidth = 200;
                txtCredited.textBox1.Width = 123;
                txtAcqCost.textBox1.Width = 97;
                FormSetting();//Set the form controls and fill the lists
                // Opening in Add mode clears the fields, sets RecordId to 0 and leaves only the
                // Add and Display buttons enabled.
                btnAdd_Click(sender, e);
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.InventoryUpdate", "InventoryUpdate_Load", ex.Message, ex); }
            finally
            {
                // This block runs even when setup threw, so the rights-based button states and the
                // preloaded drug are always applied. ReadOnly users keep the form open but cannot
                // save or print.
                if (Flag == "ReadOnly")
                {
                    btnPrint.Enabled = false;
                    btnSave.Enabled = false;
                    btnSaveAndExit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { this.btnPrint, this.btnSave, this.btnSaveAndExit }, false);
                }
                else
                {
                    btnPrint.Enabled = true;
                    btnSave.Enabled = true;
                    btnSaveAndExit.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { this.btnPrint, this.btnSave, this.btnSaveAndExit }, true);
                }
                // Opened from the Rx side, the mode buttons and Save are hidden, which leaves Save
                // & Exit as the only way to store the entry.
                if (FromRx == "1")
                {
                    btnEdit.Visible = false;
                    btnDisplay.Visible = false;
                    btnAdd.Visible = false;
                    btnSave.Visible = false;
                }

                // When a drug key is waiting in DrugRID_2, the drug is read from rx_drug and the
                // Leave handler is called directly, so druginfo fills the labels as if the user
                // had picked the drug. Single quotes in the key are doubled before it goes into
                // the query.
                if (!string.IsNullOrEmpty(GlobalData.GlobalVariables.DrugRID_2))
                {
                    DataTable dtDrugdata = DB.GetData("select recordid,drug_name,NDC_ProductID,Qty_In_Hand from rx_drug where recordid='" + GlobalData.GlobalVariables.DrugRID_2.Replace("'", "''") + "'");
                    if (dtDrugdata.Rows.Count > 0)
                    {
                        txtDrugName.TextBox1.Text = dtDrugdata.Rows[0]["drug_name"].ToString().Trim();
                        txtDrugName.Tag = dtDrugdata.Rows[0]["recordid"].ToString().Trim();
                        txtDrugName_Leave(txtDrugName, new EventArgs());
                    }
                }
                // Focus ends on the drug name box, overriding the move to the vendor list that
                // txtDrugName_Leave made.
                txtDrugName.TextBox1.Focus();
                txtDrugName.TextBox1.Select();
            }
        }

        /// <summary>
        /// Display the enteries for the Edit mode.
        /// </summary>
        /// <param name="Index"></param>
        public void getSearchData(int Index)
        {
            // AddMode runs first, so the fields, RecordId, RowIndex and the delete button are
            // reset before the entry is loaded. An index of -1 therefore just leaves a blank Add
            // form.
            AddMode();
            if (Index > -1)
            {
                // The drug of an existing entry is locked; only the other fields can be edited.
                txtDrugName.TextBox1.ReadOnly = true;
                btnDelete.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { this.btnDelete }, false);
                ClsGeneral.EnabledButton(new Button[] { this.btnAdd, this.btnEdit, this.btnDisplay }, true); ClsGeneral.SelectedButton(btnEdit);

                RecordId = 0;
                // The grid's hidden RecordId column supplies the entry key, and the entry is then
                // read again from the database rather than from the grid cells.
                DataTable dt = objInventoryUpdate.GetIDInventory(Convert.ToInt64(dgvSearch.Rows[Index].Cells["RecordId"].Value.ToString()));
                // Remembered so the Edit button can reopen the same row.
                RowIndex = Index;
                try
                {
                    if (dt.Rows.Count < 1)
                    {
                        Validation.v.MsgBox("No record found ..!!");
                        return;
                    }
                    RecordId = Convert.ToInt64(dt.Rows[0]["RecordId"].ToString());
                    txtDrugName.TextBox1.Text = dt.Rows[0]["DrugName"].ToString();
                    txtDrugName.Tag = dt.Rows[0]["DrugID"].ToString();
                    // druginfo needs the Tag that was set just above. It refreshes the class and
                    // the quantity in hand, and it shows the 222 form field for class C1 or C2. It
                    // also writes the drug master's cost into txtAcqCost, which the stored cost a
                    // few lines below then replaces.
                    druginfo();
                    txtInvoiceNo.Text = dt.Rows[0]["InvoiceNo"].ToString();
                    dtpPurchseDate.Value = Convert.ToDateTime(dt.Rows[0]["PurchaseDate"].ToString());
                    txtCredited.textBox1.Text = dt.Rows[0]["QTYCredited"].ToString();
                    // Captured to limit how far validateform lets the quantity be lowered. For
                    // example, a stored 100 stays here while the box is changed to 60.
                    OriginalQtyPurchased = Convert.ToDecimal(txtCredited.textBox1.Text);
                    // Replaces the DIN label that druginfo wrote with the DIN stored on the entry.
                    lblDrugNDC.Text = "Drug DIN   : " + dt.Rows[0]["NDC_ProductID"].ToString();

                    // The vendor is selected by matching its display name, not its key.
                    cmbVendor.Text = dt.Rows[0]["VendorName"].ToString();

                    txtAcqCost.textBox1.Text = dt.Rows[0]["AcqCost"].ToString();
                    txtRemark.Text = dt.Rows[0]["Remark"].ToString();
                    txt222FormNo.Text = dt.Rows[0]["FormNo"].ToString();
                    // An entry with no inventory type falls back to the "Select" placeholder, so
                    // validateform will require a type before the entry can be saved again.
                    if (dt.Rows[0]["InventoryType"].ToString().Trim() != "")
                    {
                        cmbInventoryType.SelectedValue = dt.Rows[0]["InventoryType"].ToString().Trim();
                    }
                    else cmbInventoryType.SelectedIndex = 0;
                    // Clears validation marks left over from an earlier entry.
                    ClsGeneral.errorProvider1.Clear();
                    // A ReadOnly user may open the entry but not delete it, as Load keeps save
                    // and print disabled for him.
                    btnDelete.Enabled = Flag != "ReadOnly";
                    ClsGeneral.EnabledButton(new Button[] { this.btnDelete }, btnDelete.Enabled);
                    txtCredited.textBox1.Focus();
                    txtCredited.textBox1.Select();
                }
                catch (Exception ex)
                { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.InventoryUpdate", "getSearchData", ex.Message, ex); }
            }
        }

        /// <summary>
        /// Binds the Vendors Method
        /// </summary>
        public void fillVendor()
        {
            try
            {
                // A placeholder row is inserted at position 0 and filled by column position
                // (columns 1 and 2), so this relies on VendorList returning the key and the name
                // in those positions. AcceptChanges marks the added row as unchanged. validateform
                // rejects the vendor while its text is still "Select".
                BLL.Vendor vendor = new BLL.Vendor();
                DataTable dt = null;
                dt = new DataTable();
                dt = vendor.VendorList();

                if (dt != null)
                {

                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][1] = "0";
                    dt.Rows[0][2] = "Select";
                    dt.AcceptChanges();
                    cmbVendor.DataSource = dt;
                    cmbVendor.DisplayMember = "VendorName";
                    cmbVendor.ValueMember = "RecordID";
                    // Index 0 selects the placeholder, so no vendor is preselected.
                    cmbVendor.SelectedIndex = 0;
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "fillVendor", ex.Message, ex);

            }
        }
        //Binds the inventory types
        public void fillInventoryType()
        {
            try
            {
                DataTable dt = null;
                dt = new DataTable();
                // Types are listed newest key first, behind a "Select" placeholder inserted at
                // index 0 with RecordID "0". validateform rejects index 0.
                dt = DB.GetData("select RecordID,InvType from rx_inventorytype  order by recordid desc");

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

        #endregion

        #region Methods/Events (Save)

        /// <summary>
        /// Save the entries in the table
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The cursor is reset in finally even when SaveData throws.
                Cursor.Current = Cursors.WaitCursor;
                SaveData();
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.InventoryUpdate", "btnSave_Click_1", ex.Message, ex); }
            finally { Cursor.Current = Cursors.Arrow; }
        }

        /// <summary>
        /// Save the data and exit from the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAndExit_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The form closes only when SaveData returns true, and it does so whenever
                // validation passed. save reports the database outcome only through a message.
                if (SaveData())
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.InventoryUpdate", "btnSaveAndExit_Click_1", ex.Message, ex); }
            finally { Cursor.Current = Cursors.Arrow; }
        }

        /// <summary>
        /// Validate the Form( Method )
        /// </summary>
        private bool validateform()
        {
            try
            {
                // Each check stops at the first failure, shows a message and focuses the field at
                // fault, so the user is asked to fix problems in the order of these checks.
                if (txtDrugName.TextBox1.Text.Trim() == String.Empty)
                {
                    Validation.v.MsgBox("Invaild drug name");
                    txtDrugName.TextBox1.Focus();
                    txtDrugName.TextBox1.SelectAll();
                    return false;
                }
                // The Tag holds the drug key picked in the search box. Text typed without picking
                // a drug leaves the Tag empty and is refused.
                if (Convert.ToString(txtDrugName.Tag).Trim() == String.Empty)
                {
                    Validation.v.MsgBox("Invalid drug name");
                    txtDrugName.TextBox1.Focus();
                    txtDrugName.TextBox1.SelectAll();
                    return false;
                }
                // Rejects the placeholder row that fillVendor inserted.
                if (cmbVendor.Text.Trim() == "Select")
                {
                    Validation.v.MsgBox("Invaild vendor name");
                    cmbVendor.Focus();
                    cmbVendor.SelectAll();
                    return false;
                }
                // Today is allowed; a purchase dated even one day after CurrentDate is refused.
                if (Convert.ToDateTime(dtpPurchseDate.Value) > GlobalData.GlobalVariables.CurrentDate.Date)
                {
                    Validation.v.MsgBox("Purchase date should not be greater than current date..!!");
                    dtpPurchseDate.Focus();
                    dtpPurchseDate.Select();
                    return false;
                }
                if (txtInvoiceNo.Text.Trim() == String.Empty)
                {
                    Validation.v.MsgBox("Invaild invoice no.");
                    txtInvoiceNo.Focus();
                    txtInvoiceNo.SelectAll();
                    return false;
                }
                // The 222 form number is required whenever its box is shown, and druginfo shows it
                // only for class C1 or C2.
                if (txt222FormNo.Visible)
                {
                    if (txt222FormNo.Text.Trim() == String.Empty)
                    {
                        Validation.v.MsgBox("Invaild 222 Form No.");
                        txt222FormNo.Focus();
                        txt222FormNo.SelectAll();
                        return false;
                    }
                }

                // The same rule, checked from the class label itself. Stripping the prefix works
                // only while the text written by druginfo and getdata starts with exactly "Drug
                // Class  : ", with two spaces.
                if ((lblDrugClass.Text.Trim().Replace("Drug Class  : ", "") == "C1" || lblDrugClass.Text.Trim().Replace("Drug Class  : ", "") == "C2") && txt222FormNo.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid 222 Form No."); 
                    txt222FormNo.Focus();
                    txt222FormNo.Select();
                    return false;
                }

                // A blank, zero or negative quantity is refused. Non-numeric text makes
                // Convert.ToDecimal throw, which ends in the catch below, and that also returns
                // false.
                if (txtCredited.textBox1.Text.Trim() == "" || Convert.ToDecimal(txtCredited.textBox1.Text.Trim()) <= 0)
                {
                    Validation.v.MsgBox("Invalid Qty.");
                    txtCredited.textBox1.Focus();
                    return false;
                }

                if (txtAcqCost.textBox1.Text.Trim() == String.Empty || Convert.ToDecimal(txtAcqCost.textBox1.Text) <= 0)
                {
                    Validation.v.MsgBox("Invaild Acq.cost");
                    txtAcqCost.textBox1.Focus();
                    txtAcqCost.textBox1.SelectAll();
                    return false;
                }

                // Index 0 is the "Select" placeholder from fillInventoryType.
                if (cmbInventoryType.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invaild Inventory type..!!");
                    cmbInventoryType.Focus();
                    cmbInventoryType.SelectAll();
                    return false;
                }
                // When editing, the quantity may be lowered only by as much as is still in hand.
                // Example: stored 100, new value 60, a drop of 40. This is refused if lblqty shows
                // 30 and allowed if it shows 50. Raising the quantity is never blocked here.
                if (RecordId != 0)
                {
                    if (Convert.ToDecimal(txtCredited.textBox1.Text.Trim()) < OriginalQtyPurchased)
                    {
                        if ((OriginalQtyPurchased - Convert.ToDecimal(txtCredited.textBox1.Text.Trim())) > Convert.ToDecimal(lblqty.Text))
                        {
                            Validation.v.MsgBox("You can not edit quantity purchase less than quantity in hand..!!");
                            txtCredited.textBox1.Focus();
                            txtCredited.textBox1.SelectAll();
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "validateform", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Save the data to the particular drug
        /// </summary>
        private bool SaveData()
        {
            try
            {
                // Nothing is written unless validateform passes; then save runs in its non-delete
                // mode.
                if (validateform())
                {
                    save(false);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "SaveExit", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Cancel the window if not display mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            try
            {
                // With search results present, Cancel returns to the result list instead of
                // closing. With an empty grid it closes the form.
                if (dgvSearch.Rows.Count > 0)
                {
                    grpDisplayResult.Visible = true;
                    grpInvntoryDetails.Visible = false;
                    txtDrugSearch.TextBox1.Focus();
                    dgvSearch.Visible = true;
                    btnPrint.Visible = true;
                    txtSNo.Visible = true;
                    label4.Visible = true;
                    btnEdit.Enabled = false;

                    ClsGeneral.EnabledButton(new Button[] { this.btnEdit }, false);
                    ClsGeneral.EnabledButton(new Button[] { this.btnAdd, this.btnDisplay }, true);
                    ClsGeneral.SelectedButton(btnDisplay);
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.InventoryUpdate", "btnCancel_Click_1", ex.Message, ex); }
        }

        #endregion

        #region Method/Events (Search)

        /// <summary>
        /// Refresh the drug list as per the given name or Drug number
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The search requires text in the box. The drug key actually used is read from the
                // box's Tag in InventoryData.
                if (string.IsNullOrEmpty(txtDrugSearch.TextBox1.Text))
                {
                    Validation.v.MsgBox("Invaild drug name");
                    txtDrugSearch.TextBox1.Focus();
                    txtDrugSearch.TextBox1.SelectAll();
                    return;
                }
                InventoryData(true);
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.InventoryUpdate", "btnSearch_Click", ex.Message, ex); }
            finally { Cursor.Current = Cursors.Arrow; }
        }

        /// <summary>
        /// Loads the "Purchased" entries of the drug whose key is in txtDrugSearch.Tag. It then
        /// either shows the grid with its print and find controls, or hides all of them. showmsg is
        /// false when called after a save or delete, so a list that became empty is not reported as
        /// an error.
        /// </summary>
        private void InventoryData(bool showmsg)
        {
            try
            {
                dtInventory = objDrug.SearchInventory(txtDrugSearch.Tag.ToString(), "Purchased");
                if (dtInventory.Rows.Count > 0)
                {
                    dgvSearch.Visible = true;
                    btnPrint.Visible = true;
                    txtSNo.Visible = true;
                    label4.Visible = true; 
                    dgvSearch.DataSource = dtInventory;
                    // Column layout must be applied after binding, because the grid generates its
                    // columns from dtInventory.
                    SetDrugListColumnWidth();
                    txtSNo.Focus();
                    txtSNo.SelectAll();

                }
                else
                {
                    if (showmsg)
                        Validation.v.MsgBox("Record not found..!!");
                    // Clearing the data source and txtSNo leaves no stale rows for the Find box or
                    // for Print.
                    dgvSearch.DataSource = null;
                    txtSNo.Text = "";
                    txtSNo.Visible = false;
                    label4.Visible = false;
                    dgvSearch.Visible = false;
                    btnPrint.Visible = false; txtDrugSearch.TextBox1.Focus();
                    txtDrugSearch.TextBox1.SelectAll();
                }
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.InventoryUpdate", "InventoryData", ex.Message, ex); }
        }
        #endregion

        #region Save Method

        /// <summary>
        /// Create a Save function
        /// which will create the records for the Inventory.
        /// </summary>
        public void save(bool IsDelete)
        {
            // Copies every field into objInventoryUpdate, then chooses by RecordId. 0 inserts a
            // new purchase; otherwise IsDelete chooses between delete and update. Each branch
            // compares the returned text with Result.Success and shows any other text as the
            // error.
            try
            {
                // The drug refresh flag is cleared first and set again only after a successful
                // insert, so a failed save leaves it false.
                GlobalData.GlobalVariables.IsDrugToRefresh = false;
                objInventoryUpdate.RecordID = RecordId;
                objInventoryUpdate.VendorID = cmbVendor.SelectedValue.ToString();
                objInventoryUpdate.Perticular = cmbVendor.Text.Trim();
                objInventoryUpdate.WholesalerProductID = "";
                objInventoryUpdate.InvoiceNO = txtInvoiceNo.Text.Trim();
                objInventoryUpdate.PurchaseDate = Convert.ToDateTime(dtpPurchseDate.Value);
                objInventoryUpdate.AcqCost = txtAcqCost.textBox1.Text.Trim();
                objInventoryUpdate.Remark = txtRemark.Text.Trim();
                objInventoryUpdate.DrugName = txtDrugName.TextBox1.Text.Trim();
                // DrugNDC receives the drug's record key from the Tag.
                objInventoryUpdate.DrugNDC = txtDrugName.Tag.ToString();
                // A blank quantity is sent as "0"; otherwise the raw text is sent without
                // trimming.
                objInventoryUpdate.QtyPurchase = txtCredited.textBox1.Text.Trim() == "" ? "0" : txtCredited.textBox1.Text ;
                objInventoryUpdate.QtyDebited = "0";
                objInventoryUpdate.Type = "Purchased";
                // lblqty holds the quantity in hand from druginfo. Non-numeric text throws here
                // and aborts the save through the catch.
                objInventoryUpdate.Quantity = Convert.ToDecimal(lblqty.Text.Trim());
                objInventoryUpdate.FormNo = txt222FormNo.Text.Trim();
                objInventoryUpdate.CreatedBy = GlobalData.GlobalVariables.UserRID.ToString();
                // Status is sent as the hash code of Status.Active, as text.
                objInventoryUpdate.Status = Utils.Status.Active.GetHashCode().ToString();
                objInventoryUpdate.InventoryType = cmbInventoryType.SelectedValue.ToString().Trim();

                if (RecordId == 0)
                {
                    #region Saving Drug Price History

                    // Before a new purchase is inserted, its cost is recorded in the drug price
                    // history, together with the DIN stripped of dashes and the Drug_AWP value.
                    // The key must parse as a long, or the history step is skipped. Any failure
                    // here is swallowed, so the insert still happens.
                    try
                    {
                        DataTable dtDrugInfo;
                        long drugRecordId;
                        if (long.TryParse(objInventoryUpdate.DrugNDC.Trim(), out drugRecordId))
                        {
                            dtDrugInfo = DB.GetData("select replace(NDC_ProductID,'-','') as 'NDC',Drug_AWP ,Acquisition_Cost from rx_drug where recordid= " + drugRecordId);
                            if (dtDrugInfo.Rows.Count > 0)
                            {
                                objDrug.DrugPriceHistory(objInventoryUpdate.DrugNDC.Trim(), dtDrugInfo.Rows[0]["NDC"].ToString().Trim(), txtAcqCost.textBox1.Text.Trim(), dtDrugInfo.Rows[0]["Drug_AWP"].ToString().Trim(), GlobalData.GlobalVariables.UserRID, "Manually Invoice Update");
                            }
                        }
                    }
                    catch
                    { }

                    #endregion

                    string sResult = objInventoryUpdate.AddInventoryUpdateDetail(objInventoryUpdate);
                    if (sResult == Result.Success.ToString())
                    {
                        Validation.v.MsgBox("Inventory saved successfully...!!");
                        GlobalData.GlobalVariables.IsDrugToRefresh = true;
                        // From the Rx side, FromRx becomes "UPDATED" and the form closes; AddMode
                        // below still runs on this instance.
                        if (FromRx == "1")
                        {
                            FromRx = "UPDATED";
                            Close();
                        }
                        // The form returns to a blank Add state for the next purchase. Vendor,
                        // invoice number and date are kept, because BlankFieldForAddMode does not
                        // clear them.
                        AddMode();
                        txtDrugName.TextBox1.Focus();
                        txtDrugName.TextBox1.SelectAll();
                    }
                    else
                    {
                        Validation.v.MsgBox(sResult);
                    }

                }
                else if (RecordId != 0)
                {
                    // Delete and update both refresh the result list without a "not found" message
                    // and return to the display panel.
                    if (IsDelete == true)
                    {
                        string sResult = objInventoryUpdate.DeleteInventoryDetail(objInventoryUpdate);
                        if (sResult == Result.Success.ToString())
                        {
                            Validation.v.MsgBox("Inventory Deleted successfully...!!");
                            InventoryData(false);
                            Displayshow();
                            txtDrugSearch.TextBox1.Focus();
                            txtDrugSearch.TextBox1.Select();
                        }
                        else
                        {
                            Validation.v.MsgBox(sResult);
                        }

                    }
                    else
                    {
                        string sResult = objInventoryUpdate.UpdateInventoryUpdateDetail(objInventoryUpdate);
                        if (sResult == Result.Success.ToString())
                        {
                            Validation.v.MsgBox("Inventory updated successfully...!!");
                            InventoryData(false);
                            Displayshow();
                            // After an update, focus goes to the Find box so the next entry can be
                            // picked by its number.
                            txtSNo.Focus();
                            txtSNo.Select();
                        }
                        else
                        {
                            Validation.v.MsgBox(sResult);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "save", ex.Message, ex);
            }
        }
        #endregion

        #region Other Method
        /// <summary>
        /// Get the editable data from the drug masteradding
        /// </summary>
        public void getdata()
        {
            try
            {
                // Fills the drug labels for the drug whose key is in GlobalData's iRecord; the key
                // is also kept in the iRecord field. Control_Class is converted to an int and cast
                // to DrugClass. Its ToString gives the member name, or the number itself when no
                // member has that value.
                DataTable dtDrug = new DataTable();
                iRecord = GlobalData.GlobalVariables.iRecord;
                dtDrug = objDrug.GetID(GlobalData.GlobalVariables.iRecord);
                if (dtDrug.Rows.Count > 0)
                {
                    txtDrugName.TextBox1.Text = dtDrug.Rows[0]["Drug_Name"].ToString();
                    lblDrugNDC.Text = "Drug DIN    : " + dtDrug.Rows[0]["NDC_ProductID"].ToString();
                    lblqty.Text = dtDrug.Rows[0]["Qty_In_Hand"].ToString();
                    DrugClass Class = (DrugClass)Convert.ToInt32(dtDrug.Rows[0]["Control_Class"].ToString());
                    lblDrugClass.Text = "Drug Class  : " + Class.ToString();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "getdata", ex.Message, ex);
            }
        }

        /// <summary>
        /// Focus the control
        /// </summary>
        public void setFocus()
        {
            try
            {
                // Focus moves through these controls in turn and ends on btnCancel.
                txtDrugName.TextBox1.Focus();
                cmbVendor.Focus();
                dtpPurchseDate.Focus();
                txtRemark.Focus();
                btnSave.Focus();
                btnSaveAndExit.Focus();
                btnCancel.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "setFocus", ex.Message, ex);
            }
        }

        /// <summary>
        /// Blank all the fields
        /// </summary>
        public void BlankField()
        {
            try
            {
                // Full reset, including vendor and date, which BlankFieldForAddMode keeps. It also
                // hides the drug labels, stops the blinking quantity and sets RowIndex to -1.
                txtDrugName.Tag = "";
                txtDrugName.TextBox1.Text = string.Empty;
                cmbVendor.SelectedIndex = 0;
                txtCredited.textBox1.Text = "0.00";
                txtAcqCost.textBox1.Text = "0.00";
                txtRemark.Text = string.Empty;
                txtInvoiceNo.Text = string.Empty;
                txt222FormNo.Text = "";
                cmbInventoryType.SelectedIndex = 0;
                dtpPurchseDate.Value = GlobalData.GlobalVariables.CurrentDate.Date;
                lablesetting(false);
                RowIndex = -1;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "BlankField", ex.Message, ex);
            }
        }


        public void BlankFieldForAddMode()
        {
            try
            {
                // Unlike BlankField, this keeps the vendor and the invoice number, so they carry
                // over to the next entry.
                txtDrugName.Tag = "";
                txtDrugName.TextBox1.Text = string.Empty;
                txtCredited.textBox1.Text = "0.00";
                txtAcqCost.textBox1.Text = "0.00";
                txtRemark.Text = string.Empty;
                txt222FormNo.Text = "";
                cmbInventoryType.SelectedIndex = 0;
                dtpPurchseDate.Value = dtpPurchseDate.Value;
                lablesetting(false);
                RowIndex = -1;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "BlankField", ex.Message, ex);
            }
        }
        /// <summary>
        /// Set the Form Resolution.
        /// </summary>
        /// <param name="sender"></param>
        public void ShowForm(Form sender)
        {
            // Passes the form to ClsGeneral.FormSetting.
            ClsGeneral.FormSetting(sender);
        }

        /// <summary>
        /// Close the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelDisplay_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.InventoryUpdate", "btnCancelDisplay_Click_1", ex.Message, ex); }
        }

        /// <summary>
        /// set the drug Acq cost, DIN #, qty in hand and drug class
        /// </summary>
        private void druginfo()
        {
            // The 222 form field is hidden first and shown again only for class C1 or C2, so
            // picking another drug never leaves it visible by mistake. An empty Tag runs no query
            // and leaves the labels as they were.
            string Drugid = txtDrugName.Tag.ToString();
            lbl222FormNo.Visible = false;
            txt222FormNo.Visible = false;
            if (Drugid != "")
            {
                DataTable dt = DB.GetData("select Acquisition_Cost,drug_name,NDC_ProductID,control_class,Qty_In_Hand from rx_drug where RecordID='" + Drugid.Replace("'", "''") + "'");

                // A blank cost shows "0.00"; otherwise the cost is formatted to two places, e.g.
                // 12.5 becomes "12.50" and 3.456 becomes "3.46".
                txtAcqCost.textBox1.Text = dt.Rows[0]["Acquisition_Cost"].ToString().Trim() == "" ? String.Format("{0:0.00}", Convert.ToDouble("0.00")) : String.Format("{0:0.00}", Convert.ToDouble(dt.Rows[0]["Acquisition_Cost"].ToString().Trim()));

                lblDrugNDC.Text = "Drug DIN   : " + dt.Rows[0]["NDC_ProductID"].ToString().Trim();
                lblqty.Text = dt.Rows[0]["Qty_In_Hand"].ToString().Trim();
                
                DrugClass Class = (DrugClass)Convert.ToInt32(dt.Rows[0]["control_class"].ToString().Trim());
                lblDrugClass.Text = "Drug Class  : " + Class.ToString();
                if (lblDrugClass.Text.Trim().Replace("Drug Class  : ", "") == "C1" || lblDrugClass.Text.Trim().Replace("Drug Class  : ", "") == "C2")
                {
                    lbl222FormNo.Visible = true;
                    txt222FormNo.Visible = true;
                }
                // An empty quantity in hand becomes "0", because validateform and save parse this
                // label as a number.
                if (lblqty.Text == "")
                {
                    lblqty.Text = "0";
                }
                // Shows the drug labels and starts the timer that makes the quantity blink.
                lablesetting(true);
            }
        }

        /// <summary>
        /// Shows or hides the four drug detail labels together and starts or stops timer1 with
        /// them, so lblqty blinks only while the details are shown.
        /// </summary>
        private void lablesetting(bool vis)
        {
            lblDrugClass.Visible = vis;
            lblDrugNDC.Visible = vis;
            lblCurrentQoh.Visible = vis;
            lblqty.Visible = vis;
            timer1.Enabled = vis;
        }

        /// <summary>
        /// Bind the drug information
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDrugName_Leave(object sender, EventArgs e)
        {
            try
            {
                // Runs whenever the inner drug box loses focus, so the details follow whatever
                // drug is now in the Tag; focus then moves on to the vendor list.
                druginfo();
                cmbVendor.Focus();
                cmbVendor.Select();
            }
            catch (Exception ex) 
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("InventoryUpdate", "txtDrugName_Leave", ex.Message, ex); }
            finally{ }
        }
       
        /// <summary>
        /// Each tick, 600 ms apart, flips lblqty's visibility, which makes the red quantity in hand
        /// blink.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (lblqty.Visible)
                {
                    lblqty.Visible = false;
                }
                else
                {
                    lblqty.Visible = true;
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("InventoryUpdate", "timer1_Tick", ex.Message, ex); }
        }

        private void txtRemark_Leave(object sender, EventArgs e)
        {
            try
            {
                btnSave.Focus();
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("InventoryUpdate", "txtRemark_Leave", ex.Message, ex); }
        }

        /// <summary>
        /// Set the column width and the header name.
        /// </summary>
        private void SetDrugListColumnWidth()
        {
            // Column names must match those returned by SearchInventory exactly. A missing name
            // makes the indexer return null, that line throws, and the columns after it keep their
            // default widths. The quoted numeric columns and SNo are passed to DgvSetting.
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, false, "AcqCost,Debited,Credited,QOH,QTY Purchased", "SNo");
                dgvSearch.Columns["RecordId"].Visible = false;
                dgvSearch.Columns["SNo"].Width = 35; dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["Drug Name"].Width = 150;
                // The NDC # column is shown with the header "DIN #".
                dgvSearch.Columns["NDC #"].Width = 80; dgvSearch.Columns["NDC #"].HeaderText = "DIN #";
                dgvSearch.Columns["Invoice No."].Width = 70;
                dgvSearch.Columns["Dated"].Width = 70;
                dgvSearch.Columns["QTY"].Width = 78;
                dgvSearch.Columns["QOH"].Width = 50;
                dgvSearch.Columns["InventoryType"].Visible = false;
                dgvSearch.Columns["Type"].Width = 70;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryUpdate", "SetDrugListColumnWidth", ex.Message, ex);
            }
        }

        /// <summary>
        /// Go back to the first control on the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Leave(object sender, EventArgs e)
        {
            try
            {
                txtDrugName.TextBox1.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryUpdate", "btnCancel_Leave", ex.Message, ex);
            }
        }


        /// <summary>
        /// Display the inventory details of the selected drug.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks arrive with row -1 and are ignored; a click on a data row opens
                // that entry for editing.
                if (e.RowIndex > -1)
                {
                    getSearchData(e.RowIndex);
                }
                DGVsearchDrug.Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryUpdate", "dgvSearch_CellClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// Preview the record list.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                // DgvPrinting prepares the grid printer that printDocument1_PrintPage draws with,
                // so it must run before the preview asks for pages. Zoom 1 shows the page at full
                // size.
                Cursor.Current = Cursors.WaitCursor;
                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "Inventory Report Summary", "", "");
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog { Document = printDocument1, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1 } });
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("InventoryUpdate", "PrintReport", ex.Message, ex); }
        }

        /// <summary>
        /// Preview the inventory summary
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Printing is offered only when the grid holds rows.
                if (dgvSearch.Rows.Count > 0)
                {
                    PrintReport();
                }
                else
                {
                    Validation.v.MsgBox("Record not found..!!");
                }
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("InventoryUpdate", "btnPrint_Click_1", ex.Message, ex); }
        }

        /// <summary>
        /// Document print
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView draws one page and reports whether rows remain. Setting
                // HasMorePages makes the print system raise PrintPage again for the next page.
                bool morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePages)
                    e.HasMorePages = true;
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("InventoryUpdate", "printDocument1_PrintPage", ex.Message, ex); }
        }

        /// <summary>
        /// Shows the entry panel and hides the result panel with its grid, print and find controls.
        /// It clears the entry fields and sets RecordId to 0, so the next save inserts. Edit and
        /// Delete are disabled because no entry is loaded, and the drug box is made editable again
        /// after getSearchData locked it.
        /// </summary>
        private void AddMode()
        {
             grpDisplayResult.Visible = false; 
             dgvSearch.Visible = false; btnPrint.Visible = false;
             txtSNo.Visible = false; label4.Visible = false;
            grpInvntoryDetails.Visible = true; lbl222FormNo.Visible = false; txt222FormNo.Visible = false;
            BlankFieldForAddMode(); RecordId = 0; btnEdit.Enabled = false;
            ClsGeneral.EnabledButton(new Button[] { this.btnEdit }, false);
            ClsGeneral.EnabledButton(new Button[] { this.btnAdd, this.btnDisplay }, true);
            ClsGeneral.SelectedButton(btnAdd);
            txtDrugName.TextBox1.ReadOnly = false; txtDrugName.TextBox1.Focus(); txtDrugName.TextBox1.SelectAll();
            ClsGeneral.errorProvider1.Clear(); RowIndex = -1;
            btnDelete.Enabled = false;
            ClsGeneral.EnabledButton(new Button[] { this.btnDelete }, false);
        }
        /// <summary>
        /// Add Mode action
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddMode();
                // Unlike AddMode alone, the Add button also drops the previous search results and
                // the chosen search drug. After that, Cancel closes the form instead of returning
                // to a list.
                dgvSearch.DataSource = null;

                txtDrugSearch.TextBox1.Text = "";
                txtDrugSearch.Tag = "";
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("InventoryUpdate", "btnAdd_Click", ex.Message, ex); }
        }

        /// <summary>
        /// Edit Mode action
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Reopens the row remembered in RowIndex. With -1, only the blank Add state is
                // restored.
                getSearchData(RowIndex);
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("InventoryUpdate", "btnEdit_Click", ex.Message, ex); }
            finally { DGVsearchDrug.Visible = false; }
        }

        /// <summary>
        /// Display Mode action
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                // Focus goes to the drug search box, ready for a new search.
                Displayshow();
                txtDrugSearch.TextBox1.Focus(); txtDrugSearch.TextBox1.SelectAll();
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("InventoryUpdate", "btnDisplay_Click", ex.Message, ex); }
        }

        /// <summary>
        /// Switches to the result panel and disables Edit until a row is opened. The grid and its
        /// print and find controls are shown only if the last search left rows.
        /// </summary>
        private void Displayshow()
        {
            txtDrugSearch.Visible = true;
            btnEdit.Enabled = false;
            ClsGeneral.EnabledButton(new Button[] { this.btnEdit }, false);
            ClsGeneral.EnabledButton(new Button[] { this.btnAdd, this.btnDisplay }, true);
            ClsGeneral.SelectedButton(btnDisplay);

            grpDisplayResult.Visible = true; grpInvntoryDetails.Visible = false;
            if (dgvSearch.Rows.Count > 0)
            {
                dgvSearch.Visible = true; btnPrint.Visible = true;
                txtSNo.Visible = true; label4.Visible = true;
            }
            else
            {
                dgvSearch.Visible = false; btnPrint.Visible = false;
                txtSNo.Visible = false; label4.Visible = false;
            }
        }

        private void dtpPurchseDate_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Navigate through to the list with the help of Sno.
        /// </summary>
        /// <param name="sender"></param>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys reach the box. On Enter, MaxRowCount is set to the
            // grid's row count before Search_SNo is called. On success, the first row whose SNo
            // cell equals ClsGeneral.SearchSNo is opened for editing; on failure the box is
            // selected again.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
            if (e.KeyChar == '\r')
            {
                if (dgvSearch.Controls.Count > 0 && dgvSearch.Visible == true)
                {
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow row in dgvSearch.Rows)
                        {
                            if (ClsGeneral.SearchSNo == row.Cells["SNo"].Value.ToString())
                            {
                                getSearchData(row.Index);
                                DGVsearchDrug.Visible = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }
                else
                {
                    // With no visible grid, Enter sends the user back to the drug search box.
                    txtDrugSearch.TextBox1.Focus(); txtDrugSearch.TextBox1.SelectAll();
                }
            }
        }

        private void cmbVendor_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover look shared by Save, Save &amp; Exit, Delete and
        /// Cancel.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave_1(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Leaving reapplies the style that matches the button's own enabled state rather than
            // forcing it on.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// The same hover and leave pair for the display panel buttons: Get Data, Print and Cancel.
        /// </summary>
        private void btnCancelDisplay_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancelDisplay_Leave(object sender, EventArgs e)
        {
            btnCancelDisplay_MouseLeave(sender, e);
        }

        private void btnCancelDisplay_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnCancelDisplay_Enter(object sender, EventArgs e)
        {
            btnCancelDisplay_MouseEnter(sender, e);
        }



        private void txtDrugSearch_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After a Yes, save(true) deletes the loaded entry. The button is enabled only once
        /// getSearchData has loaded an entry, because with RecordId 0 save takes the insert branch
        /// whatever IsDelete says.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to delete Inventory ?") == DialogResult.Yes)
            {
                save(true);
            }
        }
        #endregion

        #region Key Events
        /// <summary>
        /// Enter moves focus along the entry order: drug, vendor, date, invoice, 222 form when
        /// shown, quantity, cost, remark, Save.
        /// </summary>
        private void txtDrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbVendor.Focus();
            }
        }

        private void cmbVendor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpPurchseDate.Focus();
            }
        }

        private void dtpPurchseDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtInvoiceNo.Focus(); txtInvoiceNo.SelectAll();
            }
        }

        /// <summary>
        /// The 222 form box is skipped when druginfo hid it.
        /// </summary>
        private void txtInvoiceNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (txt222FormNo.Visible)
                {
                    txt222FormNo.Focus(); txt222FormNo.SelectAll();
                }
                else
                {
                    txtCredited.textBox1.Focus(); txtCredited.textBox1.SelectAll();
                }
            }
        }

        private void txt222FormNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCredited.textBox1.Focus(); txtCredited.textBox1.SelectAll();
            }
        }

        private void txtCredited_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtAcqCost.textBox1.Focus(); txtAcqCost.textBox1.SelectAll();
            }
        }

        private void txtAcqCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtRemark.Focus(); txtRemark.SelectAll();
            }
        }

        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSave.Focus();
            }
        }

        /// <summary>
        /// Escape closes the form from any mode.
        /// </summary>
        private void InventoryUpdate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Enter in the search box moves focus to Get Data; the search itself starts from that
        /// button.
        /// </summary>
        private void txtDrugSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearch.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Sorting adjustments are left to ClsGeneral, and any error is ignored, so a header click
        /// never shows a message.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }
        }

        private void dgvSearch1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearch1);
            }
            catch { }
        }
    }
}
