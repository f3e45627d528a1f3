/*
 * Lists vendor invoices from sup_vendorinvoicedetail that match the IsUpdated flag, with vendor
 * names joined in from rx_vendor. When the flag is "1", the list is also limited to a range of
 * created dates, and Load sets that range to the previous calendar month. For any other flag Load
 * hides the date pickers and every row with that flag is listed. GetInvoiceData fills the grid and
 * the total label, and it runs both on Get Data and each time focus enters the form.
 * Double-clicking a row, or pressing Show All, opens AutomaticVendorInvoiceUpdate inside the
 * parent ProcessRx form, passing one invoice number or a blank one and the same flag. IsUpdated
 * has to be set before Load runs, because Load decides whether the pickers are shown.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using GARLADORCustomControl;

#endregion

namespace BelmeRix
{
    public class VendorAutoInvoiceList : Form
    {
        #region Controls

        private DataGridView dgvInvoice;
        private Button btnClose;
        private Panel grp1;
        private Label label1;
        private Panel panel1;
        private Button btnImport;
        private LinkLabel lnklblTotalRx;
        private Button btnGetData;
        private GARLADOR.Date DtpToDate;
        private GARLADOR.Date DtpFromDate;
        public Label lblToDate;
        public Label lblFromDate;
        private Label lblTotal;

        #endregion

        #region Global Var

        private IContainer components = null;
        /// <summary>
        /// The flag is compared as text with isnull(IsUpdated,0) in SQL. "1" selects updated
        /// invoices and turns on the date filter. An empty string is changed to "1" by
        /// GetInvoiceData, and any other value lists rows without a date range.
        /// </summary>
        public string IsUpdated = "0";
        #endregion

        #region Constructor

        public VendorAutoInvoiceList()
        {
            this.Tag = true;
            InitializeComponent();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvInvoice = new DataGridView();
            this.btnClose = new Button();
            this.grp1 = new Panel();
            this.lblTotal = new Label();
            this.lblToDate = new Label();
            this.lblFromDate = new Label();
            this.btnGetData = new Button();
            this.lnklblTotalRx = new LinkLabel();
            this.btnImport = new Button();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.DtpToDate = new GARLADOR.Date();
            this.DtpFromDate = new GARLADOR.Date();
            ((ISupportInitialize)(this.dgvInvoice)).BeginInit();
            this.grp1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvInvoice
            // 
            this.dgvInvoice.AllowUserToAddRows = false;
            this.dgvInvoice.AllowUserToDeleteRows = false;
            this.dgvInvoice.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoice.Location = new Point(3, 59);
            this.dgvInvoice.Name = "dgvInvoice";
            this.dgvInvoice.ReadOnly = true;
            this.dgvInvoice.Size = new Size(1088, 521);
            this.dgvInvoice.TabIndex = 1;
            this.dgvInvoice.TabStop = false;
            this.dgvInvoice.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvInvoice_CellDoubleClick);
            this.dgvInvoice.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvInvoice_ColumnHeaderMouseClick);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(959, 25);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(97, 26);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new EventHandler(this.btnReport_Leave);
            this.btnClose.Enter += new EventHandler(this.btnReport_Enter);
            this.btnClose.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.lblTotal);
            this.grp1.Controls.Add(this.DtpToDate);
            this.grp1.Controls.Add(this.DtpFromDate);
            this.grp1.Controls.Add(this.lblToDate);
            this.grp1.Controls.Add(this.lblFromDate);
            this.grp1.Controls.Add(this.btnGetData);
            this.grp1.Controls.Add(this.lnklblTotalRx);
            this.grp1.Controls.Add(this.btnImport);
            this.grp1.Controls.Add(this.label1);
            this.grp1.Controls.Add(this.btnClose);
            this.grp1.Location = new Point(3, 3);
            this.grp1.Name = "grp1";
            this.grp1.Size = new Size(1072, 54);
            this.grp1.TabIndex = 3;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new Point(6, 33);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(34, 13);
            this.lblTotal.TabIndex = 564278;
            this.lblTotal.Text = "From";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = Color.Transparent;
            this.lblToDate.Location = new Point(610, 31);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new Size(20, 13);
            this.lblToDate.TabIndex = 144;
            this.lblToDate.Text = "To";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = Color.Transparent;
            this.lblFromDate.Location = new Point(448, 31);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new Size(30, 13);
            this.lblFromDate.TabIndex = 143;
            this.lblFromDate.Text = "From";
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new Point(756, 25);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new Size(97, 26);
            this.btnGetData.TabIndex = 3;
            this.btnGetData.Text = "Get &Data";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnGetData.Click += new EventHandler(this.btnGetData_Click);
            this.btnGetData.Leave += new EventHandler(this.btnReport_Leave);
            this.btnGetData.Enter += new EventHandler(this.btnReport_Enter);
            this.btnGetData.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // 
            // lnklblTotalRx
            // 
            this.lnklblTotalRx.AutoSize = true;
            this.lnklblTotalRx.Location = new Point(734, 5);
            this.lnklblTotalRx.Name = "lnklblTotalRx";
            this.lnklblTotalRx.Size = new Size(237, 13);
            this.lnklblTotalRx.TabIndex = 135;
            this.lnklblTotalRx.TabStop = true;
            this.lnklblTotalRx.Text = "Double Click On Invoice For View Invoice Detail.";
            // 
            // btnImport
            // 
            this.btnImport.Location = new Point(858, 25);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(97, 26);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "Show &All";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.btnImport.Leave += new EventHandler(this.btnReport_Leave);
            this.btnImport.Enter += new EventHandler(this.btnReport_Enter);
            this.btnImport.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(222, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "View Received Invoice List";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grp1);
            this.panel1.Controls.Add(this.dgvInvoice);
            this.panel1.Location = new Point(7, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1092, 584);
            this.panel1.TabIndex = 4;
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.DtpToDate.Format = DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new Point(635, 28);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new Size(116, 20);
            this.DtpToDate.TabIndex = 2;
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.DtpFromDate.Format = DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new Point(484, 28);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new Size(116, 20);
            this.DtpFromDate.TabIndex = 1;
            // 
            // VendorAutoInvoiceList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(1118, 599);
            this.Controls.Add(this.panel1);
            this.Name = "VendorAutoInvoiceList";
            this.Text = "WholsellerInvoiceImport";
            this.Load += new EventHandler(this.VendorAutoInvoiceList_Load);
            this.Enter += new EventHandler(this.VendorAutoInvoiceList_Enter);
            ((ISupportInitialize)(this.dgvInvoice)).EndInit();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        #region Event Handler

        /// <summary>
        /// With the flag "1", the pickers cover the previous calendar month. For example, a current
        /// date of 15 March gives a From date of 1 February and a To date of 1 March minus one day,
        /// which is the last day of February.
        /// </summary>
        private void VendorAutoInvoiceList_Load(object sender, EventArgs e)
        {
            try
            {
                if (IsUpdated.Trim() == "1")
                {
                    // Only the year and month of this value are used next, so AddMonths clamping
                    // the day (31 March gives 28 or 29 February) does not change the result.
                    DateTime FirstDayOfMonth = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.AddMonths(-1)).Date;
                    DtpFromDate.Value = new DateTime(FirstDayOfMonth.Year, FirstDayOfMonth.Month, 1);
                    DtpToDate.Value = (new DateTime(GlobalData.GlobalVariables.CurrentDate.Year, GlobalData.GlobalVariables.CurrentDate.Month, 1)).AddDays(-1);
                }
                else
                {
                    lblFromDate.Visible = false;
                    lblToDate.Visible = false;
                    DtpFromDate.Visible = false;
                    DtpToDate.Visible = false;
                }
                // Clears the placeholder text "From" from the designer, so the label stays blank
                // until a query returns rows.
                lblTotal.Text = "";
            }
            catch (Exception err)
            {
                Cursor = Cursors.Arrow;
                Errorlog.WriteError("VendorAutoInvoiceList", "VendorAutoInvoiceList_Load", err.Message, err);
                Validation.v.MsgBox(err.Message);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Builds one of two SQL queries, runs it through DB.GetData, and binds the result to the
        /// grid. The two queries differ only in the created-date range. A second query then adds
        /// the purchase total to the label.
        /// </summary>
        private void GetInvoiceData()
        {
            try
            {
                lblTotal.Text = "";
                Cursor = Cursors.WaitCursor;
                // The empty flag is stored back into the field, so every handler after this one
                // also sees "1".
                if (IsUpdated == "")
                    IsUpdated = "1";
                // Single quotes in the flag are doubled, so the value stays inside its SQL string
                // literal.
                string Qur = "";
                if (IsUpdated == "1")
                {
                    // The left join keeps invoices that have no matching vendor and shows them
                    // with a blank vendor. Rows where both account numbers are null match through
                    // '0'. The group by merges detail lines that share the invoice-level columns
                    // into one row. Converting CreatedDate with style 101 drops the time of day,
                    // so the whole To date is inside the between. Rows are ordered by invoiced
                    // date, newest first.
                    Qur = "select  isnull(v.VendorName,'') as 'Vendor',  inv.InvoiceNumber,inv.CustomerAccountNumber" +
                    ",inv.InvoicedDate,PurchaseOrderNumber,isnull(inv.InvoiceAmount1,'') as 'InvoiceAmount'" +
                   ",case isnull(inv.isupdated,0) when 0 then 'N' else 'Y' end as 'updated' " +
                   "from sup_vendorinvoicedetail inv left join rx_vendor v " +
                   "  on isnull(v.VendorAccNo,'0') = isnull(inv.VendorAccountNumber,'0') " +
                  " where isnull(IsUpdated,0)='" + IsUpdated.Replace("'", "''") + "' " +
                  " and convert(datetime,convert(varchar(20),inv.CreatedDate,101)) between convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') " +
                           " and convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "') " +
                  " group by v.VendorName,invoicenumber,invoiceddate,purchaseordernumber ,CustomerAccountNumber,inv.isupdated,InvoiceAmount1 order by CONVERT(datetime, inv.invoiceddate, 112) desc";
                }
                else
                {
                    // Same columns, grouping and order as above, but with no created-date range.
                    Qur = "select  isnull(v.VendorName,'') as 'Vendor',  inv.InvoiceNumber,inv.CustomerAccountNumber" +
                    ",inv.InvoicedDate,PurchaseOrderNumber,isnull(inv.InvoiceAmount1,'') as 'InvoiceAmount'" +
                   ",case isnull(inv.isupdated,0) when 0 then 'N' else 'Y' end as 'updated' " +
                   "from sup_vendorinvoicedetail inv left join rx_vendor v " +
                   "  on isnull(v.VendorAccNo,'0') = isnull(inv.VendorAccountNumber,'0') " +
                  " where isnull(IsUpdated,0)='" + IsUpdated.Replace("'", "''") + "' " +
                   " group by v.VendorName,invoicenumber,invoiceddate,purchaseordernumber ,CustomerAccountNumber,inv.isupdated,InvoiceAmount1 order by CONVERT(datetime, inv.invoiceddate, 112) desc";
                }

                DataTable dt = DB.GetData(Qur);
                if (dt.Rows.Count > 0)
                {
                    dgvInvoice.DataSource = dt;
                    // Runs after DataSource is set, because the grid columns it sizes are created
                    // by the binding.
                    dgvWidth();
                    // This count-only text stays on the label if the total query fails or
                    // ClsGeneral.IsNumeric rejects its result. Otherwise it is replaced just
                    // below.
                    lblTotal.Text = " Total Invoice - " + dt.Rows.Count.ToString().Trim() + "";
                    try
                    {
                        // The total is summed from line quantity times unit price, not from
                        // InvoiceAmount. It filters by the same updated flag and, for the updated
                        // list only, the same date range as the listed invoices.
                        // For example, lines of 2 × 5.50 and 3 × 1.00 give 14.00.
                        DataTable dt1 = DB.GetData("select  sum(convert(money,isnull(qtyinvoiced,0))*convert(money,isnull(unitprice,0))) as 'TotalPurchase'" +
                                " from sup_vendorinvoicedetail inv " +
                                " where isnull(IsUpdated,0)='" + IsUpdated.Replace("'", "''") + "' " +
                                (IsUpdated == "1" ? " and convert(datetime,convert(varchar(20),inv.CreatedDate,101)) between convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') " +
                                 " and convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "') " : "") +
                                " ");
                        if (dt1.Rows.Count > 0)
                        {
                            if (ClsGeneral.IsNumeric(dt1.Rows[0]["TotalPurchase"].ToString().Trim()))
                            {
                                // The sum is shown with two decimals; for example, 1234.5 is shown
                                // as 1234.50.
                                lblTotal.Text = " Total Invoice : " + dt.Rows.Count.ToString().Trim() + "     Total Purchase : " + string.Format("{0:0.00}", Convert.ToDouble(dt1.Rows[0]["TotalPurchase"].ToString().Trim()));
                            }
                        }
                    }
                    catch
                    {

                    }
                    btnImport.Focus();
                    btnImport.Select();
                }
                else
                {
                    // Clearing the grid removes rows from an earlier query. It also makes
                    // btnImport and the double-click handler see zero rows.
                    dgvInvoice.DataSource = null;
                    Validation.v.MsgBox("No Invoice Pending for update.");
                    btnGetData.Focus();
                    btnGetData.Select();
                }
            }
            catch (Exception err)
            {
                Cursor = Cursors.Arrow;
                Errorlog.WriteError("VendorAutoInvoiceList", "btnImport_Click", err.Message, err);
                Validation.v.MsgBox(err.Message);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Applies the shared grid styling and then fixed column widths. The column names must
        /// match the aliases and column names in the queries of GetInvoiceData. InvoiceAmount is
        /// fetched but hidden. Any error is logged and shown in a message box, and the rows stay in
        /// the grid.
        /// </summary>
        private void dgvWidth()
        {
            try
            {
                if (dgvInvoice.Rows.Count > 0)
                {
                    ClsGeneral.DgvSetting(dgvInvoice, false, "", "");
                    dgvInvoice.ColumnHeadersHeight = 30;
                    dgvInvoice.Columns["Vendor"].Width = 150;
                    dgvInvoice.Columns["InvoiceNumber"].Width = 100;
                    dgvInvoice.Columns["CustomerAccountNumber"].Width = 100;
                    dgvInvoice.Columns["InvoicedDate"].Width = 100;
                    dgvInvoice.Columns["PurchaseOrderNumber"].Width = 100;
                    dgvInvoice.Columns["InvoiceAmount"].Visible = false;
                    dgvInvoice.Columns["Updated"].Width = 100;
                }
            }
            catch (Exception err)
            {
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "dgvWidth", err.Message, err);
                MessageBox.Show(err.Message);
            }
        }

        #endregion
        #region Button Event
        /// <summary>
        /// Show All opens the update form for every listed invoice by passing an empty InvoiceNO.
        /// The grid must already hold rows. The form must be hosted in a ProcessRx; otherwise the
        /// cast or the call fails, and the error is logged and shown.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (dgvInvoice.Rows.Count > 0)
                {
                    BelmeRix.Inventory.AutomaticVendorInvoiceUpdate objInventory = new BelmeRix.Inventory.AutomaticVendorInvoiceUpdate();
                    objInventory.InvoiceNO = "";
                    if (IsUpdated.Trim() == "")
                        objInventory.IsUpdated = "1";
                    else
                        objInventory.IsUpdated = IsUpdated.Trim();
                    // Cleared before LoadForm in both paths that open the update form.
                    GlobalVariables.ControlRemoved = false;
                    ((ProcessRx)this.ParentForm).LoadForm(objInventory);
                }
                else
                {
                    Validation.v.MsgBox("No Invoice Pending for Update.");
                    btnGetData.Focus();
                    btnGetData.Select();
                }
            }
            catch (Exception err)
            {
                Cursor = Cursors.Arrow;
                Errorlog.WriteError("VendorAutoInvoiceList", "btnImport_Click", err.Message, err);
                Validation.v.MsgBox(err.Message);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Keyboard focus reuses the mouse handlers, so tabbing onto a button highlights it the
        /// same way as hovering.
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

        /// <summary>
        /// Restores the button's look by passing its current Enabled state back to
        /// ClsGeneral.EnabledButton. Both hover handlers cast sender to Button, so they can only be
        /// wired to buttons.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        /// <summary>
        /// Opens the update form for the invoice in the clicked row. A header double-click has
        /// RowIndex -1 and returns at once, and finally still resets the cursor. A blank invoice
        /// number does nothing. A null cell value throws, and the error is caught and shown.
        /// </summary>
        private void dgvInvoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (e.RowIndex < 0)
                    return;
                if (dgvInvoice.Rows.Count > 0)
                {
                    string strInvoiceNo = dgvInvoice.Rows[e.RowIndex].Cells["InvoiceNumber"].Value.ToString().Trim();
                    if (strInvoiceNo.Trim() != "")
                    {
                        BelmeRix.Inventory.AutomaticVendorInvoiceUpdate objInventory = new BelmeRix.Inventory.AutomaticVendorInvoiceUpdate();
                        objInventory.InvoiceNO = strInvoiceNo.Trim();
                        if (IsUpdated.Trim() == "")
                            objInventory.IsUpdated = "1";
                        else
                            objInventory.IsUpdated = IsUpdated.Trim();
                        GlobalVariables.ControlRemoved = false;
                        ((ProcessRx)this.ParentForm).LoadForm(objInventory);
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Invoice Pending for Update.");
                    btnGetData.Focus();
                    btnGetData.Select();
                }
            }
            catch (Exception err)
            {
                Cursor = Cursors.Arrow;
                Errorlog.WriteError("VendorAutoInvoiceList", "btnImport_Click", err.Message, err);
                Validation.v.MsgBox(err.Message);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void btnGetData_Click(object sender, EventArgs e)
        {
            GetInvoiceData();
        }

        /// <summary>
        /// Because the form re-queries whenever focus enters it, the list is refreshed again when
        /// focus comes back to it.
        /// </summary>
        private void VendorAutoInvoiceList_Enter(object sender, EventArgs e)
        {
            GetInvoiceData();
        }

        /// <summary>
        /// Sorting is left to ClsGeneral.DgvSortingSetting, and any exception it throws is ignored.
        /// </summary>
        private void dgvInvoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvInvoice);
            }
            catch
            {

            }
        }
    }
}
