/*
 * Loads drug price lists from Excel workbooks into the DrugPriceUpdate staging table, shows the
 * staged rows in dgvInvoice, and on Verify & Update copies their AWP and acquisition cost into
 * rx_drug by NDC, marking each handled row with IsUpdate=1. Two panels share the one grid. grp1 is
 * the import view, shown on load and after button6. grp2 is the history view, opened by
 * btnHistory, and it queries by date range or by drug. Every grid load goes through
 * GetDrugPriceListData or btnDisplay_Click and then dgvWidth. btnUpdate_Click works on whatever
 * table is bound to the grid at that moment.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Configuration;
using System.Data.OleDb;
using System.Data.SqlClient;

using GARLADOR.BLL;
using GARLADOR;
using GARLADOR.Controls;
using static GARLADOR.Validation;

namespace BelmeRix.Inventory
{
    public partial class ImportDrugPriceUpdate : Form
    {
        /// <summary>
        /// Shared select-list prefix, reassigned on every GetDrugPriceListData call; each branch
        /// appends its own FROM/WHERE. Its column names (RecordID, NDC, AWP, AcqCost, Date) are the
        /// ones dgvWidth and btnUpdate_Click read by name.
        /// </summary>
        string DrugQuery = "";
        public ImportDrugPriceUpdate()
        {
            this.Tag = true;
            InitializeComponent();
        }
        /// <summary>
        /// Single-file mode imports one picked workbook; folder mode imports every .xlsx in the
        /// chosen folder, one after another. Either way the grid is reloaded afterwards with
        /// pending rows in the picker date range.
        /// </summary>
        private void btnInvoiceImport_Click(object sender, EventArgs e)
        {
            try
            {
                string ext = ".xlsx";
                this.Cursor = Cursors.WaitCursor;

                // Load forces this box to checked, so single-file mode is the default.
                if (chkSinglfile.Checked)
                {
                    OpenFileDialog ofd = new OpenFileDialog();
                    ofd.InitialDirectory = "C:";
                    ofd.Title = "Selected Drug price list File should be in .xlsx format with Item Description,NDC (With Dashes),AWP (Average Wholesale Price),Purchase Price (Package) columns. ";

                    string fileName = "";
                    string filePath = "";
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        fileName = ofd.SafeFileName;
                        filePath = ofd.FileName;
                    }

                    if (fileName == string.Empty || fileName == "")
                    {
                        this.Cursor = Cursors.Arrow;
                        return;
                    }

                    //for Single File
                    ReadAndImportExcelDataDrugPrice(filePath, fileName);
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;

                    string[] Arr;
                    string FileName = "";
                    FolderBrowserDialog dialog = new FolderBrowserDialog();
                    // The dialog result is not checked; a cancelled dialog leaves SelectedPath
                    // empty, which the next test treats as a cancel.
                    dialog.ShowDialog();
                    string CurrPath = dialog.SelectedPath;
                    if (CurrPath == "")
                    {
                        this.Cursor = Cursors.Arrow;
                        return;
                    }

                    string[] f = System.IO.Directory.GetFiles(CurrPath, "*" + ext);

                    foreach (string file in f)
                    {
                        // The part after the last backslash becomes the sheet name inside
                        // ReadAndImportExcelDataDrugPrice, e.g. C:\prices\Jan.xlsx gives Jan.xlsx
                        // and then sheet [Jan$].
                        Arr = file.Split('\\');
                        FileName = Arr[Arr.Length - 1].ToString();
                        // Errors inside the import are caught and shown there, so one bad workbook
                        // does not stop the remaining files.
                        ReadAndImportExcelDataDrugPrice(file, FileName);
                    }
                }
                // With IsImport 0, both filter branches select IsUpdate=0, so only pending rows
                // created within the picker dates are shown.
                GetDrugPriceListData(false, 0, false);
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("ImportDrugPriceUpdate", "btnInvoiceImport_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Three modes. When Onload is true, it shows every pending row with no date limit.
        /// Otherwise it limits createddate to the picker range and adds an IsUpdate filter. showMsg
        /// only controls whether an empty result is reported.
        /// </summary>
        private void GetDrugPriceListData(bool showMsg, int IsImport, bool Onload)
        {
            dgvInvoice.DataSource = null;
            dgvInvoice.ReadOnly = true;
            // A null createdDate is shown as the server's current date. Style 101 gives mm/dd/yyyy
            // text, and btnUpdate_Click writes that text into awpupdateddate.
            DrugQuery = "select row_number() over(order by RecordID asc) as 'SNo',RecordID,Drug,dbo.FormatNDC(NDC) as 'NDC',AWP,AcqCost" +
                            ",convert(varchar,convert(datetime,isnull(createdDate,getdate())),101) as 'Date'" +
                            ",convert(bit,isnull(IsUpdate,0) )as 'IsUpdate' ";

            string filter = "";
            DataTable dtprice = new DataTable();
            if (Onload)
            {
                dtprice = DB.GetData(DrugQuery +
                            " from DrugPriceUpdate where  isnull(IsUpdate,0)=0  order by RecordID asc");
            }
            else
            {
                // IsImport 1 is passed only by Display All, and with the box checked it lists rows
                // already applied. An unchecked box always gives pending rows.
                if (chkIsImport.Checked)
                {
                    if (IsImport == 0)
                        filter = " and isnull(IsUpdate,0)=0 ";
                    else
                        filter = " and isnull(IsUpdate,0)=1 ";
                }
                else
                {
                    filter = " and isnull(IsUpdate,0)=0 ";
                }

                // Both sides are compared as yyyyMMdd strings, so the time of day is ignored and a
                // row created late on the To day still matches.
                dtprice = DB.GetData(DrugQuery +
                        " from DrugPriceUpdate where convert(varchar(8),createddate,112)>='" + DtpFromDate.Value.ToString("yyyyMMdd") +
                        "' and convert(varchar(8),createddate,112)<='" + DtpToDate.Value.ToString("yyyyMMdd") + "' " + filter +
                        " order by RecordID asc");
            }
            //for Master Record Exists
            if (dtprice.Rows.Count > 0)
            {
                dgvInvoice.DataSource = dtprice;
                dgvWidth();
                btnUpdate.Focus();
                btnUpdate.Select();
            }
            else
            {
                dgvInvoice.DataSource = null;
                if (showMsg)
                    v.MsgBox("No Record Found.");
            }
        }
        /// <summary>
        /// Reads the sheet whose name equals the file name without its extension and bulk-copies
        /// every row into dbo.DrugPriceUpdate. No column mappings are set, so SqlBulkCopy maps by
        /// ordinal: the sheet's column order must match the table's. Errors are logged and shown
        /// here, not rethrown, so callers carry on.
        /// </summary>
        public void ReadAndImportExcelDataDrugPrice(string file, string safeFileName)
        {
            try
            {
                string fileLoacte = @file;
                // A .xls file gets the Excel 8.0 property; any other extension gets Excel 12.0
                // Xml.
                string conStr1 = "provider=Microsoft.ACE.OLEDB.12.0;Data Source= " + fileLoacte + ";Extended Properties=" + (fileLoacte.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? "Excel 8.0" : "Excel 12.0 Xml") + ";";

                // ".xlsx" is removed before ".xls" so that "Prices.xlsx" becomes "Prices"; in the
                // other order ".xls" would match first and leave "Pricesx".
                safeFileName = safeFileName.Replace(".xlsx", "").Replace(".xls", "").Replace(".csv", "");
                string sheetName = safeFileName.Replace(".xlsx", "").Replace(".xls", "").Replace(".csv", "");
                string tableName = "dbo.DrugPriceUpdate";

                OleDbConnection cnn = new OleDbConnection(conStr1);
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM [" + sheetName + "$]", cnn);
                cnn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                // The destination connection string is the "DSN" entry passed through
                // ClsGeneral.DecodePassword.
                SqlBulkCopy bulkCopy = new SqlBulkCopy(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                bulkCopy.DestinationTableName = tableName;
                bulkCopy.WriteToServer(dr);
                bulkCopy.Close();
                dr.Close();
                cnn.Close();

                // Bulk-copied rows arrive with a null createdDate. Stamping it here lets the
                // date-range queries find them, and it also stamps any older pending row that
                // still lacks a date.
                DB.GetData("update dbo.DrugPriceUpdate set createdDate = getdate() where isnull(IsUpdate,0)=0  and createdDate is null");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ImportDrugPriceUpdate", "ReadAndImportExcelDataDrugPrice", ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Styles and sizes the grid after each bind. A missing column name throws, and that is
        /// logged and shown instead of breaking the caller.
        /// </summary>
        private void dgvWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvInvoice, false, "AWP,AWP,AcqCost", "SNo,Date,IsUpdate");

                dgvInvoice.ColumnHeadersHeight = 30;
                dgvInvoice.Columns["RecordID"].Visible = false;
                dgvInvoice.Columns["SNo"].Width = 40;
                dgvInvoice.Columns["Drug"].Width = 230;
                dgvInvoice.Columns["NDC"].Width = 100;
                dgvInvoice.Columns["AWP"].Width = 100;
                dgvInvoice.Columns["AcqCost"].Width = 100;
                dgvInvoice.Columns["Date"].Width = 90;
                dgvInvoice.Columns["IsUpdate"].Width = 70;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ImportDrugPriceUpdate", "dgvWidth", ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Anchors the dgvDrug dropdown under the drug search box and links it through SetCtr. It
        /// starts in the import view with the range set from one month before the current date up
        /// to it, then lists all pending rows regardless of that range.
        /// </summary>
        private void ImportDrugPriceUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                dgvDrug.Location = new Point(439, 66);
                dgvDrug.Size = new Size(335, 78);
                dgvDrug.Visible = false;
                txtDrugName.SetCtr = dgvDrug;
                txtDrugName.TextBox1.Width = txtDrugName.Width;
                txtDrugName.CtrlType = "drugpricelist";
                chkSinglfile.Checked = true;
                grp1.Visible = true;
                grp2.Visible = false;
                DtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1); ;
                DtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;

                GetDrugPriceListData(false, 0, true);
                btnInvoiceImport.Focus();
                btnInvoiceImport.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ImportDrugPriceUpdate", "ImportDrugPriceUpdate_Load", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Checking chkIsImport here is what lets Display All (IsImport 1) list already-applied
        /// rows. The grid is cleared until the user queries.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            try
            {
                grp1.Visible = false;
                grp2.Visible = true;
                chkIsImport.Checked = true;
                dgvInvoice.DataSource = null;

                txtDrugName.Focus();
                txtDrugName.TextBox1.SelectAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ImportDrugPriceUpdate", "btnHistory_Click", ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// showMsg is true so an empty history result is reported.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            try
            {
                GetDrugPriceListData(true, 1, false);
                DtpFromDate.Focus();
                DtpFromDate.Select();
            }

            catch (Exception ex)
            {
                Errorlog.WriteError("ImportDrugPriceUpdate", "btnGetData_Click", ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns to the import view. Unlike Load, it reloads pending rows limited to the picker
        /// date range (Onload false).
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                grp1.Visible = true;
                grp2.Visible = false;
                dgvInvoice.DataSource = null;
                GetDrugPriceListData(false, 0, false);
                btnInvoiceImport.Focus();
                btnInvoiceImport.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ImportDrugPriceUpdate", "button6_Click", ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// For each bound row, it updates rx_drug rows whose NDC matches once dashes are removed on
        /// both sides. The grid NDC is dbo.FormatNDC output, so "12345-678-90" and a stored
        /// "12345678-90" both compare as "1234567890". A positive AWP sets three price columns and
        /// awpupdateddate. A positive AcqCost sets only Acquisition_Cost. A zero or negative value
        /// skips that update.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInvoice.DataSource == null)
                    return;

                this.Cursor = Cursors.WaitCursor;

                DataTable dtDrug = (DataTable)dgvInvoice.DataSource;
                DataTable dt;
                bool HasError = false;
                foreach (DataRow rw in dtDrug.Rows)
                {
                    // Each row has its own try, so a failing row (e.g. a non-numeric AWP rejected
                    // by Convert.ToDecimal) is logged, stays pending, and the loop continues.
                    try
                    {
                        dt = DB.GetData("select count(*) from rx_drug  where replace(NDC_ProductID,'-','') = '" + rw["NDC"].ToString().Replace("-", "").Replace("'", "''") + "' ");
                        if (Convert.ToDecimal(rw["AWP"].ToString()) > 0)
                        {
                            DB.GetData(" update rx_drug set Drug_AWP = '" + rw["AWP"].ToString() + "', Fed_Mec_Price = '" + rw["AWP"].ToString() + "', Direct_Price = '" + rw["AWP"].ToString() + "', awpupdateddate = '" + rw["Date"].ToString() + "' where replace(NDC_ProductID,'-','') = '" + rw["NDC"].ToString().Replace("-", "").Replace("'", "''") + "' ");
                        }
                        if (Convert.ToDecimal(rw["AcqCost"].ToString()) > 0)
                        {
                            DB.GetData(" update rx_drug set Acquisition_Cost = '" + rw["AcqCost"].ToString() + "' where replace(NDC_ProductID,'-','') = '" + rw["NDC"].ToString().Replace("-", "").Replace("'", "''") + "' ");
                        }
                        // The staging row is marked applied even when no rx_drug row matched the
                        // NDC.
                        DB.GetData("update DrugPriceUpdate set isupdate=1 where recordid=" + rw["recordid"].ToString());
                    }
                    catch (Exception ex)
                    {
                        HasError = true;
                        Errorlog.WriteError("ImportDrugPriceUpdate", "btnUpdate_Click", ex.Message, ex);
                    }
                }
                this.Cursor = Cursors.Arrow;
                if (HasError)
                    v.MsgBox("Some drug prices could not be updated. Please check the error log.");
                else
                    v.MsgBox("Drug Price Updated Successfully.");
                // Onload true reloads every remaining pending row regardless of dates, so rows
                // that failed stay visible for another attempt.
                GetDrugPriceListData(false, 0, true);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("ImportDrugPriceUpdate", "btnUpdate_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Shows applied and pending rows for the drug picked in txtDrugName within the date range.
        /// The value compared to Drug is the control's Tag, not its typed text.
        /// </summary>
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                #region Validation
                // Blank text, or a Tag that is blank or "0", means no drug was picked from the
                // list.
                if (txtDrugName.TextBox1.Text == "" || txtDrugName.Tag.ToString().Trim() == "" || txtDrugName.Tag.ToString().Trim() == "0")
                {
                    v.MsgBox("Invalid Drug Name.");
                    txtDrugName.Focus();
                    txtDrugName.TextBox1.SelectAll();
                    return;
                }
                #endregion Validation
                this.Cursor = Cursors.WaitCursor;

                string query = "select row_number() over(order by RecordID asc) as 'SNo',RecordID,Drug,dbo.FormatNDC(NDC) as 'NDC'" +
                        ",AWP,AcqCost, convert(varchar,convert(datetime,isnull(createdDate,getdate())),101) as 'Date', convert(bit,isnull(IsUpdate,0) )as 'IsUpdate' " +
                        " from DrugPriceUpdate where Drug='" + txtDrugName.Tag.ToString().Trim().Replace("'", "''") + "' " +
                        " and convert(varchar(8),createddate,112)>='" + DtpFromDate.Value.ToString("yyyyMMdd") +
                        "' and convert(varchar(8),createddate,112)<='" + DtpToDate.Value.ToString("yyyyMMdd") + "'";

                DataTable dtPrice = DB.GetData(query);
                //for Master Record Exists
                if (dtPrice.Rows.Count > 0)
                {
                    dgvInvoice.DataSource = dtPrice;
                    dgvWidth();
                    txtDrugName.Focus();
                    txtDrugName.TextBox1.SelectAll();

                }
                else
                {
                    dgvInvoice.DataSource = null;
                    v.MsgBox("Record Not Found.");
                    txtDrugName.Focus();
                    txtDrugName.TextBox1.SelectAll();
                    return;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ImportDrugPriceUpdate", "ImportDrugPriceUpdate_Load", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// One set of handlers serves all buttons; Enter and Leave reuse the mouse handlers so
        /// keyboard focus gets the same highlight as hovering.
        /// </summary>
        private void btnSearch_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnSearch_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void btnSearch_Enter(object sender, EventArgs e)
        {
            btnSearch_MouseEnter(sender, e);
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            btnSearch_MouseLeave(sender, e);
        }
        /// <summary>
        /// Sorting errors are swallowed so a header click never interrupts the user.
        /// </summary>
        private void dgvInvoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvInvoice);
            }
            catch { }
        }
    }
}
