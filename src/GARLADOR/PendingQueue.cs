/*
 * Lists the records returned by the stored procedure Rxp_PendingQ and lets the user tick rows, by
 * clicking, by Select/Unselect All, or by typing serial numbers in txtSNo. Complete and Edit
 * collect the ticked record ids and pass them as a RefillAction array to the hosting ProcessRx
 * form, which loads them, and then this form closes. The FlagMode field is true only while
 * Complete runs, and only then are rows with too little quantity in hand filtered out. The
 * constructor checks user rights before it builds any controls, and the Enter handler reloads the
 * list when the global ControlRemoved flag is set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;        

namespace GARLADOR
{
    internal partial class PendingQueue : Form
    {

        #region Declaration
        /// <summary>
        /// Scratch result of the last Controls.Find in the focus handlers.
        /// </summary>
        Control[] Allctrls;
        public string Flag = "";
        DataTable dtPending;
        ProcessRx frmRx;
        string[] arrrxid;
        /// <summary>
        /// Filled from index 0 with accepted ids only; entries left over after skipped ids stay
        /// null.
        /// </summary>
        RefillAction[] arrRx;
        string selectedRecord = ""; string PreviousSNo = "";
        /// <summary>
        /// Set only for the duration of btnEdit_Click, which is wired to the Complete button; Edit
        /// runs with it false.
        /// </summary>
        bool FlagMode = false;

        #endregion
        
        #region Initialization
        public PendingQueue()
        {
            try
            {
                // The rights result is kept in Tag; when it is false, Close is called before
                // InitializeComponent, so none of the controls are created.
                this.Tag = CheckUserRights();
                if ((bool) this.Tag == false)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ep) { Validation.v.MsgBox(ep.Message); GARLADOR.BLL.Errorlog.WriteError("PendingQ", "PendingQ", ep.Message, ep); }
        }

        private bool CheckUserRights()
        {
            try
            {
                // Stores the rights string in Flag. Only "FullAccess" or "ReadOnly" pass; any
                // other value, or an exception (which is logged), returns false.
                Flag = ClsGeneral.GetUserRights("232");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ep) { BLL.Errorlog.WriteError("ProcessRx", "CheckUserRights", ep.Message, ep); Validation.v.MsgBox(ep.Message); return false; }
        }
        #endregion

        #region All common Events here

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches child containers recursively by the sender's name and uses the first match,
            // so a control inside panel1 is found as well.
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

        private void PendingQueue_Load(object sender, EventArgs e)
        {
            GetData(false);
        }
        
        private void GetData(bool showmsg)
        {
            try
            {
                // Each load queries the procedure again. With no rows, the grid and the find box
                // are hidden and unbound instead of showing an empty grid.
                dtPending = BLL.DB.GetDataBySPName("Rxp_PendingQ");
                if (dtPending.Rows.Count > 0)
                {
                    dgvSearch.Visible =true;
                    label3.Visible  = true;
                    txtSNo.Visible = true;
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                    // Binds the table through ClsGeneral.AutoNumberedTable; dgvSetting and the
                    // serial-number search depend on the resulting SNo column.
                    dgvSearch.DataSource = ClsGeneral.AutoNumberedTable(dtPending);
                    dgvSetting();
                }
                else
                {
                    dgvSearch.Visible = false;
                    label3.Visible = false;
                    txtSNo.Visible = false;
                    dgvSearch.DataSource = null;
                }

            }
            catch (Exception ep) { GARLADOR.BLL.Errorlog.WriteError("PendingQ", "GetData()", ep.Message, ep); Validation.v.MsgBox(ep.Message); }
        }

        private void dgvSetting()
        {
            // Every column named here must be present in the procedure's result, because the lines
            // below index columns by name.
            ClsGeneral.DgvSetting(dgvSearch, true, "Dispensed,Remaining,QtyInHand", "SNo,Select,FillDate,Status");
            dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
            // The grid is editable, but each column other than "select" (compared
            // case-insensitively) is made read-only, so only the checkbox can change.
            dgvSearch.ReadOnly = false;
            foreach (DataGridViewColumn dgc in dgvSearch.Columns)
            {
                if (dgc.Name.ToLower() == "select")
                { }
                else
                    dgc.ReadOnly = true;
            }
            dgvSearch.Columns["Recordid"].Visible = false;
            dgvSearch.Columns["Select"].Width = 40;
            dgvSearch.Columns["Select"].HeaderText = "";

            dgvSearch.Columns["SNo"].Width = 30;
            dgvSearch.Columns["FillDate"].Width = 60;
            
            dgvSearch.Columns["Rx#"].Width = 50;
            dgvSearch.Columns["PatientName"].Width = 120;
            dgvSearch.Columns["Drug"].Width = 200;
            dgvSearch.Columns["Status"].Width = 60;
            dgvSearch.Columns["Dis"].Width = 70;
            dgvSearch.Columns["Rem"].Width = 70;
            dgvSearch.Columns["QtyInHand"].Width = 100;
            dgvSearch.Columns["Pendingstatus"].Visible = false;
            
        }



        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            selectdgv(true);
        }

        private void selectdgv(bool res)
        {

            try
            {
                foreach (DataGridViewRow DR in dgvSearch.Rows)
                {
                    DR.Cells["Select"].Value = res;
                }
                // Recolours every row so that the serial-number and checkbox cells match the new
                // ticked state.
                DgvSNoChangeColor("");
                
            }
            catch (Exception ep) { GARLADOR.BLL.Errorlog.WriteError("PendingQ", "selectdgv()", ep.Message, ep); Validation.v.MsgBox(ep.Message); }
        }

        private void btnUnselectall_Click(object sender, EventArgs e)
        {
            selectdgv(false);
        }

        #endregion

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Turns on the quantity-in-hand check for this one call and turns it off again, so
            // later Edit clicks skip it.
            FlagMode = true;
            EditRx();
            FlagMode = false;
        }

        /// <summary>
        /// To Edit Perticular Rx with its RecordID
        /// </summary>
        /// <param name="selectedRecord"></param>
        public void EditRx(string selectedRecord)
        {
            // Takes the ids as a comma-separated string. The parameter hides the selectedRecord
            // field, so the field is left unchanged.
            if (selectedRecord == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                txtSNo.Focus(); txtSNo.SelectAll();
            }
            else
            {
                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int n = 0;
                foreach (string rxid in arrrxid)
                {
                    //checking for whether Qty already Filled exceeds QtyInHand
                    if (FlagMode)
                    {
                        // Runs the query again for each id so the comparison uses current values.
                        // A row with Pendingstatus "1" whose QtyInHand is not greater than Dis is
                        // reported and left out; for example QtyInHand 30 and Dis 30 gives 30 <=
                        // 30, so it is skipped.
                        dtPending = GARLADOR.BLL.DB.GetDataBySPName("Rxp_PendingQ");
                        DataRow [] dr = dtPending.Select("recordid = " + rxid);
                        if (dr.Length > 0)
                        {
                            if (dr[0]["Pendingstatus"].ToString() == "1")
                            {
                                if (Convert.ToDecimal(dr[0]["QtyInHand"].ToString()) <= Convert.ToDecimal(dr[0]["Dis"].ToString()))
                                {
                                    Validation.v.MsgBox(" Rx# " + dr[0]["Rx#"].ToString() + " Qty filled exeeds Qty in hand");
                                    continue;
                                }
                            }
                        }
                    }
                    arrRx[n] = new RefillAction();
                    arrRx[n].OpenMode = "2";
                    arrRx[n].RxRecordIDForEdit = rxid;
                    n++;
                   
                }
                if (arrRx.Length > 0)
                {
                    // Requires this form to be hosted inside a ProcessRx, because ParentForm is
                    // cast straight to that type.
                    frmRx = (ProcessRx)this.ParentForm;
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    Close();
                    frmRx.SetCursor(false);
                }
            }
        }

        /// <summary>
        /// To Edit the Rx with record id
        /// </summary>
        private void EditRx()
        {
            selectedRecord = "";
            // The id list comes from the rows whose "select" cell is ticked, read from the
            // "recordid" column and split on commas below.
            selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
            if (selectedRecord == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                txtSNo.Focus(); txtSNo.SelectAll();
            }
            else
            {
                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int n = 0;
                foreach (string rxid in arrrxid)
                {
                    //checking for whether Qty already Filled exceeds QtyInHand
                    if (FlagMode)
                    {
                        // Same check as in the public overload: the query is re-run per id, and
                        // rows with Pendingstatus "1" and QtyInHand <= Dis are skipped with a
                        // prompt to update the quantity in hand.
                        dtPending = GARLADOR.BLL.DB.GetDataBySPName("Rxp_PendingQ");
                        DataRow[] dr = dtPending.Select("recordid = " + rxid);
                        if (dr.Length > 0)
                        {
                            if (dr[0]["Pendingstatus"].ToString() == "1")
                            {
                                if (Convert.ToDecimal(dr[0]["QtyInHand"].ToString()) <= Convert.ToDecimal(dr[0]["Dis"].ToString()))
                                {
                                    Validation.v.MsgBox(" Rx# " + dr[0]["Rx#"].ToString() + " Qty filled exceeds Qty in hand.\r\n\r\n Please Update Qty in hand.");
                                    continue;
                                }
                            }
                        }
                    }
                    // n moves forward only for accepted ids, so they are packed from index 0; for
                    // example, with ids 12,15,20 where 15 is skipped, the array is [12,20,null].
                    arrRx[n] = new RefillAction();
                    arrRx[n].OpenMode = "2";
                    arrRx[n].RxRecordIDForEdit = rxid;
                    n++;
                }
                if (arrRx.Length > 0)
                {
                    // Index 0 is null only when every id was skipped; in that case nothing is
                    // opened and this form stays open.
                    if (arrRx[0] == null)
                        return;
                    frmRx = (ProcessRx)this.ParentForm;
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    // The first accepted id is both the record opened for editing and the record
                    // to compare against; the whole array goes along so the parent can step
                    // through the rest.
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    // The global flag is cleared before the parent loads, and this form closes
                    // only after LoadRxForm returns.
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    Close();
                    frmRx.SetCursor(false);
                }
            }
        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Return converts to character 13, so this branch runs only for Enter.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                if (dgvSearch.Rows.Count > 0 && dgvSearch.Visible == true)
                {
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;
                    // When the typed serial numbers match rows and are the same as the last
                    // successful entry, pressing Enter again runs Complete, including its quantity
                    // check; PreviousSNo then records the current text.
                    if (ClsGeneral.MultipleSearchSN0(txtSNo, dgvSearch))
                    {
                        if (PreviousSNo == txtSNo.Text.Trim())
                        {
                            btnEdit_Click(btnComplete , new EventArgs());

                        }
                        PreviousSNo = txtSNo.Text.Trim();
                    }
                    txtSNo.Focus(); txtSNo.SelectAll();
                }
                // Runs on every Enter press, even when the grid is hidden or empty, so the colours
                // reflect the ticks the search set.
                DgvSNoChangeColor("find");
            }
        }

        private void DgvSNoChangeColor(string flag)
        {
            // Commits any pending checkbox edit first, so the Value read below is the ticked state
            // the user sees.
            dgvSearch.EndEdit();
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                // "find" colours ticked rows through SelectionBackColor, so the colour appears
                // when those rows are selected; any other flag sets BackColor instead.
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                        
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }

                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }

                }
            }
            dgvSearch.EndEdit();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnEdit_Click_1(object sender, EventArgs e)
        {
            EditRx();
        }

        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // A click on any data cell, not just the checkbox, toggles the row's tick; an
                // empty cell converts to false and becomes true. Header clicks have index -1 and
                // are ignored.
                dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !(Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value));
                if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
                else
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }
                DgvSNoChangeColor("");
            }
        }


        /// <summary>
        /// Keyboard focus reuses the hover styling; all five buttons in panel1 share these four
        /// handlers.
        /// </summary>
        private void btnSelectAll_Enter(object sender, EventArgs e)
        {
            btnSelectAll_MouseEnter(sender, e);
        }

        private void btnSelectAll_Leave(object sender, EventArgs e)
        {
            btnSelectAll_MouseLeave(sender, e);
        }

        /// <summary>
        ///  for forecolor and backcolor handling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectAll_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// for forecolor and backcolor handling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectAll_MouseLeave(object sender, EventArgs e)
        {
            // Restores each button's look according to its current Enabled state instead of a
            // fixed colour.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void PendingQueue_Enter(object sender, EventArgs e)
        {
            // A set ControlRemoved flag makes the list query again when focus returns, and the
            // flag is then cleared so the reload happens once.
            if (GlobalData.GlobalVariables.ControlRemoved == true)
            {
                this.GetData(false);
                GlobalData.GlobalVariables.ControlRemoved = false;
            }
            txtSNo.Focus(); txtSNo.Select();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void PendingQueue_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape.
            if (e.KeyValue == 27)
            {
                this.Close(); 
            }
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any exception from the sort setting is ignored, leaving the grid as it was.
            try { ClsGeneral.DgvSortingSetting(dgvSearch); }
            catch { }
        }

    }
}
