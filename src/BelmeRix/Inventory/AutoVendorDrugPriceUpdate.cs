/*
 * Shows a grid of vendor drug price rows for a date range and lets the user push checked rows into
 * the item and drug tables, or delete them. Load seeds the two date pickers and calls
 * GetDrugPriceData, which queries sup_vendordrugpricedetail, binds the result and formats the grid
 * through dgvWidth. The Select column acts as a per-row checkbox, driven by the cell click and
 * select-all handlers. btnUpdate_Click and btnDelete_Click read that checkbox, write to the
 * database row by row, and then reload the grid. The public CreatedDate and IsUpdated fields must
 * be set before the form loads, because they fix the initial dates and filter.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GlobalData;
using GARLADOR;

#endregion

namespace BelmeRix.Inventory
{
    /// <summary>
    /// Form that reviews imported vendor price rows and applies them to pos_oneclickitem (OTC
    /// items, keyed by UPC) or rx_drug (RX items, keyed by NDC).
    /// </summary>
    public class AutoVendorDrugPriceUpdate : Form
    {
        #region Data Members
        private DataGridView dgvInvoice;
        private Button btnClose;
        private Panel grp1;
        private Label label1;
        private Button btnUnselect;
        private Button btnSelectAll;
        private Button btnUpdate;
        private Button btnGetData;
        private Date DtpToDate;
        private Date DtpFromDate;
        private Label lblToDate;
        private Label lblFromDate;
        private Button btnDelete;
        /// <summary>
        /// Read once in Load. A value that passes ClsGeneral.IsValidateDate sets both pickers to
        /// that single day; otherwise the range is yesterday through today.
        /// </summary>
        public string CreatedDate = "";
        /// <summary>
        /// Read on every GetDrugPriceData call. Empty shows rows whatever their updated flag is.
        /// Otherwise the trimmed value is parsed as the flag to match, and text that does not parse
        /// falls back to 0. Exactly "1" also disables Update and Delete.
        /// </summary>
        public string IsUpdated = "";
        /// <summary>
        /// Used only by DrugPriceHistory to record each RX price change before rx_drug is
        /// overwritten.
        /// </summary>
        private GARLADOR.BLL.Drug objDrug = new GARLADOR.BLL.Drug();
        private System.Windows.Forms.Label lblTotalDrug;
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region Constructor

        /// <summary>
        /// The designer setup in InitializeComponent must run before any handler, because every
        /// handler touches controls it creates.
        /// </summary>
        public AutoVendorDrugPriceUpdate()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion
        #region Form Events

        /// <summary>
        /// Manual refresh with IsShowMsg true, so an empty result tells the user, unlike the silent
        /// reload after load, update and delete.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            try
            {
                GetDrugPriceData(true);

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoVendorDrugPriceUpdate", "btnGetData_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// The picker values must be set before GetDrugPriceData, because the query reads them.
        /// Example: a CreatedDate of 03/05/2024 gives a one-day range of 03/05 to 03/05.
        /// </summary>
        private void AutoVendorDrugPriceUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                grp1.Visible = true;
                if (ClsGeneral.IsValidateDate(CreatedDate))
                {
                    DtpFromDate.Value = Convert.ToDateTime(CreatedDate);
                    DtpToDate.Value = Convert.ToDateTime(CreatedDate);
                }
                else
                {
                    DtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-1);
                    DtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                    
                }
                // The message is suppressed here so that opening the form on an empty range does
                // not pop a dialog.
                GetDrugPriceData(false);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoVendorDrugPriceUpdate", "AutoVendorDrugPriceUpdate_Load", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Builds one query from the shared select list plus a FROM/WHERE chosen by IsUpdated,
        /// binds it, and sets the button state and row count label. Every path resets the cursor in
        /// finally.
        /// </summary>
        private void GetDrugPriceData(bool IsShowMsg)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                // Each column is wrapped in isnull so no cell holds DBNull, which the
                // .Value.ToString() calls later depend on. Type maps N to OTC; E, X, D, B and R to
                // RX; P to RX & OTC. AcqCost is a line total. For type N it is Size times cost, so
                // Size 2 and cost 1.50 gives 3.00. For P and every other type it is Size times
                // Pack times cost, so Size 2, Pack 3 and cost 1.50 gives 9.00. Updated becomes Y
                // or N.
                string Strwhere = "select row_number() over (order by DrugName asc) as 'SNo', sup_vendordrugpricedetail.Recordid,isnull(rx_vendor.VendorName,'') as 'VendorName', isnull(VendorItemNumber,'') as 'ItemNo',isnull(NDC,'') as 'NDC',isnull(UPC,'') as 'UPC', isnull(DrugName,'') as 'Drug',isnull(Pack,'0') as 'Pack',isnull(Size,'0') as 'Size',isnull(sup_vendordrugpricedetail.VendorAccNo,'0') as 'VendorAccNo', case isnull(itemtype,'') when 'N' then 'OTC' when 'E' then 'RX' when 'X' then 'RX' when 'D' then 'RX' when 'B' then 'RX' when 'R' then 'RX' when 'P' then 'RX & OTC' when '' then '' else isnull(itemtype,'') end as 'Type', isnull(itemtype,'') as 'Itemtype',  isnull(UnitOfMeasure,'') as 'UOM', case isnull(itemtype,'') when 'N' then replace(convert(money,isnull(Size,'0')) * isnull(AcqCost,'0'),'.00','.00')  when 'P' then  replace(convert(money,isnull(Size,'0')) * convert(money,isnull(Pack,'0'))  * isnull(AcqCost,'0'),'.00','.00')  else  replace(convert(money,isnull(Size,'0')) * convert(money,isnull(Pack,'0'))  * isnull(AcqCost,'0'),'.00','.00')  end as 'AcqCost',isnull(OldAcqCost,'0.00') as 'OldAcqCost', isnull(AWP,'0.00') as 'AWP',isnull(OldAWP,'0.00') as 'OldAWP',isnull(Manufacture,'') as 'Mfg', case isnull(updated,0) when 0 then 'N' else 'Y' end as 'Updated' ,convert(varchar(20),sup_vendordrugpricedetail.CreatedDate,101) as 'Date'";
                if (IsUpdated != "")
                {
                    int updatedFlag;
                    // TryParse leaves updatedFlag at 0 on failure, so non-numeric text filters to
                    // rows that have not been updated.
                    int.TryParse(IsUpdated.Trim(), out updatedFlag);
                    // CreatedDate is cut to its MM/dd/yyyy text and converted back, which drops
                    // the time part. BETWEEN is therefore inclusive by whole day: 03/01 to 03/02
                    // includes a row created at 23:59 on 03/02.
                    dt = DB.GetData(Strwhere + " from sup_vendordrugpricedetail left join rx_vendor on isnull(rx_vendor.VendorAccNo,'0') = isnull(sup_vendordrugpricedetail.VendorAccNo,'0')  where isnull(updated,0)=" + updatedFlag + " and convert(datetime,convert(varchar(20),sup_vendordrugpricedetail.CreatedDate,101)) between convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "') order by Drug asc");
                    // Rows that are already updated cannot be re-applied or deleted from this
                    // view. The Enabled flags and ClsGeneral.EnabledButton are both set, so the
                    // visual style matches the state.
                    if (IsUpdated == "1")
                    {
                        btnUpdate.Enabled = false;
                        btnDelete.Enabled = false;
                        ClsGeneral.EnabledButton(new Button[] { btnUpdate, btnDelete }, false);
                        btnClose.Focus(); btnClose.Select();
                    }
                    else
                    {
                        btnUpdate.Enabled = true;
                        btnDelete.Enabled = true;
                        ClsGeneral.EnabledButton(new Button[] { btnUpdate, btnDelete }, true);
                        btnGetData.Focus(); btnGetData.Select();
                    }
                }
                else
                {
                    // Same date filter as above, with no filter on the updated flag, so applied
                    // and pending rows appear together.
                    dt = DB.GetData(Strwhere + " from sup_vendordrugpricedetail left join rx_vendor on isnull(rx_vendor.VendorAccNo,'0') = isnull(sup_vendordrugpricedetail.VendorAccNo,'0')  where convert(datetime,convert(varchar(20),sup_vendordrugpricedetail.CreatedDate,101)) between convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "')  order by Drug asc");
                    btnGetData.Focus(); btnGetData.Select();
                }
                // An empty result unbinds the grid, so the Rows checks in the other handlers see
                // zero rows.
                if (dt.Rows.Count > 0)
                {
                    lblTotalDrug.Visible = true;
                    lblTotalDrug.Text = "Total Drug : " + dt.Rows.Count.ToString().Trim();
                    this.dgvInvoice.DataSource = dt;
                    // Formatting has to follow binding, because dgvWidth indexes the columns by
                    // name.
                    this.dgvWidth();
                }
                else
                {
                    lblTotalDrug.Visible = false;
                    lblTotalDrug.Text = "";
                    this.dgvInvoice.DataSource = null;
                    if (IsShowMsg) v.MsgBox("No Record Found..");
                    btnGetData.Focus(); btnGetData.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoVendorDrugPriceUpdate", "GetDrugPriceData", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }


        /// <summary>
        /// Hides and sizes the bound columns and flags suspicious Pack values. Any missing column
        /// name throws and is logged under the GetDrugPriceData name.
        /// </summary>
        private void dgvWidth()
        {
            try
            {
                // The Select column is not in the query result. The width, click, update and
                // delete code all require it to exist once this call has run.
                ClsGeneral.DgvSetting(dgvInvoice, true, "Pack,Size,AcqCost,AWP,OldAcqCost,OldAWP", "ItemType,UOM,Select,SNo,Updated,CreatedDate");
                dgvInvoice.ColumnHeadersHeight = 30;
                // Recordid, ItemType, VendorName and VendorAccNo are hidden but stay in the grid,
                // because btnUpdate_Click and btnDelete_Click read them from the row cells.
                dgvInvoice.Columns["Recordid"].Visible = false;
                dgvInvoice.Columns["ItemType"].Visible = false;
                dgvInvoice.Columns["VendorName"].Visible = false;
                dgvInvoice.Columns["VendorAccNo"].Visible = false;

                dgvInvoice.Columns["SNo"].Width = 30;
                dgvInvoice.Columns["Select"].Width = 30;
                dgvInvoice.Columns["Select"].HeaderText = "";

                dgvInvoice.Columns["ItemNo"].Width = 60;
                dgvInvoice.Columns["NDC"].Width = 70;
                dgvInvoice.Columns["UPC"].Width = 70;
                dgvInvoice.Columns["Drug"].Width = 150;
                dgvInvoice.Columns["Pack"].Width = 50;
                dgvInvoice.Columns["Size"].Width = 50;
                dgvInvoice.Columns["Type"].Width = 70;
                dgvInvoice.Columns["UOM"].Width = 40;
                dgvInvoice.Columns["AcqCost"].Width = 60;
                dgvInvoice.Columns["AWP"].Width = 60;
                dgvInvoice.Columns["OldAcqCost"].Width = 70;
                dgvInvoice.Columns["OldAWP"].Width = 60;
                dgvInvoice.Columns["Mfg"].Width = 150;
                dgvInvoice.Columns["Updated"].Width = 70;
                dgvInvoice.Columns["Date"].Width = 70;

                // Pack is shaded crimson when it is not exactly "1", or when the unit of measure
                // is gm or ml. Example: Pack "10" is highlighted, and Pack "1" with UOM "ML" is
                // highlighted too.
                foreach (DataGridViewRow dr in dgvInvoice.Rows)
                {
                    if (dr.Cells["Pack"].Value.ToString().Trim() != "1")
                    {
                        dr.Cells["Pack"].Style.BackColor = System.Drawing.Color.Crimson;
                    }
                    if (dr.Cells["UOM"].Value.ToString().ToLower().Trim() == "gm" || dr.Cells["UOM"].Value.ToString().ToLower().Trim() == "ml")
                    {
                        dr.Cells["Pack"].Style.BackColor = System.Drawing.Color.Crimson;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoVendorDrugPriceUpdate", "GetDrugPriceData", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sets every Select cell true and colors Select and SNo to match. Lookup by name in the
        /// column collection ignores case, so "Select" and "select" are the same column.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInvoice.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dr in dgvInvoice.Rows)
                    {
                        dr.Cells["Select"].Value = true;
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoVendorDrugPriceUpdate", "btnSelectAll_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The mirror of select-all. It clears the checkbox and restores the empty colour.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInvoice.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dr in dgvInvoice.Rows)
                    {
                        dr.Cells["Select"].Value = false;
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoVendorDrugPriceUpdate", "btnUnselect_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }


        /// <summary>
        /// Applies each checked row that is not yet updated. Each row has its own try, so one
        /// failing row is logged, sets HasError and does not stop the rest. Afterwards the grid is
        /// reloaded, which shows the new Y flags.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInvoice.Rows.Count <= 0)
                {
                    v.MsgBox("Record not found.");
                    btnGetData.Focus();btnGetData.Select();
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                bool HasError = false;
                foreach (DataGridViewRow dr in dgvInvoice.Rows)
                {
                    try
                    {
                        // A Select value of null converts to false, so rows never clicked are
                        // skipped.
                        if (!Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            continue;
                        }
                        if ( dr.Cells["Updated"].Value.ToString().ToLower().Trim() == "y")
                        {
                            continue;
                        }
                        // The flag is set before the cost checks. A row skipped below for a zero
                        // or non-numeric AcqCost or AWP is still marked updated, and it shows as Y
                        // after the reload.
                        DB.GetData("update sup_vendordrugpricedetail set updated =1 where Recordid=" + dr.Cells["Recordid"].Value.ToString().Trim());
                        // Zero written as "0" or "0.00", blank and non-numeric costs are all
                        // skipped, so a zero price is never written over an existing price.
                        if (!ClsGeneral.IsNumeric(dr.Cells["AcqCost"].Value.ToString().ToLower().Trim()) || dr.Cells["AcqCost"].Value.ToString().ToLower().Trim() == "" || dr.Cells["AcqCost"].Value.ToString().ToLower().Trim() == "0" || dr.Cells["AcqCost"].Value.ToString().ToLower().Trim() == "0.00")
                        {
                            continue;
                        }
                        if (!ClsGeneral.IsNumeric(dr.Cells["AWP"].Value.ToString().ToLower().Trim()) || dr.Cells["AWP"].Value.ToString().ToLower().Trim() == "" || dr.Cells["AWP"].Value.ToString().ToLower().Trim() == "0" || dr.Cells["AWP"].Value.ToString().ToLower().Trim() == "0.00")
                        {
                            continue;
                        }
                        // Codes n and p, plus the text otc and ot, take the OTC path keyed by UPC.
                        // Every other code, including blank, takes the RX path keyed by NDC. This
                        // is why rows of type P update pos_oneclickitem even though their
                        // displayed Type includes RX.
                        if (dr.Cells["ItemType"].Value.ToString().ToLower().Trim() == "n" || dr.Cells["ItemType"].Value.ToString().ToLower().Trim() == "otc" || dr.Cells["ItemType"].Value.ToString().ToLower().Trim() == "ot" || dr.Cells["ItemType"].Value.ToString().ToLower().Trim() == "p")
                        {

                            // An OTC row without a UPC has no key, so nothing beyond the updated
                            // flag is written for it.
                            if (dr.Cells["UPC"].Value.ToString().Trim() != "")
                            {
                                // The vendor item number is stored in a vendor-specific column,
                                // chosen by a keyword found in either the vendor name or the
                                // account number. Vendors matching neither keyword skip this step
                                // but still get the price update.
                                if (dr.Cells["VendorName"].Value.ToString().Replace("'", "").ToLower().Trim().Contains("mckesson") || dr.Cells["VendorAccNo"].Value.ToString().Replace("'", "").ToLower().Trim().Contains("mckesson"))
                                {
                                    DB.GetData("update pos_oneclickitem set McKessoItemNo='" + dr.Cells["ItemNo"].Value.ToString().Replace("'", "").Trim() + "' where replace(BarCode,'-','')='" + dr.Cells["UPC"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                    DB.GetData("update pos_oneclickitem set McKessoItemNo='" + dr.Cells["ItemNo"].Value.ToString().Replace("'", "").Trim() + "' where replace(UPC,'-','')='" + dr.Cells["UPC"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                }
                                else if (dr.Cells["VendorName"].Value.ToString().Replace("'", "").ToLower().Trim().ToLower().Contains("cardinal") || dr.Cells["VendorAccNo"].Value.ToString().Replace("'", "").ToLower().Trim().Contains("cardinal"))
                                {
                                    DB.GetData("update pos_oneclickitem set CardinalItemNo='" + dr.Cells["ItemNo"].Value.ToString().Replace("'", "").Trim() + "' where replace(BarCode,'-','')='" + dr.Cells["UPC"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                    DB.GetData("update pos_oneclickitem set CardinalItemNo='" + dr.Cells["ItemNo"].Value.ToString().Replace("'", "").Trim() + "' where replace(UPC,'-','')='" + dr.Cells["UPC"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                }
                                // Dashes are removed from both sides before comparing, so
                                // "0123-4567" matches a stored "01234567". This statement matches
                                // the UPC column. The next one matches BarCode and also copies the
                                // UPC in, so an item found only by barcode gains its UPC. Pack
                                // goes to Pkg_Size and the grid AcqCost total goes to UnitAcqCost.
                                DB.GetData("update pos_oneclickitem set AWPpriceupdatedate='" + dr.Cells["Date"].Value.ToString().Replace("'", "").Trim()
                                                + "', Pkg_Size='" + dr.Cells["Pack"].Value.ToString().Trim().Replace("'", "")
                                                + "', Price='" + dr.Cells["AWP"].Value.ToString().Replace("'", "").Trim()
                                                + "' , UnitAcqCost='" + dr.Cells["AcqCost"].Value.ToString().Replace("'", "").Trim()
                                                + "' , NDC='" + dr.Cells["NDC"].Value.ToString().Replace("'", "").Trim()
                                                + "',Manufacturer='" + dr.Cells["Mfg"].Value.ToString().Trim().Replace("'", "")
                                                + "' where replace(UPC,'-','')='" + dr.Cells["UPC"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "'");

                                DB.GetData("update pos_oneclickitem set AWPpriceupdatedate='" + dr.Cells["Date"].Value.ToString().Replace("'", "").Trim()
                                                + "', Pkg_Size='" + dr.Cells["Pack"].Value.ToString().Trim().Replace("'", "")
                                                + "', Price='" + dr.Cells["AWP"].Value.ToString().Replace("'", "").Trim()
                                                + "' , UnitAcqCost='" + dr.Cells["AcqCost"].Value.ToString().Replace("'", "").Trim()
                                                + "' , NDC='" + dr.Cells["NDC"].Value.ToString().Replace("'", "").Trim()
                                                + "', UPC='" + dr.Cells["UPC"].Value.ToString().Replace("'", "").Trim()
                                                + "',Manufacturer='" + dr.Cells["Mfg"].Value.ToString().Trim().Replace("'", "")
                                                + "' where replace(BarCode,'-','')='" + dr.Cells["UPC"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "'");

                            }

                        }
                        else
                        {
                            // RX rows need an NDC, which is compared with dashes removed against
                            // NDC_ProductID.
                            if (dr.Cells["NDC"].Value.ToString().Trim() != "")
                            {
                                // The history is written before rx_drug is changed. Its own errors
                                // are caught inside DrugPriceHistory, so they show a message but
                                // do not set HasError.
                                DrugPriceHistory("0", dr.Cells["NDC"].Value.ToString().Replace("-", "").Trim(), dr.Cells["AcqCost"].Value.ToString().Replace("'", "").Trim(), dr.Cells["AWP"].Value.ToString().Replace("'", "").Trim());

                                if (dr.Cells["VendorName"].Value.ToString().Replace("'", "").ToLower().Trim().Contains("mckesson") || dr.Cells["VendorAccNo"].Value.ToString().Replace("'", "").ToLower().Trim().Contains("mckesson"))
                                {
                                    DB.GetData("update rx_drug set McKessonItemNo='" + dr.Cells["ItemNo"].Value.ToString().Replace("'", "").Trim() + "' where replace(NDC_ProductID,'-','')='" + dr.Cells["NDC"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                }
                                else if (dr.Cells["VendorName"].Value.ToString().Replace("'", "").ToLower().Trim().ToLower().Contains("cardinal") || dr.Cells["VendorAccNo"].Value.ToString().Replace("'", "").ToLower().Trim().Contains("cardinal"))
                                {
                                    DB.GetData("update rx_drug set CardinalItemNo='" + dr.Cells["ItemNo"].Value.ToString().Replace("'", "").Trim() + "' where replace(NDC_ProductID,'-','')='" + dr.Cells["NDC"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                }
                                // AWP is copied into Fed_Mec_Price, Direct_Price and Drug_AWP, and
                                // both update dates take the row's Date text.
                                DB.GetData("update rx_drug set AcqCostUpdatedDate='" + dr.Cells["Date"].Value.ToString().Replace("'", "").Trim()
                                                + "', AWPUpdatedDate='" + dr.Cells["Date"].Value.ToString().Replace("'", "").Trim()
                                                + "', Fed_Mec_Price = '" + dr.Cells["AWP"].Value.ToString().Replace("'", "").Trim()
                                                + "', Direct_Price = '" + dr.Cells["AWP"].Value.ToString().Replace("'", "").Trim()
                                                + "', Drug_AWP='" + dr.Cells["AWP"].Value.ToString().Replace("'", "").Trim()
                                                + "',Acquisition_Cost='" + dr.Cells["AcqCost"].Value.ToString().Replace("'", "").Trim()
                                                + "',UPC='" + dr.Cells["UPC"].Value.ToString().Replace("'", "").Trim()
                                                + "' where replace(NDC_ProductID,'-','') ='" + dr.Cells["NDC"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "'");

                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        HasError = true;
                        Errorlog.WriteError("AutoVendorDrugPriceUpdate", "btnUpdate_Click", Ex.Message, Ex);
                    }
                }
                // A success message is shown only when no row threw. The reload then follows
                // either way.
                if (HasError)
                    v.MsgBox("Some drug prices could not be updated. Please check the error log.");
                else
                    v.MsgBox("Drug Price Updated succefully.");
                GetDrugPriceData(false);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoVendorDrugPriceUpdate", "btnUpdate_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Passes "0" as the record id and a cleaned NDC, with dashes and quotes removed, to
        /// objDrug.DrugPriceHistory, tagged with the current user and a fixed source text. A blank
        /// NDC returns before the call.
        /// </summary>
        private void DrugPriceHistory(string DrugRecordID, string NDC, string AcqCost, string AWP)
        {
            try
            {
                if (NDC.Trim() == "") { return; }
                if (!string.IsNullOrEmpty(NDC.Trim()))
                {
                    objDrug.DrugPriceHistory(DrugRecordID, NDC.Replace("-", "").Replace("'", "").Trim(), AcqCost.Replace("'", "").Trim(), AWP.Replace("'", "").Trim(), GlobalData.GlobalVariables.UserRID, "Vendor Auto Drug Price Update");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoVendorDrugPriceUpdate", "DrugPriceHistory", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the checked source rows with no confirmation, whatever their updated flag is.
        /// Updated rows can be deleted only when the view mixes flags, because the IsUpdated value
        /// "1" disables this button.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The checked Recordid values come back as one comma-separated string. Empty
                // pieces after the split are skipped, and an empty string means nothing was
                // checked.
                string Drugcheckedout = ClsGeneral.GetCheckedDetail(dgvInvoice, "Select", "Recordid");
                if (Drugcheckedout.Trim() == "")
                {
                    v.MsgBox("No Record Selected...!!");
                    // The return still passes through finally, so the cursor is reset.
                    return;
                }
                string[] DrugCheckedArr = Drugcheckedout.Split(',');
                for (int i = 0; i < DrugCheckedArr.Length; i++)
                {
                    string idforshow = DrugCheckedArr[i];
                    if (idforshow != "")
                    {
                        DB.GetData("delete from sup_vendordrugpricedetail where recordid=" + idforshow.Trim());
                    }
                }
                GetDrugPriceData(false);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoVendorDrugPriceUpdate", "btnDelete_Click", ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #region Control Events
        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing through the buttons
        /// highlights them the same way.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // The sender's enabled style is re-applied with its current state, so a disabled
            // button does not stay in the hover look.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        /// <summary>
        /// The grid is read-only, so its checkbox cannot be edited directly. A click on any data
        /// cell toggles that row's Select value instead. Header clicks have index -1 and are
        /// ignored.
        /// </summary>
        private void dgvInvoice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvInvoice.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvInvoice.Rows[e.RowIndex].Cells["select"].Value);
                    // FormattedValue is read after the toggle, so the colors follow the new state.
                    // SelectionBackColor is set as well, so the shading shows while the row is
                    // selected.
                    if (Convert.ToBoolean(dgvInvoice.Rows[e.RowIndex].Cells["select"].FormattedValue))
                    {
                        dgvInvoice.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvInvoice.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvInvoice.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvInvoice.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvInvoice.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvInvoice.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvInvoice.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvInvoice.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }


            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoVendorDrugPriceUpdate", "dgvInvoice_CellClick", ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }


        #region Designer generated code


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when the designer created it, which keeps null-safe
            // disposal for forms without components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the controls and wires the handlers. The grid is read-only, and
        /// AllowUserToAddRows is false, so there is no placeholder row whose empty cells would
        /// break the ToString loops. btnClose is the CancelButton, so Esc closes the form. Every
        /// button shares the hover and focus handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvInvoice = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.grp1 = new System.Windows.Forms.Panel();
            this.lblTotalDrug = new System.Windows.Forms.Label();
            this.btnGetData = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.DtpToDate = new GARLADOR.Date();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).BeginInit();
            this.grp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvInvoice
            // 
            this.dgvInvoice.AllowUserToAddRows = false;
            this.dgvInvoice.AllowUserToDeleteRows = false;
            this.dgvInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoice.Location = new System.Drawing.Point(7, 64);
            this.dgvInvoice.Name = "dgvInvoice";
            this.dgvInvoice.ReadOnly = true;
            this.dgvInvoice.Size = new System.Drawing.Size(1094, 491);
            this.dgvInvoice.TabIndex = 1;
            this.dgvInvoice.TabStop = false;
            this.dgvInvoice.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvoice_CellClick);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(1018, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(64, 25);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.lblTotalDrug);
            this.grp1.Controls.Add(this.btnGetData);
            this.grp1.Controls.Add(this.btnDelete);
            this.grp1.Controls.Add(this.DtpToDate);
            this.grp1.Controls.Add(this.DtpFromDate);
            this.grp1.Controls.Add(this.lblToDate);
            this.grp1.Controls.Add(this.btnUpdate);
            this.grp1.Controls.Add(this.btnUnselect);
            this.grp1.Controls.Add(this.lblFromDate);
            this.grp1.Controls.Add(this.btnSelectAll);
            this.grp1.Controls.Add(this.label1);
            this.grp1.Controls.Add(this.btnClose);
            this.grp1.Location = new System.Drawing.Point(7, 4);
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(1093, 58);
            this.grp1.TabIndex = 3;
            // 
            // lblTotalDrug
            // 
            this.lblTotalDrug.AutoSize = true;
            this.lblTotalDrug.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalDrug.Location = new System.Drawing.Point(889, 10);
            this.lblTotalDrug.Name = "lblTotalDrug";
            this.lblTotalDrug.Size = new System.Drawing.Size(63, 13);
            this.lblTotalDrug.TabIndex = 44;
            this.lblTotalDrug.Text = "TotalDrug : ";
            this.lblTotalDrug.Visible = false;
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(493, 30);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(89, 25);
            this.btnGetData.TabIndex = 4;
            this.btnGetData.Text = "Get &Data";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            this.btnGetData.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGetData.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGetData.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(887, 30);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(124, 25);
            this.btnDelete.TabIndex = 41;
            this.btnDelete.Text = "Delete &Drug";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnDelete.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(369, 31);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(116, 20);
            this.DtpToDate.TabIndex = 1;
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(194, 31);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(113, 20);
            this.DtpFromDate.TabIndex = 0;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(316, 35);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 42;
            this.lblToDate.Text = "To Date";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(769, 30);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(111, 25);
            this.btnUpdate.TabIndex = 8;
            this.btnUpdate.Text = "Verify &&Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.btnUpdate.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnUpdate.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnUpdate.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(674, 30);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(88, 25);
            this.btnUnselect.TabIndex = 7;
            this.btnUnselect.Text = "&Unselect All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnUnselect.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(132, 35);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 41;
            this.lblFromDate.Text = "From Date";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(589, 30);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(78, 25);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(243, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Automatic Drug Price Update";
            // 
            // AutoVendorDrugPriceUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1118, 579);
            this.Controls.Add(this.dgvInvoice);
            this.Controls.Add(this.grp1);
            this.Name = "AutoVendorDrugPriceUpdate";
            this.Text = "WholsellerInvoiceImport";
            this.Load += new System.EventHandler(this.AutoVendorDrugPriceUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).EndInit();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
