/*
 * Keeps the rx_inventorytype table through one form with three modes: Add, Edit and Display.
 * Display and Cancel fill grdListAll through ListAllInvType; clicking a grid row loads that record
 * into the details panel through GetDataToEdit and stores its RecordID in InvTypeRecordID. Save
 * then either sends an update to the rxp_InventoryUpDateMaster stored procedure or inserts a new
 * row. InvTypeRecordID is the shared state that picks between update and insert, so Load and Add
 * reset it to an empty string. Each insert also adds a matching inv_<id> column to rx_drugqty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using static GARLADOR.Validation;
namespace BelmeRix.Inventory
{
    public partial class InventoryType : Form
    {
        /// <summary>
        /// Holds the result of the latest Controls.Find in the focus handlers; it is overwritten on
        /// every Enter or Leave and is never read anywhere else.
        /// </summary>
        Control[] Allctrls = null;
        string[] CtrlNames = null;
        string OldCol = "";
        /// <summary>
        /// RecordID of the row last clicked in the grid, kept as text. btnSave_Click updates when
        /// this is numeric and not "0", and inserts otherwise. It stays set after a save, so later
        /// saves keep updating the same record until Load or Add clears it.
        /// </summary>
        string InvTypeRecordID = "";

            public InventoryType()
        {
            this.Tag = true;

            InitializeComponent();
        }

        /// <summary>
        /// Opens the form in Add mode: the details panel is shown, the list is hidden, Edit is
        /// disabled, and the fields are blanked.
        /// </summary>
        private void InventoryType_Load(object sender, EventArgs e)
        {
            try
            {
                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
                
                // Upper casing makes typed text uppercase as it is entered; the save path also
                // calls ToUpper, so stored values are uppercase either way.
                txtInventoryType.CharacterCasing = CharacterCasing.Upper;
                txtDescription.CharacterCasing = CharacterCasing.Upper;

                grpList.Visible = false;
                grdListAll.Visible = false;
                grpDetails.Visible = true;

                btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;

                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.SelectedButton(btnAdd);
                btnDesplay.BackColor = Color.Empty;

                BlankForm();
                // Clearing the ID here makes the first Save an insert.
                InvTypeRecordID = ""; 

                txtInventoryType.Focus();
                txtInventoryType.SelectAll();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryType", "InventoryType_Load", ex.Message, ex);
            }
        }

        /// <summary>
        /// Lists every type: the empty string sent to ListAllInvType selects the unfiltered query.
        /// The search box is cleared afterwards.
        /// </summary>
        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ListAllInvType("");
                txtSearchFormName.Text = "";
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryType", "btnDisplayAll_Click", ex.Message, ex);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Loads the grid from rx_inventorytype, newest record first. A non-blank strName is
        /// trimmed and lowered, then compared by equality with lower(InvType), so only whole names
        /// match. For example, " Store " becomes "store" and matches STORE but not STORE ROOM. SNo
        /// numbers the rows 1, 2, 3… in the same descending RecordID order. Status becomes 'Y' only
        /// when status is 1; 0 and NULL, through isnull, both give 'N'.
        /// </summary>
        private void ListAllInvType(string strName)
        {
            try
            {
                DataTable dt = new DataTable();
                if (strName.Trim() != "")
                {
                    SqlCommand cmd = new SqlCommand("select row_number() over (order by recordid desc) as 'SNo',RecordID,InvType,InvDesc,case isnull(status,0) when 1 then 'Y' else 'N' end as 'Status',CreatedDate, CreatedBy from rx_inventorytype where lower(InvType)=@InvType order by recordid desc");
                    cmd.Parameters.Add("@InvType", SqlDbType.VarChar).Value = strName.ToLower().Trim();
                    dt = DB.GetData(cmd);
                }
                else
                {
                    dt = DB.GetData("select row_number() over (order by recordid desc) as 'SNo',RecordID,InvType,InvDesc,case isnull(status,0) when 1 then 'Y' else 'N' end as 'Status',CreatedDate,CreatedBy from rx_inventorytype order by recordid desc");
                }
                // With rows, the list panel replaces the details panel and the columns are
                // formatted. With no rows, the grid is emptied and hidden, but the panels keep
                // their current visibility.
                if (dt.Rows.Count > 0)
                {
                    grpList.Visible = true;
                    grdListAll.Visible = true;
                    grdListAll.BringToFront();
                    grpDetails.Visible = false;
                    grdListAll.DataSource = dt;
                    DGvSetting();
                }
                else
                {
                    v.MsgBox("Record Not Found..!!");
                    dt.Clear(); grdListAll.DataSource = dt; grdListAll.Visible = false;
                    txtSearchFormName.Focus();                    
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryType", "ListAllInvType", ex.Message, ex);
            }
        }

        /// <summary>
        /// Column names here must match the aliases in the ListAllInvType queries. A missing name
        /// makes the indexer throw, and the catch below handles it.
        /// </summary>
        private void DGvSetting()
        {
            try
            {
                // Hides the key and audit columns and sets fixed widths. The header of the SNo
                // column is blanked.
                ClsGeneral.DgvSetting(grdListAll, false, "", "SNo,Status");
                grdListAll.Columns["RecordID"].Visible = false;
                grdListAll.Columns["CreatedDate"].Visible = false;
                grdListAll.Columns["CreatedBy"].Visible = false;
                grdListAll.Columns["SNo"].Width = 60;
                grdListAll.Columns["SNo"].HeaderText = "";
                grdListAll.Columns["InvType"].Width = 120;
                grdListAll.Columns["InvDesc"].Width = 300;
                grdListAll.Columns["Status"].Width = 60;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "DGvSetting", ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Leaves the details panel for Display mode and reloads the full list, the same steps as
        /// btnDesplay_Click.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The list panel is shown before the reload, so it stays visible even when no
                // records come back and ListAllInvType hides only the grid.
                grpList.Visible = true;
                grpDetails.Visible = false;
                btnEdit.Enabled = false;
                btnDesplay.BackColor = Color.LightBlue;
                btnAdd.BackColor = Color.Empty;                
                btnEdit.BackColor = Color.Empty;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.SelectedButton(btnDesplay);
                ListAllInvType("");                
                if (grdListAll.Rows.Count > 0 ) { grdListAll.Visible = true; }
                txtInventoryType.Focus();
                txtInventoryType.SelectAll();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryType", "btnDesplay_Click", ex.Message, ex);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Switches to Add mode. It blanks the fields and clears InvTypeRecordID, so the next Save
        /// inserts a new row instead of updating the last record opened.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                grpList.Visible = false;
                grpDetails.Visible = true;

                btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;
                btnDesplay.BackColor = Color.Empty;
                
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.SelectedButton(btnAdd);

                BlankForm();
                InvTypeRecordID = "";
                txtInventoryType.Focus();
                txtInventoryType.SelectAll();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryType", "btnAdd_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Resets the inputs to a new record's defaults, with Active checked. It does not touch
        /// InvTypeRecordID, so callers that start a new entry clear it themselves.
        /// </summary>
        private void BlankForm()
        {
            try
            {
                txtInventoryType.Text = "";
                txtDescription.Text = "";
                chkStatus.Checked = true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryType", "BlankForm", ex.Message, ex);
            }
        }

        /// <summary>
        /// Reloads the record whose ID the last grid click stored. Edit is enabled only after
        /// GetDataToEdit has loaded a row, so the field holds a value by then.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                GetDataToEdit(InvTypeRecordID); 
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryType", "btnEdit_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// The parameter shadows the field of the same name. A value that ClsGeneral.IsNumeric
        /// rejects, such as the empty string set by Add, returns at once and leaves the form
        /// unchanged. The ID is joined into the query text directly, so this numeric check is the
        /// only gate on what reaches the SQL.
        /// </summary>
        private void GetDataToEdit(string InvTypeRecordID)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(InvTypeRecordID)) { return; }
                else
                {
                    DataTable dt = DB.GetData("select * from rx_inventorytype where recordid="+InvTypeRecordID);
                    // When no row matches, the mode and panels stay as they were and only the
                    // focus moves.
                    if (dt.Rows.Count > 0)
                    {
                        txtInventoryType.Text = dt.Rows[0]["InvType"].ToString() ;
                        txtDescription.Text = dt.Rows[0]["InvDesc"].ToString() ;
                        // Only a status of "1" checks the box; "0", NULL and any other value clear
                        // it.
                        if (dt.Rows[0]["status"].ToString().Trim() == "1") { chkStatus.Checked = true; } else chkStatus.Checked = false;
                        grpList.Visible = false;
                        grpDetails.Visible = true;
                        btnDesplay.BackColor = Color.Empty;
                        btnAdd.BackColor = Color.Empty;
                        btnEdit.BackColor = Color.LightBlue;
                        btnEdit.Enabled = true;
                        // In Edit mode all three header buttons are enabled, and Edit is
                        // highlighted as the current mode.
                        ClsGeneral.EnabledButton(new Button[] { btnAdd, btnEdit, btnDesplay }, true);
                        ClsGeneral.SelectedButton(btnEdit);                                          
                    }
                    txtInventoryType.Focus();
                    txtInventoryType.SelectAll();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryType", "GetDataToEdit", ex.Message, ex);
            }
        }

        /// <summary>
        /// Display mode: it hides the details panel, disables Edit, and reloads the full list into
        /// the grid.
        /// </summary>
        private void btnDesplay_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                grpList.Visible = true;
                grpDetails.Visible = false;
                btnEdit.Enabled = false;
                btnDesplay.BackColor = Color.LightBlue;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.SelectedButton(btnDesplay);
                ListAllInvType("");
                if (grdListAll.Rows.Count > 0) { grdListAll.Visible = true; }
                txtInventoryType.Focus();
                txtInventoryType.SelectAll();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryType", "btnDesplay_Click", ex.Message, ex);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// A blank search box is refused before any query runs; otherwise the trimmed text goes to
        /// ListAllInvType for an exact, case-insensitive match.
        /// </summary>
        private void btnsearchiconSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtSearchFormName.Text.Trim()))
                {
                    ListAllInvType(txtSearchFormName.Text.Trim());
                }
                else
                {
                    v.MsgBox("Invaild Inventory Type..!!");
                    txtSearchFormName.Focus();
                    txtSearchFormName.Select();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryType", "btnsearchiconSearch_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// RowIndex is -1 for the header row, so header clicks fall through and never change the
        /// stored ID.
        /// </summary>
        private void grdListAll_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // The clicked row's hidden RecordID becomes the form-wide ID that Edit and
                    // Save rely on.
                    InvTypeRecordID = grdListAll["RecordId", e.RowIndex].Value.ToString().Trim();
                    GetDataToEdit(InvTypeRecordID);
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryType", "grdListAll_CellClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// An empty or all-space type name stops the save before the cursor changes or the database
        /// is reached.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtInventoryType.Text.Trim() =="")
                {
                    v.MsgBox("Invaild Inventory type..!!");
                    txtInventoryType.Focus();
                    txtInventoryType.Select();
                    return;
                }
                Cursor = Cursors.WaitCursor;
                string check = "1";
                // check holds "1" or "0" for the insert's status column. The update path passes
                // chkStatus.Checked.ToString() instead, which is "True" or "False".
                if (chkStatus.Checked) { check = "1"; } else check = "0";                
                // Picks update or insert from InvTypeRecordID. For example, after a click on the
                // row with RecordID 12 the value is "12", so this is an update; after Add it is
                // "", which fails IsNumeric, so this is an insert.
                if (ClsGeneral.IsNumeric(InvTypeRecordID) && InvTypeRecordID.Trim() != "0")
                {
                    string msg = UpdateInventory(Convert.ToInt64(InvTypeRecordID), txtDescription.Text.ToUpper().Trim(), chkStatus.Checked.ToString(), txtInventoryType.Text.ToUpper().Trim());
                    v.MsgBox(msg);
                    // An update that returns this text stops here, skipping the list refresh,
                    // BlankForm and LoadDrug. The finally block still resets the cursor.
                    if (msg.Trim().Contains("InventoryType does not update")) return;
                    else ListAllInvType("");
                    btnDisplayAll.Focus();
                    btnDisplayAll.Select();
                }
                else
                {
                    // One batch inserts the type and takes the new identity with SCOPE_IDENTITY.
                    // It then adds a Float column named after that id to rx_drugqty and sets the
                    // column to 0 on every row. For example, a new RecordID of 7 creates [inv_7].
                    // A failure in the ALTER comes after the INSERT in the same batch.
                    SqlCommand cmd = new SqlCommand("Declare @id bigint; insert into rx_inventorytype(InvType,InvDesc,status,CreatedDate,CreatedBy) values(@InvType,@InvDesc,@Status,@CreatedDate,@CreatedBy);  set @id=SCOPE_IDENTITY(); EXEC ('Alter table rx_drugqty add [inv_' + @id +'] Float');EXEC ('update rx_drugqty set [inv_' + @id +'] =0');");
                    cmd.Parameters.Add("@InvType", SqlDbType.VarChar).Value = txtInventoryType.Text.ToUpper().Trim();
                    cmd.Parameters.Add("@InvDesc", SqlDbType.VarChar).Value = txtDescription.Text.ToUpper().Trim();
                    cmd.Parameters.Add("@Status", SqlDbType.VarChar).Value = check;
                    cmd.Parameters.Add("@CreatedDate", SqlDbType.VarChar).Value = Convert.ToString(GlobalVariables.CurrentDate);
                    cmd.Parameters.Add("@CreatedBy", SqlDbType.VarChar).Value = Convert.ToString(GlobalVariables.UserRID);
                    DB.GetData(cmd);
                    v.MsgBox("Inventory type added successfully..!!");
                    txtInventoryType.Focus();
                    txtInventoryType.SelectAll();
                }
                // Both paths end here, so after any save that reaches this point the fields return
                // to their defaults.
                BlankForm();
                ClsGeneral.LoadDrug();
                
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryType", "btnSave_Click", ex.Message, ex);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sends the edited values to the stored procedure and returns the first column of the
        /// first row it gives back. btnSave_Click passes this string to v.MsgBox and checks it for
        /// the update-failed text. On any exception this method returns an empty string, which does
        /// not contain that text, so the caller goes on and refreshes the list.
        /// </summary>
        private string UpdateInventory(Int64 id, string desc, string check, string ColName)
        {
            try
            {
                SqlCommand Mycommand = new SqlCommand();
                Mycommand.CommandType = CommandType.StoredProcedure;
                Mycommand.CommandText = "rxp_InventoryUpDateMaster";
                Mycommand.Parameters.Add("@ColName", SqlDbType.VarChar).Value = ColName;
                Mycommand.Parameters.Add("@ColID", SqlDbType.BigInt).Value = id;
                Mycommand.Parameters.Add("@desc", SqlDbType.VarChar).Value = desc;
                Mycommand.Parameters.Add("@Check", SqlDbType.VarChar).Value = check;
                return DB.GetData(Mycommand).Rows[0][0].ToString();
            }
            catch (Exception ex) 
            { 
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryType", "btnSave_Click", ex.Message, ex);
            }
            return "";
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover handlers, so tabbing onto a button gives it the
        /// same look as pointing at it.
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
        /// <summary>
        /// Calls EnabledButton again with the button's own current Enabled value, so the hover
        /// highlight is replaced by that button's normal enabled or disabled look.
        /// </summary>
        private void btnDisplayAll_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Finds the sender again by Name, searching all child controls, and passes the first match
        /// to the highlight helper.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// The sorting helper runs on every header click, and any exception it throws is ignored.
        /// </summary>
        private void grdListAll_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try { ClsGeneral.DgvSortingSetting(grdListAll); }
            catch { }
        }
    }
}
