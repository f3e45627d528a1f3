/*
 * Adds or edits one Rx_DrugPackage row and shows the Rx_DrugPlanRef plan rows linked to it. The
 * caller sets DrugID and DrugPackID before the form loads. On load the form is either blanked or
 * filled through getdata and getplan. OK either inserts through save or updates through update,
 * and then closes the form whether or not the write worked. Plan rows are edited in the
 * DrugPlanRef popup and listed in dgvPlan; for a new pack, save copies the grid's rows under the
 * identity returned by the insert. Every statement is built as SQL text, with free text passed
 * through SqlText and placed inside quotes.
 */
using System;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Data;

namespace BelmeRix.Drug
{
    public partial class AddDrugPack : Form
    {
        /// <summary>
        /// Drug key written to the DrugID column when a pack is inserted. btnCancel_Click clears
        /// it, so a caller reading it after the form closes sees an empty string.
        /// </summary>
        public string DrugID = "";
        /// <summary>
        /// Pack key, matched against rx_drugpackage.recordid. An empty value means a new pack: load
        /// blanks the fields and OK inserts. Any other value means load reads that row and OK
        /// updates it. dgvPlan_CellClick can change this value.
        /// </summary>
        public string DrugPackID = "";

        public AddDrugPack()
        {
            // The designer code never sets the form's own Tag, so this value is still in place
            // after InitializeComponent runs.
            Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal by doubling each quote, so "O'Neil"
        /// becomes "O''Neil" and the literal still ends at the quote the caller adds. Null becomes
        /// "" rather than throwing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void SearchCopyDrug_Load(object sender, EventArgs e)
        {
            try
            {
                txtPack.Focus();
                txtPack.Select();
                // These two defaults survive only on the edit path when no row matches DrugPackID.
                // blankcontols clears them to "" for a new pack, and getdata overwrites them when
                // it finds the row.
                txtODBCost.Text = "0";
                txtPack.Text = "0";

                if (DrugPackID == "")
                {
                    blankcontols();
                }
                else
                {
                    // getdata runs before getplan, so a failure while reading the pack row is
                    // shown and logged inside getdata and the plan grid still loads.
                    getdata();
                    getplan();
                }
            }
            catch (Exception ex)
            {
                // Any exception not caught further down is shown and logged here, and the form
                // stays open.
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddDrugPack", "SearchCopyDrug_Load", ex.Message, ex);
            }
        }

        void getdrug()
        {
            // Looks up rx_drug by DrugPackID, not DrugID, and copies Qty_In_Hand into txtVolume
            // and Min_Qty_On_Hand into txtUnitCost. When no row matches, nothing changes.
            DataTable dtData = DB.GetData("Select * from rx_drug where recordid = '" + SqlText(DrugPackID) + "'");
            if (dtData.Rows.Count > 0)
            {
                txtVolume.Text = dtData.Rows[0]["Qty_In_Hand"].ToString();
                txtUnitCost.Text = dtData.Rows[0]["Min_Qty_On_Hand"].ToString();
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything. btnCancel is also the form's CancelButton, so
            // pressing Esc gets here too.
            DrugID = "";
            Close();
        }

        private void save()
        {
            try
            {
                if (DrugID != "" || DrugID != null)
                {
                    int status;
                    int maintain;
                    int odbmoniter;

                    // The three check boxes are stored as 1 or 0. getdata reads back "0" as
                    // unchecked and any other text as checked.
                    if (chkMainPharma.Checked)
                        maintain = 1;
                    else
                        maintain = 0;
                    if (chkOdbMonitored.Checked)
                        odbmoniter = 1;
                    else
                        odbmoniter = 0;
                    if (chkInactiveThisPack.Checked)
                        status = 1;
                    else
                        status = 0;
                    // Column order here must match the values order exactly. Combo boxes are
                    // stored by SelectedIndex, so reordering their Items changes the meaning of
                    // rows already saved. The expiry is kept as text in the sortable form
                    // yyyy-MM-ddTHH:mm:ss, which getdata reads back under any culture; the datetime
                    // columns are written as yyyyMMdd HH:mm:ss, whatever the culture.
                    DataTable dtResult = DB.GetData("insert into Rx_DrugPackage( DrugID,Package,UnitCost,ODBCost,AcqCost,OtyOnHand,MinQty,MaxQty,Lot,UPC,SKU,Expiry,Mckesson,ABBC,KandF,Status  ,LastOnlineDate,LastModifiedDate,sellingUnitPrice,sellingAcqPrice,volume,odbpack,defaultdays,defaultqty,splitlabel  ,splitlabel1,shrink,maintainbypharma,odbmonitored)  values ("
                        + "'" + SqlText(DrugID) + "','" + SqlText(txtPack.Text) + "','" + SqlText(txtUnitCost.Text) + "','" + SqlText(txtODBCost.Text) + "', '" + SqlText(txtAcqCost.Text) + "','" +
                        SqlText(txtOnHand.Text) + "','" + SqlText(txtMinQty.Text) + "','" + SqlText(txtMaxQty.Text) + "','" + SqlText(txtLOT.Text) + "','" + SqlText(txtUPC.Text) + "' ,'" +
                        SqlText(txtSKU.Text) + "','" + dtpexpiry.Value.ToString("s", System.Globalization.CultureInfo.InvariantCulture) + "','" + SqlText(txtMckesson.Text) + "','" + SqlText(txtABBC.Text) + "','" + SqlText(txtKF.Text) + "','" + status + "' ,'" +
                        dtplastUpdate.Value.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "','" + dtplastModified.Value.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "','" + SqlText(txtSellingUnit.Text) + "','" + SqlText(txtSellingAcq.Text) + "','" +
                        SqlText(txtVolume.Text) + "','" + SqlText(txtODBPack.Text) + "'  ,'" + SqlText(txtDefaultDays.Text) + "','" + SqlText(txtDefaultQty.Text) + "','" + cmbSpliLabel.SelectedIndex + "','" +
                        SqlText(txtSplitlabel.Text) + "','" + cmbShrink.SelectedIndex + "','" + maintain + "','" + odbmoniter + "'); select SCOPE_IDENTITY() as 'recid'");

                    // The batch ends with SCOPE_IDENTITY, so the first result row's recid is the
                    // identity of the package row just inserted. That value becomes DrugPackRefID
                    // for every plan row copied below.
                    if (dtResult.Rows.Count > 0)
                    {

                        // Plan rows are copied only when the pack had no key before this save.
                        // They then exist only in the grid, most likely put there by
                        // btnAddNewPack_Click from the popup's table.
                        if (DrugPackID == "" || DrugPackID == null)
                        {
                            // Copies each plan grid row under the new pack key. Rows added through
                            // DrugPlanRef carry the pseudo DIN as DIN, rows loaded by getplan as
                            // PseudoDin. A grid cell with a null Value throws on ToString, and the
                            // exception reaches btnOk_Click through the rethrow below.
                            string din = dgvPlan.Columns.Contains("DIN") ? "DIN" : "PseudoDin";
                            for (int i = 0; i < dgvPlan.Rows.Count; i++)
                            {
                                DB.GetData("insert into Rx_DrugPlanRef (DrugPackRefID,PlanID,PseudoDin,PackSize,Cost,RxPrice) values  ('" + SqlText(dtResult.Rows[0]["recid"].ToString()) + "','" + SqlText(dgvPlan.Rows[i].Cells["PlanID"].Value.ToString()) + "', '" + SqlText(dgvPlan.Rows[i].Cells[din].Value.ToString()) + "','" + SqlText(dgvPlan.Rows[i].Cells["PackSize"].Value.ToString()) + "', '" + SqlText(dgvPlan.Rows[i].Cells["Cost"].Value.ToString()) + "','" + SqlText(dgvPlan.Rows[i].Cells["RxPrice"].Value.ToString()) + "')");
                            }
                        } 
                     }
                }
            }
            catch (Exception ex)
            {
                // Rethrowing hands the error to btnOk_Click, which shows and logs it before the
                // finally block closes the form.
                throw ex;
            }
        }

        private void blankcontols()
        {
            try
            {
                // Every field is reset so a new pack starts empty. Only the message is shown on
                // failure; nothing is logged here.
                txtPack.Text = "";
                txtUnitCost.Text = "";
                txtODBCost.Text = "";
                txtAcqCost.Text = "";
                txtOnHand.Text = "";
                txtMinQty.Text = "";
                txtMaxQty.Text = "";
                txtLOT.Text = "";
                txtUPC.Text = "";
                txtSKU.Text = "";
                dtpexpiry.Text = "";
                txtMckesson.Text = "";
                txtABBC.Text = "";
                txtKF.Text = "";
                chkInactiveThisPack.Checked = false;
                txtSellingUnit.Text = "";
                txtSellingUnit.Text = "";
                txtSellingAcq.Text = "";
                txtVolume.Text = "";
                txtODBPack.Text = "";
                txtDefaultDays.Text = "";
                // Index 0 selects the first designer item, "Split By Qty Per Label". save stores
                // SelectedIndex, so a new row gets 0 unless the user picks another entry.
                cmbSpliLabel.SelectedIndex = 0;
                // Index 0 is "Do Not Shrink", which is stored as 0 by save and update.
                cmbShrink.SelectedIndex = 0;
                txtSplitlabel.Text = "";
                chkMainPharma.Checked = false;
                chkOdbMonitored.Checked = false;
                // Unbinding empties the grid, so the plan copy in save sees only rows added after
                // this point.
                dgvPlan.DataSource = null;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void getdata()
        {
            try
            {
                DataTable dtdrug = null;
                if (DrugPackID != "" || DrugPackID != null)
                {
                    // Reads the whole package row by key. With no match, every field keeps what
                    // SearchCopyDrug_Load put there.
                    dtdrug = DB.GetData("Select * from rx_drugpackage where recordid =  '" + SqlText(DrugPackID) + "'");
                    if (dtdrug.Rows.Count > 0)
                    {
                        txtPack.Text = dtdrug.Rows[0]["Package"].ToString();
                        txtUnitCost.Text = dtdrug.Rows[0]["UnitCost"].ToString();
                        txtODBCost.Text = dtdrug.Rows[0]["ODBCost"].ToString();
                        txtAcqCost.Text = dtdrug.Rows[0]["AcqCost"].ToString();
                        txtOnHand.Text = dtdrug.Rows[0]["OtyOnHand"].ToString();
                        txtMinQty.Text = dtdrug.Rows[0]["MinQty"].ToString();
                        txtMaxQty.Text = dtdrug.Rows[0]["MaxQty"].ToString();
                        txtLOT.Text = dtdrug.Rows[0]["Lot"].ToString();
                        txtUPC.Text = dtdrug.Rows[0]["UPC"].ToString();
                        txtSKU.Text = dtdrug.Rows[0]["SKU"].ToString();
                        // Fields are filled in column order, and an exception stops the fill at
                        // that point. For example, a null LastModifiedDate makes
                        // Convert.ToDateTime throw on DBNull, so Mckesson and every field after it
                        // keep their earlier values. The catch below then shows and logs the
                        // error.
                        dtpexpiry.Value = Convert.ToDateTime(dtdrug.Rows[0]["Expiry"].ToString());
                        dtplastModified.Value = Convert.ToDateTime(dtdrug.Rows[0]["LastModifiedDate"]);
                        dtplastUpdate.Value = Convert.ToDateTime(dtdrug.Rows[0]["LastOnlineDate"]);
                        txtMckesson.Text = dtdrug.Rows[0]["Mckesson"].ToString();
                        txtABBC.Text = dtdrug.Rows[0]["ABBC"].ToString();
                        txtKF.Text = dtdrug.Rows[0]["KandF"].ToString();
                        // Status is compared as text, so only an exact "0" leaves the box clear.
                        // Both "1" and an empty null column check it.
                        if (dtdrug.Rows[0]["Status"].ToString() == "0")
                        {
                            chkInactiveThisPack.Checked = false;
                        }
                        else
                        {
                            chkInactiveThisPack.Checked = true;
                        }
                        txtSellingUnit.Text = dtdrug.Rows[0]["sellingUnitPrice"].ToString();
                        txtSellingAcq.Text = dtdrug.Rows[0]["sellingAcqPrice"].ToString();
                        txtVolume.Text = dtdrug.Rows[0]["volume"].ToString();
                        txtODBPack.Text = dtdrug.Rows[0]["odbpack"].ToString();
                        txtDefaultDays.Text = dtdrug.Rows[0]["defaultdays"].ToString();
                        txtDefaultQty.Text = dtdrug.Rows[0]["defaultqty"].ToString();
                        // The stored text is parsed and used as the list position, so "2" selects
                        // "Split By Entering Qty". Text that fails to parse, or a number past the
                        // last item, throws, and the remaining fields stay unset.
                        cmbSpliLabel.SelectedIndex = (int)Convert.ToInt16(dtdrug.Rows[0]["splitlabel"].ToString());
                        // Same mapping for shrink: 0 through 3 select "Do Not Shrink", "Shrink
                        // Max", "Shrink 66%" and "Shrink 33%".
                        cmbShrink.SelectedIndex =(int) Convert.ToInt16(dtdrug.Rows[0]["shrink"].ToString());
                        txtSplitlabel.Text = dtdrug.Rows[0]["splitlabel1"].ToString();
                        if(dtdrug.Rows[0]["maintainbypharma"].ToString() == "0")
                        {
                            chkMainPharma.Checked = false;
                        }
                        else
                        {
                            chkMainPharma.Checked = true;
                        }
                        if (dtdrug.Rows[0]["odbmonitored"].ToString() == "0")
                        {
                            chkOdbMonitored.Checked = false;
                        }
                        else
                        {
                            chkOdbMonitored.Checked = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddDrugPack", "getdata", ex.Message, ex);
            }
        }

        private void update()
        {
            // update has no catch of its own. A database error goes straight to btnOk_Click, which
            // reports it and still closes the form.
            if (DrugID != "" || DrugID != null)
            {
                int status;
                int maintain;
                int odbmoniter;

                if (chkMainPharma.Checked)
                    maintain = 1;
                else
                    maintain = 0;
                if (chkOdbMonitored.Checked)
                    odbmoniter = 1;
                else
                    odbmoniter = 0;
                if (chkInactiveThisPack.Checked)
                    status = 1;
                else
                    status = 0;
                // Writes the same values as save, in the same formats, to the row whose recordid
                // is DrugPackID. DrugID and the plan rows are not touched; plans for an existing
                // pack are changed only through the DrugPlanRef popup.
                DB.GetData("update Rx_DrugPackage set  \tPackage\t = '" + SqlText(txtPack.Text) + "',UnitCost=\t'" +
                                              SqlText(txtUnitCost.Text) + "', ODBCost ='" + SqlText(txtODBCost.Text) + "', AcqCost  = '" +
                                              SqlText(txtAcqCost.Text) + "',OtyOnHand\t='" + SqlText(txtOnHand.Text) +
                                              "',MinQty = '" + SqlText(txtMinQty.Text) + "', MaxQty\t='" + SqlText(txtMaxQty.Text) +
                                              "',Lot\t='" + SqlText(txtLOT.Text) + "',UPC\t='" + SqlText(txtUPC.Text) + "',  SKU   ='" + SqlText(txtSKU.Text) +
                                              "', Expiry\t='" + dtpexpiry.Value.ToString("s", System.Globalization.CultureInfo.InvariantCulture) + "',Mckesson=\t'" + SqlText(txtMckesson.Text) + "',\tABBC='" + SqlText(txtABBC.Text) + "', KandF='" + SqlText(txtKF.Text) +
                                              "',Status=\t'" + status + "',  LastOnlineDate   ='" + dtplastUpdate.Value.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +
                                              "', LastModifiedDate =  '" + dtplastModified.Value.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "',\tsellingUnitPrice\t='" + SqlText(txtSellingUnit.Text) + "',sellingAcqPrice\t='" + SqlText(txtSellingAcq.Text) + "',\t volume\t='" + SqlText(txtVolume.Text) + "',odbpack=\t'" + SqlText(txtODBPack.Text) +
                                              "' ,defaultdays  =  '" + SqlText(txtDefaultDays.Text) + "',defaultqty\t='" + SqlText(txtDefaultQty.Text) + "',splitlabel\t='" + cmbSpliLabel.SelectedIndex + "',splitlabel1=\t'" + SqlText(txtSplitlabel.Text) + "',shrink='" + cmbShrink.SelectedIndex + "',maintainbypharma=\t'" + maintain + "',odbmonitored  =  '" + odbmoniter + "' where recordid = '" + SqlText(DrugPackID) + "'");
            }
        }

        /// <summary>
        /// The choice between insert and update rests on DrugPackID, the pack the form was opened
        /// with (empty for a new pack); dgvPlan_CellClick keeps it to the pack of the plan clicked.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (DrugPackID == "")
                {
                    save();
                }
                else
                {
                    update();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AddDrugPack", "btnOk_Click", ex.Message, ex);
            }
            finally
            {
                // The form closes in every case, including after a failed write, so a failed OK
                // still loses the entered values.
                Close();
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) in the search box only moves focus to OK; the user still has to
            // press OK to save.
            if (e.KeyChar == (Char)13)
            {
                btnOk.Focus();
                btnOk.Select();
            }
        }

        private void btnSearch_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse-hover handler, so tabbing onto OK or Cancel
            // highlights them the same way hovering does.
            btnSearch_MouseEnter(sender, e);
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            btnSearch_MouseLeave(sender, e);
        }

        private void btnSearch_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearch_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button and its current Enabled state to EnabledButton, so leaving with
            // the mouse or with focus restores the look that matches whether the button can be
            // used.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void txtPack_Leave(object sender, EventArgs e)
        {
        }

        private void txtPack_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void txtOrderqty_Leave(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnAddNewPack_Click(object sender, EventArgs e)
        {
            try
            {
                // The popup receives the pack key before it is shown. For a new pack that key is
                // empty, and the rows it returns are held only in this grid until save copies
                // them.
                DrugPlanRef form = new DrugPlanRef();
                GARLADOR.ClsGeneral.MDIFormSetting(form);
                GARLADOR.ClsGeneral.FormSetting(form);
                this.SendToBack();
                form.BringToFront();
                form.DrugPackRefID = DrugPackID.Trim();
                GARLADOR.ClsGeneral.BackGroundPopup(form);
                // After the popup returns, its dtData table is used when it has rows. Otherwise
                // the grid is reloaded from the database, which leaves it unchanged if that finds
                // nothing.
                DataTable dt = form.dtData;
                if (dt.Rows.Count > 0)
                {
                    dgvPlan.DataSource = dt;
                        DGvPlanSetting();
                }
                else
                {
                    getplan();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnUpdateQtyOnHand_Click", ex.Message, ex);
            }
        }

        private void btnRemovePack_Click(object sender, EventArgs e)
        {
            
        }

        private void btnEditPack_Click(object sender, EventArgs e)
        {
            try
            {
               // Runs only for an existing pack; an empty key or "0" does nothing. The check stops
               // the popup from opening against a pack row that does not exist yet.
               if (DrugPackID != "" && DrugPackID != "0")
                {
                    DrugPlanRef form = new DrugPlanRef();
                    GARLADOR.ClsGeneral.MDIFormSetting(form);
                    GARLADOR.ClsGeneral.FormSetting(form);
                    this.SendToBack();
                    form.BringToFront();
                    form.DrugPackRefID = DrugPackID.Trim();
                    GARLADOR.ClsGeneral.FormSetting(form);
                    GARLADOR.ClsGeneral.BackGroundPopup(form);
                    // Rebuilds the grid from Rx_DrugPlanRef after the popup closes, so it matches
                    // what the database now holds for this pack.
                    getplan();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnUpdateQtyOnHand_Click", ex.Message, ex);
            }
        }

        private void DGvPlanSetting()
        {
            try
            {
                // The columns below are looked up by name. A missing name gives a null column, so
                // the following line throws and the empty catch skips every later setting. For
                // example, a table without PlanName keeps its default widths for PseudoDin and
                // every column after it.
                GARLADOR.ClsGeneral.DgvSetting(dgvPlan, true, "Cost", "SNo,Select");
                // A 6.75-point regular font keeps the seven-column grid readable in its 663-pixel
                // width.
                dgvPlan.DefaultCellStyle.Font = new System.Drawing.Font(dgvPlan.DefaultCellStyle.Font.FontFamily, (float)(6.75), System.Drawing.FontStyle.Regular);
                dgvPlan.Visible = true;
                dgvPlan.Columns["RecordId"].Visible = false;
                dgvPlan.Columns["DrugPackRefID"].Visible = false;
                dgvPlan.Columns["PlanID"].Visible = false;
                dgvPlan.Columns["SNo"].Width = 30;
                dgvPlan.Columns["Select"].Width = 30;
                dgvPlan.Columns["Select"].HeaderText ="";
                dgvPlan.Columns["PlanName"].Width = 70;
                dgvPlan.Columns["PseudoDin"].Width = 45;
                dgvPlan.Columns["PackSize"].Width = 40;
                dgvPlan.Columns["Cost"].Width = 35;
                dgvPlan.Columns["RxPrice"].Width = 45;
            }
            catch
            { }
        }


        private void getplan()
        {
            // row_number counts from the highest recordid down, so records 5, 8 and 12 get SNo 3,
            // 2 and 1, putting the newest plan first. The left join keeps plans whose PlanID has
            // no RX_Insurance row, and shows their PlanName as empty.
            DataTable dt = DB.GetData("select row_number() over(order by drug.recordid desc) as 'SNo', ins.PlanName, drug.* from Rx_DrugPlanRef drug left join RX_Insurance ins on drug.PlanID=ins.RecordID where drug.drugpackrefid = '" + SqlText(DrugPackID) + "'");
            // When the pack has no plans, the grid keeps whatever it was bound to before instead
            // of being cleared.
            if (dt.Rows.Count > 0)
            {
                dgvPlan.DataSource = dt;
                    DGvPlanSetting();
            }
        }

        private void btnChooseUpdateable_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each click toggles the row's Select cell. Selecting or deselecting a row sets DrugPackID
        /// from that row's Drugpackrefid, the pack the plan belongs to (empty for a new pack), so
        /// the plan buttons and OK keep to the pack opened: OK updates an existing pack and inserts
        /// a new one.
        /// </summary>
        private void dgvPlan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click has RowIndex -1 and is ignored.
                if (e.RowIndex > -1)
                {
                    // A null Select value converts to false, so the first click on a new row
                    // checks it. Column names are matched without regard to case, so "select"
                    // finds the Select column.
                    dgvPlan.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvPlan.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvPlan.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        // The selection colour on the Select and SNo cells shows which rows are
                        // checked, because the check itself is stored only in the cell value.
                        dgvPlan.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvPlan.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;

                        // The key is read from the row's DrugPackRefID column. A null cell throws
                        // here, and the catch below shows and logs it; the Select value has
                        // already been flipped by then.
                        DrugPackID = dgvPlan.Rows[e.RowIndex].Cells["Drugpackrefid"].Value.ToString();
                    }
                    else
                    {
                        dgvPlan.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvPlan.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        DrugPackID = dgvPlan.Rows[e.RowIndex].Cells["Drugpackrefid"].Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "dgvpackage_CellClick", ex.Message, ex);
            }
        }
    }
}
