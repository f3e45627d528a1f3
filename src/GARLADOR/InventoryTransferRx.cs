/*
 * Runs a Windows Forms screen that moves a drug quantity from one drug and inventory type to
 * another, and lets the user edit or delete earlier transfers. The constructor checks user rights
 * before any controls are built. Load fills both inventory-type combos and enters add mode.
 * Leaving a drug box or changing a type looks up the quantity on hand into a label, and
 * validateform later parses that label text back. A save passes through a password popup, then
 * Transfer copies the form into objInventory with openMode "0" (add), "1" (edit) or "2" (delete).
 * Edit mode lists transfers from GetTransferedInv, and getSearchData loads one row back into the
 * same fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using GARLADOR.Controls;
using GARLADOR.Utils;


namespace GARLADOR
{
    /// <summary>
    /// The form keeps its state in fields (openMode, EditedRecordID, the two record ids and
    /// QtyTransfered) that several handlers read and reset, so a change to one mode handler usually
    /// needs a matching change in addmode, getSearchData or Transfer.
    /// </summary>
    public class InventoryTransferRx : Form
    {
        private Panel grpHeader;
        private Label lblHeader;
        private ToolTip toolTip1;
        private Panel groupBox1;
        private Button btnCancel;
        private Label lblToNDC;
        private Button btnTransfer;
        private Label lblToQty;
        private Label lblFromNDC;
        private Label lblFromQty;
        /// <summary>
        /// Quantity entry; its inner textBox1 holds the text that validateform and Transfer convert
        /// to a number.
        /// </summary>
        private NumGARLADORCtrl txtQty;
        /// <summary>
        /// Destination drug picker; validateform rejects a save while its Tag is empty, and
        /// getSearchData writes a DrugID into that Tag in edit mode.
        /// </summary>
        private SearchCombo txtTransferTo;
        private Label lblTransferFrom;
        private Label lblTransferTo;
        private Label lblQty;
        private SearchCombo txtTransferFrom;
        private Button btnDelete;
        private Button btnAdd;
        private Button btnEdit;
        /// <summary>
        /// List of past transfers for the searched drug; when it is visible the entry panel is
        /// hidden, and its VisibleChanged handler shows or hides the search row to match.
        /// </summary>
        private DataGridView dgvDisplayPrint;

        //Create Instance
        private IContainer components = null;
        /// <summary>
        /// One instance serves every save; Transfer overwrites each of its fields before calling
        /// TransferQtyDetail.
        /// </summary>
        private BLL.InventoryUpdate objInventory = new BLL.InventoryUpdate();
        /// <summary>
        /// Password popup reused for both save and delete; its resp flag is read after the popup
        /// and reset around each use.
        /// </summary>
        private Inventory.VerifyCredential objVerifyCredential = new Inventory.VerifyCredential();

        /// <summary>
        /// Rights string from GetUserRights; only "FullAccess" and "ReadOnly" let the form open,
        /// and "ReadOnly" disables the Transfer button in Load.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// "0" add, "1" edit, "2" delete; sent to objInventory.openMode and used by Transfer to
        /// pick the success message and the follow-up view.
        /// </summary>
        private string openMode = "0";
        /// <summary>
        /// RecordID of the grid row loaded for edit or delete; "0" while adding.
        /// </summary>
        private string EditedRecordID = "0";
        /// <summary>
        /// Set by getDrugFrominfo only when its lookup returns a row; txtTransferFrom_Leave resets
        /// it to 0 first, so a failed lookup leaves 0.
        /// </summary>
        private long FromDrugRecordId = 0;
        private long TODrugRecordId = 0;
        private SearchCombo txtSearchDrug;
        private Label label1;
        private Button btnSearch;
        private Label label2;
        private TextBox txtSNo;
        /// <summary>
        /// Result list shared by txtTransferFrom and txtTransferTo; txtTransferFrom_Enter_1
        /// attaches it to whichever of the two has focus.
        /// </summary>
        private DataGridView DGVsearchDrug;
        /// <summary>
        /// Result list for txtSearchDrug, attached through SetCtr in InitializeComponent.
        /// </summary>
        private DataGridView dgvSearch;
        private Button btnCancelForm;
        private Label label4;
        private ComboBox cmbToInventoryType;
        private Label label3;
        private ComboBox cmbFromInventoryType;
        /// <summary>
        /// Used only by GetTransferedInv to fetch the transfer list.
        /// </summary>
        private BLL.Drug objDrug = new BLL.Drug();
        /// <summary>
        /// Quantity of the transfer loaded for editing, as text; validateform adds it to the
        /// on-hand limit in edit mode, and addmode, btnEdit_Click and getSearchData reset it to
        /// "0".
        /// </summary>
        private string QtyTransfered = "0";
        /// <summary>
        /// Last table returned by SearchInventory, bound to dgvDisplayPrint.
        /// </summary>
        private DataTable dtDrug = new DataTable();
        /// <summary>
        /// Controls are created only after CheckUserRights returns true; when it returns false,
        /// Close is called on a form whose InitializeComponent never ran.
        /// </summary>
        public InventoryTransferRx()
        {

            try
            {
                // The boolean is boxed into Tag and unboxed on the next line to choose between
                // Close and InitializeComponent.
                Tag = CheckUserRights();
                if (!(Boolean)Tag)
                    this.Close();
                else
                    InitializeComponent();    // only when authorised allow form access
            }
            catch (Exception ex)
            {
                // Every handler in this form follows this pattern: show the exception text, then
                // log it with the class and method name, and carry on without rethrowing.
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("InventoryTransferRx", "InventoryTransferRx", ex.Message, ex);
            }
        }

        private void InventoryTransferRx_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Any other key passes through untouched.
                if (e.KeyCode == Keys.Escape)    // close when esc clicked, applicable for all forms
                    Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("InventoryTransferRx", "InventoryTransferRx_KeyDown", ex.Message, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // In edit mode Cancel returns to the transfer list through btnEdit_Click instead
                // of closing; in add mode, or with openMode left at "2" after a delete, it closes
                // the form.
                if (openMode == "1")
                    btnEdit_Click(sender, e);
                else
                    Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("InventoryTransferRx", "btnCancel_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns false, after showing a message, when the rights string is neither "FullAccess"
        /// nor "ReadOnly", and also returns false when the lookup throws.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("169");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. " + "\n\r" + " Please contact your Administrator");
                    return false;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("InventoryTransferRx", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        /// <summary>
        /// Scratch array overwritten by each enter or leave call below; nothing else reads it.
        /// </summary>
        System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Looks the sender up by its Name across all nested controls and recolours the first match
        /// only, so two controls with the same name would both lead to the first one being
        /// highlighted.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            //set current control backcolor.
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            //Set Normal Back Color  
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void InventoryTransferRx_Load(object sender, EventArgs e)
        {
            try
            {
                // Handlers go on the inner TextBox1 of each search combo, where the typing
                // happens, so Enter in those boxes moves focus along the entry chain.
                txtTransferFrom.TextBox1.KeyPress += new KeyPressEventHandler(txtTransferFrom_KeyPress);
                txtTransferTo.TextBox1.KeyPress += new KeyPressEventHandler(txtTransferTo_KeyPress);
                txtSearchDrug.TextBox1.KeyPress += new KeyPressEventHandler(txtSearchDrug_KeyPress);
                txtQty.textBox1.KeyPress += new KeyPressEventHandler(txtQty_KeyPress);

                txtQty.Width = 230;
                txtSearchDrug.Width = 235;
                txtQty.SetDecimalPoint(2, 999999);
                txtQty.IsValidateFired = true;
                
                //set Ctrl Type for Search Combo
                txtTransferFrom.CtrlType = "drug"; txtTransferTo.CtrlType = "drug";
                txtSearchDrug.CtrlType = "drug";
                //For Tooltip
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;

                // The inner text boxes are stretched to the full width of their search combos.
                txtTransferFrom.TextBox1.Width = txtTransferFrom.Width;
                txtTransferTo.TextBox1.Width = txtTransferTo.Width;
                // Both combos must be filled before addmode, because addmode calls setCmbInvType,
                // which sets SelectedIndex 1 and throws if the placeholder row is the only item.
                fillInventoryType(cmbFromInventoryType);
                fillInventoryType(cmbToInventoryType);
                addmode();
                setCmbInvType();
                txtTransferFrom.TextBox1.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.InventoryTransferRx", "InventoryTransferRx_Load", ex.Message, ex);
            }
            finally
            {
                // This block runs even when setup above threw, so a "ReadOnly" user never gets an
                // enabled Transfer button.
                if (Flag == "ReadOnly")
                {
                    btnTransfer.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { this.btnTransfer }, false);
                }
                else
                {
                    btnTransfer.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { this.btnTransfer }, true);
                }

                // Restores the normal cursor after the loading work.
                Cursor.Current = Cursors.Arrow;

            }
        }
        /// <summary>
        /// Binds a combo to rx_inventorytype, highest RecordID first, with a placeholder row at
        /// index 0 whose value is "0" and whose text is "Select"; validateform treats index 0 as
        /// "no type chosen".
        /// </summary>
        public void fillInventoryType(ComboBox cmb)
        {
            try
            {
                DataTable dt = null;
                dt = new DataTable();
                //To fill inventory type
                dt = BLL.DB.GetData("select RecordID,InvType from rx_inventorytype  order by recordid desc");
                // If GetData returns null, the combo is left unbound and keeps its earlier items.
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0]["RecordID"] = "0";
                    dt.Rows[0]["InvType"] = "Select";
                    // AcceptChanges marks the inserted placeholder as unchanged, so the table
                    // holds no pending edits.
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = "InvType";
                    cmb.ValueMember = "RecordID";
                    cmb.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.InventoryUpdate", "fillInventoryType", ex.Message, ex);
            }
        }
        /// <summary>
        /// Runs its checks in order, and the first failure shows a message, focuses the offending
        /// control and returns false; a conversion that throws also ends in false through the
        /// catch.
        /// </summary>
        private bool validateform()
        {
            try
            {
                if (string.IsNullOrEmpty(txtTransferFrom.TextBox1.Text.Trim()))
                {
                    Validation.v.MsgBox("Invaild Drug");
                    txtTransferFrom.TextBox1.Focus();
                    txtTransferFrom.TextBox1.SelectAll();
                    return false;
                }

                // An empty Tag means no drug is attached to the box even though it holds text.
                if (txtTransferFrom.Tag.ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Invaild drug name");
                    txtTransferFrom.TextBox1.Focus();
                    txtTransferFrom.TextBox1.SelectAll();
                    return false;
                }
                // Index 0 is the "Select" placeholder inserted by fillInventoryType.
                if (cmbFromInventoryType.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid From Inventory Type..!!");
                    cmbFromInventoryType.Focus(); cmbFromInventoryType.Select();
                    return false;
                }
                if (cmbToInventoryType.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid To Inventory Type..!!");
                    cmbToInventoryType.Focus(); cmbToInventoryType.Select();
                    return false;
                }
                if (string.IsNullOrEmpty(txtTransferTo.TextBox1.Text.Trim()))
                {
                    Validation.v.MsgBox("Invaild Drug");
                    txtTransferTo.TextBox1.Focus();
                    txtTransferTo.TextBox1.SelectAll();
                    return false;
                }
                if (txtTransferTo.Tag.ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Invaild drug DIN");
                    txtTransferTo.TextBox1.Focus();
                    txtTransferTo.TextBox1.SelectAll();
                    return false;
                }
                // Only the same drug with the same type is rejected; for example, drug 15 from
                // type 2 to type 3 passes, and different drugs pass with any types.
                if (txtTransferFrom.Tag.ToString().Trim() == txtTransferTo.Tag.ToString().Trim())
                {
                    if (Convert.ToDecimal(cmbFromInventoryType.SelectedValue) == Convert.ToDecimal(cmbToInventoryType.SelectedValue))
                    {
                        Validation.v.MsgBox("Invaild Transfer to Inventory Type.");
                        cmbToInventoryType.Focus(); cmbToInventoryType.Select();
                        return false;
                    }
                }
                if (txtQty.textBox1.Text.Trim() == "" || Convert.ToDouble(txtQty.textBox1.Text.Trim()) < 1)
                {
                    Validation.v.MsgBox("Invaild qty.");
                    txtQty.textBox1.Focus();
                    txtQty.textBox1.SelectAll();
                    return false;
                }
                // Mode "2" skips the on-hand limit, and btnDelete_Click does not call validateform
                // at all.
                if (openMode == "0")
                {
                    // On-hand is read back from the label by lowercasing it and stripping "qty in
                    // hand : "; "Qty In hand : 40" becomes 40, so 40 passes and 41 fails. An empty
                    // label, or a label with nothing after the prefix, throws in Convert.ToDecimal
                    // and ends in the catch.
                    if (Convert.ToDecimal(txtQty.textBox1.Text.Trim()) > Convert.ToDecimal(lblFromQty.Text.Trim().ToLower().Replace("Qty In hand : ".ToLower(), "").Trim()))
                    {
                        Validation.v.MsgBox("Transfer Qty Should be less then QOH..!!");
                        txtQty.textBox1.Focus(); txtQty.textBox1.Select();
                        return false;
                    }
                }
                else if (openMode == "1")
                {
                    // In edit mode the from side gets back the quantity this transfer took from it
                    // (QtyTransfered, as loaded), so the limit is the on-hand figure now shown plus
                    // that quantity.
                    if (Convert.ToDecimal(txtQty.textBox1.Text.Trim()) > Convert.ToDecimal(lblFromQty.Text.Trim().ToLower().Replace("Qty In hand : ".ToLower(), "").Trim()) + Convert.ToDecimal(QtyTransfered))
                    {
                        // For example, if the label shows 10 and the loaded transfer moved 5, up
                        // to 15 passes and 16 reaches this message.
                        Validation.v.MsgBox("Transfer Qty Should be less then QOH..!!");
                        txtQty.textBox1.Focus(); txtQty.textBox1.Select();
                        return false;
                    }
                }


                return true;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.InventoryTransferRx", "validateform", ex.Message, ex);
                return false;
            }

        }
        /// <summary>
        /// Add and edit saves both come through here; validation runs first, then the password
        /// popup, and openMode then decides in Transfer what kind of save is made.
        /// </summary>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            try
            {
                BLL.Drug objDrug = new BLL.Drug();
                DataTable Veracc = new DataTable();
                if (validateform())
                {
                        savetranfer();                    
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.InventoryTransferRx", "btnTransfer_Click", ex.Message, ex);
            }
        }
        /// <summary>
        /// resp is cleared before the popup so an earlier success cannot authorise this save; the
        /// check right after assumes the popup has finished when BackGroundPopup returns.
        /// </summary>
        private void savetranfer()
        {
            objVerifyCredential.resp = false;
            ClsGeneral.FormSetting(objVerifyCredential);
            objVerifyCredential.txtPassword.Focus();
            objVerifyCredential.txtPassword.Select();
            ((Label)objVerifyCredential.Controls.Find("lblVerify", true)[0]).Text = "For Transfer Quantity of Drug verify password";
            ((Label)objVerifyCredential.Controls.Find("lblVerify", true)[0]).ForeColor = Color.Blue;
            ClsGeneral.BackGroundPopup(objVerifyCredential);
            if (objVerifyCredential.resp)
            {
                Transfer();
                // Cleared again after a successful transfer.
                objVerifyCredential.resp = false;
            }
        }
        /// <summary>
        /// Clears the entry fields and puts "0" in the quantity, but leaves openMode,
        /// EditedRecordID and the combos as they are, unlike addmode.
        /// </summary>
        private void blankfield()
        {
            try
            {
                txtQty.textBox1.Text = string.Empty;
                txtQty.textBox1.Text = "";
                txtTransferFrom.TextBox1.Text = string.Empty;
                txtTransferTo.TextBox1.Text = string.Empty;
                txtTransferFrom.Tag = "";
                txtTransferTo.Tag = "";
                lblFromQty.Text = "";
                lblFromNDC.Text = "";
                lblToNDC.Text = "";
                lblToQty.Text = "";
                txtQty.textBox1.Text = "0";
                txtTransferFrom.TextBox1.Focus();
                txtTransferFrom.TextBox1.SelectAll();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("InventoryTransferRx", "blankfield", ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the form into objInventory and calls TransferQtyDetail; an empty response string
        /// counts as success, and any other response leaves the form exactly as it is, with no
        /// message.
        /// </summary>
        private void Transfer()
        {
            try
            {
                DataTable ds = new DataTable();
                objInventory.FromNDC = txtTransferFrom.Tag.ToString();
                // The record ids come from the last successful drug lookup, not from the Tags, and
                // are 0 when that lookup found no row.
                objInventory.FromRecordId = FromDrugRecordId;
                objInventory.ToRecordId = TODrugRecordId;
                objInventory.ToNDC = txtTransferTo.Tag.ToString();
                objInventory.DrugNameFrom = txtTransferFrom.TextBox1.Text;
                objInventory.DrugNameTo = txtTransferTo.TextBox1.Text;
                // In delete mode validateform has not run, so this converts whatever quantity
                // getSearchData loaded.
                objInventory.Quantity = Convert.ToDecimal(txtQty.textBox1.Text);
                objInventory.EditedRecordID = EditedRecordID;
                objInventory.Perticular = "";
                objInventory.CreatedBy = GlobalData.GlobalVariables.UserRID.ToString();
                // The Active member of Status is sent as its integer value in text form.
                objInventory.Status = ((int)Status.Active).ToString();
                objInventory.openMode = openMode;
                // SelectedValue is the RecordID column bound by fillInventoryType, so "Select"
                // would send 0.
                objInventory.FromInventoryType = Convert.ToInt64(cmbFromInventoryType.SelectedValue.ToString().Trim());
                objInventory.ToInventoryType = Convert.ToInt64(cmbToInventoryType.SelectedValue.ToString().Trim());
                string Response = objInventory.TransferQtyDetail(objInventory).ToString();
                if (Response == "")
                {
                    if (openMode == "0")
                    {
                        Validation.v.MsgBox("Drug quantity transfered successfully");
                        // After a new transfer the form resets for the next entry.
                        addmode();
                    }
                    else if (openMode == "1")
                    {
                        Validation.v.MsgBox("Drug quantity transfered Updated successfully");
                        // Edit and delete saves return to the list view and reload it for the drug
                        // still in txtSearchDrug; false suppresses the "Record Not Found" message
                        // if the list is now empty.
                        btnEdit_Click(btnEdit, new EventArgs());
                        GetTransferedInv(false);
                    }
                    else if (openMode == "2")
                    {
                        Validation.v.MsgBox("Drug quantity transfered Deleted successfully");
                        btnEdit_Click(btnEdit, new EventArgs());
                        GetTransferedInv(false);
                    }
                    // Runs after every successful mode.
                    loaddata();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.InventoryTransferRx", "Transfer", ex.Message, ex);
            }

        }
        /// <summary>
        /// Sets the search type of all three drug pickers back to "drug".
        /// </summary>
        private void loaddata()
        {
            txtTransferFrom.CtrlType = "drug";
            txtTransferTo.CtrlType = "drug";
            txtSearchDrug.CtrlType = "drug";
        }

        /// <summary>
        /// Shared Enter handler for both drug pickers: it detaches the result list from both, then
        /// attaches it to the sender only, so just one picker fills DGVsearchDrug at a time, and
        /// brings the list above the panel's other controls.
        /// </summary>
        private void txtTransferFrom_Enter_1(object sender, EventArgs e)
        {
            try
            {
                txtTransferFrom.SetCtr = null;
                txtTransferTo.SetCtr = null;
                ((SearchCombo)sender).SetCtr = DGVsearchDrug;
                DGVsearchDrug.BringToFront();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.InventoryTransferRx", "txtTransferFrom_Enter_1", ex.Message, ex);
            }
        }

        private void txtTransferTo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Zeroed first so that, if the lookup below finds nothing, Transfer sends 0
                // instead of an earlier drug's id.
                TODrugRecordId = 0;
                if (txtTransferTo.GetID.ToString() != "")
                {
                    getDrugToinfo();
                }
                ((SearchCombo)sender).TextBox1.Select(0, 0);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.InventoryTransferRx", "txtTransferTo_Leave", ex.Message, ex);
            }
            finally
            {
                cmbFromInventoryType.Focus(); cmbFromInventoryType.SelectAll();
            }
        }

        private void txtTransferFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // Zeroed first so a failed lookup leaves 0 instead of the previous drug's id.
                FromDrugRecordId = 0;
                if (txtTransferFrom.GetID.ToString() != "")
                {
                    getDrugFrominfo();
                }
                ((SearchCombo)sender).TextBox1.Select(0, 0);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.InventoryTransferRx", "txtTransferFrom_Leave", ex.Message, ex);
            }
            finally
            {
                // Focus moves on to the From inventory type after leaving the source drug.
                cmbFromInventoryType.Focus(); cmbFromInventoryType.SelectAll();
            }
        }
        /// <summary>
        /// Resets the label to "Qty In hand : 0" and then, only when a real type is chosen, reads
        /// the drug row with its quantity row and fills the DIN label and the on-hand label.
        /// </summary>
        private void getDrugFrominfo()
        {
            try
            {
                lblFromQty.Text = "Qty In hand : 0";
                lblFromNDC.Text = "";
                if (cmbFromInventoryType.SelectedIndex > 0)
                {
                    long fromDrugId;
                    // TryParse leaves fromDrugId at 0 when GetID is not a number, so the query
                    // then asks for recordid 0.
                    long.TryParse(txtTransferFrom.GetID.ToString().Trim(), out fromDrugId);
                    // Because of the left join, a drug with no quantity row still returns one row,
                    // with empty quantity columns, and the label then ends with nothing after the
                    // prefix.
                    DataTable Veracc = BLL.DB.GetData("select drQty.*,Qty_In_Hand as 'TotalQty',NDC_ProductID  from rx_drug dr left join rx_drugqty drQty on drQty.drugid=dr.recordid where dr.recordid='" + fromDrugId + "'");
                    if (Veracc.Rows.Count > 0)
                    {
                        FromDrugRecordId = Convert.ToInt64(txtTransferFrom.GetID.ToString().Trim());
                        lblFromNDC.Text = "DIN # " + Veracc.Rows[0]["NDC_ProductID"].ToString().Trim();
                        // With one inventory type, the third column of the result is shown; with
                        // more, the column is picked by matching the selected type id.
                        if (GlobalData.GlobalVariables.InventoryTypeCount == 1)
                        {
                            lblFromQty.Text = "Qty In hand : " + Veracc.Rows[0][2].ToString().Trim();
                        }
                        else if (GlobalData.GlobalVariables.InventoryTypeCount > 1)
                        {
                            string InvType = cmbFromInventoryType.SelectedValue.ToString().Trim();
                            foreach (DataColumn dc in Veracc.Columns)
                            {
                                // Column names lose "inv_" after lowercasing and are compared with
                                // the selected RecordID; for type 3, a column "Inv_3" becomes "3"
                                // and matches. If no column matches, the label keeps "Qty In hand
                                // : 0".
                                if (dc.ColumnName.ToLower().Replace("inv_", "").Trim() == InvType)
                                {
                                    lblFromQty.Text = "Qty In hand : " + Veracc.Rows[0][dc.ColumnName.ToString().Trim()].ToString().Trim();
                                    break;
                                }
                            }
                        }
                        else
                        {
                            lblFromQty.Text = "Qty In hand : 0";
                            lblFromNDC.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.InventoryTransferRx", "getDrugFrominfo", ex.Message, ex);
            }
        }
        /// <summary>
        /// Same lookup as getDrugFrominfo for the destination drug, using the To type combo and
        /// setting TODrugRecordId.
        /// </summary>
        private void getDrugToinfo()
        {
            try
            {
                lblToQty.Text = "Qty In hand : 0";
                lblToNDC.Text = "";
                if (cmbToInventoryType.SelectedIndex > 0)
                {
                    long toDrugId;
                    long.TryParse(txtTransferTo.GetID.ToString().Trim(), out toDrugId);
                    DataTable Veracc = BLL.DB.GetData("select drQty.*,Qty_In_Hand as 'TotalQty',NDC_ProductID  from rx_drug dr left join rx_drugqty drQty on drQty.drugid=dr.recordid where dr.recordid='" + toDrugId + "'");
                    if (Veracc.Rows.Count > 0)
                    {
                        TODrugRecordId = Convert.ToInt64(txtTransferTo.GetID.ToString().Trim());
                        lblToNDC.Text = "DIN # " + Veracc.Rows[0]["NDC_ProductID"].ToString().Trim();
                        if (GlobalData.GlobalVariables.InventoryTypeCount == 1)
                        {
                            lblToQty.Text = "Qty In hand : " + Veracc.Rows[0][2].ToString().Trim();
                        }
                        else if (GlobalData.GlobalVariables.InventoryTypeCount > 1)
                        {
                            string InvType = cmbToInventoryType.SelectedValue.ToString().Trim();
                            foreach (DataColumn dc in Veracc.Columns)
                            {
                                if (dc.ColumnName.ToLower().Replace("inv_", "").Trim() == InvType)
                                {
                                    lblToQty.Text = "Qty In hand : " + Veracc.Rows[0][dc.ColumnName.ToString().Trim()].ToString().Trim();
                                    break;
                                }
                            }
                        }
                        else
                        {
                            lblToQty.Text = "Qty In hand : 0";
                            lblToNDC.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.InventoryTransferRx", "getDrugToinfo", ex.Message, ex);
            }
        }

        /// <summary>
        /// Keyboard focus gets the same highlight as mouse hover, and losing focus restores the
        /// style in the same way as the mouse leaving.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // The button's current Enabled state is passed back in so a disabled button keeps its
            // disabled look.
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            addmode();
        }
        /// <summary>
        /// Returns the form to a blank add state: mode and record ids back to "0", entry panel
        /// shown, list hidden, drug pickers re-enabled, and the button text reset.
        /// </summary>
        private void addmode()
        {
            lblFromQty.Text = "";
            lblFromNDC.Text = "";
            lblToNDC.Text = "";
            lblToQty.Text = "";
            txtTransferFrom.Tag = "";
            txtTransferTo.Tag = "";
            txtTransferFrom.TextBox1.Text = "";
            txtTransferTo.TextBox1.Text = "";
            txtQty.textBox1.Text = "";
            openMode = "0";
            EditedRecordID = "0";
            // Hiding the grid also fires dgvDisplayPrint_VisibleChanged, which hides the search
            // row.
            dgvDisplayPrint.Visible = false;
            btnCancelForm.Visible = false;
            groupBox1.Visible = true;
            btnDelete.Visible = false;
            ClsGeneral.SelectedButton(btnAdd);
            ClsGeneral.EnabledButton(new Button[] { this.btnEdit }, true);
            txtTransferFrom.TextBox1.Focus();
            txtTransferFrom.TextBox1.Select();
            txtTransferFrom.Enabled = true;
            txtTransferTo.Enabled = true;
            btnTransfer.Text = "&Transfer";
            QtyTransfered = "0";
            setCmbInvType();

        }
        /// <summary>
        /// With exactly one inventory type, both combos jump to index 1, the first real type after
        /// the placeholder, so the user need not choose; otherwise they return to "Select".
        /// Changing SelectedIndex fires the SelectedIndexChanged handlers, which refresh the
        /// on-hand labels.
        /// </summary>
        private void setCmbInvType()
        {
            if (GlobalData.GlobalVariables.InventoryTypeCount == 1)
            {
                cmbFromInventoryType.SelectedIndex = 1; cmbToInventoryType.SelectedIndex = 1;
            }
            else
            {
                cmbFromInventoryType.SelectedIndex = 0;
                cmbToInventoryType.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Clears the fields and locks both drug pickers before getSearchData fills them from the
        /// chosen row; the drugs of a loaded transfer cannot be changed, only the types and the
        /// quantity.
        /// </summary>
        private void EDitmode(int rowindex)
        {
            lblFromQty.Text = "";
            lblFromNDC.Text = "";
            lblToNDC.Text = "";
            lblToQty.Text = "";
            txtTransferFrom.Tag = "";
            txtTransferTo.Tag = "";
            txtTransferFrom.TextBox1.Text = "";
            txtTransferTo.TextBox1.Text = "";
            txtQty.textBox1.Text = "";
            txtTransferFrom.Enabled = false;
            txtTransferTo.Enabled = false;
            openMode = "1";
            setCmbInvType();
            getSearchData(rowindex);
        }
        /// <summary>
        /// Wired to CellDoubleClick; a double-click on the header row gives RowIndex -1, which
        /// makes getSearchData throw into its catch after EDitmode has already cleared the fields.
        /// </summary>
        private void dgvDisplayPrint_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            EDitmode(e.RowIndex);
        }

        /// <summary>
        /// Switches to the list view without reloading it, and leaves openMode unchanged; Cancel in
        /// edit mode and successful edit or delete saves call it as well.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            setCmbInvType();
            dgvDisplayPrint.Visible = true;
            QtyTransfered = "0";
            groupBox1.Visible = false;
            btnCancelForm.Visible = true;
            btnDelete.Visible = true;
            ClsGeneral.SelectedButton(btnEdit);
            ClsGeneral.EnabledButton(new Button[] { this.btnAdd }, true);
            // With rows already listed, focus goes to the row-number box; otherwise it goes to the
            // drug search box.
            if (dgvDisplayPrint.Rows.Count > 0)
            {
                txtSNo.Focus();
                txtSNo.SelectAll();
            }
            else
            {
                txtSearchDrug.TextBox1.Focus();
                txtSearchDrug.TextBox1.Select();
            }
        }

        /// <summary>
        /// Each transfer row points through RefRecordID to its paired rx_inventoryupdate row. The
        /// row's TransferType decides which side of the form it fills, and the paired row supplies
        /// the other drug.
        /// </summary>
        public void getSearchData(int rowindex)
        {
            DataTable dtTimeStampCheck = new DataTable();
            DataTable dttb;
            // Reset up front so a load that fails part way does not keep the previous row's
            // values.
            string refRecordid = ""; QtyTransfered = "0"; EditedRecordID = "0";
            long refId;
            setCmbInvType();
            try
            {
                dgvDisplayPrint.Visible = false; groupBox1.Visible = true;
                string TransferType = dgvDisplayPrint.Rows[rowindex].Cells["TransferType"].Value.ToString().ToLower();
                // A type containing "to" marks the debited side: its drug becomes the source, QTY
                // Debited becomes the quantity, InventoryType goes to the From combo and
                // TranferInvType to the To combo. A type that is neither leaves the cleared fields
                // empty.
                if (TransferType.ToLower().Contains("To".ToLower()))
                {
                    txtTransferFrom.Tag = dgvDisplayPrint.Rows[rowindex].Cells["DrugID"].Value.ToString();//Recordid
                    txtTransferFrom.TextBox1.Text = dgvDisplayPrint.Rows[rowindex].Cells["Drug Name"].Value.ToString();
                    txtQty.textBox1.Text = dgvDisplayPrint.Rows[rowindex].Cells["QTY Debited"].Value.ToString();
                    refRecordid = dgvDisplayPrint.Rows[rowindex].Cells["RefRecordID"].Value.ToString();
                    EditedRecordID = dgvDisplayPrint.Rows[rowindex].Cells["RecordID"].Value.ToString();
                    // refId stays 0 when RefRecordID is not a number.
                    long.TryParse(refRecordid.Trim(), out refId);
                    dttb = BLL.DB.GetData("select * from  rx_inventoryupdate where recordid=" + refId);
                    if (dttb.Rows.Count > 0)
                    {
                        txtTransferTo.Tag = dttb.Rows[0]["DrugID"].ToString();//Recordid
                        txtTransferTo.TextBox1.Text = dttb.Rows[0]["DrugName"].ToString();
                    }
                    // The IsNumeric checks leave a combo at the index setCmbInvType chose when the
                    // cell does not hold a number.
                    if (ClsGeneral.IsNumeric(dgvDisplayPrint.Rows[rowindex].Cells["InventoryType"].Value.ToString().Trim()))
                    {
                        cmbFromInventoryType.SelectedValue = dgvDisplayPrint.Rows[rowindex].Cells["InventoryType"].Value.ToString().Trim();
                    }
                    if (ClsGeneral.IsNumeric(dgvDisplayPrint.Rows[rowindex].Cells["TranferInvType"].Value.ToString().Trim()))
                    {
                        cmbToInventoryType.SelectedValue = dgvDisplayPrint.Rows[rowindex].Cells["TranferInvType"].Value.ToString().Trim();
                    }
                }
                else if (TransferType.ToLower() == "from".ToLower())
                {
                    txtTransferTo.Tag = dgvDisplayPrint.Rows[rowindex].Cells["DrugID"].Value.ToString();//Recordid
                    txtTransferTo.TextBox1.Text = dgvDisplayPrint.Rows[rowindex].Cells["Drug Name"].Value.ToString();
                    txtQty.textBox1.Text = dgvDisplayPrint.Rows[rowindex].Cells["QTY Credited"].Value.ToString();
                    refRecordid = dgvDisplayPrint.Rows[rowindex].Cells["RefRecordID"].Value.ToString();
                    EditedRecordID = dgvDisplayPrint.Rows[rowindex].Cells["RecordID"].Value.ToString();
                    long.TryParse(refRecordid.Trim(), out refId);
                    dttb = BLL.DB.GetData("select * from  rx_inventoryupdate where recordid=" + refId);
                    if (dttb.Rows.Count > 0)
                    {
                        txtTransferFrom.Tag = dttb.Rows[0]["DrugID"].ToString();//Recordid
                        txtTransferFrom.TextBox1.Text = dttb.Rows[0]["DrugName"].ToString();
                    }
                    if (ClsGeneral.IsNumeric(dgvDisplayPrint.Rows[rowindex].Cells["InventoryType"].Value.ToString().Trim()))
                    {
                        cmbToInventoryType.SelectedValue = dgvDisplayPrint.Rows[rowindex].Cells["InventoryType"].Value.ToString().Trim();
                    }
                    if (ClsGeneral.IsNumeric(dgvDisplayPrint.Rows[rowindex].Cells["TranferInvType"].Value.ToString().Trim()))
                    {
                        cmbFromInventoryType.SelectedValue = dgvDisplayPrint.Rows[rowindex].Cells["TranferInvType"].Value.ToString().Trim();
                    }
                }
                // Captured before the user edits the quantity, so validateform can add the loaded
                // amount back to the on-hand limit.
                QtyTransfered = txtQty.textBox1.Text;
                // Lookups run after the combos are set, so the labels show on-hand for the loaded
                // types.
                getDrugToinfo();
                getDrugFrominfo();
                btnTransfer.Text = "&Edit Transfer";
                // Set here as well because the row-number search reaches this method without going
                // through EDitmode.
                openMode = "1";
                txtQty.textBox1.Focus();
                txtQty.textBox1.Select();
                txtTransferFrom.Enabled = false;
                txtTransferTo.Enabled = false;
                DGVsearchDrug.Visible = false;
                dgvSearch.Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("ReturnInventory", "getSearchData", ex.Message, ex);
            }
        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control characters reach the box; Enter counts as a control
            // character and is handled below.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar == 13)
            {
                if (dgvDisplayPrint.Controls.Count > 0 && dgvDisplayPrint.Visible)
                {
                    // Search_SNo checks the typed number against this row count before the grid is
                    // scanned.
                    ClsGeneral.MaxRowCount = dgvDisplayPrint.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow DR in dgvDisplayPrint.Rows)
                        {
                            // The first row whose SNo cell equals the searched number is loaded
                            // for editing; if none matches, focus returns to the box.
                            if (ClsGeneral.SearchSNo == DR.Cells["SNo"].Value.ToString())
                            {
                                getSearchData(DR.Index);
                                return;
                            }
                        }
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }
                else
                {
                    txtSearchDrug.TextBox1.Focus();
                    txtSearchDrug.TextBox1.SelectAll();

                }
            }

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetTransferedInv(true);
        }
        /// <summary>
        /// Needs both the drug text and a non-empty Tag on txtSearchDrug; it then fetches the
        /// transfer list for that drug and binds it, so showmsg only controls whether an empty
        /// result is announced.
        /// </summary>
        private void GetTransferedInv(bool showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (string.IsNullOrEmpty(txtSearchDrug.TextBox1.Text))
                {
                    Validation.v.MsgBox("Invalid Drug");
                    txtSearchDrug.TextBox1.Focus();
                }
                else if (txtSearchDrug.Tag.ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Drug");
                    txtSearchDrug.TextBox1.Focus();
                }
                else
                {
                    // Unbinding first lets the grid rebuild its columns from the new table.
                    dgvDisplayPrint.DataSource = null;
                    dtDrug = objDrug.SearchInventory(txtSearchDrug.Tag.ToString(), "Transfered.Data");
                    if (dtDrug.Rows.Count > 0)
                    {
                        txtSNo.Visible = true; label2.Visible = true;
                        txtSNo.Text = "";
                        dgvDisplayPrint.Visible = true;
                        dgvDisplayPrint.DataSource = dtDrug;
                        // Column setup must run after binding, because it looks columns up by
                        // name.
                        SetDrugListColumnWidth();
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        if (showmsg)
                            Validation.v.MsgBox("Record Not Found..!!");
                        txtSearchDrug.TextBox1.Focus(); txtSearchDrug.TextBox1.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.ReturnInventory", "btnSearch_Click", ex.Message, ex);
            }
        }
        /// <summary>
        /// Every column name here must exist in the table SearchInventory returns; a missing name
        /// gives a null column, throws, and skips the remaining settings through the catch. Hidden
        /// columns stay in the rows for getSearchData to read.
        /// </summary>
        private void SetDrugListColumnWidth()
        {
            try
            {
                // Passes the list of quantity and cost columns and the SNo column name to the
                // shared grid setup.
                ClsGeneral.DgvSetting(dgvDisplayPrint, false, "AcqCost,QTY Purchased,QOH,QTY Debited,QTY Credited", "SNo");
                dgvDisplayPrint.Columns["NDC #"].Visible = false;
                dgvDisplayPrint.Columns["NDC #"].HeaderText = "DIN";
                dgvDisplayPrint.Columns["DrugID"].Visible = false;
                dgvDisplayPrint.Columns["InventoryType"].Visible = false; dgvDisplayPrint.Columns["Transfertype"].Visible = false;
                dgvDisplayPrint.Columns["TranferInvType"].Visible = false;
                dgvDisplayPrint.Columns["RecordID"].Visible = false; dgvDisplayPrint.Columns["RefRecordID"].Visible = false;
                dgvDisplayPrint.Columns["SNo"].Width = 40; dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                dgvDisplayPrint.Columns["Drug Name"].Width = 100; dgvDisplayPrint.Columns["Dated"].Width = 40;
                dgvDisplayPrint.Columns["QTY Debited"].Width = 40; dgvDisplayPrint.Columns["QTY Debited"].HeaderText = "Qty(Dr)";
                dgvDisplayPrint.Columns["QTY Credited"].Width = 40; dgvDisplayPrint.Columns["QTY Credited"].HeaderText = "Qty(Cr)";
                dgvDisplayPrint.Columns["QOH"].Width = 40; dgvDisplayPrint.Columns["InvType"].Width = 100;
                dgvDisplayPrint.Columns["Type"].Width = 200; dgvDisplayPrint.Columns["Type"].HeaderText = "Description";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.ReturnInventory", "SetDrugListColumnWidth", ex.Message, ex);
            }
        }

        /// <summary>
        /// Ties the search row and the form-level Cancel button to the grid's visibility, so
        /// addmode and btnEdit_Click toggle them just by hiding or showing the grid.
        /// </summary>
        private void dgvDisplayPrint_VisibleChanged(object sender, EventArgs e)
        {
            txtSNo.Visible = dgvDisplayPrint.Visible;
            txtSearchDrug.Visible = dgvDisplayPrint.Visible;
            btnSearch.Visible = dgvDisplayPrint.Visible;
            label1.Visible = dgvDisplayPrint.Visible;
            label2.Visible = dgvDisplayPrint.Visible;
            btnCancelForm.Visible = dgvDisplayPrint.Visible;
        }

        /// <summary>
        /// Asks for the password, then sends whatever transfer is loaded on the form with openMode
        /// "2" and the EditedRecordID of the last loaded row; validateform is not run for a delete.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {            
            objVerifyCredential.resp = false;
            ClsGeneral.FormSetting(objVerifyCredential);
            objVerifyCredential.FormBorderStyle = FormBorderStyle.FixedSingle;
            ((Label)objVerifyCredential.Controls.Find("lblVerify", true)[0]).Text = "For Transfer Quantity of Drug verify password";
            ((Label)objVerifyCredential.Controls.Find("lblVerify", true)[0]).ForeColor = Color.Blue;
            ClsGeneral.BackGroundPopup(objVerifyCredential);
            if (objVerifyCredential.resp)
            {
                openMode = "2";
                Transfer();
            }
        }

        /// <summary>
        /// Same focus-to-hover mapping as the Cancel handlers, for the search button.
        /// </summary>
        private void btnSearch_Enter(object sender, EventArgs e)
        {
            btnSearch_MouseEnter(sender, e);
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            btnSearch_MouseLeave(sender, e);
        }

        private void btnSearch_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearch_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Closes the form directly, whatever mode it is in.
        /// </summary>
        private void btnCancelForm_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter moves through the entry chain: source drug, source type, destination drug,
        /// destination type, quantity, then the Transfer button.
        /// </summary>
        private void txtTransferFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbFromInventoryType.Focus(); cmbFromInventoryType.Select();
            }
        }

        private void txtTransferTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbToInventoryType.Focus(); cmbToInventoryType.Select();
            }
        }

        private void txtSearchDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnSearch.Focus(); btnSearch.Select();
            }
        }

        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnTransfer.Focus();
            }
        }

        /// <summary>
        /// Refreshes the source on-hand label when a real type is chosen and a drug is attached
        /// (Tag neither empty nor "0"); otherwise it shows zero. It also fires when setCmbInvType
        /// or getSearchData sets the combo from code.
        /// </summary>
        private void cmbFromInventoryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFromInventoryType.SelectedIndex > 0)
            {
                if (txtTransferFrom.TextBox1.Text.Trim() != "" && txtTransferFrom.Tag.ToString()!="" && txtTransferFrom.Tag.ToString().Trim() != "0")
                {
                    getDrugFrominfo();
                }
                else
                {
                    lblFromQty.Text = "Qty In hand : 0";
                    lblFromNDC.Text = "";
                }
            }
            else
            {
                lblFromQty.Text = "Qty In hand : 0";
                lblFromNDC.Text = "";
            }
        }

        /// <summary>
        /// Mirror of the From handler for the destination side.
        /// </summary>
        private void cmbToInventoryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbToInventoryType.SelectedIndex > 0)
            {
                if (txtTransferTo.TextBox1.Text.Trim() != "" && txtTransferTo.Tag.ToString().Trim() != "" && txtTransferTo.Tag.ToString().Trim() != "0")
                {
                    getDrugToinfo();
                }
                else
                {
                    lblToQty.Text = "Qty In hand : 0";
                    lblToNDC.Text = "";
                }
            }
            else
            {
                lblToQty.Text = "Qty In hand : 0";
                lblToNDC.Text = "";
            }
        }

        /// <summary>
        /// Focus goes to the destination drug picker and its inner text box.
        /// </summary>
        private void cmbFromInventoryType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtTransferTo.Focus(); txtTransferTo.TextBox1.Select();
            }
        }

        private void cmbToInventoryType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtQty.textBox1.Focus(); txtQty.textBox1.SelectAll();
            }
        }

        /// <summary>
        /// Any exception from the shared sort setup is ignored, so a failed sort leaves the grid as
        /// it was.
        /// </summary>
        private void dgvDisplayPrint_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDisplayPrint);
            }
            catch
            {
            }
        }

        /// <summary>
        /// components owns the ToolTip created with it, so disposing it releases the tooltip.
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
        /// dgvDisplayPrint and the entry panel groupBox1 share the same location, and the code
        /// shows only one at a time; both drug pickers use txtTransferFrom_Enter_1 on Enter, the
        /// search box feeds dgvSearch, and a double-click on a list row opens it for editing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.grpHeader = new Panel();
            this.btnCancelForm = new Button();
            this.label2 = new Label();
            this.txtSNo = new TextBox();
            this.btnSearch = new Button();
            this.label1 = new Label();
            this.txtSearchDrug = new SearchCombo();
            this.dgvSearch = new DataGridView();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.lblHeader = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.btnCancel = new Button();
            this.btnTransfer = new Button();
            this.btnDelete = new Button();
            this.groupBox1 = new Panel();
            this.label4 = new Label();
            this.cmbToInventoryType = new ComboBox();
            this.label3 = new Label();
            this.cmbFromInventoryType = new ComboBox();
            this.txtQty = new NumGARLADORCtrl();
            this.txtTransferTo = new SearchCombo();
            this.txtTransferFrom = new SearchCombo();
            this.lblToNDC = new Label();
            this.lblToQty = new Label();
            this.lblFromNDC = new Label();
            this.lblFromQty = new Label();
            this.lblTransferFrom = new Label();
            this.lblTransferTo = new Label();
            this.lblQty = new Label();
            this.DGVsearchDrug = new DataGridView();
            this.dgvDisplayPrint = new DataGridView();
            this.grpHeader.SuspendLayout();
            ((ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            ((ISupportInitialize)(this.dgvDisplayPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnCancelForm);
            this.grpHeader.Controls.Add(this.label2);
            this.grpHeader.Controls.Add(this.txtSNo);
            this.grpHeader.Controls.Add(this.btnSearch);
            this.grpHeader.Controls.Add(this.label1);
            this.grpHeader.Controls.Add(this.txtSearchDrug);
            this.grpHeader.Controls.Add(this.btnAdd);
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Location = new Point(8, 3);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new Size(1090, 41);
            this.grpHeader.TabIndex = 84;
            // 
            // btnCancelForm
            // 
            this.btnCancelForm.Location = new Point(870, 5);
            this.btnCancelForm.Name = "btnCancelForm";
            this.btnCancelForm.Size = new Size(71, 27);
            this.btnCancelForm.TabIndex = 5;
            this.btnCancelForm.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancelForm, "Close Form\r\nAlt + C");
            this.btnCancelForm.UseVisualStyleBackColor = true;
            this.btnCancelForm.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            this.btnCancelForm.Click += new EventHandler(this.btnCancelForm_Click);
            this.btnCancelForm.Leave += new EventHandler(this.btnCancel_Leave);
            this.btnCancelForm.Enter += new EventHandler(this.btnCancel_Enter);
            this.btnCancelForm.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(775, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(27, 13);
            this.label2.TabIndex = 767564951;
            this.label2.Text = "Find";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = BorderStyle.FixedSingle;
            this.txtSNo.Location = new Point(809, 9);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new Size(52, 20);
            this.txtSNo.TabIndex = 4;
            this.txtSNo.KeyPress += new KeyPressEventHandler(this.txtSNo_KeyPress);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new Point(696, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(78, 27);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "&Getdata";
            this.toolTip1.SetToolTip(this.btnSearch, "Transfer Qty.\r\nAlt + T");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new EventHandler(this.btnCancel_Leave);
            this.btnSearch.Enter += new EventHandler(this.btnCancel_Enter);
            this.btnSearch.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(414, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 13);
            this.label1.TabIndex = 564288;
            this.label1.Text = "Search";
            // 
            // txtSearchDrug
            // 
            this.txtSearchDrug.AllowThreading = 0;
            this.txtSearchDrug.BackColor = Color.Transparent;
            this.txtSearchDrug.CtrlType = "drug";
            this.txtSearchDrug.DatabaseName = "";
            this.txtSearchDrug.DirectSearch = true;
            this.txtSearchDrug.DisplayMember = "DrugName";
            this.txtSearchDrug.Filter = "";
            this.txtSearchDrug.HidenMember = "Recordid";
            this.txtSearchDrug.LoadProfileData = false;
            this.txtSearchDrug.Location = new Point(459, 9);
            this.txtSearchDrug.Name = "txtSearchDrug";
            this.txtSearchDrug.Password = "";
            this.txtSearchDrug.Query = "  ";
            this.txtSearchDrug.QueryName = "";
            this.txtSearchDrug.SearchingMember = "drugname,NDC_ProductID";
            this.txtSearchDrug.ServerName = "";
            this.txtSearchDrug.SetCtr = this.dgvSearch;
            this.txtSearchDrug.Size = new Size(231, 23);
            this.txtSearchDrug.TabIndex = 2;
            this.txtSearchDrug.Tag = "";
            this.txtSearchDrug.ThreadPriority = SearchCombo.ThreadingPriority.Normal;
            this.txtSearchDrug.TotalRowAllowed = 10;
            this.txtSearchDrug.UserId = "";
            this.txtSearchDrug.ValueMember = "RecordID";
            this.txtSearchDrug.x = 0;
            this.txtSearchDrug.XMLFieldDisplay = "";
            this.txtSearchDrug.XmlFilePath = "";
            this.txtSearchDrug.y = 0;
            this.txtSearchDrug.KeyPress += new KeyPressEventHandler(this.txtSearchDrug_KeyPress);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new Point(13, 50);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new Size(896, 163);
            this.dgvSearch.TabIndex = 564279;
            this.dgvSearch.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(264, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(70, 27);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Transfer Qty.\r\nAlt + T");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new Point(346, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(68, 27);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "Ed&it";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit Mode\r\nAlt + I");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new Point(4, 9);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(170, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Transfer Drug Quantity";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(571, 208);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 27);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new EventHandler(this.btnCancel_Leave);
            this.btnCancel.Enter += new EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnTransfer
            // 
            this.btnTransfer.Location = new Point(361, 207);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new Size(100, 27);
            this.btnTransfer.TabIndex = 6;
            this.btnTransfer.Text = "&Transfer";
            this.toolTip1.SetToolTip(this.btnTransfer, "Transfer Qty.\r\nAlt + T");
            this.btnTransfer.UseVisualStyleBackColor = true;
            this.btnTransfer.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            this.btnTransfer.Click += new EventHandler(this.btnTransfer_Click);
            this.btnTransfer.Leave += new EventHandler(this.btnCancel_Leave);
            this.btnTransfer.Enter += new EventHandler(this.btnCancel_Enter);
            this.btnTransfer.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(467, 207);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(100, 27);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "&Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Transfer Qty.\r\nAlt + T");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnDelete.Leave += new EventHandler(this.btnCancel_Leave);
            this.btnDelete.Enter += new EventHandler(this.btnCancel_Enter);
            this.btnDelete.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbToInventoryType);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbFromInventoryType);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.txtQty);
            this.groupBox1.Controls.Add(this.txtTransferTo);
            this.groupBox1.Controls.Add(this.txtTransferFrom);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.lblToNDC);
            this.groupBox1.Controls.Add(this.btnTransfer);
            this.groupBox1.Controls.Add(this.lblToQty);
            this.groupBox1.Controls.Add(this.lblFromNDC);
            this.groupBox1.Controls.Add(this.lblFromQty);
            this.groupBox1.Controls.Add(this.lblTransferFrom);
            this.groupBox1.Controls.Add(this.lblTransferTo);
            this.groupBox1.Controls.Add(this.lblQty);
            this.groupBox1.Controls.Add(this.DGVsearchDrug);
            this.groupBox1.Location = new Point(8, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1090, 548);
            this.groupBox1.TabIndex = 564274;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(499, 94);
            this.label4.Name = "label4";
            this.label4.Size = new Size(78, 13);
            this.label4.TabIndex = 564288;
            this.label4.Text = "Inventory Type";
            // 
            // cmbToInventoryType
            // 
            this.cmbToInventoryType.BackColor = Color.Salmon;
            this.cmbToInventoryType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbToInventoryType.FormattingEnabled = true;
            this.cmbToInventoryType.ImeMode = ImeMode.NoControl;
            this.cmbToInventoryType.Location = new Point(586, 90);
            this.cmbToInventoryType.Name = "cmbToInventoryType";
            this.cmbToInventoryType.Size = new Size(137, 21);
            this.cmbToInventoryType.TabIndex = 3;
            this.cmbToInventoryType.SelectedIndexChanged += new EventHandler(this.cmbToInventoryType_SelectedIndexChanged);
            this.cmbToInventoryType.KeyPress += new KeyPressEventHandler(this.cmbToInventoryType_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(499, 44);
            this.label3.Name = "label3";
            this.label3.Size = new Size(78, 13);
            this.label3.TabIndex = 564286;
            this.label3.Text = "Inventory Type";
            // 
            // cmbFromInventoryType
            // 
            this.cmbFromInventoryType.BackColor = Color.Salmon;
            this.cmbFromInventoryType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFromInventoryType.FormattingEnabled = true;
            this.cmbFromInventoryType.ImeMode = ImeMode.NoControl;
            this.cmbFromInventoryType.Location = new Point(586, 40);
            this.cmbFromInventoryType.Name = "cmbFromInventoryType";
            this.cmbFromInventoryType.Size = new Size(137, 21);
            this.cmbFromInventoryType.TabIndex = 1;
            this.cmbFromInventoryType.SelectedIndexChanged += new EventHandler(this.cmbFromInventoryType_SelectedIndexChanged);
            this.cmbFromInventoryType.KeyPress += new KeyPressEventHandler(this.cmbFromInventoryType_KeyPress);
            // 
            // txtQty
            // 
            this.txtQty.BackColor = Color.Transparent;
            this.txtQty.IsValidateFired = true;
            this.txtQty.Location = new Point(273, 140);
            this.txtQty.MinValue = 0L;
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new Size(120, 22);
            this.txtQty.TabIndex = 5;
            this.txtQty.Tag = "";
            // 
            // txtTransferTo
            // 
            this.txtTransferTo.AllowThreading = 0;
            this.txtTransferTo.BackColor = Color.Transparent;
            this.txtTransferTo.CtrlType = "drug";
            this.txtTransferTo.DatabaseName = "";
            this.txtTransferTo.DirectSearch = true;
            this.txtTransferTo.DisplayMember = "DrugName";
            this.txtTransferTo.Filter = "";
            this.txtTransferTo.HidenMember = "Recordid";
            this.txtTransferTo.LoadProfileData = false;
            this.txtTransferTo.Location = new Point(273, 90);
            this.txtTransferTo.Name = "txtTransferTo";
            this.txtTransferTo.Password = "";
            this.txtTransferTo.Query = "  ";
            this.txtTransferTo.QueryName = "";
            this.txtTransferTo.SearchingMember = "drugname,NDC_ProductID";
            this.txtTransferTo.ServerName = "";
            this.txtTransferTo.Size = new Size(221, 23);
            this.txtTransferTo.TabIndex = 2;
            this.txtTransferTo.Tag = "";
            this.txtTransferTo.ThreadPriority = SearchCombo.ThreadingPriority.Normal;
            this.txtTransferTo.TotalRowAllowed = 10;
            this.txtTransferTo.UserId = "";
            this.txtTransferTo.ValueMember = "RecordID";
            this.txtTransferTo.x = 0;
            this.txtTransferTo.XMLFieldDisplay = "";
            this.txtTransferTo.XmlFilePath = "";
            this.txtTransferTo.y = 0;
            this.txtTransferTo.Leave += new EventHandler(this.txtTransferTo_Leave);
            this.txtTransferTo.KeyPress += new KeyPressEventHandler(this.txtTransferTo_KeyPress);
            this.txtTransferTo.Enter += new EventHandler(this.txtTransferFrom_Enter_1);
            // 
            // txtTransferFrom
            // 
            this.txtTransferFrom.AllowThreading = 0;
            this.txtTransferFrom.BackColor = Color.Transparent;
            this.txtTransferFrom.CtrlType = "drug";
            this.txtTransferFrom.DatabaseName = "";
            this.txtTransferFrom.DirectSearch = true;
            this.txtTransferFrom.DisplayMember = "DrugName";
            this.txtTransferFrom.Filter = "";
            this.txtTransferFrom.HidenMember = "Recordid";
            this.txtTransferFrom.LoadProfileData = false;
            this.txtTransferFrom.Location = new Point(273, 40);
            this.txtTransferFrom.Name = "txtTransferFrom";
            this.txtTransferFrom.Password = "";
            this.txtTransferFrom.Query = "  ";
            this.txtTransferFrom.QueryName = "";
            this.txtTransferFrom.SearchingMember = "drugname,NDC_ProductID";
            this.txtTransferFrom.ServerName = "";
            this.txtTransferFrom.Size = new Size(221, 23);
            this.txtTransferFrom.TabIndex = 0;
            this.txtTransferFrom.Tag = "";
            this.txtTransferFrom.ThreadPriority = SearchCombo.ThreadingPriority.Normal;
            this.txtTransferFrom.TotalRowAllowed = 10;
            this.txtTransferFrom.UserId = "";
            this.txtTransferFrom.ValueMember = "Recordid";
            this.txtTransferFrom.x = 0;
            this.txtTransferFrom.XMLFieldDisplay = "";
            this.txtTransferFrom.XmlFilePath = "";
            this.txtTransferFrom.y = 0;
            this.txtTransferFrom.Leave += new EventHandler(this.txtTransferFrom_Leave);
            this.txtTransferFrom.KeyPress += new KeyPressEventHandler(this.txtTransferFrom_KeyPress);
            this.txtTransferFrom.Enter += new EventHandler(this.txtTransferFrom_Enter_1);
            // 
            // lblToNDC
            // 
            this.lblToNDC.AutoSize = true;
            this.lblToNDC.Location = new Point(864, 98);
            this.lblToNDC.Name = "lblToNDC";
            this.lblToNDC.Size = new Size(39, 13);
            this.lblToNDC.TabIndex = 564284;
            this.lblToNDC.Text = "ToDIN";
            // 
            // lblToQty
            // 
            this.lblToQty.AutoSize = true;
            this.lblToQty.ForeColor = Color.Blue;
            this.lblToQty.Location = new Point(738, 95);
            this.lblToQty.Name = "lblToQty";
            this.lblToQty.Size = new Size(36, 13);
            this.lblToQty.TabIndex = 564283;
            this.lblToQty.Text = "ToQty";
            // 
            // lblFromNDC
            // 
            this.lblFromNDC.AutoSize = true;
            this.lblFromNDC.Location = new Point(864, 46);
            this.lblFromNDC.Name = "lblFromNDC";
            this.lblFromNDC.Size = new Size(49, 13);
            this.lblFromNDC.TabIndex = 564282;
            this.lblFromNDC.Text = "FromDIN";
            // 
            // lblFromQty
            // 
            this.lblFromQty.AutoSize = true;
            this.lblFromQty.ForeColor = Color.Blue;
            this.lblFromQty.Location = new Point(738, 43);
            this.lblFromQty.Name = "lblFromQty";
            this.lblFromQty.Size = new Size(46, 13);
            this.lblFromQty.TabIndex = 564281;
            this.lblFromQty.Text = "FromQty";
            // 
            // lblTransferFrom
            // 
            this.lblTransferFrom.AutoSize = true;
            this.lblTransferFrom.Location = new Point(153, 43);
            this.lblTransferFrom.Name = "lblTransferFrom";
            this.lblTransferFrom.Size = new Size(100, 13);
            this.lblTransferFrom.TabIndex = 564278;
            this.lblTransferFrom.Text = "Transfer From (DIN)";
            // 
            // lblTransferTo
            // 
            this.lblTransferTo.AutoSize = true;
            this.lblTransferTo.Location = new Point(169, 94);
            this.lblTransferTo.Name = "lblTransferTo";
            this.lblTransferTo.Size = new Size(90, 13);
            this.lblTransferTo.TabIndex = 564279;
            this.lblTransferTo.Text = "Transfer To (DIN)";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new Point(221, 144);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new Size(46, 13);
            this.lblQty.TabIndex = 564280;
            this.lblQty.Text = "Quantity";
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.Location = new Point(0, 110);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new Size(1079, 369);
            this.DGVsearchDrug.TabIndex = 564277;
            this.DGVsearchDrug.TabStop = false;
            this.DGVsearchDrug.Visible = false;
            // 
            // dgvDisplayPrint
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvDisplayPrint.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDisplayPrint.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayPrint.Location = new Point(8, 49);
            this.dgvDisplayPrint.Name = "dgvDisplayPrint";
            this.dgvDisplayPrint.Size = new Size(1079, 560);
            this.dgvDisplayPrint.TabIndex = 564276;
            this.dgvDisplayPrint.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvDisplayPrint_CellContentClick);
            this.dgvDisplayPrint.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvDisplayPrint_ColumnHeaderMouseClick);
            this.dgvDisplayPrint.VisibleChanged += new EventHandler(this.dgvDisplayPrint_VisibleChanged);
            // 
            // InventoryTransferRx
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1208, 674);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.dgvDisplayPrint);
            this.Name = "InventoryTransferRx";
            this.Text = " ";
            this.Load += new EventHandler(this.InventoryTransferRx_Load);
            this.KeyDown += new KeyEventHandler(this.InventoryTransferRx_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((ISupportInitialize)(this.dgvSearch)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            ((ISupportInitialize)(this.dgvDisplayPrint)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
