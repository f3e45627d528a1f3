/*
 * Runs the narcotic inventory screen in two views. In the filter view (grpfilter), Display lists
 * drugs matching the picked drug and Display All lists every narcotic drug filtered by quantity on
 * hand; both fill dgvAllList and dtNorotic. Clicking a listed row, or typing its SNo and pressing
 * Enter, calls getAllData. That loads the drug's transaction ledger into dgvList, switches to the
 * record view (grpRecord), fills the drug header through getdrugrecord and recomputes the running
 * balance in qtyremaining. In the record view, Generate Report re-queries by date range, vendor
 * and inventory type, and a selected ledger row lets Audit open the Audit popup. The fields Flag,
 * DrugId, DrugName, drugSelectedRowIndex, editRowIndex and PrinterName carry state between these
 * handlers.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using GARLADOR.BLL;
using System.Threading;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
#endregion
namespace GARLADOR
{
    public partial class NarcoticInvMgmt : Form
    {
        /// <summary>
        /// Source of the drug lists shown in dgvAllList: NarcoticDrugNameList for Display and
        /// NarcoticDrugList for Display All.
        /// </summary>
        BLL.Drug objDrug = new BLL.Drug();
        /// <summary>
        /// Starts as an empty table, so Print has nothing to send until a Display or Display All
        /// call has replaced it.
        /// </summary>
        DataTable dtNorotic = new DataTable();

        /// <summary>
        /// Rights string for key "28" from ClsGeneral.GetUserRights. Load's finally block reads it
        /// again: "ReadOnly" disables Generate Report and Print, and any other passing value
        /// enables them.
        /// </summary>
        public String Flag = "";

        /// <summary>
        /// Crystal report object that is loaded, bound and sent to the printer in
        /// PrintNoroticManagmentReport.
        /// </summary>
        private ReportDocument crReportDocument = new ReportDocument();
        private Reportview objReportview = new Reportview();

        /// <summary>
        /// Stays empty until the first print dialog is confirmed. After that, every later Crystal
        /// print from this form instance goes to the stored printer without asking again.
        /// </summary>
        string PrinterName = "";
        string DrugId = "", DrugName = "";
        /// <summary>
        /// Static, so its value is shared by every open instance of this form. -1 means no drug has
        /// been picked yet, and OpenAudit and EditAudit do nothing until it is at least 0.
        /// </summary>
        public static int drugSelectedRowIndex = -1;
        /// <summary>
        /// Index of the ledger row that OpenAudit reads InventoryType from. It is reset to 0 on
        /// Load and after every getFilterData, and it is set to the clicked row in
        /// dgvList_CellClick.
        /// </summary>
        int editRowIndex = -1;
        Thread thread_FillLoadDrug;


        /// <summary>
        /// The rights check runs before InitializeComponent, so controls are only built when access
        /// is granted. Tag keeps the boolean result of the check. An exception raised here is shown
        /// and logged, which means InitializeComponent may not have run.
        /// </summary>
        public NarcoticInvMgmt()
        {
            try
            {
                this.Tag = CheckUserRights();
                if ((Convert.ToBoolean(this.Tag) == false))
                { this.Close(); }
                else
                { InitializeComponent(); }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "NarcoticInvMgmt", ex.Message, ex);
            }
        }

        #region RefreshDrug
        /// <summary>
        /// Starts LoadDrug on a new thread at highest priority and returns at once without waiting
        /// for it to finish.
        /// </summary>
        private void RefreshDrug()
        {
            thread_FillLoadDrug = new Thread(new ThreadStart(LoadDrug));
            thread_FillLoadDrug.Priority = ThreadPriority.Highest;
            thread_FillLoadDrug.Start();
        }
        /// <summary>
        /// Restricts both drug search combos to control classes 2 and 3 with type "drug", the same
        /// settings Load and btnAudit_Click apply. Errors are shown in a message box but are not
        /// logged.
        /// </summary>
        private void LoadDrug()
        {
            try
            {
                txtDrugName.Filter = "Control_Class in('2','3')";
                txtDrugName.CtrlType = "drug";

                txtDrug.Filter = "Control_Class in('2','3')";
                txtDrug.CtrlType = "drug";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        #endregion

        /// <summary>
        /// Returns true only when the rights string is exactly "FullAccess" or "ReadOnly". Any
        /// other value, including an empty one, shows the not-authorized message and returns false.
        /// An exception is logged and also returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("28");
                if ((Flag != "FullAccess") && (Flag != "ReadOnly"))
                { Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator"); return false; }
                return true;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "CheckUserRights", ex.Message, ex); return false; }
        }

        /// <summary>
        /// Scratch array shared by the Enter and Leave handlers below. It only holds the result of
        /// the latest lookup.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Finds the sender by name anywhere in the control tree, because the search includes
        /// children, and gives the first match the current-control colour. If two controls shared a
        /// name, only the first one found would be coloured.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Counterpart of obj_KeyDown_Enter: restores the normal colour on the first control found
        /// with the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {

            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Sets up the starting state. Only the filter panel is visible, the grids are read-only,
        /// the drug header boxes cannot be edited, vendor and inventory-type lists are loaded, and
        /// Audit stays off until a ledger row is chosen. The finally block applies the Flag-based
        /// button state even when the setup throws.
        /// </summary>
        private void NarcoticInvMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is "All". btnShowAll_Click_1 sends the selected index as text, so "0"
                // through "3" stand for All, More than Zero, Less than Zero and Equal to Zero.
                cmbQty.SelectedIndex = 0;
                // The KeyPress handlers are attached to each SearchCombo's inner TextBox1, because
                // the designer wires only Enter and Leave on the outer control. Pressing Enter in
                // the drug box then moves focus to Display.
                this.txtDrug.TextBox1.KeyPress += new KeyPressEventHandler(txtDrug_KeyPress);
                this.txtDrugName.TextBox1.KeyPress += new KeyPressEventHandler(txtDrugName_KeyPress);



                // Makes the inner text box as wide as the combo so typed text uses the whole
                // control.
                this.txtDrug.TextBox1.Width = txtDrug.Width;

                txtDrugName.Filter = "Control_Class in('2','3')";
                txtDrugName.CtrlType = "drug";

                this.txtDrugName.TextBox1.Width = txtDrugName.Width;

                // The default range runs from one month before the current date to the current
                // date. AddMonths clamps the day to the end of a shorter month, so the 31st of a
                // 31-day month goes back to the last day of the month before. The To value drops
                // its time part through .Date.
                this.dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                this.dtpTo.Value = GlobalData.GlobalVariables.CurrentDate.Date;

                this.DefaultSettings();
                this.txtDrug.TextBox1.Focus();
                this.dgvAllList.ReadOnly = true;
                this.dgvList.ReadOnly = true;
                this.grpRecord.Visible = false;
                this.dgvAllList.Visible = false;
                this.dgvList.Visible = false;
                this.grpfilter.Visible = true;
                this.txtNDCNo.ReadOnly = true;
                this.txtManufacture.ReadOnly = true;

                // Both combos must be filled before any ledger query, because getFilterData and
                // SetNarcoticQtyColumnWidth read their SelectedValue.
                FillVendor();
                fillInventoryType();

                // Audit stays disabled until dgvList_CellClick selects a ledger row.
                btnAudit.Enabled = false;
                Button[] btnenable = { btnAudit };
                ClsGeneral.EnabledButton(btnenable, false);
                editRowIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "NarcoticInvMgmt_Load", ex.Message, ex);
            }
            finally
            {
                // Read-only users cannot generate the record report or print the summary. Everyone
                // else gets both buttons enabled and styled as enabled.
                if (Flag == "ReadOnly")
                {
                    btnGenReport.Enabled = false;
                    btnPrint.Enabled = false;
                    Button[] btnenable = { btnGenReport, btnPrint };
                    ClsGeneral.EnabledButton(btnenable, false);
                }
                else
                {
                    btnGenReport.Enabled = true;
                    btnPrint.Enabled = true;
                    Button[] btnenable = { btnGenReport, btnPrint };
                    ClsGeneral.EnabledButton(btnenable, true);
                }
            }

        }

        #region fillInventoryType
        /// <summary>
        /// Binds inventory types with the highest RecordID first and inserts a placeholder row at
        /// the top with RecordID "0". AcceptChanges commits the inserted row and its values. When
        /// only one inventory type exists, index 1 (the first real type) is preselected. Otherwise
        /// the placeholder stays selected, and getdrugrecord then shows the drug-wide quantity
        /// instead of a per-type one.
        /// </summary>
        public void fillInventoryType()
        {
            try
            {
                DataTable dt = null;

                dt = new DataTable();

                dt = BLL.DB.GetData("select RecordID,InvType from rx_inventorytype  order by recordid desc");

                if (dt != null)
                {
                    // Even if the query returns no rows, the placeholder row is still added, so
                    // index 0 always exists.
                    DataRow newRow = dt.NewRow();
                    dt.Rows.InsertAt(newRow, 0);
                    dt.Rows[0]["RecordID"] = "0";
                    dt.Rows[0]["InvType"] = "-- Select All --";
                    dt.AcceptChanges();

                    cmbInventoryType.DataSource = dt;
                    cmbInventoryType.DisplayMember = "InvType";
                    cmbInventoryType.ValueMember = "RecordID";

                    if (GlobalData.GlobalVariables.InventoryTypeCount == 1)
                    {
                        cmbInventoryType.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbInventoryType.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "fillInventoryType", ex.Message, ex);
            }
        }
        #endregion


        #region FillVendor
        /// <summary>
        /// Binds vendors whose status is not 2 and puts a placeholder at index 0 with value "0".
        /// The placeholder is filled by column position (column 0 for the id, column 2 for the
        /// name), so it depends on the column order of rx_vendor. Any exception is ignored, and the
        /// combo keeps whatever binding it had before.
        /// </summary>
        private void FillVendor()
        {
            try
            {
                DataTable dt = BLL.DB.GetData("select * from rx_vendor where status != 2");
                DataRow dr = dt.NewRow();
                dt.Rows.InsertAt(dr, 0);
                dt.Rows[0][0] = "0";
                dt.Rows[0][2] = "Select";

                cmbVendor.DataSource = dt;
                cmbVendor.DisplayMember = "VendorName";
                cmbVendor.ValueMember = "Recordid";
            }
            catch
            {
            }
        }
        #endregion

        private void DefaultSettings()
        {

        }

        /// <summary>
        /// Loads the full ledger for one drug id from the first table of
        /// InventoryUpdate.GetAllRecordNorcotic. The grid must be bound before
        /// SetNarcoticQtyColumnWidth and qtyremaining run, because both look up columns by name. If
        /// no rows come back, the view does not switch and focus returns to the drug box.
        /// </summary>
        public void getAllData(string selectedvalue)
        {
            try
            {
                DataTable dtunion = new DataTable();
                DataSet ds = new DataSet();
                BLL.InventoryUpdate cs = new BLL.InventoryUpdate();

                ds = cs.GetAllRecordNorcotic(selectedvalue);
                dtunion = ds.Tables[0];
                this.txtSerialNo1.Focus();
                this.txtSerialNo1.SelectAll();

                if (dtunion.Rows.Count > 0)
                {
                    this.grpRecord.Visible = true;
                    this.dgvAllList.Visible = false;
                    this.grpfilter.Visible = false;
                    this.dgvList.Visible = true;
                    this.dgvList.DataSource = dtunion;

                    SetNarcoticQtyColumnWidth();
                    getdrugrecord(selectedvalue);
                    qtyremaining();
                }
                else
                {
                    Validation.v.MsgBox("Record not found..!!");
                    txtDrug.TextBox1.Focus();
                    txtDrug.TextBox1.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "getAllData", ex.Message, ex);
            }
        }

        /// <summary>
        /// Rebuilds the ledger for the selected filters and adds an opening-totals row. The From
        /// date must not be later than To. The id goes through ClsGeneral.AddStringToLeft with
        /// length 11 and "0" before it is passed to both queries. One query sums everything from
        /// the fixed earliest date up to the day before From. The other returns the rows inside the
        /// range for the chosen vendor and inventory type.
        /// </summary>
        public void getFilterData(string selectedvalue)
        {
            try
            {
                DataTable dtunion = new DataTable();
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                String today = dtpTo.Value.ToString("MM/dd/yyyy");
                string srating = dtpFrom.Value.ToString("MM/dd/yyyy");

                // Compares full DateTime values, so the time part counts too. When From is later
                // than To, nothing is queried and focus goes back to From.
                if (Convert.ToDateTime(dtpFrom.Value) > Convert.ToDateTime(dtpTo.Value))
                {
                    Validation.v.MsgBox("Invaild from date");
                    dtpFrom.Focus();
                    dtpFrom.Select();
                    return;
                }

                selectedvalue = ClsGeneral.AddStringToLeft(selectedvalue, 11, "0");

                BLL.InventoryUpdate cs = new BLL.InventoryUpdate();

                // AddDays(-1) ends the totals window the day before From, so a transaction dated
                // on From is counted only in the ranged rows and not twice.
                ds1 = cs.GetIDForNorcotictotal(selectedvalue, "01/01/1900", Convert.ToDateTime(srating).AddDays(-1).ToString("MM/dd/yyyy"));

                ds = cs.GetIDForNorcotic(selectedvalue, srating, today, cmbVendor.SelectedValue.ToString(), cmbInventoryType.SelectedValue.ToString().Trim());
                dtunion = ds.Tables[0];

                if (ds1.Tables.Count > 0)
                {
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        // A blank credit or debit in the totals row is replaced by "0" so that
                        // Convert.ToDecimal in qtyremaining can parse it.
                        if (ds1.Tables[0].Rows[0]["Qty Credited"].ToString().Trim() == "")
                        {
                            ds1.Tables[0].Rows[0]["Qty Credited"] = "0";
                        }
                        if (ds1.Tables[0].Rows[0]["Qty Debited"].ToString().Trim() == "")
                        {
                            ds1.Tables[0].Rows[0]["Qty Debited"] = "0";
                        }
                    }
                    // Merge appends the totals row after the ranged rows. qtyremaining walks the
                    // grid from the bottom up, so this row is where the running balance starts.
                    dtunion.Merge(ds1.Tables[0]);
                }

                if (dtunion.Rows.Count > 0)
                {
                    this.grpRecord.Visible = true;
                    this.dgvAllList.Visible = false;
                    this.grpfilter.Visible = false;
                    this.dgvList.Visible = true;
                    this.dgvList.DataSource = dtunion;
                    SetNarcoticQtyColumnWidth();
                    getdrugrecord(selectedvalue);
                    qtyremaining();
                }
                else
                {
                    Validation.v.MsgBox("Record not found..!!");
                    this.dgvList.DataSource = null;
                    this.dgvList.Visible = false;
                }
                dtpFrom.Focus();
                dtpFrom.Select();
                // Rebinding the grid drops the earlier row selection, so Audit is disabled again
                // and editRowIndex goes back to 0.
                btnAudit.Enabled = false;
                Button[] btnenable = { btnAudit };
                ClsGeneral.EnabledButton(btnenable, false); editRowIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "getFilterData", ex.Message, ex);
            }
        }

        /// <summary>
        /// Formats dgvAllList by column name. The names must match what NarcoticDrugNameList and
        /// NarcoticDrugList return. A missing column throws, which is caught and logged, and the
        /// widths after that point stay unset.
        /// </summary>
        private void SetNarcoticColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvAllList, false, "", "SNo,Class,QOH");
                this.dgvAllList.Columns["RecordId"].Visible = false;
                this.dgvAllList.Columns["SNo"].Width = 30;
                this.dgvAllList.Columns["SNo"].HeaderText = "";
                this.dgvAllList.Columns["Class"].Width = 50;
                this.dgvAllList.Columns["QOH"].Width = 30;
                this.dgvAllList.Columns["NDC"].Width = 60;
                // The NDC column is labelled "DIN" to match the DIN labels on both panels.
                this.dgvAllList.Columns["NDC"].HeaderText = "DIN";
                this.dgvAllList.Columns["Drug Name"].Width = 200;
                this.dgvAllList.Columns["manufacturer"].Width = 350;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "SetNarcoticColumnWidth", ex.Message, ex);
            }
        }
        /// <summary>
        /// Formats the ledger grid. Hidden columns stay in the grid because other handlers read
        /// them: AuditQty and RecordId in EditAudit, and InventoryType in OpenAudit and EditAudit.
        /// Every column named here must exist in both query results, or the remaining formatting is
        /// skipped after the error is logged.
        /// </summary>
        private void SetNarcoticQtyColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvList, true, "SNo,Qty Credited,Qty Debited,Qty Rem", "Select,SNo,Type,Action");
                this.dgvList.Columns["SNo"].Width = 30;
                this.dgvList.Columns["SNo"].HeaderText = "";
                this.dgvList.Columns["Select"].Width = 30;
                this.dgvList.Columns["Select"].HeaderText = "";
                this.dgvList.Columns["Dated"].Width = 70;
                this.dgvList.Columns["Particular"].Width = 350;
                this.dgvList.Columns["Type"].Width = 70;
                this.dgvList.Columns["InvType"].Width = 100;
                this.dgvList.Columns["Invoice No."].Width = 75;
                this.dgvList.Columns["Qty Credited"].Width = 90;
                this.dgvList.Columns["Qty Debited"].Width = 80;
                this.dgvList.Columns["Qty Rem"].Width = 70;
                this.dgvList.Columns["AuditQty"].Visible = false;
                this.dgvList.Columns["Action"].Width = 35;
                this.dgvList.Columns["Action"].HeaderText = "";
                this.dgvList.Columns["vendor"].Visible = false;
                this.dgvList.Columns["Qty in Hand"].Visible = false;
                this.dgvList.Columns["222Form#"].Visible = false;
                this.dgvList.Columns["RecordId"].Visible = false;
                this.dgvList.Columns["InventoryType"].Visible = false;

                // Qty Rem is shown only while the vendor combo holds the placeholder "0". With a
                // vendor chosen, Qty Rem is hidden and the other columns are stretched to fill the
                // grid width.
                if (cmbVendor.SelectedValue.ToString() != "0")
                {
                    this.dgvList.Columns["Qty Rem"].Visible = false;
                    dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                }
                else
                {
                    this.dgvList.Columns["Qty Rem"].Visible = true;
                }

                // Rows whose Particular contains "Audited" get a thistle background and a pink
                // Action cell. Particular must be non-null in every row, or ToString throws and
                // ends the loop.
                foreach (DataGridViewRow i in dgvList.Rows)
                {
                    if (i.Cells["Particular"].Value.ToString().Contains("Audited"))
                    {
                        i.DefaultCellStyle.BackColor = Color.Thistle;
                        i.Cells["Action"].Style.BackColor = Color.DeepPink;
                        i.Cells["Action"].Style.ForeColor = Color.White;
                    }
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "SetNarcoticQtyColumnWidth", ex.Message, ex);
            }
        }


        /// <summary>
        /// Escape closes the form.
        /// </summary>
        private void NarcoticInvMgmt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "NarcoticInvMgmt_KeyDown", ex.Message, ex);
            }
        }

        /// <summary>
        /// The filter panel's Cancel closes the whole form. The record panel's Cancel only returns
        /// to the list.
        /// </summary>
        private void btnCancelGrid_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "btnCancelGrid_Click_1", ex.Message, ex);
            }
        }



        /// <summary>
        /// Recomputes Qty Rem from the last row upward. The last row starts from its own Qty Rem,
        /// and each row above starts from the newly written value of the row below, adding its own
        /// credit and subtracting its own debit. For example, a last row with Qty Rem 0, credit 50
        /// and debit 20 becomes 30; a row above with credit 10 and debit 5 becomes 35; and one
        /// above that with debit 12 becomes 23. Each row's SNo is set to its 1-based position. A
        /// cell that does not parse as a decimal stops the loop, leaving the rows above it
        /// unchanged.
        /// </summary>
        private void qtyremaining()
        {
            try
            {
                decimal qty = 0, credit = 0, debit = 0, prevqtyrem = 0;

                for (int i = dgvList.Rows.Count - 1; i >= 0; i--)
                {
                    credit = Convert.ToDecimal(this.dgvList.Rows[i].Cells["Qty Credited"].Value.ToString());
                    debit = Convert.ToDecimal(this.dgvList.Rows[i].Cells["Qty Debited"].Value.ToString());

                    if (i == dgvList.Rows.Count - 1)
                    {
                        prevqtyrem = Convert.ToDecimal(this.dgvList.Rows[i].Cells["Qty Rem"].Value.ToString());
                    }
                    else
                    {
                        prevqtyrem = Convert.ToDecimal(this.dgvList.Rows[i + 1].Cells["Qty Rem"].Value.ToString());
                    }


                    qty = Convert.ToDecimal(prevqtyrem) + Convert.ToDecimal(credit) - Convert.ToDecimal(debit);
                    this.dgvList.Rows[i].Cells["Qty Rem"].Value = qty.ToString();
                    this.dgvList.Rows[i].Cells["Sno"].Value = (i + 1).ToString();

                    SetNarcoticQtyColumnWidth();
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "qtyremaining", ex.Message, ex);
            }
        }

        /// <summary>
        /// Fills the drug header and the "Qty in Hand" label. A per-type quantity is looked up only
        /// when a real inventory type is selected, using a join of rx_drug and rx_drugqty. If no
        /// row is found, the type count is 0 or less, or the query throws, the method falls back to
        /// getdrugAllrecord and the drug-wide Qty_In_Hand.
        /// </summary>
        private void getdrugrecord(string str)
        {
            try
            {
                if (cmbInventoryType.SelectedIndex > 0)
                {
                    try
                    {
                        // Single quotes in the id are doubled so the value stays inside its string
                        // literal.
                        DataTable dtRecord = BLL.DB.GetData("select drQty.*,Qty_In_Hand as 'TotalQty',NDC_ProductID,Drug_Name,Manufacturer  from rx_drug dr left join rx_drugqty drQty on drQty.drugid=dr.recordid where dr.recordid='" + str.Trim().Replace("'", "''") + "'");
                        if (dtRecord.Rows.Count > 0)
                        {
                            txtDrugName.TextBox1.Text = dtRecord.Rows[0]["Drug_Name"].ToString().Trim();
                            // The Tag holds the drug id that Generate Report, OpenAudit and
                            // EditAudit pass on.
                            txtDrugName.Tag = str.ToString();
                            txtNDCNo.Text = ClsGeneral.FromatDrugNDC(dtRecord.Rows[0]["ndc_productid"].ToString().Trim());
                            txtManufacture.Text = dtRecord.Rows[0]["Manufacturer"].ToString().Trim();

                            // With a single inventory type, the quantity comes from the third
                            // column by position, which is the third column of drQty.*. This
                            // depends on that table's column order.
                            if (GlobalData.GlobalVariables.InventoryTypeCount == 1)
                            {
                                lblqty.Text = "Qty in Hand : " + dtRecord.Rows[0][2].ToString().Trim();
                            }
                            else if (GlobalData.GlobalVariables.InventoryTypeCount > 1)
                            {
                                // With several types, the matching column's name, lowercased and
                                // with "inv_" removed, must equal the selected RecordID. For
                                // example, a column named "Inv_3" matches the value "3". If no
                                // column matches, lblqty keeps its earlier text.
                                String InvType = cmbInventoryType.SelectedValue.ToString().Trim();
                                foreach (DataColumn col in dtRecord.Columns)
                                {
                                    if (col.ColumnName.ToLower().Replace("inv_", "").Trim() == InvType)
                                    {
                                        lblqty.Text = "Qty in Hand : " + dtRecord.Rows[0][col.ColumnName.ToString().Trim()].ToString().Trim();
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                getdrugAllrecord(str.Trim());
                            }
                        }
                        else
                        {
                            getdrugAllrecord(str.Trim());
                        }
                    }
                    catch
                    {
                        getdrugAllrecord(str.Trim());
                    }
                }
                else
                {
                    getdrugAllrecord(str.Trim());
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.RegularInvMgmt", "getdrugrecord", ex.Message, ex);
            }
        }
         /// <summary>
         /// Header fill from rx_drug alone, using the drug-wide Qty_In_Hand. An empty quantity is
         /// shown as "Qty in Hand : 0". If no row matches, Rows[0] throws, and the error is shown
         /// while the header keeps its previous values.
         /// </summary>
         private void getdrugAllrecord(string str)
        {
            try
            {
                DataTable dtRecord = BLL.DB.GetData("select RecordID,ndc_productid,Drug_Name,Manufacturer,Qty_In_Hand from rx_drug where Recordid='" + str.Replace("'", "''") + "' order by RecordID asc");
                txtDrugName.TextBox1.Text = dtRecord.Rows[0]["Drug_Name"].ToString().Trim();
                txtDrugName.Tag = str.ToString();
                txtNDCNo.Text = ClsGeneral.FromatDrugNDC(dtRecord.Rows[0]["ndc_productid"].ToString().Trim());
                txtManufacture.Text = dtRecord.Rows[0]["Manufacturer"].ToString().Trim();
                lblqty.Text = "Qty in Hand : " + dtRecord.Rows[0]["Qty_In_Hand"].ToString().Trim();
                if (lblqty.Text.Trim().Replace("Qty in Hand : ", "") == "")
                {
                    lblqty.Text = "Qty in Hand : 0";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); Errorlog.WriteError("GARLADOR.RegularInvMgmt", "getdrugAllrecord", ex.Message, ex);
            }
        }


        /// <summary>
        /// The record panel's Cancel returns to the filter view and shows dgvAllList with the last
        /// list bound to it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                this.grpRecord.Visible = false;
                this.dgvAllList.Visible = true;
                this.dgvList.Visible = false;
                this.grpfilter.Visible = true;
                this.txtDrug.TextBox1.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "button1_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Re-runs the filtered ledger for the drug id stored in txtDrugName.Tag. Empty drug text
        /// shows a message. An empty Tag does nothing.
        /// </summary>
        private void btnGenReport_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (this.txtDrugName.TextBox1.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invaild drug name.");
                    this.txtDrugName.TextBox1.Focus(); ;
                }
                else if (txtDrugName.Tag.ToString().Trim() != "")
                {
                    getFilterData(txtDrugName.Tag.ToString());
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "btnGenReport_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Both the visible text and the Tag must be non-empty. The trimmed Tag is passed to
        /// NarcoticDrugNameList. On a hit, the result becomes dtNorotic as well as the grid source,
        /// and focus moves to the SNo box. On a miss, the grid is unbound and hidden, and dtNorotic
        /// keeps the previous table.
        /// </summary>
        private void btnSearch_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (this.txtDrug.TextBox1.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invaild drug name.");
                    this.txtDrug.TextBox1.Focus();
                    this.txtDrug.TextBox1.Select();

                }
                else if (txtDrug.Tag.ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Invaild drug name.");
                    this.txtDrug.TextBox1.Focus();
                    this.txtDrug.TextBox1.Select();
                }
                else
                {
                    DataTable dtSearch = new DataTable();
                    dtSearch = objDrug.NarcoticDrugNameList(txtDrug.Tag.ToString().Trim());
                    if (dtSearch.Rows.Count > 0)
                    {
                        this.dgvAllList.DataSource = dtSearch;
                        dtNorotic = dtSearch;
                        SetNarcoticColumnWidth();
                        this.dgvAllList.Visible = true;
                        this.txtSNo.Focus();
                        this.txtSNo.SelectAll();
                    }
                    else
                    {
                        Validation.v.MsgBox("Record not found.");
                        dtSearch.Clear();
                        this.dgvAllList.DataSource = null;
                        this.dgvAllList.Visible = false;
                    }
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "btnSearch_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Lists every narcotic drug filtered by the quantity-on-hand option. When nothing is
        /// found, Clear empties the shared table, so a later Print sends no rows, and the grid is
        /// hidden.
        /// </summary>
        private void btnShowAll_Click_1(object sender, EventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                String qty = cmbQty.SelectedIndex.ToString();
                // dtNorotic keeps this result for btnPrint, as btnSearch keeps its own: Print
                // sends the list shown.
                dtNorotic = objDrug.NarcoticDrugList(qty);
                if (dtNorotic.Rows.Count > 0)
                {
                    this.dgvAllList.DataSource = dtNorotic;
                    SetNarcoticColumnWidth();
                    this.dgvAllList.Visible = true;
                    this.txtSNo.Focus();
                    this.txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Record not found.");
                    dtNorotic.Clear();
                    this.dgvAllList.Visible = false;
                    this.txtDrug.TextBox1.Focus();
                    this.txtDrug.TextBox1.SelectAll();
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "btnShowAll_Click_1", ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Clicks on the header row, where RowIndex is -1, are ignored.
        /// </summary>
        private void dgvAllList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // The clicked list row index is kept: the audit popups open once a drug has
                    // been picked, for the drug of the ledger shown.
                    drugSelectedRowIndex = e.RowIndex;
                    DrugId = "";
                    DrugName = "";
                    // The vendor filter is reset to the placeholder before loading, so the new
                    // ledger shows Qty Rem and is not limited to one vendor.
                    if (cmbVendor.Items.Count > 0) cmbVendor.SelectedIndex = 0;
                    getAllData(dgvAllList.Rows[e.RowIndex].Cells["RecordID"].Value.ToString());
                    // DrugId and DrugName are cleared first and set after the ledger load, so they
                    // follow the clicked row even if the load reports an error.
                    DrugId = dgvAllList.Rows[e.RowIndex].Cells["RecordID"].Value.ToString();
                    DrugName = dgvAllList.Rows[e.RowIndex].Cells["Drug Name"].Value.ToString();

                    dtpFrom.Focus();
                    dtpFrom.Select();
                    // The search drop-down grid used by both drug combos is hidden, and focus ends
                    // in the ledger SNo box.
                    DGVsearchDrug.Visible = false;
                    this.txtSerialNo1.Focus();
                    this.txtSerialNo1.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "dgvAllList_CellClick", ex.Message, ex);
            }
        }

        #region "Printing

        /// <summary>
        /// Opens a print preview of dgvAllList with the form's date range in the heading, through
        /// ClsGeneral.DgvPrinting and BackGroundPopup.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                System.Drawing.Printing.PrintDocument printDocument1 = new System.Drawing.Printing.PrintDocument();

                ClsGeneral.DgvPrinting(dgvAllList, printDocument1, "Narcotic Inventory Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog objPopupPrint = new PrintPreviewDialog();
                objPopupPrint.Document = printDocument1;
                objPopupPrint.Width = 850;
                objPopupPrint.Height = 600;
                objPopupPrint.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(objPopupPrint);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "PrintReport", ex.Message, ex);
            }
        }
        /// <summary>
        /// Sends dtNorotic to the Crystal summary report, but only while dgvAllList has rows.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvAllList.Rows.Count > 0)
                {
                    PrintNoroticManagmentReport(dtNorotic);
                }
                else
                {
                    Validation.v.MsgBox("Record not display.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NarcoticInvMgmt", "btnPrint_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads the report file "NarcoticInvMgmtReport.rpt" by relative path, so it is resolved
        /// against the process working directory. It binds the table and sets the pharmacy name and
        /// address in upper case. On the first print, the dialog starts from the configured default
        /// printer. Cancelling it leaves PrinterName empty, so nothing prints and the next call
        /// asks again.
        /// </summary>
        private void PrintNoroticManagmentReport(DataTable DT)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                BelmeRix.NarcoticInvMgmtReport myRpt = new BelmeRix.NarcoticInvMgmtReport();
                this.objReportview.Rpt.ReportSource = myRpt;
                crReportDocument.Load("NarcoticInvMgmtReport.rpt");
                crReportDocument.SetDataSource(DT);
                crReportDocument.SetParameterValue("PharmacyName", GlobalData.GlobalVariables.PharmacyName.ToUpper().Trim());
                crReportDocument.SetParameterValue("Address", GlobalData.GlobalVariables.PharmacyAddress.ToUpper().Trim());

                objReportview.Rpt.ReportSource = crReportDocument;
                System.Drawing.Printing.PrintDocument printNoroticReport = new System.Drawing.Printing.PrintDocument();

                PrintDialog dialog = new PrintDialog();
                dialog.Document = printNoroticReport;
                int pcopy = 0;
                int fpageno = 0;
                int lpageno = 0;

                // The copies and page range come from the dialog only on the first print. On later
                // calls, a fresh PrintDocument's default settings supply them.
                if (PrinterName == "")
                {
                    myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                    DialogResult result = dialog.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        PrinterName = printNoroticReport.PrinterSettings.PrinterName;
                    }
                }
                // Errors raised while printing are ignored here. The outer catch only covers
                // loading and binding, and the cursor is restored in finally in every case.
                try
                {
                    if (PrinterName != "")
                    {
                        if (PrinterName != "")
                        {
                            pcopy = printNoroticReport.PrinterSettings.Copies;
                            fpageno = printNoroticReport.PrinterSettings.FromPage;
                            lpageno = printNoroticReport.PrinterSettings.ToPage;
                            crReportDocument.PrintOptions.PrinterName = PrinterName;
                            crReportDocument.PrintToPrinter(pcopy, false, fpageno, lpageno);
                        }

                    }
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintRegularManagmentReport", "RegularInvMgmt", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Draws one page of the grid. HasMorePages stays true while DrawDataGridView reports more
        /// rows, so the preview keeps requesting pages until the grid is done.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NarcoticInvMgmt", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        /// <summary>
        /// Previews the ledger grid under a title made of the drug name plus "  Inventory Report"
        /// and the date range. The page handler is attached before DgvPrinting is called.
        /// </summary>
        private void PrintReport1()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Drawing.Printing.PrintDocument printDocument1;
                printDocument1 = new System.Drawing.Printing.PrintDocument();
                printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);

                ClsGeneral.DgvPrinting(dgvList, printDocument1, this.txtDrugName.TextBox1.Text + "  Inventory Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog objPopupPrint = new PrintPreviewDialog();
                objPopupPrint.Document = printDocument1;
                objPopupPrint.Width = 850;
                objPopupPrint.Height = 600;
                objPopupPrint.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(objPopupPrint);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NarcoticInvMgmt", "PrintReport1", ex.Message, ex);
            }
        }
        /// <summary>
        /// Prints only when the ledger grid has rows. Otherwise it shows a message.
        /// </summary>
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvList.Rows.Count > 0)
                {
                    PrintReport1();
                }
                else
                {
                    Validation.v.MsgBox("Record not display.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NarcoticInvMgmt", "btnPrint1_Click", ex.Message, ex);
            }
        }
        #endregion "Printing

        private void grpfilter_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Only digits and control keys are accepted. On Enter, ClsGeneral.Search_SNo checks the
        /// number against the row count, and every row whose SNo equals ClsGeneral.SearchSNo loads
        /// its ledger. With duplicates, the last match wins. This path does not set DrugId or
        /// DrugName.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar)) && !(char.IsControl(e.KeyChar));
            if ((e.KeyChar == (char)13))
            {
                if (dgvAllList.Controls.Count > 0 && dgvAllList.Visible == true)
                {
                    ClsGeneral.MaxRowCount = dgvAllList.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow row in dgvAllList.Rows)
                        {

                            if (ClsGeneral.SearchSNo == row.Cells["SNo"].Value.ToString())
                            {
                                getAllData(row.Cells["RecordID"].Value.ToString());
                                drugSelectedRowIndex = row.Index;
                            }
                        }
                        this.txtSNo.Focus();
                        this.txtSNo.SelectAll();

                        this.txtSerialNo1.Focus();
                        this.txtSerialNo1.SelectAll();
                    }

                }
                else
                {
                    this.txtDrug.TextBox1.Focus();
                    this.txtDrug.TextBox1.SelectAll();
                }
            }
        }

        /// <summary>
        /// Opens the audit popup, then sets both drug searches back to control classes 2 and 3.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            OpenAudit();
            txtDrugName.Filter = "Control_Class in('2','3')";
            txtDrug.Filter = "Control_Class in('2','3')";
            txtDrugName.CtrlType = "drug";
            txtDrug.CtrlType = "drug";
        }

        /// <summary>
        /// Holds the most recently created Audit popup, whether it was opened in Audit or Edit
        /// mode.
        /// </summary>
        Audit objAudit;
        /// <summary>
        /// Needs both a picked drug and editRowIndex of at least 0. The popup receives the drug id
        /// from txtDrugName.Tag, which replaces the DrugId set just before. It also gets the name
        /// and the quantity text with its prefix removed, so "Qty in Hand : 42" becomes "42". The
        /// inventory type comes from the selected ledger row when that value is numeric, and is "0"
        /// otherwise. After BackGroundPopup returns, getFilterData reloads the ledger with the
        /// current filters. Exceptions propagate to the caller.
        /// </summary>
        private void OpenAudit()
        {
            try
            {
                if (drugSelectedRowIndex > -1)
                {
                    if (editRowIndex > -1)
                    {
                        objAudit = new Audit();
                        objAudit.openMode = "Audit";

                        objAudit.DrugId = DrugId;
                        if (drugSelectedRowIndex > -1)
                        {
                            objAudit.txtDrug.TextBox1.Text = DrugName;
                            objAudit.DrugId = txtDrugName.Tag.ToString();
                            objAudit.txtDrug.TextBox1.Text = txtDrugName.TextBox1.Text;
                            objAudit.txtQtyInHand.Text = lblqty.Text.Replace("Qty in Hand : ", "");
                            if (ClsGeneral.IsNumeric(dgvList.Rows[editRowIndex].Cells["InventoryType"].Value.ToString().Trim()))
                            {
                                objAudit.InventoryType = dgvList.Rows[editRowIndex].Cells["InventoryType"].Value.ToString().Trim();
                            }
                            else
                            {
                                objAudit.InventoryType = "0";
                            }
                            objAudit.txtNewQtyinHand.Focus();
                            ClsGeneral.MDIFormSetting(objAudit);
                            ClsGeneral.BackGroundPopup(objAudit);

                            getFilterData(txtDrugName.Tag.ToString());
                            this.txtSerialNo1.Focus();
                            this.txtSerialNo1.Select();
                        }
                    }
                }

            }
            catch
            { throw; }

        }


        /// <summary>
        /// Reapplies the button's style for its current Enabled state, so a disabled button keeps
        /// its disabled look after the hover ends.
        /// </summary>
        private void btnPrint_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }

        private void btnPrint_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Keyboard focus leaving a button reuses the mouse-leave styling.
        /// </summary>
        private void btnPrint_Leave(object sender, EventArgs e)
        {
            btnPrint_MouseLeave(sender, e);
        }

        /// <summary>
        /// Keyboard focus reuses the hover highlight, so tabbing onto a button looks the same as
        /// pointing at it.
        /// </summary>
        private void btnPrint_Enter(object sender, EventArgs e)
        {
            btnPrint_MouseEnter(sender, e);
        }

        /// <summary>
        /// Collapses the selection to a caret at position 0 in the combo's inner text box.
        /// </summary>
        private void txtDrugName_Leave(object sender, EventArgs e)
        {
            ((Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        private void txtDrug_Leave(object sender, EventArgs e)
        {
            ((Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }

        /// <summary>
        /// Single-row selection through the "select" column. Every row, including the clicked one,
        /// is reset to false before the toggle, so the toggle always gives true: a click selects
        /// the row and never deselects it. The selected row enables Audit and becomes editRowIndex.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (((e.RowIndex > -1)) & ((e.ColumnIndex > -1)))
            {
                { foreach (DataGridViewRow row in dgvList.Rows) { dgvList.Rows[row.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor; dgvList.Rows[row.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor; dgvList.Rows[row.Index].Cells["select"].Value = false; } }
                dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(this.dgvList.Rows[e.RowIndex].Cells["select"].Value);
                if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    editRowIndex = e.RowIndex;
                    btnAudit.Enabled = true;
                    Button[] btnenable = { btnAudit };
                    ClsGeneral.EnabledButton(btnenable, true);

                    // On an "Audited" row, a click in the Action column opens that audit for
                    // editing. Clicks in other columns only select the row.
                    if (dgvList.Rows[e.RowIndex].Cells["Type"].Value.ToString() == "Audited")
                    {

                        // On an audited row, the drug searches are set to classes 2 and 3 again,
                        // as Load and btnAudit_Click set them.
                        txtDrugName.Filter = "Control_Class in('2','3')";
                        txtDrug.Filter = "Control_Class in('2','3')";
                        txtDrugName.CtrlType = "drug";
                        txtDrug.CtrlType = "drug"; 
                        if ((dgvList.Columns[e.ColumnIndex].Name.ToLower().Trim() == "action".ToLower().Trim()))
                        {
                            EditAudit(e.RowIndex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the Audit popup in Edit mode for one ledger row. It passes the record id, the
        /// audited quantity (also prefilled as the new quantity), the current quantity and the
        /// row's inventory type. A blank type selects index 0 and sends "0". Nothing is shown
        /// unless a drug has been picked. After the popup, the ledger is reloaded with the current
        /// filters.
        /// </summary>
        private void EditAudit(int rowindex)
        {
            objAudit = new Audit();
            objAudit.openMode = "Edit";
            if (drugSelectedRowIndex > -1)
            {
                objAudit.editRecordID = dgvList.Rows[rowindex].Cells["RecordId"].Value.ToString();
                objAudit.DrugId = txtDrugName.Tag.ToString();
                objAudit.AuditQty = dgvList.Rows[rowindex].Cells["AuditQty"].Value.ToString();
                objAudit.txtDrug.TextBox1.Text = txtDrugName.TextBox1.Text;
                objAudit.txtQtyInHand.Text = lblqty.Text.Replace("Qty in Hand : ", "");
                objAudit.txtNewQtyinHand.Text = objAudit.AuditQty;
                if (dgvList.Rows[rowindex].Cells["InventoryType"].Value.ToString().Trim() != "")
                {
                    objAudit.cmbInventoryType.SelectedValue = dgvList.Rows[rowindex].Cells["InventoryType"].Value.ToString().Trim();
                    objAudit.InventoryType = dgvList.Rows[rowindex].Cells["InventoryType"].Value.ToString().Trim();
                }
                else
                {
                    objAudit.cmbInventoryType.SelectedIndex = 0;
                    objAudit.InventoryType = "0";
                }
                objAudit.txtNewQtyinHand.Focus();
                ClsGeneral.MDIFormSetting(objAudit);
                ClsGeneral.BackGroundPopup(objAudit);

                getFilterData(txtDrugName.Tag.ToString());
                this.txtSerialNo1.Focus();
                this.txtSerialNo1.SelectAll();
            }
        }

        /// <summary>
        /// SNo search within the ledger. Digits and control keys only. On Enter, the first row with
        /// the matching SNo whose Action cell reads exactly "EDIT" opens EditAudit. Any other match
        /// leaves focus in the box.
        /// </summary>
        private void txtSerialNo1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar)) && !(char.IsControl(e.KeyChar));
            if ((e.KeyChar == (char)13))
            {
                if (dgvList.Controls.Count > 0 && dgvList.Visible == true)
                {
                    ClsGeneral.MaxRowCount = dgvList.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSerialNo1))
                    {
                        foreach (DataGridViewRow row in dgvList.Rows)
                        {

                            if (ClsGeneral.SearchSNo == row.Cells["SNo"].Value.ToString())
                            {
                                if (row.Cells["Action"].Value.ToString() == "EDIT")
                                {
                                    EditAudit(row.Index);
                                    return;
                                }
                            }
                        }
                        this.txtSerialNo1.Focus();
                        this.txtSerialNo1.SelectAll();
                    }

                }
                else
                {
                    this.txtSerialNo1.Focus();
                    this.txtDrug.TextBox1.Focus();
                    this.txtDrug.TextBox1.SelectAll();
                }
            }
        }

        /// <summary>
        /// Exports dgvAllList to an Excel report, with progress shown in progressBar1. The success
        /// message appears only when ExportReport returns true. Errors are logged and shown in
        /// full.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvAllList.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvAllList, "NarcoticInventoryReport", progressBar1) == true)
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Narcotic Inventory Report", "btnExport_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Enter in the drug box moves focus to Display, and a further Enter on that button clicks
        /// it.
        /// </summary>
        private void txtDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnSearch.Focus();
            }
        }

        /// <summary>
        /// The Enter key steps through the record panel in order: From, To, Drug, DIN, Manuf,
        /// Vendor, then Generate Report.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dtpTo.Focus();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDrugName.Focus();
            }
        }

        private void txtDrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtNDCNo.Focus();
            }
        }

        private void txtNDCNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtManufacture.Focus();
            }
        }

        private void txtManufacture_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbVendor.Focus();
            }
        }

        private void cmbVendor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
            }
        }

        /// <summary>
        /// Header clicks apply the shared sorting settings to the ledger grid. Errors are ignored.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Header clicks apply the shared sorting settings to the drug list grid. Errors are
        /// ignored.
        /// </summary>
        private void dgvAllList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvAllList);
            }
            catch
            {
            }
        }


    }
}
