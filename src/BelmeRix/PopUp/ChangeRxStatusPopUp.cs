/*
 * Lets the user change the status of one Rx, found by RxID, to one of the two statuses read from
 * mRxStatus (IDs 3 and 7), and saves the change. On load, LoadData reads the current status and
 * shows one of two screens. For statuses 7, 2, 4 and 6 it shows the amount fields. For status 3 it
 * shows a grid of claims that have not been reversed, which the user can tick. btnSave_Click reads
 * the status again and then either calls Rxprocessing.ChangeRxStatus with the amounts or reverses
 * each ticked claim through ChangeRxToIsReverse. It sets isSaved and
 * GlobalVariables.RxStatusChanged so the caller can tell that a change was saved. Keyboard
 * movement does not use the WinForms tab order: ProcessCmdKey, obj_KeyDown and
 * GetFocusOnNextControl step through the names in CtrlNames.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using System.Windows.Forms;

namespace BelmeRix.PopUp
{
    public partial class ChangeRxStatusPopUp : Form
    {
        /// <summary>
        /// Record ID of the Rx row in rx_process. It is filled in btnSave_Click from the status
        /// query, so the caller can read it after a successful save.
        /// </summary>
        public string RxRecordid = "";
        /// <summary>
        /// Rx number set by the caller before the form loads. LoadData does nothing while it is
        /// empty. Dashes are removed from it before it is matched against RxSearchID.
        /// </summary>
        public string RxID = "";
        /// <summary>
        /// Set to true only after a status change has been written, either through the amount path
        /// or when the last claim has been reversed.
        /// </summary>
        public bool isSaved = false;
        /// <summary>
        /// dtStatus holds the rx_process row with its status text and stored amounts, and
        /// getClaimData reads its first row. dtClaim holds the claims that are not reversed and is
        /// the grid's data source.
        /// </summary>
        DataTable dtStatus, dtClaim;
        /// <summary>
        /// Scratch result of Controls.Find, shared by the focus and key helpers. Each helper
        /// overwrites it, so its value only means something right after the call that filled it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Ordered control names that drive Enter and Tab navigation. EnterChange assigns them, and
        /// ProcessCmdKey reads them on every Tab key, so EnterChange must run before the user can
        /// press Tab.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// Combo boxes whose names appear in this text get their drop-down opened on Enter instead
        /// of moving focus to the next control.
        /// </summary>
        string MandatioryCtlNameLocal = "";
        
        public ChangeRxStatusPopUp()
        {
            this.Tag = true;     //If you want form tab index in built then set the form tag property   
            InitializeComponent();
        }

        /// <summary>
        /// EnterChange runs first so that CtrlNames and the key handlers exist before any key is
        /// processed. The combo box gets focus only after LoadData has bound its list.
        /// </summary>
        private void ChangeRxStatusPopUp_Load(object sender, EventArgs e)
        {
            EnterChange();
            LoadData();
            cmbChangeStatus.Focus();
            cmbChangeStatus.SelectAll();
        }

        /// <summary>
        /// Fills the status combo box, shows the Rx number and current status, and picks which
        /// screen to show from the stored status. Any exception is logged and shown, not thrown.
        /// </summary>
        void LoadData()
        {
            try
            {
                // An empty RxID leaves every control as the designer set it, with no data bound.
                if (RxID == "") return;

                //bind combobox
                DataTable dt = DB.GetData("select ID,Status from mRxStatus where id in (3,7)");
                // Adds a placeholder row with ID 0 at index 0. btnSave_Click rejects the value "0"
                // as no status chosen.
                DataRow rw = dt.NewRow();
                rw["ID"] = "0";
                rw["Status"] = "--Select--";
                dt.Rows.InsertAt(rw, 0);
                cmbChangeStatus.DataSource = dt;
                cmbChangeStatus.ValueMember = "ID";
                cmbChangeStatus.DisplayMember = "Status";

                // The label shows RxID as given, with its dashes. Only the query below removes
                // them, so "12-345" is matched as "12345".
                lblRx.Text = RxID.Trim();

                dtStatus = DB.GetData("select Recordid,RxStatus,mRxStatus.status,Copay,ApprovedByIns,DispenseFees,IngredientCost from rx_process left join mRxStatus on mRxStatus.ID=rx_process.rxstatus where RxSearchID='" + RxID.Trim().Replace("-", "").Replace("'", "''") + "'");

                if (dtStatus.Rows.Count > 0)
                {
                    // The stored RxStatus text is looked for inside the string "7,2,4,6". A status
                    // found there shows the amount panel and hides the claim grid.
                    if ("7,2,4,6".Contains(dtStatus.Rows[0]["RxStatus"].ToString().Trim()))
                    {
                        dgvRefills.Visible = false;
                        btnSelectAll.Visible = false;
                        pnlCopay.Visible = true;
                        lblStatus.Text = dtStatus.Rows[0]["status"].ToString().Trim();
                        cmbChangeStatus.SelectedIndex = 0;
                        txtCopayAmt.Text = "0.00";
                        txtInsApprovedAmt.Text = "0.00";
                        // Blank stored fees or cost become "0.00". Other values are parsed as
                        // decimals and shown with two places, so "3.5" is shown as "3.50". Copay
                        // and insurance-approved amounts always start at 0.00 and must be entered
                        // again.
                        txtDispenseFees.Text = string.Format("{0:0.00}", Convert.ToDecimal(dtStatus.Rows[0]["DispenseFees"].ToString().Trim() == "" ? "0.00" : dtStatus.Rows[0]["DispenseFees"].ToString().Trim()));
                        txtIngredientCost.Text = string.Format("{0:0.00}", Convert.ToDecimal(dtStatus.Rows[0]["IngredientCost"].ToString().Trim() == "" ? "0.00" : dtStatus.Rows[0]["IngredientCost"].ToString().Trim()));
                    }
                    else if ("3".Contains(dtStatus.Rows[0]["RxStatus"].ToString().Trim()))
                    {
                        // Status 3 shows the claim grid for this record instead of the amount
                        // panel.
                        getClaimData(dtStatus.Rows[0]["Recordid"].ToString().Trim());
                    }
                }
            }
            catch (Exception err)
            {
                Errorlog.WriteError("ChangeRxStatus", "ChangeRxStatusPopUp_Load", err.Message, err);
                Validation.v.MsgBox(err.Message);
            }
        }

        /// <summary>
        /// Shows the claim grid and fills it with accepted claims that are not reversed for the
        /// given rx_process record ID. It reads dtStatus row 0 for the status label, so dtStatus
        /// must already be loaded. It is called from LoadData and again after a partial reversal in
        /// btnSave_Click to rebuild the grid.
        /// </summary>
        void getClaimData(string Recordid)
        {
            dgvRefills.Visible = true;
            pnlCopay.Visible = false;
            btnSelectAll.Visible = true;

            lblStatus.Text = dtStatus.Rows[0]["status"].ToString().Trim();
            cmbChangeStatus.SelectedIndex = 0;
            // Each row gets a running SNo ordered by record ID, a plan code, and its amounts as
            // money text. A null amount becomes 0.00, so the grid always shows a number.
            dtClaim = DB.GetData("select Row_number() over (order by AC.Recordid) as 'SNo', AC.RxID,AC.RecordID,AC.ClaimTransmitID,I.PlanCode [PLAN],convert(varchar(25),convert(money,isnull(AC.AmtApprovedByIns,'0.00'))) as 'AmtApprovedByIns',convert(varchar(25),convert(money,isnull(AC.CopayAmt,'0.00'))) as 'CopayAmt',convert(varchar(25),convert(money,isnull(AC.FeesAmt,'0.00'))) as 'FeesAmt',convert(varchar(25),convert(money,isnull(AC.CostAmt,'0.00'))) as 'CostAmt',convert(varchar(25),convert(money,isnull(AC.TotalClaimAmt,'0.00'))) as 'TotalClaimAmt' from rx_acceptedclaimtransmission AC left join rx_claimtransmission CL on CL.recordid = AC.ClaimTransmitID left join rx_insuranceplan RXP on RXP.recordid = CL.PatInsPlanID left join rx_insurance I on I.recordid = RXP.Plan_ID where AC.isreversed=0 and AC.rxid='" + Recordid + "'");

            // Width and header setup runs only when rows exist, because DgvWidthSetting looks up
            // columns by name.
            if (dtClaim.Rows.Count > 0)
            {
                dgvRefills.DataSource = dtClaim;
                DgvWidthSetting();
                dgvRefills.Visible = true;
            }
            else
            { 
                // With no claims left the grid is cleared, so btnSave_Click's loop over grid rows
                // finds nothing to reverse.
                dgvRefills.DataSource = null;
                Validation.v.MsgBox("No Claim For Reverse.");
            
            }
        }


        /// <summary>
        /// Sets up the claim grid: hides the ID columns that btnSave_Click reads from hidden cells,
        /// sets widths and headers, and makes the Select column editable.
        /// </summary>
        public void DgvWidthSetting()
        {
            try
            {               
                // The Select column does not come from the query, so the lines below need
                // DgvSetting to have added it. If any column is missing, the lookup throws and the
                // catch shows the message.
                GARLADOR.ClsGeneral.DgvSetting(dgvRefills, true, "", "SNo");
                dgvRefills.Columns["RxID"].Visible = false;
                dgvRefills.Columns["RecordID"].Visible = false;
                dgvRefills.Columns["ClaimTransmitID"].Visible = false;

                dgvRefills.Columns["SNo"].Width = 15;
                dgvRefills.Columns["SNo"].HeaderText = "";

                dgvRefills.Columns["Select"].Width = 20;
                dgvRefills.Columns["Select"].HeaderText = "";

                dgvRefills.Columns["AmtApprovedByIns"].Width = 60;
                dgvRefills.Columns["AmtApprovedByIns"].HeaderText = "Ins Approved";

                dgvRefills.Columns["CopayAmt"].Width = 40;
                dgvRefills.Columns["CopayAmt"].HeaderText = "Copay";

                dgvRefills.Columns["FeesAmt"].Width = 40;
                dgvRefills.Columns["FeesAmt"].HeaderText = "Fees";

               dgvRefills.Columns["CostAmt"].Width = 40;
                dgvRefills.Columns["CostAmt"].HeaderText = "Cost";
                
                dgvRefills.Columns["TotalClaimAmt"].Width = 120;
                dgvRefills.Columns["TotalClaimAmt"].HeaderText = "Total";

                // The grid is read-only, so only this column is made editable to let the tick
                // boxes change.
                dgvRefills.Columns["Select"].ReadOnly = false;
            }
            catch (Exception err)
            {
                Errorlog.WriteError("SearchRxHistory", "DgvWidth", err.Message, err);
                Validation.v.MsgBox(err.Message);
            }
        }

        /// <summary>
        /// Reads the status from the database again, checks the chosen status, then takes one of
        /// two paths. For statuses 7, 4, 2 and 6 it saves the entered amounts through Rxprocessing.
        /// For status 3 it reverses the ticked claims and moves the Rx to status 7 once none are
        /// left unreversed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string RxStatus="";
            string SaveRxStatus = "";

            // Reading the status again here means the decision uses the stored status at save
            // time, not the one shown when the form loaded.
            dtStatus = DB.GetData("select Recordid,RxStatus,mRxStatus.status,Copay,ApprovedByIns,DispenseFees,IngredientCost from rx_process left join mRxStatus on mRxStatus.ID=rx_process.rxstatus where RxSearchID='" + RxID.Trim().Replace("-", "").Replace("'", "''") + "'");

            if (dtStatus.Rows.Count > 0)
            {
                RxStatus = dtStatus.Rows[0]["RxStatus"].ToString().Trim();            

                if (new string[] { "3", "7", "4", "2", "6" }.Contains(RxStatus))
                {
                    // The placeholder value "0" and a value equal to the current status are both
                    // rejected. For a status-3 Rx this leaves 7 as the only accepted choice from
                    // the list.
                    SaveRxStatus = cmbChangeStatus.SelectedValue.ToString().Trim();

                    //Validation Starts
                    if (SaveRxStatus == "0")
                    {
                        Validation.v.MsgBox("Invalid RxStatus..!!");
                        cmbChangeStatus.Focus(); cmbChangeStatus.Select();
                        return;
                    }

                    if (RxStatus == SaveRxStatus)
                    {
                        Validation.v.MsgBox("Invalid RxStatus..!!");
                        cmbChangeStatus.Focus(); cmbChangeStatus.Select();
                        return;
                    }

                    // The record ID is taken from the status query just read. The later queries
                    // and the ChangeRxStatus call use it as the rx_process key.
                    RxRecordid = dtStatus.Rows[0]["Recordid"].ToString().Trim();

                    if ((RxStatus == "7" || RxStatus == "4" || RxStatus == "2" || RxStatus == "6"))
                    {
                        string FeesAmt = "";
                        string CostAmt = "";
                        string CopyAmt = "";
                        string InsApprAmt = "";
                        // A field that is not numeric is treated as "0.00" and not reported, so
                        // only the sum check below can stop the save.
                        CopyAmt = (ClsGeneral.IsNumeric(txtCopayAmt.Text.Trim())) ? txtCopayAmt.Text.Trim() : "0.00";
                        InsApprAmt = (ClsGeneral.IsNumeric(txtInsApprovedAmt.Text.Trim())) ? txtInsApprovedAmt.Text.Trim() : "0.00";
                        FeesAmt = (ClsGeneral.IsNumeric(txtDispenseFees.Text.Trim())) ? txtDispenseFees.Text.Trim() : "0.00";
                        CostAmt = (ClsGeneral.IsNumeric(txtIngredientCost.Text.Trim())) ? txtIngredientCost.Text.Trim() : "0.00";

                        // Copay plus insurance-approved amount must be above zero. For example,
                        // 0.00 + 12.50 passes, while 0.00 + 0.00 or 5.00 + -5.00 is rejected.
                        if (Convert.ToDecimal(CopyAmt) + Convert.ToDecimal(InsApprAmt) <= 0)
                        {
                            Validation.v.MsgBox("Invalid Insurance Approved Amount..!!");
                            txtInsApprovedAmt.Focus(); txtInsApprovedAmt.Select();
                            return;
                        }

                        Rxprocessing objRxprocess = new Rxprocessing();

                        // Passes the pharmacist and user IDs from GlobalVariables along with the
                        // chosen status and all four amounts.
                        objRxprocess.ChangeRxStatus(GlobalVariables.RPH_RecordID.Trim(), RxRecordid, SaveRxStatus, CopyAmt, InsApprAmt, FeesAmt, CostAmt, GlobalVariables.UserRID);

                        // These flags and the message are set only after ChangeRxStatus returns.
                        // If it throws, nothing here handles the exception.
                        isSaved = true;
                        Validation.v.MsgBox("Rx# Status Changed successfully to 'transmission accepted'");
                        GlobalVariables.RxStatusChanged = 1;
                        this.Close();
                    }
                    else if (RxStatus == "3")
                    {
                        // Counts accepted claims that are not reversed for this record. With none
                        // there is nothing to reverse, so the change is refused.
                        DataTable dt = DB.GetData("select count(*) from rx_acceptedclaimtransmission where isreversed=0 and rxid='" + RxRecordid + "'");

                        if (dt.Rows[0][0].ToString().Trim() == "0")
                        {
                            Validation.v.MsgBox("Rx# Status Change not allowed,\r\n\r\nSince it contain no accepted transmission.");
                            cmbChangeStatus.Focus(); cmbChangeStatus.Select();
                            return;
                        }
                        else
                        {
                            // Counts the ticked rows so that a save with nothing ticked shows a
                            // message and changes nothing.
                            int CheackCount = 0;
                            foreach (DataGridViewRow dgv in dgvRefills.Rows)
                            {
                                // FormattedValue gives the tick box as a bool. Each ticked row
                                // passes its hidden RxID, RecordID and ClaimTransmitID cells.
                                if ((bool)dgv.Cells["Select"].FormattedValue)
                                {
                                    ChangeRxToIsReverse(dgv.Cells["RxID"].Value.ToString().Trim(), dgv.Cells["RecordID"].Value.ToString().Trim(), dgv.Cells["ClaimTransmitID"].Value.ToString().Trim());
                                    CheackCount++;
                                }
                            }

                            if (CheackCount > 0)
                            {
                                // The count is taken again after the reversals. The Rx moves to
                                // status 7 only when every accepted claim is reversed. Otherwise
                                // the grid is reloaded to show the claims that remain.
                                dt = DB.GetData("select count(*) from rx_acceptedclaimtransmission where isreversed=0 and rxid='" + RxRecordid + "'");

                                if (Convert.ToInt64(dt.Rows[0][0].ToString().Trim()) <= 0)
                                {
                                    // The update and the ttransactions insert are sent as two
                                    // separate calls. The insert uses TransID 44 and the record ID
                                    // as RefID.
                                    DB.GetData("update Rx_Process set RxStatus=7 where Rx_Process.recordid=" + RxRecordid);

                                    DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalVariables.RPH_RecordID + "', 44," + RxRecordid + ",'Transmission Accepted To Unbilled','" + GlobalVariables.CurrentDate + "'," + GlobalVariables.UserRID + ")");
                                    isSaved = true;
                                    Validation.v.MsgBox("Rx# Status Changed successfully to 'Unbilled'");
                                    GlobalVariables.RxStatusChanged = 1;
                                    this.Close();
                                }
                                else
                                    getClaimData(RxRecordid);
                            }
                            else
                            {
                                Validation.v.MsgBox("No Record Selected");
                                cmbChangeStatus.Focus(); cmbChangeStatus.Select();
                            }
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Rx# with current status '" + dtStatus.Rows[0]["Status"].ToString().Trim() + "' is not allowed to change..!!");
                        cmbChangeStatus.Focus(); cmbChangeStatus.Select();
                        return;
                    }             
                }
                else
                {                         
                }             
            }
        }

        /// <summary>
        /// Closes without saving. isSaved stays false.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reverses one accepted claim. It records a TransID 45 transaction, marks the claim
        /// reversed in both claim tables, and then runs SetCopaytoChargeAccount for the Rx. A
        /// failure is shown and logged, and the caller's loop goes on to the next ticked row.
        /// </summary>
        void ChangeRxToIsReverse(string RecordID, string ClaimRecordID, string ClaimID)
        {
            try
            {
                // The first argument is the grid's RxID cell and becomes RefID. ClaimID is the
                // ClaimTransmitID cell.
                DB.GetData("Insert into ttransactions (rphid,TransID,RefID,ClaimID,[Desc],CreatedDate,CreatedBy) values('" + GlobalVariables.RPH_RecordID + "', 45," + RecordID + ",'" + ClaimID + "','Reversed Manually','" + GlobalVariables.CurrentDate + "'," + GlobalVariables.UserRID + ")");

                // Both updates match on ClaimID: in the accepted-claim table by its
                // ClaimTransmitID, and in rx_claimtransmission by RecordID.
                DB.GetData("update rx_acceptedclaimtransmission set IsReversed='1' where ClaimTransmitID='" + ClaimID + "'");
                DB.GetData("update rx_claimtransmission set IsReversed='1' where RecordID='" + ClaimID + "'");

                // The date is sent as MM/dd/yyyy text.
                DB.GetData("SetCopaytoChargeAccount","@Rxid",RecordID,"@Currentdate",GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"));
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangeRxStatus", "ChangeRxToIsReverse", ex.Message, ex);
            }
        }

        /// <summary>
        /// A click on any cell of a data row toggles that row's tick, because the grid is read-only
        /// and the tick box cannot be edited directly.
        /// </summary>
        private void dgvRefills_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so header clicks are ignored.
            if (e.RowIndex > -1)
            {
                // Column lookups ignore case, so "select" reaches the Select column. A null value
                // converts to false, so the first click ticks the row.
                dgvRefills.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvRefills.Rows[e.RowIndex].Cells["select"].Value);

                if (Convert.ToBoolean(dgvRefills.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvRefills.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvRefills.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                }
                else
                {
                    dgvRefills.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvRefills.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }

                // After setting the clicked row's selection color, every row's back color is
                // painted again to match its tick.
                DgvSNoChangeColor("");
            }
        }

        /// <summary>
        /// Paints the Select and SNo cells of each row to match its tick. The flag "find" sets
        /// selection colors for ticked rows. Any other flag sets back colors for all rows.
        /// </summary>
        void DgvSNoChangeColor(string flag)
        {
                // Commits any edit in progress first, so the tick values read below are the
                // current ones.
                dgvRefills.EndEdit();
            foreach (DataGridViewRow dgv in dgvRefills.Rows)
            {
                    if (flag == "find")
                    {
                        if (Convert.ToBoolean(dgv.Cells["select"].Value))
                        {
                            dgv.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            dgv.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;

                            dgv.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                        }
                        else
                        {
                            dgv.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            dgv.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                    else
                    {
                        if (Convert.ToBoolean(dgv.Cells["select"].Value))
                        {
                            dgv.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                            dgv.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        }
                        else
                        {
                            dgv.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            dgv.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                   
                    }
            }
                    dgvRefills.EndEdit();
        }

        /// <summary>
        /// Ticks every grid row and paints it as selected. It only sets values and does not save
        /// anything.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dgv in dgvRefills.Rows)
                {
                    dgv.Cells["Select"].Value = true;
                    dgv.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dgv.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangeRxStatus", "btnSelectAll_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Keyboard focus gives a button the same highlight as mouse hover.
        /// </summary>
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            btnSearchRx_MouseEnter(sender, e);
        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            btnSearchRx_MouseLeave(sender, e);
        }

        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's normal look, keeping its current Enabled state.
        /// </summary>
        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #region Control Event
        /// <summary>
        /// Goes through CtrlNames and attaches the Enter-key handler, and the highlight handlers
        /// for some types, to each control. It turns TabStop off so focus moves only through this
        /// form's own Enter and Tab handling. Names starting with "btn" or "tab" are skipped.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string CtrlName in CtrlNames)
                {
                    // Searches nested containers as well, since the text boxes are inside panels.
                    Allctrls = Controls.Find(CtrlName, true);

                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                    }
                    else
                    {
                        // A handler is attached only when the name matches exactly one control.
                        if (Allctrls.Length == 1)
                        {
                            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                            {
                                // Text boxes also get upper-case input and the focus highlight
                                // through the Enter and Leave handlers.
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                (((TextBox)Allctrls[0])).CharacterCasing = CharacterCasing.Upper;
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                            {
                                // Combo boxes get only the Enter-key handler here. The designer
                                // already wires cmbChangeStatus to the highlight handlers.
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                            {
                                Allctrls[0].TabStop = false;
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            }
                            else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                            {
                                ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                                ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                            }
                            else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                            {
                                (((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1).KeyDown += new KeyEventHandler(obj_KeyDown);
                                (((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1).TabStop = false;
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                            {
                                // Date pickers, check boxes and date controls get only the
                                // Enter-key handler and lose their tab stop.
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].TabStop = false;
                            }
                            else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                            {
                                Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                Allctrls[0].TabStop = false;
                            }
                            else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                            {
                                ((GARLADOR.Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                                ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                            }
                            else
                            {
                            }
                        }
                        else
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchRxHistory", "dgvSearchRx_CellDoubleClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// Highlights the control that got focus. It finds the control again by name, so a control
        /// with no name is not highlighted.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Sets the control's back color back to normal when it loses focus.
        /// </summary>
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
         }

        /// <summary>
        /// Moves focus to the control after the one named str by acting as if Enter was pressed on
        /// it. ProcessCmdKey uses this for Tab and Shift+Tab. A control type not listed below is
        /// left alone.
        /// </summary>
        void SetFocus(string str)
        {
            try
            {
                Allctrls = Controls.Find(str, true);

                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // For the composite controls, Enter is simulated on their inner text box,
                    // which obj_KeyDown handles by its parent's name.
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }                
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchRxHistory", "dgvSearchRx_CellDoubleClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// Handles Tab, Shift+Tab, PageUp, PageDown and Escape for the whole form. It returns true
        /// for each of them so WinForms does not process them again.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int idx = 0;
            int previousIdx = 0;
            if ((msg.Msg == 0x100) || (msg.Msg == 0x104)) //WM_KEYDOWN or WM_SYSKEYDOWN
            {
                // Keys flag values print as "Tab, Shift" for Shift+Tab, so the key is matched by
                // its text.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    idx = 0;
                    foreach (string CurrentControlName in CtrlNames)
                    {
                        // idx counts positions in CtrlNames only while a control is active. When
                        // the active control is not in the list, such as the grid, Tab and
                        // Shift+Tab do nothing and are still reported as handled.
                        if (this.ActiveControl != null)
                        {
                            if (CurrentControlName.Equals(this.ActiveControl.Name))
                            {
                                // The returned index points two places back, because SetFocus then
                                // moves focus one step forward. For example, on index 3 with index
                                // 2 visible, the result is 1, and simulating Enter there lands on
                                // index 2.
                                previousIdx = findPreviouscontrolIndex(idx);

                                // A result of -1 means index 0 is the previous control, so focus
                                // is set on it directly.
                                if (previousIdx == -1)
                                {
                                    setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                                }
                                else if (previousIdx > -2)
                                {
                                    SetFocus(CtrlNames[previousIdx]);
                                }
                                else
                                {
                                    // Any lower result, which is -2 when the active control is the
                                    // first one, wraps focus to the last control in the list.
                                    setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                                }
                                return true;
                            }
                            idx++;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    idx = 0;
                    foreach (string CurrentControlName in CtrlNames)
                    {
                        if (this.ActiveControl != null)
                        {
                            if (CurrentControlName.Equals(this.ActiveControl.Name))
                            {
                                // On the last name, idx - (Length - 1) is 0, so Tab wraps to the
                                // first control.
                                if (idx == CtrlNames.Length - 1)
                                {
                                    setctrlfocus(Controls.Find(CtrlNames[idx - (CtrlNames.Length - 1)], true)[0]);
                                    return true;
                                }
                                else
                                {
                                    // Simulating Enter on the current control moves focus to the
                                    // next visible, enabled control.
                                    SetFocus(CtrlNames[idx]);
                                    return true;
                                }
                            }
                            idx++;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // PageUp scrolls the claim grid up one row and stops at row 0.
                    if (dgvRefills.Rows.Count > 0)
                    {
                        if (dgvRefills.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvRefills.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvRefills.FirstDisplayedScrollingRowIndex >= (dgvRefills.Rows.Count - 1))
                        {
                            dgvRefills.FirstDisplayedScrollingRowIndex = (dgvRefills.FirstDisplayedScrollingRowIndex - 1);
                        }
                        else
                        {
                            dgvRefills.FirstDisplayedScrollingRowIndex = (dgvRefills.FirstDisplayedScrollingRowIndex - 1);
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    // "Next" is the Keys name shared with PageDown. It scrolls the grid down one
                    // row and stops at the last row.
                    if (dgvRefills.Rows.Count > 0)
                    {
                        if (dgvRefills.FirstDisplayedScrollingRowIndex <= 0 && dgvRefills.Rows.Count > 1)
                        {
                            dgvRefills.FirstDisplayedScrollingRowIndex = (dgvRefills.FirstDisplayedScrollingRowIndex + 1);
                        }
                        else if (dgvRefills.FirstDisplayedScrollingRowIndex >= (dgvRefills.Rows.Count - 1))
                        {
                            dgvRefills.FirstDisplayedScrollingRowIndex = (dgvRefills.Rows.Count - 1);
                        }
                        else
                        {
                            dgvRefills.FirstDisplayedScrollingRowIndex = (dgvRefills.FirstDisplayedScrollingRowIndex + 1);
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes the form without saving, like Cancel.
                    this.Close();
                    return true;
                }
            }
            // All other keys, and any message that is not a key press, get the normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks back through CtrlNames from currentIndex to the nearest earlier control that is
        /// visible and enabled, and returns that position minus one for SetFocus. It returns
        /// currentIndex - 2 when it reaches index 0.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // At index 0 this gives -2, which ProcessCmdKey reads as wrap to the last control.
            // Reaching 0 through a skip gives the same result.
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                // Hidden or disabled controls are skipped by recursing one step further back. This
                // is how a hidden btnSelectAll is passed over.
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // For a tab page, the owning TabControl moves back one page and the search
                    // goes on before the page.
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
        /// Changes the text of the sender's text box to upper case. It then puts the caret back at
        /// the end, because replacing Text moves the caret to the start.
        /// </summary>
        void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    (((TextBox)sender)).Text = (((TextBox)sender)).Text.ToUpper();
                    ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    (((MaskedTextBox)sender)).Text = (((MaskedTextBox)sender)).Text.ToUpper();
                    ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    (((GARLADOR.Controls.SearchCombo)sender).TextBox1).Text = (((GARLADOR.Controls.SearchCombo)sender).TextBox1).Text.ToUpper();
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
                Errorlog.WriteError("SearchRxHistory", "dgvSearchRx_CellDoubleClick", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Moves focus to the next visible, enabled control after CurrentCtrl in CtrlNames. It
        /// skips hidden ones by renaming CurrentCtrl to the skipped name so the outer loop matches
        /// it on the next pass and tries the control after it.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int idx = 0;
                int nxtctl = 0;

                foreach (string CurrentControlName in CtrlNames)
                {
                    if (CurrentControlName == CurrentCtrl)
                    {
                        nxtctl = idx + 1;
                        // On the last name nothing happens, so Enter on btnCancel leaves focus
                        // where it is.
                        if (CtrlNames.Length > nxtctl)
                        {
                            Allctrls = Controls.Find(CtrlNames[nxtctl], true);

                            // A next control whose name contains "tb" stops the search without
                            // moving focus.
                            if (Allctrls[0].Name.Contains("tb"))
                            {
                                break;
                            }
                            else
                            {
                                while (true)
                                {
                                    nxtctl++;
                                    if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                    {
                                        if (Allctrls.Length == 1)
                                        {
                                            setctrlfocus(Allctrls[0]); return;
                                        }
                                    }
                                    else
                                    {
                                        // A hidden or disabled control becomes the new match
                                        // target. For example, from btnCancel's predecessor chain,
                                        // a hidden btnSelectAll is passed over to btnSave.
                                        CurrentCtrl = Allctrls[0].Name;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    idx++;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PMPSendedReport", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Focuses a control. For composite controls, focus goes to their inner text box so typing
        /// reaches it.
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
                (((GARLADOR.Controls.SearchCombo)ctrl).TextBox1).Focus();
                (((GARLADOR.Controls.SearchCombo)ctrl).TextBox1).Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                (((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1).Focus();
                (((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1).Select();
            }
            else
            { ctrl.Focus(); ctrl.Select(); }
        }

        /// <summary>
        /// Enter-key handler for the controls in CtrlNames. It sends focus to the next control,
        /// passing the parent's name when the sender is the inner text box of a composite control.
        /// </summary>
        void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // For an auto-complete text box, the move uses its parent's name. The checks
                    // below still run afterwards.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl((((AutoCompleteTextBox)sender).Parent.Name));
                    }

                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl((((Control)sender).Parent.Name));
                    }
                    else if (((Control)sender).GetType().ToString() == "System.Windows.Forms.ComboBox")
                    {
                        // A listed combo box opens its drop-down on the first Enter and marks the
                        // key handled. A later Enter, with the list already open, does not move
                        // focus.
                        if (MandatioryCtlNameLocal.Trim().ToLower().Contains(((Control)sender).Name.ToLower().Trim()))
                        {
                            if ((((ComboBox)sender).SelectedValue != null || ((ComboBox)sender).SelectedValue.ToString().Trim() != "" || ((ComboBox)sender).SelectedValue.ToString() == "0"))
                            {
                                if (!((ComboBox)sender).DroppedDown)
                                {
                                    ((ComboBox)sender).DroppedDown = true;
                                    ((ComboBox)sender).Focus();
                                    ((ComboBox)sender).SelectAll();
                                    e.Handled = true;
                                    return;
                                }
                            }
                            else
                            {
                                GetFocusOnNextControl((((Control)sender).Name));
                            }
                        }
                        else
                        {
                            GetFocusOnNextControl((((Control)sender).Name));
                        }
                    }
                    else
                    {
                        // Inside a SearchCombo, Enter moves on only while SetCtr is hidden, so a
                        // pending choice is not skipped.
                        if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            if (!((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                            {
                                GetFocusOnNextControl((((Control)sender).Parent.Name));
                            }
                        }
                        else
                        {
                            GetFocusOnNextControl((((Control)sender).Name));
                        }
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
        /// Sets the navigation order and wires the key handlers. The load handler calls it before
        /// LoadData.
        /// </summary>
        void EnterChange()
        {
            try
            {
                // This order is the Enter and Tab sequence. btnSelectAll stays in it even when
                // hidden, because the navigation helpers skip hidden controls.
                CtrlNames = new string[] { "cmbChangeStatus", "txtCopayAmt", "txtInsApprovedAmt","txtDispenseFees","txtIngredientCost", "btnSelectAll", "btnSave", "btnCancel" };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PMPSendedReport", "EnterChange", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        private void cmbChangeStatus_Enter(object sender, EventArgs e)
        {
        }
    }
}
