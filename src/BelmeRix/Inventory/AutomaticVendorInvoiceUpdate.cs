/*
 * Lists imported vendor invoice lines from sup_vendorinvoicedetail, filtered by invoice number or
 * by created-date range, and posts the ticked lines into stock. Each line goes by item type to
 * rx_drug or pos_oneclickitem, is matched by NDC, UPC or barcode, is created when no match exists,
 * and is booked as a purchase, or as a return when its quantity is negative; success flags the
 * line IsUpdated=1. Lines still pending afterwards are reloaded with a per-row Mapping drop-down
 * and IsRemainData set, so the next Update click posts them against the chosen record. InvoiceNO,
 * IsRemainData, the shared combo cell and two reused inventory objects carry state between these
 * steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.Utils;
using GARLADOR.BLL;

using GlobalData;

using BelmeRix.GARLADORWebRef;

namespace BelmeRix.Inventory
{
    /// <summary>
    /// A caller can set the public InvoiceNO and IsUpdated fields after construction and before the
    /// form loads, because the Load handler reads both to decide which lines to show and whether
    /// posting is allowed.
    /// </summary>
    public class AutomaticVendorInvoiceUpdate : System.Windows.Forms.Form
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null; InitializeComponent as shown never assigns
        /// it.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Bound to a DataTable on every load, so its columns are regenerated from the query each
        /// time; the Mapping column is the only one inserted by hand and it survives rebinding.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvInvoice;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel grp1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnGetData;
        /// <summary>
        /// Upper bound of the created-date filter; it is used only when the invoice number box is
        /// empty, and it includes the whole of that day.
        /// </summary>
        private GARLADOR.Date DtpToDate;
        /// <summary>
        /// Lower bound of the created-date filter; Load sets it to one month before
        /// GlobalVariables.CurrentDate.
        /// </summary>
        private GARLADOR.Date DtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// A non-blank value here overrides the date range in GetInvoiceData and also narrows the
        /// pending-line check after an update.
        /// </summary>
        private System.Windows.Forms.TextBox txtInvoiceNo;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Index 0 always holds the "Select" placeholder with RecordID 0, and UpdateInvoice refuses
        /// to post while it is selected.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbInventoryType;
        /// <summary>
        /// Shared by dgvWidthForRemain, which fills each row's Mapping cell, and by UpdateInvoice,
        /// which reads it back; every use reassigns it before reading, so it only ever points at
        /// the row in hand.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxCell cell;

        /// <summary>
        /// Empty means "filter by date range". Load copies it into txtInvoiceNo, GetInvoiceData
        /// overwrites it from that box, and getRemainingData filters on whatever value it last
        /// received.
        /// </summary>
        public string InvoiceNO = "";
        /// <summary>
        /// Compared as text with isnull(IsUpdated,0) in SQL: "1" shows lines already posted and
        /// disables Update and Delete, any other value such as "0" shows pending lines with both
        /// buttons enabled.
        /// </summary>
        public string IsUpdated = "1";
        /// <summary>
        /// Holds only the SELECT and JOIN part; each caller appends its own WHERE and ORDER BY, and
        /// getRemainingData replaces the text with a variant that labels the Type column
        /// differently.
        /// </summary>
        private string InvoiceQuery = "";
        /// <summary>
        /// False means the next update tries to match lines automatically; dgvWidthForRemain sets
        /// it to true once the Mapping column is filled, so the next update reads each row's
        /// mapping instead. Load, Get Data, Delete and the end of a mapped pass reset it.
        /// </summary>
        private bool IsRemainData = false;
        /// <summary>
        /// One instance is reused for every drug row, so properties set for one row stay set for
        /// the next unless overwritten; AddDrugInventory resets RecordID to 0, while ReturnDrugQty
        /// sets it to an existing purchase record.
        /// </summary>
        private GARLADOR.BLL.InventoryUpdate objInventoryUpdate = new GARLADOR.BLL.InventoryUpdate();
        /// <summary>
        /// Reused in the same way for every point-of-sale item row, by both AddOTCInventory and
        /// ReturnPOSQty.
        /// </summary>
        private AdvancedPOS.BLL.InventoryUpdate objPOSInventoryUpdate = new AdvancedPOS.BLL.InventoryUpdate();
        /// <summary>
        /// Used only to record a price-history entry before a drug purchase or return is booked.
        /// </summary>
        private GARLADOR.BLL.Drug objDrug = new GARLADOR.BLL.Drug();

        public AutomaticVendorInvoiceUpdate()
        {
            // Tag is set to true before the controls are built; nothing in this form reads it.
            this.Tag = true;
            InitializeComponent();
        }
        /// <summary>
        /// Sets the default date range, enables or disables the posting buttons from IsUpdated,
        /// fills the inventory type list and loads the grid; errors are logged and shown rather
        /// than stopping the form from opening.
        /// </summary>
        private void AutomaticVendorInvoiceUpdate_Load(object sender, System.EventArgs e)
        {
            try
            {
                grp1.Visible = true;
                txtInvoiceNo.Text = InvoiceNO.Trim();
                // Example: a CurrentDate of 15 March gives a range of 15 February to 15 March.
                DtpFromDate.Value = GlobalVariables.CurrentDate.AddMonths(-1);
                DtpToDate.Value = GlobalVariables.CurrentDate;
                IsRemainData = false;
                // The Enabled property and the ClsGeneral helper are given the same state;
                // btnReport_MouseLeave later reapplies the helper from Enabled, so both must agree
                // or the button's look changes on hover.
                if (IsUpdated == "1")
                {
                    this.btnUpdate.Enabled = false;
                   this.btnDelete.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] {
                    this.btnUpdate,
                    this.btnDelete
                    }, false);
                }
                else
                {
                    this.btnUpdate.Enabled = true;
                   this.btnDelete.Enabled = true;
                
                    ClsGeneral.EnabledButton(new Button[] {
                    this.btnUpdate,
                    this.btnDelete
                    }, true);
                }

                fillInventoryType();
                
                 // showMsg is false so that opening the form on an empty list shows no "No Record
                 // Found" popup; the field IsUpdated is passed as the filter.
                 GetInvoiceData(false, IsUpdated);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "AutomaticVendorInvoiceUpdate_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Fills cmbInventoryType from rx_inventorytype, newest RecordID first, with a "Select" row
        /// placed in front so the user must choose a real type unless only one exists.
        /// </summary>
        public void fillInventoryType()
        {
            try
            {
                System.Data.DataTable dt = null;
                dt = new DataTable();
                dt = DB.GetData("select RecordID,InvType from rx_inventorytype order by recordid desc");
                if (dt != null)
                {

                    System.Data.DataRow row = dt.NewRow();
                    // The placeholder is inserted at position 0 so it is the first entry;
                    // AcceptChanges then marks the added row as unchanged like the loaded ones.
                    dt.Rows.InsertAt(row, 0);

                    dt.Rows[0]["RecordID"] = "0";
                    dt.Rows[0]["InvType"] = "Select";


                    dt.AcceptChanges();
                    cmbInventoryType.DataSource = dt;
                    cmbInventoryType.DisplayMember = "InvType";
                    cmbInventoryType.ValueMember = "RecordID";
                    // With exactly one configured type the list is "Select" plus that type, so
                    // index 1 preselects the only real choice; with several, the placeholder stays
                    // selected and UpdateInvoice will ask for a choice.
                    if (GlobalVariables.InventoryTypeCount == 1)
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
                return;
            }
        }

        /// <summary>
        /// Reloads the grid from sup_vendorinvoicedetail. The IsUpdated parameter hides the field
        /// of the same name, so defaulting it to "1" affects only this call. A non-blank invoice
        /// number selects that invoice regardless of dates; otherwise lines are selected by created
        /// date inside the picker range.
        /// </summary>
        private void GetInvoiceData(bool showMsg, string IsUpdated)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Stores the trimmed box text into the shared InvoiceNO field, which
                // getRemainingData later uses for its filter.
                if (txtInvoiceNo.Text.Trim() != "")
                {
                    InvoiceNO = txtInvoiceNo.Text.Trim();
                }
                else
                {
                    InvoiceNO = "";
                }
                if (IsUpdated == "")
                {
                    IsUpdated = "1";
                }
                dgvInvoice.DataSource = null;
                // The grid is made read-only while it is rebound; dgvWidth turns editing back on
                // only when rows are found.
                dgvInvoice.ReadOnly = true;


                // Numeric columns are cast to money and then have ".00" removed, so 12.00 shows as
                // "12" while 12.50 stays "12.50", and a zero quantity reads "0". Type is a display
                // label from the item type code (N and OTC give OTC, P gives RX & OTC, blank stays
                // blank, anything else RX), while Itemtype keeps the raw code that UpdateInvoice
                // routes on. Vendors are joined on account number with nulls treated as '0'.
                InvoiceQuery = "select row_number() over (order by sup_vendorinvoicedetail.Recordid desc) as 'SNo',rx_vendor.recordid as 'VendorID', isnull(rx_vendor.VendorName,'') as 'VendorName',isnull(sup_vendorinvoicedetail.VendorAccountNumber,'0') as 'VendorAccountNumber',InvoiceNumber,InvoicedDate,VendorItemNumber, dbo.FormatNDC(NDC) as 'NDC',UPC as 'UPC',DrugName as 'Drug',replace(convert(money,Pack),'.00','') as 'Pack',replace(convert(money,Size),'.00','') as 'Size', " +
                    " replace(convert(money,PkgSize),'.00','') as 'PkgSize',replace(convert(money,QtyInvoiced),'.00','') as 'QtyInvoiced',  replace(convert(money,isnull(TotalQty,0)),'.00','') as 'TotalQty',  case upper(isnull(itemtype,'')) when 'N' then 'OTC' when 'E' then 'RX' when 'X' then 'RX' when 'D' then 'RX' when 'B' then 'RX' when 'R' then 'RX' when 'P' then 'RX & OTC' when '' then '' when 'OTC' then 'OTC' else 'RX' end as 'Type', isnull(itemtype,'') as 'Itemtype',  UnitOfMeasurment,replace(convert(money,UnitPrice),'.00','') as 'UnitPrice', sup_vendorinvoicedetail.Recordid,PurchaseOrderNumber, CustomerAccountNumber,  convert(varchar(50),sup_vendorinvoicedetail.CreatedDate,101) as 'CreatedDate',isnull(InvoiceAmount1,0) as 'Amount', " +
                     " case isnull(IsUpdated,0) when 0 then 'N' else 'Y' end  as 'IsUpdated'   from sup_vendorinvoicedetail " +
                    " left join rx_vendor on isnull(rx_vendor.VendorAccNo,'0') = isnull(sup_vendorinvoicedetail.VendorAccountNumber,'0') ";

                System.Data.DataTable dt = new DataTable();
                if (InvoiceNO == "")
                {
                    // Both sides are reduced to a date with no time (style 101 is mm/dd/yyyy), so
                    // a line created in the afternoon of the To date is still included; both
                    // bounds are inclusive.
                    dt = DB.GetData(InvoiceQuery + " where isnull(IsUpdated,0)='" + IsUpdated + "' and convert(datetime,convert(varchar(50),sup_vendorinvoicedetail.createddate,101))>=convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar(50),sup_vendorinvoicedetail.createddate,101))<=convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "')  order by sup_vendorinvoicedetail.Recordid desc, sup_vendorinvoicedetail.InvoiceNumber desc");
                }
                else
                {
                    // Single quotes in the invoice number are doubled so the literal stays intact;
                    // the date range is ignored in this branch.
                    dt = DB.GetData(InvoiceQuery + " where isnull(InvoiceNumber,'0')='" + InvoiceNO.Replace("'", "''") + "' and isnull(IsUpdated,0)='" + IsUpdated + "' order by sup_vendorinvoicedetail.Recordid desc, sup_vendorinvoicedetail.InvoiceNumber desc");
                }
                if (dt.Rows.Count > 0)
                {
                    dgvInvoice.DataSource = dt;
                    dgvWidth();
                    // When posted lines are shown focus goes to Cancel, since Update is disabled;
                    // otherwise it goes to Update so the user can post straight away.
                    if (IsUpdated == "1")
                    {
                        btnClose.Focus();
                        btnClose.Select();
                    }
                    else
                    {
                        btnUpdate.Focus();
                        btnUpdate.Select();
                    }
                }
                else
                {
                    dgvInvoice.DataSource = null;
                    // The message appears only for user-started loads; Load passes false.
                    if (showMsg) Validation.v.MsgBox("No Record Found.");
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "GetInvoiceData", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // The finally block restores the cursor on every path, including the early catch.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Formats the first-pass grid. The grid is made editable, then every column except vendor,
        /// pack, size, PkgSize, TotalQty, type, amount and the tick column is locked, so TotalQty
        /// is the quantity the user can correct before posting; that edited value is what the
        /// update writes back.
        /// </summary>
        private void dgvWidth()
        {
            try
            {
                // The helper is given the numeric columns and a second list of column names; the
                // Select column used below is reached through the grid after this call.
                ClsGeneral.DgvSetting(dgvInvoice, true, "PkgSize,QtyInvoiced,TotalQty,UnitPrice", "Amount,IsUpdated,Select,SNo,UnitOfMeasurment,CreatedDate,ItemType");
                dgvInvoice.ColumnHeadersHeight = 30;
                dgvInvoice.ReadOnly = false;
                dgvInvoice.Columns["CustomerAccountNumber"].ReadOnly = true;
                dgvInvoice.Columns["PurchaseOrderNumber"].ReadOnly = true;
                dgvInvoice.Columns["Recordid"].ReadOnly = true;
                dgvInvoice.Columns["UnitOfMeasurment"].ReadOnly = true;
                dgvInvoice.Columns["UnitPrice"].ReadOnly = true;
                dgvInvoice.Columns["CreatedDate"].ReadOnly = true;
                dgvInvoice.Columns["IsUpdated"].ReadOnly = true;
                dgvInvoice.Columns["QtyInvoiced"].ReadOnly = true;
                dgvInvoice.Columns["Drug"].ReadOnly = true;
                dgvInvoice.Columns["UPC"].ReadOnly = true;
                dgvInvoice.Columns["NDC"].ReadOnly = true;
                dgvInvoice.Columns["VendorItemNumber"].ReadOnly = true;
                dgvInvoice.Columns["InvoicedDate"].ReadOnly = true;
                dgvInvoice.Columns["InvoiceNumber"].ReadOnly = true;
                dgvInvoice.Columns["SNo"].ReadOnly = true;
                dgvInvoice.Columns["PkgSize"].ReadOnly = false;
                dgvInvoice.Columns["TotalQty"].ReadOnly = false;

                // Rebinding does not remove a column added by hand, so a Mapping column left by
                // getRemainingData may still exist and is hidden in the first-pass view.
                if (dgvInvoice.Columns["Mapping"] != null) dgvInvoice.Columns["Mapping"].Visible = false;
                dgvInvoice.Columns["Recordid"].Visible = false;
                dgvInvoice.Columns["VendorID"].Visible = false;
                dgvInvoice.Columns["VendorItemNumber"].Visible = false;
                dgvInvoice.Columns["CustomerAccountNumber"].Visible = false;
                dgvInvoice.Columns["VendorAccountNumber"].Visible = false;
                dgvInvoice.Columns["ItemType"].Visible = false;
                dgvInvoice.Columns["PkgSize"].Visible = false;
                dgvInvoice.Columns["SNo"].Width = 30;
                dgvInvoice.Columns["Select"].Width = 30;
                dgvInvoice.Columns["Select"].HeaderText = "";
                dgvInvoice.Columns["VendorName"].Width = 70;
                dgvInvoice.Columns["InvoiceNumber"].Width = 60;
                dgvInvoice.Columns["InvoiceNumber"].HeaderText = "InvNO";
                dgvInvoice.Columns["InvoicedDate"].Width = 60;
                dgvInvoice.Columns["InvoicedDate"].HeaderText = "InvDate";
                dgvInvoice.Columns["VendorItemNumber"].Width = 60;
                dgvInvoice.Columns["VendorItemNumber"].HeaderText = "ItemNo";
                dgvInvoice.Columns["NDC"].Width = 70;
                dgvInvoice.Columns["UPC"].Width = 70;
                dgvInvoice.Columns["Drug"].Width = 150;
                dgvInvoice.Columns["Pack"].Width = 30;
                dgvInvoice.Columns["Size"].Width = 30;
                dgvInvoice.Columns["QtyInvoiced"].Width = 50;
                dgvInvoice.Columns["QtyInvoiced"].HeaderText = "InvQty";
                dgvInvoice.Columns["TotalQty"].Width = 50;
                dgvInvoice.Columns["Type"].Width = 50;
                dgvInvoice.Columns["UnitOfMeasurment"].Visible = false;
                dgvInvoice.Columns["UnitPrice"].Width = 50;
                dgvInvoice.Columns["UnitPrice"].HeaderText = "Price";
                dgvInvoice.Columns["PurchaseOrderNumber"].Visible = false;
                dgvInvoice.Columns["CustomerAccountNumber"].Width = 40;
                dgvInvoice.Columns["CustomerAccountNumber"].HeaderText = "AccNo";
                dgvInvoice.Columns["CreatedDate"].Width = 60;
                dgvInvoice.Columns["CreatedDate"].HeaderText = "Date";
                dgvInvoice.Columns["IsUpdated"].Width = 50;
                dgvInvoice.Columns["IsUpdated"].HeaderText = "Updated";
                dgvInvoice.Columns["Amount"].Visible = false;

                // Lines measured in gm or ml get TotalQty and the unit cell painted crimson;
                // otherwise a TotalQty of "0", "0.00" or blank paints TotalQty and PkgSize.
                // UpdateInvoice skips the second group until the quantity is corrected.
                foreach (DataGridViewRow row in dgvInvoice.Rows)
                {
                    if (row.Cells["UnitOfMeasurment"].Value.ToString().ToLower().Trim() == "gm" || row.Cells["UnitOfMeasurment"].Value.ToString().ToLower().Trim() == "ml")
                    {
                        row.Cells["TotalQty"].Style.BackColor = System.Drawing.Color.Crimson;
                        row.Cells["UnitOfMeasurment"].Style.BackColor = System.Drawing.Color.Crimson;
                    }
                    else if (row.Cells["TotalQty"].Value.ToString().ToLower().Trim() == "0" || row.Cells["TotalQty"].Value.ToString().ToLower().Trim() == "0.00" || row.Cells["TotalQty"].Value.ToString().ToLower().Trim() == "")
                    {
                        row.Cells["TotalQty"].Style.BackColor = System.Drawing.Color.Crimson;
                        row.Cells["PkgSize"].Style.BackColor = System.Drawing.Color.Crimson;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "dgvWidth", ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Starting a fresh search clears IsRemainData, so the next update begins with automatic
        /// matching again.
        /// </summary>
        private void btnGetData_Click(object sender, System.EventArgs e)
        {
            IsRemainData = false;
            GetInvoiceData(true, IsUpdated);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Deletes the ticked invoice lines and reloads the grid. The Recordid values of ticked
        /// rows come back as one comma-separated string; only lines with IsUpdated still 0 are
        /// removed, so ticked lines that were already posted are kept.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string InvRecordID = ClsGeneral.GetCheckedDetail(dgvInvoice, "Select", "Recordid");
                if (InvRecordID.Trim() == "")
                {
                    Validation.v.MsgBox("No Record Selected...!!");
                    return;
                }

                string[] invi;
                invi = InvRecordID.Split(',');
                string Inv;
                for (int i = 0; i < invi.Length; i++)
                {
                    Inv = invi[i];
                    // Empty pieces from a trailing or doubled comma are skipped, e.g. "12,15,"
                    // deletes 12 and 15 only.
                    if (Inv == "") continue;
                    DB.GetData("delete from sup_vendorinvoicedetail where isnull(IsUpdated,0)=0 and recordid=" + Inv.Trim());
                }
                IsRemainData = false;
                GetInvoiceData(true,IsUpdated);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "btnDelete_Click", ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Ticks every row and colours its tick and SNo cells; lookups by column name ignore case,
        /// so "select" and "Select" reach the same cell.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInvoice.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgvInvoice.Rows)
                    {
                        row.Cells["Select"].Value = true;
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "btnSelectAll_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears every tick and resets the tick and SNo colours to the empty colour.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInvoice.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgvInvoice.Rows)
                    {
                        row.Cells["Select"].Value = false;
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "btnUnselect_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Keyboard focus entering a button reuses the mouse-hover look, so tabbing and hovering
        /// appear the same.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            this.btnReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Keyboard focus leaving a button reuses the mouse-leave handler to restore its look.
        /// </summary>
        private void btnReport_Leave(object sender, EventArgs e)
        {
            this.btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Reapplies the button's style from its current Enabled state, so a disabled button keeps
        /// its disabled look after the pointer leaves.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            UpdateInvoice();
        }
        /// <summary>
        /// Posts ticked lines in one of two passes chosen by IsRemainData. The first pass matches
        /// each line automatically; the second uses the drug or item chosen in each row's Mapping
        /// cell. Only one pass runs per click, because IsRemainData changes only after both blocks.
        /// Afterwards, if any pending lines remain, the grid switches to mapping mode; otherwise
        /// the form reports success and closes.
        /// </summary>
        private void UpdateInvoice()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (dgvInvoice.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("Record not found.");
                    btnUpdate.Focus();
                    btnUpdate.Select();
                    return;
                }

                // Index 0 is the "Select" placeholder added by fillInventoryType, which carries
                // RecordID 0 and is never a valid type.
                if (cmbInventoryType.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid Inventory type..!!");
                    cmbInventoryType.Focus();
                    cmbInventoryType.SelectAll();
                    return;
                }
                string InventoryTypeID = "0";
                InventoryTypeID = cmbInventoryType.SelectedValue.ToString().Trim();
                // A blank SelectedValue falls back to "0" so the inventory type passed on is never
                // empty.
                if (InventoryTypeID.Trim() == "") InventoryTypeID = "0";


                if (!IsRemainData)
                {
                    // Runs validation on the control being edited, so a quantity still being typed
                    // in the grid is handled before cell values are read; if validation is
                    // cancelled nothing is posted.
                    if (!this.Validate()) return;
                    foreach (DataGridViewRow row in dgvInvoice.Rows)
                    {
                        // Each row must be ticked, not yet marked Y, and carry a numeric,
                        // non-blank, non-zero TotalQty. For example "abc", "" and "0" are skipped,
                        // while "-5" goes on and is later booked as a return.
                        if (Convert.ToBoolean(row.Cells["select"].Value) == false) continue;
                        if (row.Cells["IsUpdated"].Value.ToString().ToLower().Trim() == "y") continue;
                        if (!ClsGeneral.IsNumeric(row.Cells["TotalQty"].Value.ToString().ToLower().Trim()) || row.Cells["TotalQty"].Value.ToString().ToLower().Trim() == "" || row.Cells["TotalQty"].Value.ToString().ToLower().Trim() == "0") continue;
                        // Routing by the raw item type: N or OTC goes to point-of-sale stock, P
                        // and any other non-blank code to drug stock, and a blank code to the
                        // combined search. Passing "0" as the id tells each method to search by
                        // code.
                        if (row.Cells["ItemType"].Value.ToString().ToLower().Trim() == "n" || row.Cells["ItemType"].Value.ToString().ToLower().Trim() == "otc")
                        {
                            SearchAndUpdateOTCInventory(row, InventoryTypeID, "0");
                        }
                        else if (row.Cells["ItemType"].Value.ToString().ToLower().Trim() == "p")
                        {
                            SearchAndUpdateDrugInventory(row, InventoryTypeID, "0");
                        }
                        else if (row.Cells["ItemType"].Value.ToString().ToLower().Trim() == "")
                        {
                            SeachAndUpdateDrugAndOTCInventory(row, InventoryTypeID, "0");
                        }
                        else
                        {
                            SearchAndUpdateDrugInventory(row, InventoryTypeID, "0");
                        }
                    }
                }

                if (IsRemainData)
                {
                    // Reset to "0" for every row before the mapping is read, so one row's choice
                    // never leaks into the next.
                    string DrugRecordID = "0";
                    foreach (DataGridViewRow row in dgvInvoice.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells["select"].Value) == false) continue;
                        if (row.Cells["IsUpdated"].Value.ToString().ToLower().Trim() == "y") continue;
                        if (!ClsGeneral.IsNumeric(row.Cells["TotalQty"].Value.ToString().ToLower().Trim()) || row.Cells["TotalQty"].Value.ToString().ToLower().Trim() == "" || row.Cells["TotalQty"].Value.ToString().ToLower().Trim() == "0") continue;
                        DrugRecordID = "0";
                        if (row.Cells["IsUpdated"].Value.ToString().ToLower().Trim() == "true") continue;
                        try
                        {
                            // Column index 4 is where getRemainingData inserts the Mapping column,
                            // so this position must stay in step with that insert.
                            cell = row.Cells[4] as DataGridViewComboBoxCell;
                            // && binds tighter than ||, so a row is skipped when there is no combo
                            // cell, or when its cell is not selected and holds no value.
                            if (cell == null || cell.Selected.ToString().ToUpper() == "FALSE" && cell.Value == null)
                                continue;
                            // Turns the mapping into an id string. The entries "otc" and "rx"
                            // become "00" (add a point-of-sale item) and "0" (search or add a
                            // drug). Display text such as "245| Item,  QOH : 10, Active : Y" is
                            // cut at the bar to "245"; a value without a bar, such as a recordid
                            // chosen from the list, is used as it is.
                            DrugRecordID = cell.Value.ToString().Trim();
                            if (DrugRecordID.ToLower().Trim() == "otc")
                            {
                                DrugRecordID = "00";
                            }
                            else if (DrugRecordID.ToLower().Trim() == "rx")
                            {
                                DrugRecordID = "0";
                            }
                            else if (DrugRecordID.IndexOf('|') >= 0)
                            {
                                DrugRecordID = DrugRecordID.Substring(0, DrugRecordID.IndexOf('|'));
                            }
                        }
                        catch { DrugRecordID = "0"; }


                        // N, OTC and P rows go to their usual method with the mapped id; for blank
                        // and other codes, "00" forces point-of-sale handling, "0" forces drug
                        // handling, and a real record id uses the combined search restricted to
                        // that id.
                        if (row.Cells["ItemType"].Value.ToString().ToLower().Trim() == "n" || row.Cells["ItemType"].Value.ToString().ToLower().Trim() == "otc")
                        {
                            SearchAndUpdateOTCInventory(row, InventoryTypeID, DrugRecordID);
                        }
                        else if (row.Cells["ItemType"].Value.ToString().ToLower().Trim() == "p")
                        {
                            SearchAndUpdateDrugInventory(row, InventoryTypeID, DrugRecordID);
                        }
                        else if (row.Cells["ItemType"].Value.ToString().ToLower().Trim() == "")
                        {
                            if (DrugRecordID == "00")
                            {
                                SearchAndUpdateOTCInventory(row, InventoryTypeID, DrugRecordID);
                            }
                            else if (DrugRecordID == "0")
                            {
                                SearchAndUpdateDrugInventory(row, InventoryTypeID, DrugRecordID);
                            }
                            else
                            {
                                SeachAndUpdateDrugAndOTCInventory(row, InventoryTypeID, DrugRecordID);
                            }
                        }
                        else
                        {
                            if (DrugRecordID == "00")
                            {
                                SearchAndUpdateOTCInventory(row, InventoryTypeID, DrugRecordID);
                            }
                            else if (DrugRecordID == "0")
                            {
                                SearchAndUpdateDrugInventory(row, InventoryTypeID, DrugRecordID);
                            }
                            else
                            {
                                SeachAndUpdateDrugAndOTCInventory(row, InventoryTypeID, DrugRecordID);
                            }
                        }
                    }
                    // Cleared after the mapped pass so the next click starts with automatic
                    // matching, unless getRemainingData arms mapping mode again below.
                    IsRemainData = false;
                }
                // Decides whether to stay open: this check ignores the date range and the ticks,
                // so with no invoice number any pending line anywhere keeps the form in mapping
                // mode.
                System.Data.DataTable dtt = new DataTable();
                if (txtInvoiceNo.Text.Trim() == "")
                {
                    dtt = GARLADOR.BLL.DB.GetData("select * from sup_vendorinvoicedetail where  isnull(IsUpdated,0)=0 ");
                }
                else
                {
                    dtt = GARLADOR.BLL.DB.GetData("select * from sup_vendorinvoicedetail where isnull(InvoiceNumber,'0')='" + txtInvoiceNo.Text.Trim().Replace("'", "''") + "' and isnull(IsUpdated,0)=0 ");
                }
                if (dtt.Rows.Count > 0)
                {
                    // Reloads the pending lines with a Mapping column; the form stays open for the
                    // user to choose matches and click Update again.
                    getRemainingData();
                }
                else
                {
                    // Nothing is left pending, so the form reports success and closes.
                    Validation.v.MsgBox("Updated Successfully..");
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "UpdateCardinalInvoice", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Books a negative invoice quantity as stock going back to the vendor. It takes the first
        /// 'Purchased' inventory record for this drug and vendor (0 if none; the query has no
        /// ordering) and passes it as RecordID with the quantity as QtyDebited. DrugNDC carries the
        /// rx_drug record id. It returns true unless an exception occurs, and callers mark the
        /// invoice line posted only on true.
        /// </summary>
        private bool ReturnDrugQty(string InvTypeID, string VendorID, string VendorName, string DrugName, string DrugID, string InvoiceNO, string AcqCost, string QtyPurchase)
        {
            try
            {
                System.Data.DataTable dtPVendorNO = GARLADOR.BLL.DB.GetData("select Recordid from RX_InventoryUpdate where [Type]= 'Purchased' and drugid='" + DrugID + "'  and VendorID='" + VendorID + "'");
                string PInventoryID = "0";
                if (dtPVendorNO.Rows.Count > 0) PInventoryID = dtPVendorNO.Rows[0]["Recordid"].ToString().Trim();
                objInventoryUpdate.VendorID = VendorID.Trim();
                objInventoryUpdate.DrugName = DrugName.Trim();
                objInventoryUpdate.DrugNDC = DrugID;
                // The particular text names the vendor so the ledger entry shows where the return
                // came from.
                objInventoryUpdate.Perticular = "Return Inventory from Vendor " + VendorName + " Using EDI ";
                objInventoryUpdate.InvoiceNO = InvoiceNO;
                objInventoryUpdate.QtyDebited = QtyPurchase;
                // Convert.ToInt64 on the found Recordid text; "0" when no purchase record exists.
                objInventoryUpdate.RecordID = Convert.ToInt64(PInventoryID);
                objInventoryUpdate.AcqCost = AcqCost.Trim();
                objInventoryUpdate.CreatedBy = GlobalVariables.UserRID.ToString();
                // IsEditMode "0" and IsDelete "1" are passed together to ReturnInventory on every
                // return.
                objInventoryUpdate.IsEditMode = "0";
                objInventoryUpdate.IsDelete = "1";
                try
                {
                    // Before the return is booked, a price-history entry is written with the
                    // invoice price, the drug's hyphen-free NDC and its current AWP; any failure
                    // here is swallowed so the return still goes ahead.
                    System.Data.DataTable rx_drug = GARLADOR.BLL.DB.GetData("select replace(NDC_ProductID,'-','') as 'NDC',Drug_AWP ,Acquisition_Cost from rx_drug where recordid= " + DrugID);
                    if (rx_drug.Rows.Count > 0)
                    {
                        objDrug.DrugPriceHistory(DrugID.Trim(), rx_drug.Rows[0]["NDC"].ToString().Trim(), Convert.ToDecimal(AcqCost).ToString().Trim(), rx_drug.Rows[0]["Drug_AWP"].ToString().Trim(), GlobalVariables.UserRID, "Updated From Vendor Invoice - " + InvoiceNO);
                    }
                }
                catch { }
                // The object is passed to its own ReturnInventory method.
                objInventoryUpdate.ReturnInventory(objInventoryUpdate);
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "ReturnDrugQty", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Point-of-sale counterpart of ReturnDrugQty: it finds the first 'Purchased'
        /// POS_InventoryUpdate record for the item and vendor, fills the shared POS object with a
        /// debit for the absolute quantity, and returns true unless an exception occurs. No price
        /// history is written for these items.
        /// </summary>
        private bool ReturnPOSQty(string InvTypeID, string VendorID, string VendorName, string DrugID, string InvoiceNO, string AcqCost, string QtyPurchase)
        {
            try
            {
                System.Data.DataTable dtVendorNO = GARLADOR.BLL.DB.GetData("select Recordid from POS_InventoryUpdate where [Type]= 'Purchased' and itemid='" + DrugID + "'  and VendorID='" + VendorID + "'");
                string InventoryID = "0";
                if (dtVendorNO.Rows.Count > 0) InventoryID = dtVendorNO.Rows[0]["Recordid"].ToString().Trim();
                objPOSInventoryUpdate.VendorID = VendorID.Trim();
                objPOSInventoryUpdate.ItemID = DrugID.Trim();
                objPOSInventoryUpdate.Particular = "Return Inventory from Vendor " + VendorName + " Using EDI ";
                objPOSInventoryUpdate.InvoiceNO = InvoiceNO.Trim();
                objPOSInventoryUpdate.QtyDebited = QtyPurchase.Trim();
                objPOSInventoryUpdate.RecordID = Convert.ToInt64(InventoryID.Trim());
                objPOSInventoryUpdate.AcqCost = AcqCost.Trim();
                objPOSInventoryUpdate.CreatedBy = GlobalVariables.UserRID.ToString();
                objPOSInventoryUpdate.IsEditMode = "0";
                objPOSInventoryUpdate.IsDelete = "1";
                objPOSInventoryUpdate.ReturnInventory(objPOSInventoryUpdate);
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "ReturnPOSQty", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Posts one invoice line to point-of-sale stock. The lookup code is the UPC, or the NDC
        /// when the UPC is blank, with quotes and hyphens removed. With no mapped id it tries, in
        /// order, an active item by UPC, any item by UPC, an active item by BarCode and any item by
        /// BarCode, and finally creates an item. With a mapped id it loads that record directly.
        /// </summary>
        private void SearchAndUpdateOTCInventory(DataGridViewRow rowInv, string InvTypeID, string OtcID)
        {
            try
            {
                string upc = "";
                if (rowInv.Cells["upc"].Value.ToString().Replace("-", "").Trim() != "")
                {
                    upc = rowInv.Cells["upc"].Value.ToString().Replace("'", "").Replace("-", "").Trim();
                }
                else
                {
                    upc = rowInv.Cells["ndc"].Value.ToString().Replace("'", "").Replace("-", "").Trim();
                }
                System.Data.DataTable dt = new DataTable();
                // An empty, "0" or "00" id all mean "search by code"; "00" is the id UpdateInvoice
                // produces for an Add New OTC Item choice.
                if (OtcID == "" || OtcID == "0" || OtcID == "00")
                {
                    dt = DB.GetData("select convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from pos_oneclickitem where isnull(Is_active,0)=1 and replace(isnull(UPC,''),'-','') = '" + upc.Replace("'", "").Replace("-", "").Trim() + "'");
                    if (dt.Rows.Count <= 0)
                    {
                        dt = DB.GetData("select convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from pos_oneclickitem where replace(isnull(UPC,''),'-','') = '" + upc.Replace("'", "").Replace("-", "").Trim() + "'");
                        if (dt.Rows.Count <= 0)
                        {
                           dt = DB.GetData("select convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from pos_oneclickitem where isnull(Is_active,0)=1 and replace(isnull(BarCode,''),'-','') = '" + upc.Replace("'", "").Replace("-", "").Trim() + "'");
                           if (dt.Rows.Count <= 0)
                           {
                               dt = DB.GetData("select convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from pos_oneclickitem where replace(isnull(BarCode,''),'-','') = '" + upc.Replace("'", "").Replace("-", "").Trim() + "'");
                               if (dt.Rows.Count <= 0)
                               {
                                   // AddNewOTCItem returns the new recordid, or "0" when nothing
                                   // was inserted; either way a non-empty result reloads by that
                                   // id, and an empty result set leaves the line unposted.
                                   OtcID = AddNewOTCItem(rowInv);
                                   if (OtcID != "")
                                   {
                                       dt = DB.GetData("select convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from pos_oneclickitem where recordid=" + OtcID);
                                   }
                               }
                           }
                        }
                    }
                }
                else
                {
                    dt = DB.GetData("select convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from pos_oneclickitem where recordid=" + OtcID);
                }
               
                if (dt.Rows.Count > 0)
                {
                    string ItemName = "";
                    string ItemID = "0";
                    string ItemQty = "0";
                    // With several matches, the item with the highest positive on-hand quantity
                    // wins; if none is positive, the lowest wins. Example: QOH 5, 0 and 12 pick
                    // 12; QOH 0 and -2 pick -2.
                    if (dt.Rows.Count > 1)
                    {
                        DataRow[] drr = dt.Select("QOH >0");
                        if (drr.Length >= 1)
                        {
                            System.Data.DataTable dtTemp = drr.CopyToDataTable();
                            dtTemp.DefaultView.Sort = "QOH desc";
                            dtTemp = dtTemp.DefaultView.ToTable();

                            ItemName = dtTemp.Rows[0]["ItemName"].ToString().Replace("'", "").Trim();
                            ItemID = dtTemp.Rows[0]["recordid"].ToString().Replace("'", "").Trim();
                            ItemQty = dtTemp.Rows[0]["QOH"].ToString().Replace("'", "").Trim();
                        }
                        else
                        {
                            dt.DefaultView.Sort = "QOH asc";
                            dt = dt.DefaultView.ToTable();
                            ItemName = dt.Rows[0]["ItemName"].ToString().Replace("'", "").Trim();
                            ItemID = dt.Rows[0]["recordid"].ToString().Replace("'", "").Trim();
                            ItemQty = dt.Rows[0]["QOH"].ToString().Replace("'", "").Trim();
                        }
                    }
                    else
                    {
                        ItemName = dt.Rows[0]["ItemName"].ToString().Replace("'", "").Trim();
                        ItemID = dt.Rows[0]["recordid"].ToString().Replace("'", "").Trim();
                        // A single match reads Qty_In_Hand directly instead of the money-converted
                        // QOH column; either value becomes the on-hand quantity passed on.
                        ItemQty = dt.Rows[0]["Qty_In_Hand"].ToString().Replace("'", "").Trim();
                    }

                    // Values come from the grid, so a TotalQty the user edited is the quantity
                    // that gets booked; blanks fall back to "0", or to the current time for the
                    // date.
                    string TotalQty = rowInv.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim();
                    string UnitPrice = rowInv.Cells["UnitPrice"].Value.ToString().Replace("'", "").Trim();
                    string InvoiceNO = rowInv.Cells["InvoiceNumber"].Value.ToString().Replace("'", "").Trim();
                    string CreateDate = rowInv.Cells["createddate"].Value.ToString().Replace("'", "").Trim();
                    string VendorID = rowInv.Cells["VendorID"].Value.ToString().Replace("'", "").Trim();
                    string VendorName = rowInv.Cells["VendorName"].Value.ToString().Replace("'", "").Trim();
                    if (VendorName == "") VendorName = "";
                    if (ItemName == "") ItemName = "";
                    if (VendorID == "") VendorID = "0";
                    if (ItemID == "") ItemID = "0";
                    if (InvoiceNO == "") InvoiceNO = "0";
                    if (UnitPrice == "") UnitPrice = "0";
                    if (TotalQty == "") TotalQty = "0";
                    if (ItemQty == "") ItemQty = "0";
                    if (CreateDate == "") CreateDate = DateTime.Now.ToString();
                    // A minus sign anywhere in the quantity means a return; the sign is stripped,
                    // so "-4" returns 4.
                    if (TotalQty.Contains("-"))
                    {
                        if (ReturnPOSQty(InvTypeID, VendorID, VendorName, ItemID, InvoiceNO, UnitPrice, TotalQty.Replace("-", "").Trim()))
                        {
                            // The line is flagged posted and its TotalQty is overwritten with the
                            // grid value, so the user's correction is kept with the invoice line.
                            DB.GetData("update sup_vendorinvoicedetail set IsUpdated=1, TotalQty= '" + rowInv.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim() + "' where recordid=" + rowInv.Cells["recordid"].Value.ToString());
                        }
                    }
                    else
                    {
                        // AddOTCInventory takes the vendor name before the vendor id, which is the
                        // reverse of AddDrugInventory's order.
                        string result = AddOTCInventory(InvTypeID, rowInv.Cells["UPC"].Value.ToString().Replace("'", "").Trim(),rowInv.Cells["NDC"].Value.ToString().Replace("'", "").Trim(),
                            VendorName, VendorID, ItemName, ItemID,rowInv.Cells["VendorItemNumber"].Value.ToString(), 
                            InvoiceNO, CreateDate, UnitPrice, TotalQty, ItemQty);
                        // Only the exact text of Result.Success counts as posted; any other
                        // result, including "" after an exception, leaves the line pending for the
                        // next attempt.
                        if (result == Result.Success.ToString())
                        {
                            DB.GetData("update sup_vendorinvoicedetail set IsUpdated=1, TotalQty= '" + rowInv.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim() + "' where recordid=" + rowInv.Cells["recordid"].Value.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "SearchAndUpdateOTCInventory", ex.Message, ex);
            }
        }

        /// <summary>
        /// Posts one invoice line to drug stock. The code is the NDC, or the UPC when the NDC is
        /// blank. With no mapped id it tries an active drug by NDC_ProductID, then any drug, then
        /// creates one through AddNewDrug; with a mapped id it loads that rx_drug record. The best
        /// match is chosen by on-hand quantity, then the line is booked as a purchase or a return.
        /// </summary>
        private void SearchAndUpdateDrugInventory(DataGridViewRow rowInv, string InvTypeID, string NewDrugID)
        {
            try
            {
                DataTable dt = new DataTable();
                string ndc = "";
                if (rowInv.Cells["ndc"].Value.ToString().Replace("-", "").Trim() != "")
                {
                    ndc = rowInv.Cells["ndc"].Value.ToString().Replace("'", "").Replace("-", "").Trim();
                    try
                    {
                        // Codes of 12 or more characters keep the 11 characters after the first,
                        // e.g. "312345678901" becomes "12345678901"; the try block covers the
                        // Substring call.
                        if (ndc.Length >= 12) ndc = ndc.Substring(1, 11);
                    }
                    catch { }
                }
                else if (rowInv.Cells["upc"].Value.ToString().Replace("-", "").Trim() != "")
                {
                    ndc = rowInv.Cells["upc"].Value.ToString().Replace("'", "").Replace("-", "").Trim();
                    try
                    {
                        if (ndc.Length >= 12) ndc = ndc.Substring(1, 11);
                    }
                    catch { }
                }


                // An empty, "0" or "00" id all mean "search by code"; "0" is what UpdateInvoice
                // produces for an Add New Drug choice.
                if (NewDrugID == "" || NewDrugID == "0" || NewDrugID == "00")
                {
                    dt = DB.GetData("select recordid,drug_name,convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from rx_drug where isnull(Active_Drug,0)=1 and replace(isnull(NDC_ProductID,''),'-','') = '" + ndc.Replace("'", "").Replace("-", "") + "'");
                    if (dt.Rows.Count <= 0)
                    {
                        dt = DB.GetData("select recordid,drug_name,convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from rx_drug where replace(isnull(NDC_ProductID,''),'-','') = '" + ndc.Replace("'", "").Replace("-", "") + "'");
                        if (dt.Rows.Count <= 0)
                        {
                            // AddNewDrug returns the new record id, or "0" when it could not
                            // insert; a non-empty result is reloaded by id.
                            NewDrugID = AddNewDrug(rowInv);
                            if (NewDrugID != "")
                            {
                                dt = DB.GetData("select recordid,drug_name,convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from rx_drug where Recordid = " + NewDrugID.Trim() );
                            }
                        }
                    }
                }
                else
                {
                    dt = DB.GetData("select recordid,drug_name,convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from rx_drug where Recordid = " + NewDrugID.Trim() );
                }
                if (dt.Rows.Count >= 1)
                {
                     string DrugName = "";
                    string DrugID = "0";
                    string DrugQty = "0";
                    // Same choice as for point-of-sale items: the highest positive QOH, else the
                    // lowest QOH.
                    if (dt.Rows.Count > 1)
                    {
                        DataRow[] drr = dt.Select("QOH >0");
                        if (drr.Length >= 1)
                        {
                            System.Data.DataTable dtTemp = drr.CopyToDataTable();
                            dtTemp.DefaultView.Sort = "QOH desc";
                            dtTemp = dtTemp.DefaultView.ToTable();

                            DrugName = dtTemp.Rows[0]["drug_name"].ToString().Replace("'", "").Trim();
                            DrugID = dtTemp.Rows[0]["recordid"].ToString().Replace("'", "").Trim();
                            DrugQty = dtTemp.Rows[0]["QOH"].ToString().Replace("'", "").Trim();
                        }
                        else
                        {
                            dt.DefaultView.Sort = "QOH asc";
                            dt = dt.DefaultView.ToTable();
                            DrugName = dt.Rows[0]["drug_name"].ToString().Replace("'", "").Trim();
                            DrugID = dt.Rows[0]["recordid"].ToString().Replace("'", "").Trim();
                            DrugQty = dt.Rows[0]["QOH"].ToString().Replace("'", "").Trim();
                        }
                    }
                    else
                    {
                        DrugName = dt.Rows[0]["drug_name"].ToString().Replace("'", "").Trim();
                        DrugID = dt.Rows[0]["recordid"].ToString().Replace("'", "").Trim();
                        DrugQty = dt.Rows[0]["Qty_In_Hand"].ToString().Replace("'", "").Trim();
                    }
                    string TotalQty = rowInv.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim();
                    string UnitPrice = rowInv.Cells["UnitPrice"].Value.ToString().Replace("'", "").Trim();
                    string InvoiceNO = rowInv.Cells["InvoiceNumber"].Value.ToString().Replace("'", "").Trim();
                    string CreateDate = rowInv.Cells["createddate"].Value.ToString().Replace("'", "").Trim();
                    string VendorID = rowInv.Cells["VendorID"].Value.ToString().Replace("'", "").Trim();
                    string VendorName = rowInv.Cells["VendorName"].Value.ToString().Replace("'", "").Trim();
                    if (VendorName == "") VendorName = "";
                    if (VendorID == "") VendorID = "0";
                    if (InvoiceNO == "") InvoiceNO = "0";
                    if (UnitPrice == "") UnitPrice = "0";
                    if (TotalQty == "") TotalQty = "0";
                    if (CreateDate == "") CreateDate = DateTime.Now.ToString();
                    if (DrugQty == "") DrugQty = "0";

                    // A minus sign marks a return, booked through ReturnDrugQty with the absolute
                    // quantity.
                    if (TotalQty.Contains("-"))
                    {
                        if (ReturnDrugQty(InvTypeID, VendorID, VendorName, DrugName, DrugID, InvoiceNO, UnitPrice, TotalQty.Replace("-", "").Trim()))
                        {
                            DB.GetData("update sup_vendorinvoicedetail set IsUpdated=1, TotalQty= '" + rowInv.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim() + "' where recordid=" + rowInv.Cells["recordid"].Value.ToString());
                        }
                    }
                    else
                    {
                        // Passes the UPC and vendor item number along so AddDrugInventory can
                        // stamp them on the drug record before booking.
                        string result = AddDrugInventory(InvTypeID, rowInv.Cells["UPC"].Value.ToString().Replace("'", "").Trim(), VendorID, VendorName, DrugName, DrugID, rowInv.Cells["VendorItemNumber"].Value.ToString().Replace("'",""), InvoiceNO, CreateDate, UnitPrice, TotalQty, DrugQty);
                        if (result == Result.Success.ToString())
                        {
                            DB.GetData("update sup_vendorinvoicedetail set IsUpdated=1, TotalQty= '" + rowInv.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim() + "' where recordid=" + rowInv.Cells["recordid"].Value.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "SearchAndUpdateDrugInventory", ex.Message, ex);
            }
        }

        /// <summary>
        /// Used for lines with a blank item type and for mapped ids. It searches rx_drug first and
        /// falls back to point-of-sale items; a drug match always takes precedence. Unlike the
        /// other two search methods, it never creates a record: with no match the line is left
        /// pending.
        /// </summary>
        private void SeachAndUpdateDrugAndOTCInventory(DataGridViewRow rowInv, string InvTypeID, string DrugRecordID)
        {
            try
            {
               DataTable dt = new DataTable();
                    DataTable dtPosItem = new DataTable();
                    string ndc="";
                    if (rowInv.Cells["ndc"].Value.ToString().Replace("-", "").Trim() != "")
                    {
                        ndc = rowInv.Cells["ndc"].Value.ToString().Replace("'", "").Replace("-", "").Trim();
                        try
                        {
                            if (ndc.Length >= 12) ndc = ndc.Substring(1, 11);
                        }
                        catch { }
                    }
                    else if (rowInv.Cells["upc"].Value.ToString().Replace("-", "").Trim() != "")
                    {
                        ndc = rowInv.Cells["upc"].Value.ToString().Replace("'", "").Replace("-", "").Trim();
                        try
                        {
                            if (ndc.Length >= 12) ndc = ndc.Substring(1, 11);
                        }
                        catch { }
                    }

                    // Without a mapped id: rx_drug by NDC with no active filter, then POS items by
                    // the raw grid UPC and then by BarCode; if all three find nothing the method
                    // returns early.
                    if (DrugRecordID == "" || DrugRecordID == "0" || DrugRecordID == "00")
                    {
                        dt = DB.GetData("select recordid,drug_name,convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from rx_drug where replace(isnull(NDC_ProductID,''),'-','') = '" + ndc.Replace("'", "").Replace("-", "") + "'");
                        if (dt.Rows.Count <= 0)
                        {
                            dtPosItem = DB.GetData("select convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from pos_oneclickitem where replace(isnull(UPC,''),'-','') = '" + rowInv.Cells["upc"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                            if (dtPosItem.Rows.Count <= 0)
                            {
                                dtPosItem = DB.GetData("select convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from pos_oneclickitem where replace(isnull(BarCode,''),'-','') = '" + rowInv.Cells["upc"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                if (dtPosItem.Rows.Count <= 0)
                                {
                                    return;
                                }
                            }

                        }
                    }
                    else
                    {
                        // With a mapped id every lookup also requires Recordid to equal that id,
                        // so the chosen record is used only when one of its codes (NDC, UPC or
                        // BarCode) also matches the line.
                        dt = DB.GetData("select recordid,drug_name,convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from rx_drug where replace(isnull(NDC_ProductID,''),'-','') = '" + ndc.Replace("'", "").Replace("-", "") + "' and Recordid = " + DrugRecordID.Trim());
                        if (dt.Rows.Count <= 0)
                        {
                            dt = DB.GetData("select recordid,drug_name,convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from rx_drug where replace(isnull(upc,''),'-','') = '" + rowInv.Cells["upc"].Value.ToString().Replace("'", "").Replace("-", "") + "' and Recordid = " + DrugRecordID.Trim());
                            if (dt.Rows.Count <= 0)
                            {
                                dtPosItem = DB.GetData("select convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from pos_oneclickitem where replace(isnull(UPC,''),'-','') = '" + rowInv.Cells["UPC"].Value.ToString().Replace("'", "").Replace("-", "") + "' and Recordid = " + DrugRecordID.Trim());
                                if (dtPosItem.Rows.Count <= 0)
                                {
                                    dtPosItem = DB.GetData("select convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from pos_oneclickitem where replace(isnull(ndc,''),'-','') = '" + ndc.Replace("'", "").Replace("-", "") + "' and Recordid = " + DrugRecordID.Trim());
                                    if (dtPosItem.Rows.Count <= 0)
                                    {
                                        dtPosItem = DB.GetData("select convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH',* from pos_oneclickitem where replace(isnull(BarCode,''),'-','') = '" + rowInv.Cells["UPC"].Value.ToString().Replace("'", "").Replace("-", "") + "' and Recordid = " + DrugRecordID.Trim());
                                    } 
                                }

                            }
                        }
                    }
                    // A drug result is booked through the drug helpers; only when there is none
                    // does the POS result below get used.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        string DrugName = "";
                        string DrugID = "0";
                        string DrugQty = "0";
                        if (dt.Rows.Count > 1)
                        {
                            DataRow[] drr = dt.Select("QOH >0");
                            if (drr.Length >= 1)
                            {
                                System.Data.DataTable dtTemp = drr.CopyToDataTable();
                                dtTemp.DefaultView.Sort = "QOH desc";
                                dtTemp = dtTemp.DefaultView.ToTable();

                                DrugName = dtTemp.Rows[0]["drug_name"].ToString().Replace("'", "").Trim();
                                DrugID = dtTemp.Rows[0]["recordid"].ToString().Replace("'", "").Trim();
                                DrugQty = dtTemp.Rows[0]["QOH"].ToString().Replace("'", "").Trim();
                            }
                            else
                            {
                                dt.DefaultView.Sort = "QOH asc";
                                dt = dt.DefaultView.ToTable();
                                DrugName = dt.Rows[0]["drug_name"].ToString().Replace("'", "").Trim();
                                DrugID = dt.Rows[0]["recordid"].ToString().Replace("'", "").Trim();
                                DrugQty = dt.Rows[0]["QOH"].ToString().Replace("'", "").Trim();
                            }
                        }
                        else
                        {
                            DrugName = dt.Rows[0]["drug_name"].ToString().Replace("'", "").Trim();
                            DrugID = dt.Rows[0]["recordid"].ToString().Replace("'", "").Trim();
                            DrugQty = dt.Rows[0]["Qty_In_Hand"].ToString().Replace("'", "").Trim();
                        }
                        string TotalQty = rowInv.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim();
                        string UnitPrice = rowInv.Cells["UnitPrice"].Value.ToString().Replace("'", "").Trim();
                        string InvoiceNO = rowInv.Cells["InvoiceNumber"].Value.ToString().Replace("'", "").Trim();
                        string CreateDate = rowInv.Cells["createddate"].Value.ToString().Replace("'", "").Trim();
                        string VendorID = rowInv.Cells["VendorID"].Value.ToString().Replace("'", "").Trim();
                        string VendorName = rowInv.Cells["VendorName"].Value.ToString().Replace("'", "").Trim();
                        if (VendorName == "") VendorName = "";
                        if (VendorID == "") VendorID = "0";
                        if (InvoiceNO == "") InvoiceNO = "0";
                        if (UnitPrice == "") UnitPrice = "0";
                        if (TotalQty == "") TotalQty = "0";
                        if (CreateDate == "") CreateDate = DateTime.Now.ToString();
                        if (DrugQty == "") DrugQty = "0";
                        if (TotalQty.Contains("-"))
                        {
                            if (ReturnDrugQty(InvTypeID, VendorID, VendorName, DrugName, DrugID, InvoiceNO, UnitPrice, TotalQty.Replace("-", "").Trim()))
                            {
                                DB.GetData("update sup_vendorinvoicedetail set IsUpdated=1, TotalQty= '" + rowInv.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim() + "' where recordid=" + rowInv.Cells["recordid"].Value.ToString());
                            }
                        }
                        else
                        {
                            string result = AddDrugInventory(InvTypeID, rowInv.Cells["UPC"].Value.ToString().Replace("'", ""), VendorID, VendorName, DrugName, DrugID, rowInv.Cells["VendorItemNumber"].Value.ToString().Replace("'", ""), InvoiceNO, CreateDate, UnitPrice, TotalQty, DrugQty);
                            if (result == Result.Success.ToString())
                            {
                                DB.GetData("update sup_vendorinvoicedetail set IsUpdated=1, TotalQty= '" + rowInv.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim() + "' where recordid=" + rowInv.Cells["recordid"].Value.ToString());
                            }
                        }
                    }
                    else
                    {
                        // POS branch: the item is picked by QOH in the same way, then booked
                        // through ReturnPOSQty or AddOTCInventory.
                        if (dtPosItem != null && dtPosItem.Rows.Count > 0)
                        {
                            string ItemName = "";
                            string ItemID = "0";
                            string ItemQty = "0";
                            if (dtPosItem.Rows.Count > 1)
                            {
                                DataRow[] drrPos = dtPosItem.Select("QOH >0");
                                if (drrPos.Length >= 1)
                                {
                                    System.Data.DataTable dtTemp = drrPos.CopyToDataTable();
                                    dtTemp.DefaultView.Sort = "QOH desc";
                                    dtTemp = dtTemp.DefaultView.ToTable();

                                    ItemName = dtTemp.Rows[0]["ItemName"].ToString().Replace("'", "").Trim();
                                    ItemID = dtTemp.Rows[0]["recordid"].ToString().Replace("'", "").Trim();
                                    ItemQty = dtTemp.Rows[0]["QOH"].ToString().Replace("'", "").Trim();
                                }
                                else
                                {
                                    dtPosItem.DefaultView.Sort = "QOH asc";
                                    dtPosItem = dtPosItem.DefaultView.ToTable();
                                    ItemName = dtPosItem.Rows[0]["ItemName"].ToString().Replace("'", "").Trim();
                                    ItemID = dtPosItem.Rows[0]["recordid"].ToString().Replace("'", "").Trim();
                                    ItemQty = dtPosItem.Rows[0]["QOH"].ToString().Replace("'", "").Trim();
                                }
                            }
                            else
                            {
                                ItemName = dtPosItem.Rows[0]["ItemName"].ToString().Replace("'", "").Trim();
                                ItemID = dtPosItem.Rows[0]["recordid"].ToString().Replace("'", "").Trim();
                                ItemQty = dtPosItem.Rows[0]["Qty_In_Hand"].ToString().Replace("'", "").Trim();
                            }

                            string TotalQty = rowInv.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim();
                            string UnitPrice = rowInv.Cells["UnitPrice"].Value.ToString().Replace("'", "").Trim();
                            string InvoiceNO = rowInv.Cells["InvoiceNumber"].Value.ToString().Replace("'", "").Trim();
                            string CreateDate = rowInv.Cells["createddate"].Value.ToString().Replace("'", "").Trim();
                            string VendorID = rowInv.Cells["VendorID"].Value.ToString().Replace("'", "").Trim();
                            string VendorName = rowInv.Cells["VendorName"].Value.ToString().Replace("'", "").Trim();
                            if (VendorName == "") VendorName = "";
                            if (ItemName == "") ItemName = "";
                            if (VendorID == "") VendorID = "0";
                            if (ItemID == "") ItemID = "0";
                            if (InvoiceNO == "") InvoiceNO = "0";
                            if (UnitPrice == "") UnitPrice = "0";
                            if (TotalQty == "") TotalQty = "0";
                            if (CreateDate == "") CreateDate = DateTime.Now.ToString();
                            if (ItemQty == "") ItemQty = "0";
                            if (TotalQty.Contains("-"))
                            {
                                if (ReturnPOSQty(InvTypeID, VendorID, VendorName, ItemID, InvoiceNO, UnitPrice, TotalQty.Replace("-", "").Trim()))
                                {
                                    DB.GetData("update sup_vendorinvoicedetail set IsUpdated=1, TotalQty= '" + rowInv.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim() + "' where recordid=" + rowInv.Cells["recordid"].Value.ToString());
                                }
                            }
                            else
                            {
                                string result = AddOTCInventory(InvTypeID, rowInv.Cells["UPC"].Value.ToString().Replace("'", ""), rowInv.Cells["NDC"].Value.ToString().Replace("'", ""),
                                VendorName, VendorID, ItemName, ItemID, rowInv.Cells["VendorItemNumber"].Value.ToString(), InvoiceNO, CreateDate, UnitPrice, TotalQty, ItemQty);
                                if (result == Result.Success.ToString())
                                {
                                    DB.GetData("update sup_vendorinvoicedetail set IsUpdated=1, TotalQty= '" + rowInv.Cells["TotalQty"].Value.ToString().Replace("'", "").Trim() + "' where recordid=" + rowInv.Cells["recordid"].Value.ToString());
                                }
                            }
                        }
                    }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "SearchAndUpdateDrugInventory", ex.Message, ex);
            }
        }

        /// <summary>
        /// Creates an rx_drug record for an invoice line and returns its new recordid as text, or
        /// "0". It first looks the code up in the master drug database through the web service and
        /// copies that data; if the service gives no usable row or the insert fails, it inserts a
        /// minimal record built from the invoice line instead.
        /// </summary>
        private string AddNewDrug(DataGridViewRow rowInv)
        {
            try
            {
                string ndc = "";
                if (rowInv.Cells["ndc"].Value.ToString().Replace("-", "").Trim() != "")
                {
                    ndc = rowInv.Cells["ndc"].Value.ToString().Replace("'", "").Replace("-", "").Trim();
                    try
                    {
                        if (ndc.Length >= 12) ndc = ndc.Substring(1, 11);
                    }
                    catch { }
                }
                else if (rowInv.Cells["upc"].Value.ToString().Replace("-", "").Trim() != "")
                {
                    ndc = rowInv.Cells["upc"].Value.ToString().Replace("'", "").Replace("-", "").Trim();
                    try
                    {
                        if (ndc.Length >= 12) ndc = ndc.Substring(1, 11);
                    }
                    catch { }
                }
                else
                {
                    // With neither an NDC nor a UPC there is no code to create a drug under, so
                    // "0" is returned.
                    return "0";
                }

                DataTable dtNDC = new DataTable();
                BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORWebRef;
                try
                {
                    GARLADORWebRef = new GARLADORWebService();
                    // The query text is passed through ClsGeneral.EncodePassword and sent with the
                    // configured service username and password; the match is a prefix LIKE on the
                    // hyphen-free NDC, so the first row returned is used. Any failure leaves dtNDC
                    // as the empty table created above.
                    dtNDC = GARLADORWebRef.GetDrugData(GARLADOR.ClsGeneral.EncodePassword("select Row_Number() over(order by DrugId) as 'SNo', DrugId,DrugNDCID as 'NDC#'  " +
              ",Lexi_Drug_ID,Lexi_Genproduct_ID,DrugName,case DrugClass when 'R' then  'Regular' when 'CI' then 'C1' when 'CII' then 'C2' " +
              "when 'CIII' then 'C3'  when 'CIV' then 'C4' when 'CV' then 'C5' when 'CVI' then 'C6' end AS  'Class',DrugDosageForm as 'DosageForm',WholeSaleUpdatedDate,  " +
              "convert(varchar(50), convert(money, DrugPackageSize)) as 'PkzSize',  DrugStrength as 'Strength',DrugManufacturer as 'Manufacturer',DrugRoute as 'Route',  " +
              "ImagePath,DrugImage,MonoGraphImage,MonographSpanish,DrugImprint,BackID,DrugColour,isnull(DrugFColour,'') as 'DrugFColour',isnull(DrugBColour,'') as 'DrugBColour',DrugShape,  " +
              "convert(varchar(50), convert(money, DrugAwp_Price)) as 'AWPPrice',AWPUpdatedDate,  convert(varchar(50), convert(money, DrugMcd_Price)) as DrugMcd_Price,  " +
              "convert(varchar(50), convert(money, DrugDirect_Price)) as 'DirectPrice',  GenericStatus,GenericCode,TherapeuticClass,RxIndicator,CreatedDate,  " +
              "DrugEducation,DrugInteraction,isnull(SideEffect,'') as 'SideEffect',RecordStatus,LastModified from MasterDrugDB  " +
              "where Replace(DrugNDCID,'-','') like '"+ndc.Trim()+"%'"), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                }
                catch { }
                if (dtNDC != null)
                {
                    if (dtNDC.Rows.Count > 0)
                    {
                        try
                        {
                            // GenericStatus "brand" gives 0; "generic" and every other value,
                            // including blank, give 1.
                            string IsGeneric = "0";
                            IsGeneric = dtNDC.Rows[0]["GenericStatus"].ToString().Trim().ToLower();
                            if (IsGeneric.ToLower() == "brand")
                            {
                                IsGeneric = "0";
                            }
                            else if (IsGeneric.ToLower() == "generic")
                            {
                                IsGeneric = "1";
                            }
                            else
                            {
                                IsGeneric = "1";
                            }
                            // Built from the first master row: the name is upper-cased, the NDC
                            // fills both NDC_ProductID and MedicaidNo, and the AWP price fills
                            // acquisition cost, AWP, direct and federal prices. The drug is
                            // created active, and scope_identity returns the new id in the same
                            // batch.
                            string cmdNDC = "insert into RX_Drug(Drug_Type,Control_Class,Drug_Name,NDC_ProductID,MedicaidNo,Manufacturer,Pkg_Size, Acquisition_Cost," +
                                "Drug_AWP,Direct_Price,Fed_Mec_Price,Created_Date,Modified_Date,Active_Drug,[340B_Drug],Lexi_Drug_ID,Lexi_Genproduct_ID,DrugID," +
                                "Product_ID_Qualifier, Reference_Qualifier,DrugDosageForm,DrugStrength,DrugRoute,DrugShape,DrugColour,DrugBColor,DrugImprint,BackID," +
                                "MonographImage,MonographSpanish,DrugImage, Unit_Of_Measure,AWPUpdatedDate,WholeSaleUpdatedDate,RetailCashPrice,RetailPrice,Last_Price_Update,Price_Code," +
                                "Default_Daw,Current_Qty_On_Hand_old,Quick_Code,Maximum_Refills,Refills_Expire_In,Lot_Exp_Date,Lot,Others,GenericCode,TherapeuticClass,NY_DVS_Code," +
                                "Category_Of_Service,Remark,CreatedBy,MedicareNo,SigInfo,Compound_Drug,Generic_Drug,Min_Qty_On_Hand,Qty_In_Hand,SideEffect) " +
                                 "values('0','1','" + dtNDC.Rows[0]["DrugName"].ToString().Replace("'", "''").ToUpper().Trim() + "','" +
                                 dtNDC.Rows[0]["NDC#"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dtNDC.Rows[0]["NDC#"].ToString().Replace("'", "''").ToUpper().Trim() +
                                 "','" + dtNDC.Rows[0]["Manufacturer"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dtNDC.Rows[0]["PkzSize"].ToString().Replace("'", "''").ToUpper().Trim() +
                                 "','" + dtNDC.Rows[0]["AWPPrice"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dtNDC.Rows[0]["AWPPrice"].ToString().Replace("'", "''").ToUpper().Trim() +
                                 "','" + dtNDC.Rows[0]["AWPPrice"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dtNDC.Rows[0]["AWPPrice"].ToString().Replace("'", "''").ToUpper().Trim() +
                                 "',getdate(),getdate(),'1','0','','','','450','','" + dtNDC.Rows[0]["DosageForm"].ToString().Replace("'", "''").ToUpper().Trim() +
                                 "','" + dtNDC.Rows[0]["Strength"].ToString().Replace("'", "''").ToUpper().Trim() + "','','" +
                                 dtNDC.Rows[0]["DrugShape"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dtNDC.Rows[0]["DrugFColour"].ToString().Replace("'", "''").ToUpper().Trim() +
                                 "','" + dtNDC.Rows[0]["DrugBColour"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dtNDC.Rows[0]["DrugImprint"].ToString().Replace("'", "''").ToUpper().Trim() +
                                 "','" + dtNDC.Rows[0]["BackID"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dtNDC.Rows[0]["MonoGraphImage"].ToString().Replace("'", "''").ToUpper().Trim() +
                                 "','" + dtNDC.Rows[0]["MonographSpanish"].ToString().Replace("'", "''").ToUpper().Trim() + "','" + dtNDC.Rows[0]["DrugImage"].ToString().Replace("'", "''").ToUpper().Trim() +
                                 "','','','','','','', '','','','','','','','','','','','','','','','','','0','" + IsGeneric + "','0','0','" + dtNDC.Rows[0]["SideEffect"].ToString().Replace("'", "''").Trim() + "');select scope_identity()";

                            System.Data.DataTable dtresultNDC = DB.GetData(cmdNDC);
                            if (dtresultNDC.Rows.Count > 0)
                            {
                                // Returns as soon as the master-data insert yields an id; the
                                // local fallback below runs only when this step produced nothing
                                // or threw.
                                return dtresultNDC.Rows[0][0].ToString().Trim();
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                // Package size: a usable PkgSize is taken as it is; otherwise it is Pack times
                // Size, each defaulting to 1 when not numeric or zero. Example: PkgSize "0", Pack
                // "2", Size "30" gives "60"; Pack "abc" with Size "100" gives "100".
                string PkgSize = "1";
                if (!ClsGeneral.IsNumeric(rowInv.Cells["PkgSize"].Value.ToString().Trim()) || rowInv.Cells["PkgSize"].Value.ToString().Trim()=="0" ||  rowInv.Cells["PkgSize"].Value.ToString().Trim()=="0.00")  
                {
                    string Pack = "1";
                    string Size = "1";
                    if (ClsGeneral.IsNumeric(rowInv.Cells["Pack"].Value.ToString().Trim()) && rowInv.Cells["Pack"].Value.ToString().Trim() != "0" && rowInv.Cells["Pack"].Value.ToString().Trim() != "0.00")
                    {
                        Pack = rowInv.Cells["Pack"].Value.ToString().Replace("'", "''").Trim();
                    }
                    if (ClsGeneral.IsNumeric(rowInv.Cells["Size"].Value.ToString().Trim()) && rowInv.Cells["Size"].Value.ToString().Trim() != "0" && rowInv.Cells["Size"].Value.ToString().Trim() != "0.00")
                    {
                        Size = rowInv.Cells["Size"].Value.ToString().Replace("'", "''").Trim();
                    }  
                    if (Pack.Trim() != "0" && Pack.Trim()!="" && Size.Trim()!="" && Size.Trim() != "0")
                    {
                        PkgSize = (Convert.ToDecimal(Pack) * Convert.ToDecimal(Size)).ToString().Trim();
                    }
                    else
                    {
                        PkgSize = "1.00";
                    }
                }
                else
                {
                    PkgSize = rowInv.Cells["PkgSize"].Value.ToString().Replace("'", "''").Trim();
                }

                string UnitPrice = "1";
                // A non-numeric price falls back to "1"; otherwise "$" and quotes are removed.
                if (!ClsGeneral.IsNumeric(rowInv.Cells["UnitPrice"].Value.ToString().Trim()))
                {
                    UnitPrice = "1";
                }
                else
                {
                   UnitPrice = rowInv.Cells["UnitPrice"].Value.ToString().Replace("$", "").Replace("'", "").Trim();
                }
                
                // Fallback record from invoice data: the name has hyphens removed, the NDC fills
                // NDC_ProductID and MedicaidNo, and the invoice price fills all four price
                // columns. Compound, generic, minimum and on-hand quantity are set to '0', '1',
                // '0' and '0', and the UPC is stored as both UPC and Barcode. Stock starts at
                // zero; the purchase booked next adds the invoiced quantity.
                string cmd = "insert into RX_Drug(Drug_Type,Control_Class,Drug_Name,NDC_ProductID,MedicaidNo,Manufacturer,Pkg_Size,Acquisition_Cost," +
                "Drug_AWP,Direct_Price,Fed_Mec_Price,Created_Date,Modified_Date,Active_Drug,[340B_Drug],Lexi_Drug_ID,Lexi_Genproduct_ID,DrugID," +
                "Product_ID_Qualifier,Reference_Qualifier,DrugDosageForm,DrugStrength,DrugRoute,DrugShape,DrugColour,DrugImprint,MonographImage,MonographSpanish,DrugImage," +
                "Unit_Of_Measure,AWPUpdatedDate,WholeSaleUpdatedDate,RetailCashPrice,RetailPrice,Last_Price_Update,Price_Code,Default_Daw,Current_Qty_On_Hand_old," +
                "Quick_Code,Maximum_Refills,Refills_Expire_In,Lot_Exp_Date,Lot,Others,GenericCode,TherapeuticClass,NY_DVS_Code,Category_Of_Service,Remark,CreatedBy," +
                "MedicareNo,SigInfo,Compound_Drug,Generic_Drug,Min_Qty_On_Hand,Qty_In_Hand,UPC,Barcode,McKessonItemNo) " +
                "values('0','1','" + rowInv.Cells["Drug"].Value.ToString().Replace("'", "''").Replace("-", "").Trim() + "','" + ndc.Replace("'", "''").Replace("-", "").Trim() + "','" +
                ndc.Replace("-", "").Replace("'", "''").Trim() + "','','" + PkgSize + "','"  + UnitPrice + "','" + 
                UnitPrice + "','" + UnitPrice +"','" + UnitPrice + "',getdate(),getdate(),'1','0','','','','450','','','','','','','','','','','', " + 
                "'','','','','','','','','','','','','','','','','','','','','','','0','1','0','0','" + 
                rowInv.Cells["upc"].Value.ToString().Replace("-", "").Replace("'", "''").Trim() + "','" + 
                rowInv.Cells["upc"].Value.ToString().Replace("-", "").Replace("'", "''").Trim() + "','" +
                rowInv.Cells["VendorItemNumber"].Value.ToString().Replace("-", "").Replace("'", "''").Trim() + "');select scope_identity()";
                System.Data.DataTable dtresult = DB.GetData(cmd);
                if (dtresult.Rows.Count > 0)
                {
                    return dtresult.Rows[0][0].ToString().Trim();
                }
                // "0" rather than "" signals that no record was created.
                return "0";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "AddNewDrug", ex.Message, ex);
                return "0";
            }
        }

        /// <summary>
        /// Creates a pos_oneclickitem record from an invoice line and returns its new recordid, or
        /// "0". Pkg_Size comes from Pack alone, defaulting to "1.00"; the invoice price, with "$",
        /// quotes and hyphens removed, is both the selling price and the unit cost.
        /// </summary>
        private string AddNewOTCItem(DataGridViewRow rowInv)
        {
            try
            {
                string PkgSize = "1";
                if (!ClsGeneral.IsNumeric(rowInv.Cells["Pack"].Value.ToString().Trim()) || rowInv.Cells["Pack"].Value.ToString().Trim() == "0" || rowInv.Cells["Pack"].Value.ToString().Trim() == "0.00")
                {
                    PkgSize = "1.00";
                }
                else
                {
                    PkgSize = rowInv.Cells["Pack"].Value.ToString().Replace("'", "").Replace("-", "").Trim();
                }

                string UnitPrice = "1";
                if (!ClsGeneral.IsNumeric(rowInv.Cells["UnitPrice"].Value.ToString().Trim()))
                {
                    UnitPrice = "1";
                }
                else
                {
                    UnitPrice = rowInv.Cells["UnitPrice"].Value.ToString().Replace("$", "").Replace("'", "").Replace("-", "").Trim();
                }

                // The item is inserted active, with zero tax and discount, not shown on the POS
                // screen, with the UPC as both BarCode and UPC, and with the current user as
                // creator and modifier; scope_identity returns the new id.
                string cmd = "INSERT INTO dbo.POS_OneClickItem(ItemName,Price,Tax,Is_Active,CreatedDate,CreatedBy, modifiedDate,Modifiedby,BarCode,IsDispalyOnPOS,   ShortItemName,Manufacturer,UnitAcqCost,Discount,Pkg_Size,UPC,Min_Qty_On_Hand,MaxQtyOnHand, DiscountableItem,FoodStamp,Coupons,FSAType)  " +
                    "values('" + rowInv.Cells["Drug"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "','" + UnitPrice + "','0','1',getdate(),'" + GlobalVariables.UserRID + "',getdate(),  '" + GlobalVariables.UserRID + "','" +
                    rowInv.Cells["upc"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "','0','" + rowInv.Cells["Drug"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "','','" + UnitPrice + "','0',  '" + PkgSize + " ','" +
                    rowInv.Cells["upc"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "','0','0', '0','0','0','0');select scope_identity()";
                System.Data.DataTable dtresult = DB.GetData(cmd);
                if (dtresult.Rows.Count > 0)
                {
                    return dtresult.Rows[0][0].ToString().Trim();
                }
                return "0";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "AddNewOTCItem", ex.Message, ex);
                return "0";
            }
        }

        /// <summary>
        /// Books a drug purchase. It first stamps the UPC on the drug as both UPC and Barcode, and
        /// the vendor item number in a per-vendor column. It then normalises the inputs, fills the
        /// shared objInventoryUpdate as a new 'Purchased' entry, writes a price-history entry and
        /// returns the result text of AddInventoryUpdateDetail, or "" after an exception.
        /// </summary>
        private string AddDrugInventory(string InvTypeID, string UPC, string VendorID, string VendorName, string DrugName, string DrugID,string itemNo, string InvoiceNO, string PurchaseDate, string AcqCost, string QtyPurchase, string Qty_In_Hand)
        {
            try
            {
                if (UPC.Trim() != "") DB.GetData("update rx_drug set UPC='" + UPC + "', Barcode='" + UPC + "' where recordid=" + DrugID);
                // When the lower-cased vendor name contains one of the two wholesaler names in
                // these literals, the item number goes into that wholesaler's column; for any
                // other vendor it is kept only through WholesalerProductID below.
                if (VendorName.ToLower().Contains("mckesson"))
                {
                    DB.GetData("update rx_drug set McKessonItemNo='" + itemNo.Replace("'", "''") + "' where recordid=" + DrugID);
                }
                else if (VendorName.ToLower().Contains("cardinal"))
                {
                    DB.GetData("update rx_drug set CardinalItemNo='" + itemNo.Replace("'", "''") + "' where recordid=" + DrugID);
                }


                // Fallbacks: a blank invoice number becomes the first seven characters of a
                // generated unique integer; an invalid date becomes now; a non-numeric cost or
                // quantity becomes "0.00".
                if (InvoiceNO.Trim() == "") InvoiceNO = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 7);
                if (!ClsGeneral.IsValidateDate(PurchaseDate.Trim())) PurchaseDate = DateTime.Now.ToString().Trim();
                if (!ClsGeneral.IsNumeric(AcqCost.Trim())) AcqCost = "0.00";
                if (!ClsGeneral.IsNumeric(QtyPurchase.Trim())) QtyPurchase = "0.00";
                if (!ClsGeneral.IsNumeric(Qty_In_Hand.Trim())) Qty_In_Hand = "0.00";

                if (VendorID == "") VendorID = "0";
                // RecordID 0 makes this a new inventory entry; ReturnDrugQty may have left a
                // non-zero value on the shared object, so the reset matters.
                objInventoryUpdate.RecordID = 0;
                objInventoryUpdate.VendorID = VendorID;
                objInventoryUpdate.Perticular = "Update Inventory from Vendor " + VendorName + " Using EDI ";
                objInventoryUpdate.WholesalerProductID = itemNo;
                objInventoryUpdate.InvoiceNO = InvoiceNO;
                objInventoryUpdate.PurchaseDate = Convert.ToDateTime(PurchaseDate);
                objInventoryUpdate.AcqCost = Convert.ToDecimal(AcqCost).ToString();
                objInventoryUpdate.Remark = "Update Inventory from Vendor " + VendorName + " Using EDI ";
                objInventoryUpdate.DrugName = DrugName;
                // DrugNDC carries the rx_drug record id, as it does in ReturnDrugQty.
                objInventoryUpdate.DrugNDC = DrugID;
                objInventoryUpdate.QtyPurchase = Convert.ToDecimal(QtyPurchase).ToString();
                objInventoryUpdate.QtyDebited = "0";
                // 'Purchased' is the type ReturnDrugQty later searches for when it books a return
                // against this vendor.
                objInventoryUpdate.Type = "Purchased";
                // Quantity receives the drug's on-hand quantity from before this purchase.
                objInventoryUpdate.Quantity = Qty_In_Hand == "" ? 0 : Convert.ToDecimal(Qty_In_Hand);
                objInventoryUpdate.FormNo = "";
                objInventoryUpdate.CreatedBy = GlobalVariables.UserRID.ToString();
                // Int32.GetHashCode returns the value itself, so this is the numeric value of
                // Status.Active as text.
                objInventoryUpdate.Status = ((int)Status.Active).GetHashCode().ToString();
                objInventoryUpdate.InventoryType = InvTypeID.Trim() == "" ? "0" : InvTypeID.Trim();
                DataTable rx_drug = null;
                
                    try
                    {
                        rx_drug = DB.GetData("select replace(NDC_ProductID,'-','') as 'NDC',Drug_AWP ,Acquisition_Cost from rx_drug where recordid= " + DrugID);
                        if (rx_drug.Rows.Count > 0)
                        {
                            // Price history records the invoice cost against the drug's current
                            // AWP; failures are ignored so the purchase is still booked.
                            objDrug.DrugPriceHistory(DrugID.Trim(), rx_drug.Rows[0]["NDC"].ToString().Trim(), Convert.ToDecimal(AcqCost).ToString().Trim(), rx_drug.Rows[0]["Drug_AWP"].ToString().Trim(), GlobalVariables.UserRID, "Updated From Vendor Invoice - " + InvoiceNO);
                        }
                    }
                    catch { }
               
                return objInventoryUpdate.AddInventoryUpdateDetail(objInventoryUpdate);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "AddInventory", ex.Message, ex);
                return "";
            }
        }

        /// <summary>
        /// Books a point-of-sale purchase. It sets the item's NDC, BarCode and UPC from the invoice
        /// (without the blank-UPC check AddDrugInventory makes) and stores the vendor item number
        /// in a per-vendor column. It then applies the same input fallbacks and returns the result
        /// text of AddInventoryUpdateDetail, or "" after an exception.
        /// </summary>
        private string AddOTCInventory( string InvTypeID, string UPC,string NDC, string VendorName, string VendorID, string DrugName, string DrugID, string itemNo, string InvoiceNO, string PurchaseDate, string AcqCost, string QtyPurchase, string Qty_In_Hand)
        {
            try
            {
                try
                {
                    // An NDC of 12 or more characters keeps the 11 characters after the first, as
                    // in the drug search methods.
                    if (NDC.Length >= 12) NDC = NDC.Substring(1, 11);
                }
                catch { }
                DB.GetData("update pos_oneclickitem set NDC='" + NDC + "', BarCode='" + UPC + "', UPC='" + UPC + "' where recordid=" + DrugID);
                if (VendorName.ToLower().Contains("mckesson"))
                {
                    DB.GetData("update pos_oneclickitem set McKessoItemNo='" + itemNo.Replace("'", "''") + "' where recordid=" + DrugID);
                }
                else if (VendorName.ToLower().Contains("cardinal"))
                {
                    DB.GetData("update pos_oneclickitem set CardinalItemNo='" + itemNo.Replace("'", "''") + "' where recordid=" + DrugID);
                }

                if (InvoiceNO.Trim() == "") InvoiceNO = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 7);
                if (!ClsGeneral.IsValidateDate(PurchaseDate.Trim())) PurchaseDate = DateTime.Now.ToString().Trim();
                if (!ClsGeneral.IsNumeric(AcqCost.Trim())) AcqCost = "0.00"; 
                if (!ClsGeneral.IsNumeric(QtyPurchase.Trim())) QtyPurchase = "0.00";
                if (!ClsGeneral.IsNumeric(Qty_In_Hand.Trim())) Qty_In_Hand = "0.00";

                if (VendorID == "") VendorID = "0";
                // Reset to 0 so a value left by ReturnPOSQty on the shared object does not turn
                // this into an edit of an existing entry.
                objPOSInventoryUpdate.RecordID = 0;
                objPOSInventoryUpdate.VendorID = VendorID;
                objPOSInventoryUpdate.Particular = VendorName + " Invoice Auto Update";
                objPOSInventoryUpdate.InvoiceNO = InvoiceNO.Trim();
                objPOSInventoryUpdate.PurchseDate = Convert.ToDateTime(PurchaseDate);
                objPOSInventoryUpdate.AcqCost = AcqCost.Trim();
                objPOSInventoryUpdate.Remark = "Update Inventory from Vendor " + VendorName + " Using EDI ";
                objPOSInventoryUpdate.ItemID = DrugID;
                // The same quantity is set as both QtyPurchased and QtyCrebited, with QtyDebited
                // 0.
                objPOSInventoryUpdate.QtyPurchased = QtyPurchase;
                objPOSInventoryUpdate.QtyDebited = "0";
                objPOSInventoryUpdate.Type = "Purchased";
                objPOSInventoryUpdate.QtyCrebited = QtyPurchase;
                objPOSInventoryUpdate.Quantity = Convert.ToDecimal(Qty_In_Hand);
                objPOSInventoryUpdate.CreatedBy = GlobalVariables.UserRID.ToString();
                objPOSInventoryUpdate.Reason = "";
                objPOSInventoryUpdate.InventoryType = InvTypeID.Trim() == "" ? "0" : InvTypeID.Trim();
                return objPOSInventoryUpdate.AddInventoryUpdateDetail(objPOSInventoryUpdate);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "AddInventory", ex.Message, ex);
                return "";
            }
        }

        /// <summary>
        /// Switches the grid to mapping mode for lines still pending. The pending lines are
        /// reloaded (for InvoiceNO, or all of them, with no date filter), a Mapping combo column is
        /// added at index 4, and dgvWidthForRemain fills each row's choices and sets IsRemainData.
        /// </summary>
        private void getRemainingData()
        {
            try
            {
                // Same columns as the first-pass query, but Type is labelled case-sensitively (N
                // OTC, R RX, P RX & OTC, blank stays blank, anything else RX-Narcotic) and
                // VendorName is not defaulted to an empty string.
                InvoiceQuery = "select row_number() over (order by sup_vendorinvoicedetail.Recordid desc) as 'SNo',rx_vendor.recordid as 'VendorID', rx_vendor.VendorName as 'VendorName',isnull(sup_vendorinvoicedetail.VendorAccountNumber,'0') as 'VendorAccountNumber',InvoiceNumber,InvoicedDate,VendorItemNumber, dbo.FormatNDC(NDC) as 'NDC',UPC as 'UPC',DrugName as 'Drug',replace(convert(money,Pack),'.00','') as 'Pack',replace(convert(money,Size),'.00','') as 'Size', " +
                    " replace(convert(money,PkgSize),'.00','') as 'PkgSize',replace(convert(money,QtyInvoiced),'.00','') as 'QtyInvoiced',  replace(convert(money,isnull(TotalQty,0)),'.00','') as 'TotalQty',  case isnull(itemtype,'') when 'N' then 'OTC' when 'R' then 'RX' when 'P' then 'RX & OTC' when '' then '' else 'RX-Narcotic' end as 'Type', isnull(itemtype,'') as 'Itemtype',  UnitOfMeasurment,replace(convert(money,UnitPrice),'.00','') as 'UnitPrice', sup_vendorinvoicedetail.Recordid,PurchaseOrderNumber, CustomerAccountNumber,  convert(varchar(50),sup_vendorinvoicedetail.CreatedDate,101) as 'CreatedDate',isnull(InvoiceAmount1,0) as 'Amount', " +
                     "case isnull(IsUpdated,0) when 0 then 'N' else 'Y' end  as 'IsUpdated'   from sup_vendorinvoicedetail " +
                    "left join rx_vendor on isnull(rx_vendor.VendorAccNo,'0') = isnull(sup_vendorinvoicedetail.VendorAccountNumber,'0') ";
                dgvInvoice.DataSource = null;
                System.Data.DataTable dt = new DataTable();
                if (InvoiceNO == "")
                {
                    dt = GARLADOR.BLL.DB.GetData(InvoiceQuery + " where  isnull(IsUpdated,0)=0  order by sup_vendorinvoicedetail.Recordid desc, sup_vendorinvoicedetail.InvoiceNumber desc");
                }
                else
                {
                    dt = GARLADOR.BLL.DB.GetData(InvoiceQuery + " where isnull(InvoiceNumber,'0')='" + InvoiceNO.Replace("'", "''") + "' and isnull(IsUpdated,0)=0  order by sup_vendorinvoicedetail.Recordid desc, sup_vendorinvoicedetail.InvoiceNumber desc");
                }
                if (dt.Rows.Count > 0)
                {
                    dgvInvoice.DataSource = dt;

                    // "where 1=2" returns no rows, only the Drug and recordid columns, so the
                    // column starts with an empty list; each cell later gets its own source.
                    DataTable dtlist = GARLADOR.BLL.DB.GetData("select dbo.FormatNDC(NDC_ProductID)+ ' - ' + Drug_Name   as 'Drug',recordid from Rx_drug where 1=2");
                    DataGridViewComboBoxColumn cboDrugName = new DataGridViewComboBoxColumn();
                    cboDrugName.Name = "Mapping";
                    cboDrugName.DataSource = dtlist;
                    cboDrugName.ValueMember = "recordid";
                    cboDrugName.DisplayMember = "Drug";
                    cboDrugName.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                    // NullValue is the text shown in a cell that has no value yet.
                    cboDrugName.DefaultCellStyle.NullValue = "--Select Drug for Mapping--";
                    cboDrugName.AutoComplete = true;
                    // A Mapping column left from an earlier pass is removed first, since rebinding
                    // does not drop hand-added columns and a second one would shift positions.
                    if (dgvInvoice.Columns["Mapping"] != null) dgvInvoice.Columns.Remove("Mapping");
                    // Index 4 must match the row.Cells[4] read in UpdateInvoice.
                    dgvInvoice.Columns.Insert(4, cboDrugName);
                    cboDrugName.Width = 180;

                    dgvWidthForRemain();
                    btnUpdate.Focus();
                    btnUpdate.Select();
                }
                else
                {
                    dgvInvoice.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "getCardinalRemainingData", ex.Message, ex);
            }
        }

        /// <summary>
        /// Formats the mapping-mode grid and prepares each row's Mapping cell. Setting IsRemainData
        /// here is what arms the mapped pass in UpdateInvoice. Each cell gets its own candidate
        /// list, found by item type and code, and is preselected with the best candidate: the
        /// highest positive on-hand quantity, else the lowest.
        /// </summary>
        private void dgvWidthForRemain()
        {
            try
            {
                IsRemainData = true;
                ClsGeneral.DgvSetting(dgvInvoice, true, "PkgSize,QtyInvoiced,TotalQty,UnitPrice", "IsUpdated,Select,SNo,UnitOfMeasurment,CreatedDate,ItemType");
                dgvInvoice.ColumnHeadersHeight = 30;
                dgvInvoice.ReadOnly = false;
                dgvInvoice.Columns["CustomerAccountNumber"].ReadOnly = true;
                dgvInvoice.Columns["PurchaseOrderNumber"].ReadOnly = true;
                dgvInvoice.Columns["Recordid"].ReadOnly = true;
                dgvInvoice.Columns["UnitOfMeasurment"].ReadOnly = true;
                dgvInvoice.Columns["UnitPrice"].ReadOnly = true;
                dgvInvoice.Columns["CreatedDate"].ReadOnly = true;
                dgvInvoice.Columns["IsUpdated"].ReadOnly = true;
                dgvInvoice.Columns["QtyInvoiced"].ReadOnly = true;
                dgvInvoice.Columns["Drug"].ReadOnly = true;
                dgvInvoice.Columns["UPC"].ReadOnly = true;
                dgvInvoice.Columns["NDC"].ReadOnly = true;
                dgvInvoice.Columns["VendorItemNumber"].ReadOnly = true;
                dgvInvoice.Columns["InvoicedDate"].ReadOnly = true;
                dgvInvoice.Columns["InvoiceNumber"].ReadOnly = true;
                dgvInvoice.Columns["SNo"].ReadOnly = true;
                dgvInvoice.Columns["PkgSize"].ReadOnly = false;
                dgvInvoice.Columns["TotalQty"].ReadOnly = false;
                
                dgvInvoice.Columns["VendorID"].Visible = false;
                dgvInvoice.Columns["Recordid"].Visible = false;
                dgvInvoice.Columns["CustomerAccountNumber"].Visible = false;
                dgvInvoice.Columns["VendorItemNumber"].Visible = false;
                dgvInvoice.Columns["InvoicedDate"].Visible = false;
                dgvInvoice.Columns["PkgSize"].Visible = false;
                dgvInvoice.Columns["PurchaseOrderNumber"].Visible = false;
                dgvInvoice.Columns["VendorAccountNumber"].Visible = false;
                dgvInvoice.Columns["ItemType"].Visible = false;
                dgvInvoice.Columns["UnitOfMeasurment"].Visible = false;
                dgvInvoice.Columns["UnitPrice"].Visible = false;
                dgvInvoice.Columns["Amount"].Visible = false;
                dgvInvoice.Columns["SNo"].Width = 30;
                dgvInvoice.Columns["Select"].Width = 30;
                dgvInvoice.Columns["Select"].HeaderText = "";
                dgvInvoice.Columns["VendorName"].Width = 70;
                dgvInvoice.Columns["InvoiceNumber"].Width = 60;
                dgvInvoice.Columns["InvoiceNumber"].HeaderText = "InvNO";
                dgvInvoice.Columns["InvoicedDate"].Width = 60;
                dgvInvoice.Columns["InvoicedDate"].HeaderText = "InvDate";
                dgvInvoice.Columns["VendorItemNumber"].Width = 60;
                dgvInvoice.Columns["VendorItemNumber"].HeaderText = "ItemNo";
                dgvInvoice.Columns["NDC"].Width = 70;
                dgvInvoice.Columns["UPC"].Width = 70;
                dgvInvoice.Columns["Drug"].Width = 150;
                dgvInvoice.Columns["Pack"].Width = 30;
                dgvInvoice.Columns["Size"].Width = 30;
                dgvInvoice.Columns["QtyInvoiced"].Width = 50;
                dgvInvoice.Columns["QtyInvoiced"].HeaderText = "InvQty";
                dgvInvoice.Columns["TotalQty"].Width = 50;
                dgvInvoice.Columns["ItemType"].Width = 50;
                dgvInvoice.Columns["ItemType"].HeaderText = "Type";
                dgvInvoice.Columns["UnitOfMeasurment"].Width = 30;
                dgvInvoice.Columns["UnitOfMeasurment"].HeaderText = "UOM";
                dgvInvoice.Columns["UnitPrice"].Width = 50;
                dgvInvoice.Columns["PurchaseOrderNumber"].Width = 60;
                dgvInvoice.Columns["PurchaseOrderNumber"].HeaderText = "PONumber";
                dgvInvoice.Columns["CustomerAccountNumber"].Width = 40;
                dgvInvoice.Columns["CustomerAccountNumber"].HeaderText = "AccNo";
                dgvInvoice.Columns["CreatedDate"].Width = 60;
                dgvInvoice.Columns["CreatedDate"].HeaderText = "Date";
                dgvInvoice.Columns["IsUpdated"].Width = 50;
                dgvInvoice.Columns["IsUpdated"].HeaderText = "Updated";

                DataTable dtOtcAllItems = new DataTable();
                // Both queries build the display text as "id| name,  QOH : qty, Active : Y/N";
                // UpdateInvoice reads the id back as the text before the bar, e.g. "245| Gauze,
                // QOH : 10.00, Active : Y" gives 245.
                string otcQuery = "select recordid,case isnull(Is_Active,0) when 0 then convert(varchar(20),recordid) + '| ' + isnull(ItemName,'') + ',  QOH : ' + isnull(Qty_In_Hand,'0.00')  + ', Active : N'  else convert(varchar(20),recordid) + '| ' + isnull(ItemName,'') + ',  QOH : ' + isnull(Qty_In_Hand,'0.00')  + ', Active : Y' end as 'Drug',convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH' from pos_oneclickitem  ";
                string drugQuery = "select recordid,case isnull(Active_Drug,0) when 0 then convert(varchar(20),recordid) + '| ' + isnull(drug_name,'') + ',  QOH : ' + isnull(Qty_In_Hand,'0.00')  + ', Active : N'  else convert(varchar(20),recordid) + '| ' + isnull(drug_name,'') + ',  QOH : ' + isnull(Qty_In_Hand,'0.00')  + ', Active : Y' end as 'Drug',convert(money,isnull(Qty_In_Hand,'0.00')) as 'QOH' from rx_drug ";

                DataTable dtDrugName = new DataTable();
                foreach (DataGridViewRow row in dgvInvoice.Rows)
                {
                    // Same crimson highlighting as in the first-pass grid.
                    if (row.Cells["UnitOfMeasurment"].Value.ToString().ToLower().Trim() == "gm" || row.Cells["UnitOfMeasurment"].Value.ToString().ToLower().Trim() == "ml")
                    {
                        row.Cells["TotalQty"].Style.BackColor = System.Drawing.Color.Crimson;
                        row.Cells["UnitOfMeasurment"].Style.BackColor = System.Drawing.Color.Crimson;
                    }
                    else if (row.Cells["TotalQty"].Value.ToString().ToLower().Trim() == "0" || row.Cells["TotalQty"].Value.ToString().ToLower().Trim() == "0.00" || row.Cells["TotalQty"].Value.ToString().ToLower().Trim() == "")
                    {
                        row.Cells["TotalQty"].Style.BackColor = System.Drawing.Color.Crimson;
                        row.Cells["PkgSize"].Style.BackColor = System.Drawing.Color.Crimson;
                    }
                    cell = dgvInvoice.Rows[row.Index].Cells["Mapping"] as DataGridViewComboBoxCell;
                    // OTC rows: candidates are found by UPC, then by BarCode, then by a LIKE match
                    // on the item name, each ordered by quantity on hand.
                    if (row.Cells["ItemType"].Value.ToString().ToLower().Trim() == "n" || row.Cells["ItemType"].Value.ToString().ToLower().Trim() == "otc")
                    {
                        dtOtcAllItems = GARLADOR.BLL.DB.GetData(otcQuery + " where replace(isnull(UPC,''),'-','') = '" + dgvInvoice.Rows[row.Index].Cells["UPC"].Value.ToString().Replace("-", "").Replace("'", "''") + "' order by Qty_In_Hand desc");
                        if(dtOtcAllItems.Rows.Count<=0)
                        {
                        dtOtcAllItems = GARLADOR.BLL.DB.GetData(otcQuery + " where replace(isnull(BarCode,''),'-','') = '" + dgvInvoice.Rows[row.Index].Cells["UPC"].Value.ToString().Replace("-", "").Replace("'", "''") + "' order by Qty_In_Hand desc");
                        if (dtOtcAllItems.Rows.Count <= 0)
                        {
                            dtOtcAllItems = GARLADOR.BLL.DB.GetData(otcQuery + " where isnull(ItemName,'') like '%" + dgvInvoice.Rows[row.Index].Cells["Drug"].Value.ToString().Replace("'", "''").Replace("-", "") + "%' order by Qty_In_Hand desc");
                        }
                        }

                        if (dtOtcAllItems.Rows.Count > 0)
                        {
                            cell.DataSource = dtOtcAllItems;

                            DataRow[] drr = dtOtcAllItems.Select("QOH >0");
                            if (drr.Length >= 1)
                            {
                                System.Data.DataTable dtTemp = drr.CopyToDataTable();
                                dtTemp.DefaultView.Sort = "QOH desc";
                                dtTemp = dtTemp.DefaultView.ToTable();
                                // Column 1 is the Drug display text, so the preselected value is
                                // that text rather than the record id.
                                cell.Value = dtTemp.Rows[0][1].ToString();
                            }
                            else
                            {
                                dtOtcAllItems.DefaultView.Sort = "QOH asc";
                                dtOtcAllItems = dtOtcAllItems.DefaultView.ToTable();
                                cell.Value = dtOtcAllItems.Rows[0][1].ToString();
                            }
                        }
                        else
                        {
                            // No candidates: the only entry is "00| Add New OTC Item", which
                            // UpdateInvoice turns into id "00", a new point-of-sale item.
                            dtDrugName = GARLADOR.BLL.DB.GetData("select recordid,drug_name as 'Drug' from rx_drug where 1=2");
                            DataRow addOtcRow = dtDrugName.NewRow();
                            dtDrugName.Rows.InsertAt(addOtcRow, 0);
                            dtDrugName.Rows[0]["recordid"] = "00";
                            dtDrugName.Rows[0]["Drug"] = "00| Add New OTC Item";
                            cell.DataSource = dtDrugName;
                            cell.Value = dtDrugName.Rows[0][1].ToString();
                        }
                    }
                    else if (row.Cells["ItemType"].Value.ToString().ToLower().Trim() == "p")
                    {
                        // An NDC equal to the eleven-zero string is searched by drug name;
                        // otherwise a non-blank NDC is matched exactly, else the UPC.
                        if (dgvInvoice.Rows[row.Index].Cells["ndc"].Value.ToString().Replace("-", "") == "00000000000")
                        {
                            dtDrugName = GARLADOR.BLL.DB.GetData(drugQuery + " where isnull(drug_name,'') like '%" + dgvInvoice.Rows[row.Index].Cells["drug"].Value.ToString().Replace("'", "''").Replace("-", "") + "%' order by Qty_In_Hand desc");
                        }
                        else if (dgvInvoice.Rows[row.Index].Cells["ndc"].Value.ToString().Replace("-", "") != "")
                        {
                            dtDrugName = GARLADOR.BLL.DB.GetData(drugQuery + " where replace(isnull(NDC_ProductID,''),'-','') = '" + dgvInvoice.Rows[row.Index].Cells["ndc"].Value.ToString().Replace("-", "").Replace("'", "''") + "' order by Qty_In_Hand desc");
                        }
                        else
                        {
                            dtDrugName = GARLADOR.BLL.DB.GetData(drugQuery + " where replace(isnull(upc,''),'-','') = '" + dgvInvoice.Rows[row.Index].Cells["upc"].Value.ToString().Replace("-", "").Replace("'", "''") + "' order by Qty_In_Hand desc");
                        }

                        if (dtDrugName.Rows.Count > 0)
                        {
                            cell.DataSource = dtDrugName;
                            DataRow[] drr = dtDrugName.Select("QOH >0");
                            if (drr.Length >= 1)
                            {
                                System.Data.DataTable dtTemp = drr.CopyToDataTable();
                                dtTemp.DefaultView.Sort = "QOH desc";
                                dtTemp = dtTemp.DefaultView.ToTable();
                                cell.Value = dtTemp.Rows[0][1].ToString();
                            }
                            else
                            {
                                dtDrugName.DefaultView.Sort = "QOH asc";
                                dtDrugName = dtDrugName.DefaultView.ToTable();
                                cell.Value = dtDrugName.Rows[0][1].ToString();
                            }
                        }
                        else
                        {
                            // No candidates: "0| Add New Drug", which UpdateInvoice turns into id
                            // "0", a search by code that creates the drug when nothing matches.
                            dtDrugName = GARLADOR.BLL.DB.GetData("select recordid,drug_name as 'Drug' from rx_drug where 1=2");
                            DataRow addDrugRow = dtDrugName.NewRow();
                            dtDrugName.Rows.InsertAt(addDrugRow, 0);
                            dtDrugName.Rows[0]["recordid"] = "0";
                            dtDrugName.Rows[0]["Drug"] = "0| Add New Drug";
                            cell.DataSource = dtDrugName;
                            cell.Value = dtDrugName.Rows[0][1].ToString();
                        }
                    }
                    else if (row.Cells["ItemType"].Value.ToString().ToLower().Trim() == "")
                    {
                        // Blank-type rows: a non-blank NDC searches drugs first and then POS items
                        // by UPC and BarCode; a UPC alone searches only POS items; with neither
                        // code the row is skipped and its cell gets no list.
                        if (row.Cells["ndc"].Value.ToString().Replace("'", "").Replace("-", "").Trim() != "")
                        {
                            dtDrugName = GARLADOR.BLL.DB.GetData(drugQuery + " where replace(isnull(NDC_ProductID,''),'-','') = '" + row.Cells["ndc"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "' order by Qty_In_Hand desc");
                            if (dtDrugName.Rows.Count <= 0)
                            {
                                dtDrugName = GARLADOR.BLL.DB.GetData(otcQuery + " where replace(isnull(UPC,''),'-','') = '" + row.Cells["upc"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "' order by Qty_In_Hand desc");
                                if (dtDrugName.Rows.Count <= 0)
                                {
                                    dtDrugName = GARLADOR.BLL.DB.GetData(otcQuery + " where replace(isnull(BarCode,''),'-','') = '" + row.Cells["upc"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "' order by Qty_In_Hand desc");
                                }
                            }
                        }
                        else if (row.Cells["upc"].Value.ToString().Replace("'", "").Replace("-", "").Trim() != "")
                        {
                            dtDrugName = GARLADOR.BLL.DB.GetData(otcQuery + " where replace(isnull(UPC,''),'-','') = '" + row.Cells["upc"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "' order by Qty_In_Hand desc");
                            if (dtDrugName.Rows.Count <= 0)
                            {
                                dtDrugName = GARLADOR.BLL.DB.GetData(otcQuery + " where replace(isnull(BarCode,''),'-','') = '" + row.Cells["upc"].Value.ToString().Replace("'", "").Replace("-", "").Trim() + "' order by Qty_In_Hand desc");
                            }
                        }
                        else
                        {
                            continue;
                        }
                        if (dtDrugName.Rows.Count <= 0)
                        {
                            // recordid is cast to varchar so the text ids "otc" and "rx" fit. Each
                            // row is inserted at position 0, so "0| Add New Drug" ends up first
                            // and preselected; choosing from the list stores "otc" or "rx", which
                            // UpdateInvoice maps to "00" or "0".
                            dtDrugName = GARLADOR.BLL.DB.GetData("select convert(varchar(50),recordid) as 'recordid',drug_name as 'Drug' from rx_drug where 1=2");
                            DataRow addOtcRow = dtDrugName.NewRow();
                            addOtcRow["recordid"] = "otc";
                            addOtcRow["Drug"] = "00| Add New OTC Item";
                            dtDrugName.Rows.InsertAt(addOtcRow, 0);

                            DataRow addDrugRow = dtDrugName.NewRow();
                            addDrugRow["recordid"] = "rx";
                            addDrugRow["Drug"] = "0| Add New Drug";
                            dtDrugName.Rows.InsertAt(addDrugRow, 0);
                            cell.DataSource = dtDrugName;
                            cell.Value = dtDrugName.Rows[0]["Drug"].ToString();
                        }
                        else
                        {
                            cell.DataSource = dtDrugName;
                            DataRow[] drr = dtDrugName.Select("QOH >0");
                            if (drr.Length >= 1)
                            {
                                System.Data.DataTable dtTemp = drr.CopyToDataTable();
                                dtTemp.DefaultView.Sort = "QOH desc";
                                dtTemp = dtTemp.DefaultView.ToTable();
                                cell.Value = dtTemp.Rows[0][1].ToString();
                            }
                            else
                            {
                                dtDrugName.DefaultView.Sort = "QOH asc";
                                dtDrugName = dtDrugName.DefaultView.ToTable();
                                cell.Value = dtDrugName.Rows[0][1].ToString();
                            }
                        }
                    }
                    else
                    {
                        // Other item types: an NDC equal to the eleven-zero string searches by
                        // drug name, a blank NDC searches by UPC, otherwise the NDC is matched
                        // exactly.
                        if (dgvInvoice.Rows[row.Index].Cells["ndc"].Value.ToString().Replace("-", "") == "00000000000")
                        {
                            dtDrugName = GARLADOR.BLL.DB.GetData(drugQuery + " where isnull(drug_name,'') like '%" + dgvInvoice.Rows[row.Index].Cells["drug"].Value.ToString().Replace("'", "''").Replace("-", "") + "%' order by Qty_In_Hand desc");
                        }
                        else if (dgvInvoice.Rows[row.Index].Cells["ndc"].Value.ToString().Replace("-", "").Trim() == "")
                        {
                            dtDrugName = GARLADOR.BLL.DB.GetData(drugQuery + " where replace(isnull(upc,''),'-','') = '" + dgvInvoice.Rows[row.Index].Cells["upc"].Value.ToString().Replace("-", "").Replace("'", "''") + "' order by Qty_In_Hand desc");
                        }
                        else
                        {
                            dtDrugName = GARLADOR.BLL.DB.GetData(drugQuery + " where replace(isnull(NDC_ProductID,''),'-','') = '" + dgvInvoice.Rows[row.Index].Cells["ndc"].Value.ToString().Replace("-", "").Replace("'", "''") + "' order by Qty_In_Hand desc");
                        }

                        if (dtDrugName.Rows.Count > 0)
                        {
                            cell.DataSource = dtDrugName;
                            DataRow[] drr = dtDrugName.Select("QOH >0");
                            if (drr.Length >= 1)
                            {
                                System.Data.DataTable dtTemp = drr.CopyToDataTable();
                                dtTemp.DefaultView.Sort = "QOH desc";
                                dtTemp = dtTemp.DefaultView.ToTable();
                                cell.Value = dtTemp.Rows[0][1].ToString();
                            }
                            else
                            {
                                dtDrugName.DefaultView.Sort = "QOH asc";
                                dtDrugName = dtDrugName.DefaultView.ToTable();
                                cell.Value = dtDrugName.Rows[0][1].ToString();
                            }
                        }
                        else
                        {
                            dtDrugName = GARLADOR.BLL.DB.GetData("select recordid,drug_name as 'Drug' from rx_drug where 1=2");
                            DataRow addDrugRow = dtDrugName.NewRow();
                            dtDrugName.Rows.InsertAt(addDrugRow, 0);
                            dtDrugName.Rows[0]["recordid"] = "0";
                            dtDrugName.Rows[0]["Drug"] = "0| Add New Drug";
                            cell.DataSource = dtDrugName;
                            cell.Value = dtDrugName.Rows[0][1].ToString();
                        }
                    }
                    // Any cell still without a list falls back to the single Add New Drug entry.
                    if (cell.DataSource == null)
                    {
                        dtDrugName = GARLADOR.BLL.DB.GetData("select recordid,drug_name as 'Drug' from rx_drug where 1=2");
                        DataRow addDrugRow = dtDrugName.NewRow();
                        dtDrugName.Rows.InsertAt(addDrugRow, 0);
                        dtDrugName.Rows[0]["recordid"] = "0";
                        dtDrugName.Rows[0]["Drug"] = "0| Add New Drug";
                        cell.DataSource = dtDrugName;
                        cell.Value = dtDrugName.Rows[0][1].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "dgvWidthCardinalForRemain", ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Subscribing to DataError stops the grid from showing its default error dialog, for
        /// example when a combo cell's value is not in its list; the body takes no further action.
        /// </summary>
        private void dgvInvoice_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception != null
                && e.Context == DataGridViewDataErrorContexts.Commit)
            {
            }
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base form release its
        /// controls.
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
        /// Builds the controls: the grid cannot add or delete rows, every button shares the hover
        /// and focus handlers, Cancel is both the form's CancelButton and returns
        /// DialogResult.Cancel, so Escape closes the form, and Load is wired to
        /// AutomaticVendorInvoiceUpdate_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvInvoice = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.grp1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new System.Windows.Forms.TextBox();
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
            this.label3 = new System.Windows.Forms.Label();
            this.cmbInventoryType = new System.Windows.Forms.ComboBox();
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
            this.dgvInvoice.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvInvoice_DataError);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(1025, 28);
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
            this.grp1.Controls.Add(this.label3);
            this.grp1.Controls.Add(this.cmbInventoryType);
            this.grp1.Controls.Add(this.label2);
            this.grp1.Controls.Add(this.txtInvoiceNo);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 45;
            this.label2.Text = "Inv No";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(332, 31);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(90, 20);
            this.txtInvoiceNo.TabIndex = 44;
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(583, 29);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(83, 25);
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
            this.btnDelete.Location = new System.Drawing.Point(943, 28);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(79, 25);
            this.btnDelete.TabIndex = 41;
            this.btnDelete.Text = "Delete &Inv";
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
            this.DtpToDate.Location = new System.Drawing.Point(176, 30);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(110, 20);
            this.DtpToDate.TabIndex = 1;
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(38, 30);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(111, 20);
            this.DtpFromDate.TabIndex = 0;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(153, 34);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 42;
            this.lblToDate.Text = "To";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(833, 29);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(107, 25);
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
            this.btnUnselect.Location = new System.Drawing.Point(748, 29);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(83, 25);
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
            this.lblFromDate.Location = new System.Drawing.Point(4, 34);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 41;
            this.lblFromDate.Text = "From";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(669, 29);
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
            this.label1.Size = new System.Drawing.Size(193, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "Vendor Invoice Update";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(427, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 564278;
            this.label3.Text = "Inv Type";
            // 
            // cmbInventoryType
            // 
            this.cmbInventoryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInventoryType.FormattingEnabled = true;
            this.cmbInventoryType.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.cmbInventoryType.Location = new System.Drawing.Point(482, 31);
            this.cmbInventoryType.Name = "cmbInventoryType";
            this.cmbInventoryType.Size = new System.Drawing.Size(99, 21);
            this.cmbInventoryType.TabIndex = 564277;
            // 
            // AutomaticVendorInvoiceUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1118, 579);
            this.Controls.Add(this.dgvInvoice);
            this.Controls.Add(this.grp1);
            this.Name = "AutomaticVendorInvoiceUpdate";
            this.Text = "WholsellerInvoiceImport";
            this.Load += new System.EventHandler(this.AutomaticVendorInvoiceUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).EndInit();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
