/*
 * Imports fixed-width item lists into the Sigis_ItemList table, shows the imported rows in a grid
 * filtered by creation date and updated flag, and copies the eligibility of the rows the user
 * selects onto the fsatype column of pos_oneclickitem and rx_drug. The import button reads one
 * file or every .txt file in a folder through ReadAndImportSigisFile, then reloads the grid with
 * GetSigisData. The update button walks the grid, marks each chosen row Updated=1 in
 * Sigis_ItemList, writes fsatype from its ChangeIndicator, and reloads the grid. Every database
 * read and write goes through DB.GetData, and the grid's hidden columns carry the record id and
 * indicator that the update step needs.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using GARLADOR;
using BLL = GARLADOR.BLL;
using Validation = GARLADOR.Validation.v;
using GARLADOR.BLL;

namespace BelmeRix.Administration {
    public partial class SigisItemUpdate : Form {

        public SigisItemUpdate() {
            this.Tag = true;

            InitializeComponent();
        }

        private void SigisItemUpdate_Load(object sender, EventArgs e)
        {
            // Single-file mode is the default each time the form opens; the initial load passes
            // false so an empty result shows no message box.
            chkSinglfile.Checked = true;
            GetSigisData(false);
            btnGetData.Focus();
        }

        private void btnInvoiceImport_Click(object sender, EventArgs e) {
            try {
                // Unchecked means folder mode: every .txt file in the chosen folder is imported,
                // one after another.
                if (!(chkSinglfile.Checked)) {
                    FolderBrowserDialog fb = new FolderBrowserDialog();
                    fb.ShowDialog();
                    String path = fb.SelectedPath;
                    // The dialog result is not checked, so a cancelled dialog is caught here by
                    // its empty SelectedPath.
                    if (path == "") { this.Cursor = Cursors.Arrow; return; }

                    // GetFiles with a pattern and no search option searches only the top level of
                    // the folder, not its subfolders.
                    String[] str = Directory.GetFiles(path, "*" + ".txt");
                    if (!(str.Length > 0)) { Validation.MsgBox("File Not Found."); return; }
                    // ReadAndImportSigisFile catches its own exceptions, so a failing file shows a
                    // message and the loop moves on to the next file.
                    foreach (String filePath in str) {
                        ReadAndImportSigisFile(filePath);
                    }
                }
                else {
                    OpenFileDialog openFileDialog1 = new OpenFileDialog();
                    openFileDialog1.InitialDirectory = @"C:";
                    openFileDialog1.Title = "Select Sigis Product List (must be txt file). ";
                   
                    String filePath = "";
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                        filePath = openFileDialog1.FileName;
                    // Cancelling the dialog leaves filePath empty, so nothing is imported and the
                    // grid is not reloaded.
                    if (filePath == string.Empty || filePath == "") { this.Cursor = Cursors.Arrow; return; }
                    ReadAndImportSigisFile(filePath);
                }

                // Reloads the grid so newly inserted rows, which carry Updated=0 and today's
                // CreatedDate, appear when the date range and the Updated box match them.
                GetSigisData(false);
            }
            catch (Exception ex) { Errorlog.WriteError("SigisItemUpdate", "btnInvoiceImport_Click", ex.Message, ex); }
        }

        /// <summary>
        /// Loads Sigis_ItemList rows into dgvInvoice; showMsg is true only from the Get Data
        /// button, so loads after startup, import and update stay silent when nothing is found.
        /// </summary>
        private void GetSigisData(bool showMsg) {
            try {
                this.Cursor = Cursors.WaitCursor;
                String str = "0";
                // The Updated checkbox selects either only rows already applied (1) or only rows
                // still pending (0); both kinds never show together.
                if (chkUpdated.Checked) { str = "1"; } else { str = "0"; }

                // CreatedDate is cut to its date part before the BETWEEN, so both picker dates are
                // inclusive whole days; for example, from 03/01 to 03/01 returns every row created
                // at any time on 03/01. ChangeIndicator D, A and S map to their Status texts and
                // any other value, including blank, reads as currently eligible; the raw indicator
                // is also returned because btnUpdate decides on it.
                DataTable dtInvoice = DB.GetData("select row_number() over( order by recordid ) as 'SNo'," +
                                                      "RecordID,isnull(UPC,'') as 'UPC',isnull(GTIN,'') as 'GTIN',isnull([Description],'') as 'Item' ," +
                                                      "isnull(FineLineCode,'') as 'FineLineCode',isnull(CategoryDescriptor,'') as 'Category'," +
                                                      "isnull(SubcategoryDescriptor,'') as 'SubCategory',  " +
                                                      "isnull(FinestCategoryDescriptor,'') as 'FinestCategory',isnull(ManufacturerName,'') as 'Manufacturer'," +
                                                      "isnull(ChangeDate,'') as 'ChangeDate',  " +
                                                      "case ltrim(rtrim(upper(isnull(ChangeIndicator,'')))) " +
                                                      "when 'D' then 'Deleted Ineligible Item' " +
                                                      "when 'A' then 'HRG Added Eligible Item'  " +
                                                      "when 'S' then 'SIGIS Added Eligible Item' else 'Currently Eligible Item' end as 'Status',  " +
                                                      "isnull(ChangeIndicator,'') as 'ChangeIndicator',convert(varchar(20),isnull(CreatedDate,''),101) as 'Date',  " +
                                                    "case isnull(Updated,0) when 0 then 'N' else 'Y' end as 'Updated' from Sigis_ItemList " +
                                                    " where convert(datetime,convert(varchar(20),CreatedDate,101)) between " +
                                                    " convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "') " +
                                                    " and isnull(updated,0)=" + str.ToString() + " order by recordid");

                // DgvWidth is called only when rows exist, because it addresses columns by name
                // and an unbound grid has none.
                if (dtInvoice.Rows.Count > 0) {
                    dgvInvoice.DataSource = dtInvoice;
                    DgvWidth();
                    btnUpdate.Focus(); btnUpdate.Select();
                }
                else {
                    this.Cursor = Cursors.Arrow;
                    if (showMsg) Validation.MsgBox("No Record Found.");
                    // Clearing the DataSource removes rows left from an earlier load, so Update
                    // cannot act on stale records.
                    dgvInvoice.DataSource = null;
                    btnClose.Focus(); btnClose.Select();
                }
            }
            catch (Exception ex) { this.Cursor = Cursors.Arrow; Validation.MsgBox(ex.Message); Errorlog.WriteError("SigisItemUpdate", "GetSigisData", ex.Message, ex); }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Formats the grid after each bind; ClsGeneral.DgvSetting is given Select, SNo and
        /// Updated, and the lines below rely on a Select column existing once it returns.
        /// </summary>
        private void DgvWidth() {
            try {
                ClsGeneral.DgvSetting(dgvInvoice, true, "", "Select,SNo,Updated");
                ClsGeneral.DisableDGVSorting(dgvInvoice);
                dgvInvoice.DefaultCellStyle.Font = new Font(dgvInvoice.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);

                // RecordID and ChangeIndicator are hidden rather than removed, since btnUpdate
                // reads both from each row's cells.
                dgvInvoice.Columns["RecordID"].Visible = false;
                dgvInvoice.Columns["SNo"].Width = 40; dgvInvoice.Columns["SNo"].HeaderText = "";
                dgvInvoice.Columns["Select"].Width = 25; dgvInvoice.Columns["Select"].HeaderText = "";
                
                dgvInvoice.Columns["UPC"].Width = 60;
                dgvInvoice.Columns["GTIN"].Width = 70;
                dgvInvoice.Columns["Item"].Width = 120;
                dgvInvoice.Columns["FineLineCode"].Width = 40; dgvInvoice.Columns["FineLineCode"].HeaderText = "FLC"; 
                dgvInvoice.Columns["Category"].Width = 70;
                dgvInvoice.Columns["SubCategory"].Visible = false;
                dgvInvoice.Columns["FinestCategory"].Visible = false;
                dgvInvoice.Columns["Manufacturer"].Width = 120;
                dgvInvoice.Columns["ChangeDate"].Width = 60;
                dgvInvoice.Columns["Status"].Width = 100;
                dgvInvoice.Columns["ChangeIndicator"].Visible = false;
                dgvInvoice.Columns["Date"].Width = 60;
                dgvInvoice.Columns["Updated"].Width = 50;
            }
            catch (Exception ex) {
                Errorlog.WriteError("SigisItemUpdate", "DgvWidth", ex.Message, ex);
                Validation.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Splits each line of a fixed-width text file into fields described by the rows of
        /// Sigis_FileFormat (Field, Start, Width) and inserts one Sigis_ItemList row per line.
        /// </summary>
        private void ReadAndImportSigisFile(String FilePath) {
            try {

                String[] str;
                Hashtable ht;
                int start = 0, length = 0;
                String field;
                String strSaveValue = "";
                String strSaveField = "";

                str = File.ReadAllLines(FilePath);
                // An empty file returns before the format table is read; if Sigis_FileFormat has
                // no rows, nothing is imported either.
                if (str.Length == 0) { return; }

                var records = DB.GetData("select * from Sigis_FileFormat");
                if (records.Rows.Count > 0) {
                    for (int lp = 0; lp < str.Length; lp++) {
                        // Blank or whitespace-only lines are skipped, so trailing empty lines add
                        // no rows.
                        if (str[lp].Trim() == "") { continue; }
                        strSaveValue = "";
                        strSaveField = "";
                        // A fresh table per line; if Sigis_FileFormat lists the same Field twice,
                        // Add throws and the import of the whole file stops at that line with a
                        // message.
                        ht = new Hashtable();
                        for (int rs = 0; rs < records.Rows.Count; rs++) {

                            field = records.Rows[rs]["Field"].ToString();
                            start = Convert.ToInt32(records.Rows[rs]["Start"].ToString());
                            length = Convert.ToInt32(records.Rows[rs]["Width"].ToString());

                            // Start is 1-based; padding first keeps short lines from throwing.
                            // Example: Start 5, Width 3 on the line "ABC" pads to "ABC    " and
                            // takes three characters from index 4, giving three spaces, which are
                            // trimmed to an empty value below. A Start of 0 gives a negative index
                            // and an exception.
                            String strtext = str[lp].PadRight(start - 1 + length).Substring(start - 1, length);
                            ht.Add(field, strtext);
                        }

                        // Hashtable order is not fixed, but names and values are appended in the
                        // same pass, so each column stays paired with its value.
                        foreach (DictionaryEntry kvp in ht) {
                            if (kvp.Key.ToString().ToLower().Trim() == "UPC".ToLower()) {
                                // A line whose UPC field reads "UPC" is taken as a heading line:
                                // both lists are emptied and the loop stops, so no insert is made
                                // for it.
                                if (kvp.Value.ToString().Replace("'", "").ToLower().Trim() == "UPC".ToLower()) {
                                    strSaveValue = "";
                                    strSaveField = "";
                                    break;
                                }
                            }
                            strSaveField = strSaveField + kvp.Key + ",";
                            // Single quotes are removed from each value and every value is stored
                            // as quoted text.
                            strSaveValue = strSaveValue + "'" + kvp.Value.ToString().Replace("'", "").Trim() + "',";
                        }

                        if (strSaveField != "" && strSaveValue != "") {
                            // CreatedDate is set to the server's getdate() and Updated to 0, so
                            // new rows show as pending dated today.
                            DB.GetData("insert into Sigis_ItemList (" + strSaveField + "CreatedDate,Updated) values(" + strSaveValue + "getdate(),0)");
                        }
                        strSaveValue = "";
                        strSaveField = "";
                    }
                }
            }
            catch (Exception ex) { Validation.MsgBox(ex.Message); Errorlog.WriteError("SigisItemUpdate", "ReadAndImportSigisFile", ex.Message, ex); }
        }

        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Marks every grid row's Select cell true and colours its Select and SNo cells;
        /// btnUnselect_Click below does the reverse.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e) {
            try {
                foreach (DataGridViewRow dr in dgvInvoice.Rows) {
                    dgvInvoice.Rows[dr.Index].Cells["Select"].Value = true;
                    dgvInvoice.Rows[dr.Index].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dgvInvoice.Rows[dr.Index].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex) { Validation.MsgBox(ex.Message); Errorlog.WriteError("SigisItemUpdate", "btnSelectAll_Click", ex.Message, ex); }
        }

        private void btnUnselect_Click(object sender, EventArgs e) {
            try {
                foreach (DataGridViewRow dr in dgvInvoice.Rows) {
                    dgvInvoice.Rows[dr.Index].Cells["Select"].Value = false;
                    dgvInvoice.Rows[dr.Index].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvInvoice.Rows[dr.Index].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex) { Validation.MsgBox(ex.Message); Errorlog.WriteError("SigisItemUpdate", "btnUnselect_Click", ex.Message, ex); }
        }

        /// <summary>
        /// Applies each selected, not yet applied row to the item tables, then reloads the grid;
        /// rows marked Y are skipped so a row is applied only once.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                DataGridViewRow dr;
                for (int rownum = 0; rownum < dgvInvoice.Rows.Count; rownum++) {
                    dr = dgvInvoice.Rows[rownum];

                    // A Select cell that was never set converts to false, so the row is skipped.
                    if (!Convert.ToBoolean(dr.Cells["select"].Value)) { continue; }
                    if (dr.Cells["Updated"].Value.ToString().ToLower().Trim() == "y") { continue; }

                    // The row is marked applied before the UPC check, so a row with a blank UPC
                    // (after hyphens are removed) is still flagged Y while no item table is
                    // changed.
                    DB.GetData("update Sigis_ItemList set Updated=1 where recordid=" + dr.Cells["Recordid"].Value.ToString().Trim());
                    if (dr.Cells["UPC"].Value.ToString().Replace("-", "").Trim() == "") { continue; }

                    // Indicator D sets fsatype 0; A and every other value set fsatype 1. Each
                    // table is matched on both its upc and BarCode columns with hyphens stripped
                    // from the stored value, while the grid UPC is only trimmed and has its quotes
                    // doubled.
                    if (dr.Cells["ChangeIndicator"].Value.ToString().ToUpper().Trim() == "D") {
                        DB.GetData("update pos_oneclickitem set fsatype=0 where replace(isnull(upc,''),'-','')='" + dr.Cells["UPC"].Value.ToString().Trim().Replace("'", "''") + "'");
                        DB.GetData("update pos_oneclickitem set fsatype=0 where replace(isnull(BarCode,''),'-','')='" + dr.Cells["UPC"].Value.ToString().Trim().Replace("'", "''") + "'");
                        DB.GetData("update rx_drug set fsatype=0 where replace(isnull(upc,''),'-','')='" + dr.Cells["UPC"].Value.ToString().Trim().Replace("'", "''") + "'");
                        DB.GetData("update rx_drug set fsatype=0 where replace(isnull(BarCode,''),'-','')='" + dr.Cells["UPC"].Value.ToString().Trim().Replace("'", "''") + "'");
                    }
                    else if (dr.Cells["ChangeIndicator"].Value.ToString().ToUpper().Trim() == "A") {
                        DB.GetData("update pos_oneclickitem set fsatype=1 where replace(isnull(upc,''),'-','')='" + dr.Cells["UPC"].Value.ToString().Trim().Replace("'", "''") + "'");
                        DB.GetData("update pos_oneclickitem set fsatype=1 where replace(isnull(BarCode,''),'-','')='" + dr.Cells["UPC"].Value.ToString().Trim().Replace("'", "''") + "'");
                        DB.GetData("update rx_drug set fsatype=1 where replace(isnull(upc,''),'-','')='" + dr.Cells["UPC"].Value.ToString().Trim().Replace("'", "''") + "'");
                        DB.GetData("update rx_drug set fsatype=1 where replace(isnull(BarCode,''),'-','')='" + dr.Cells["UPC"].Value.ToString().Trim().Replace("'", "''") + "'");
                    }
                    else {
                        DB.GetData("update pos_oneclickitem set fsatype=1 where replace(isnull(upc,''),'-','')='" + dr.Cells["UPC"].Value.ToString().Trim().Replace("'", "''") + "'");
                        DB.GetData("update pos_oneclickitem set fsatype=1 where replace(isnull(BarCode,''),'-','')='" + dr.Cells["UPC"].Value.ToString().Trim().Replace("'", "''") + "'");
                        DB.GetData("update rx_drug set fsatype=1 where replace(isnull(upc,''),'-','')='" + dr.Cells["UPC"].Value.ToString().Trim().Replace("'", "''") + "'");
                        DB.GetData("update rx_drug set fsatype=1 where replace(isnull(BarCode,''),'-','')='" + dr.Cells["UPC"].Value.ToString().Trim().Replace("'", "''") + "'");
                    }
                }

                // Reloads with the current filter, so applied rows drop out of the list when the
                // Updated box is unchecked.
                GetSigisData(false);
            }
            catch (Exception ex) { Validation.MsgBox(ex.Message); Errorlog.WriteError("SigisItemUpdate", "btnUpdate_Click", ex.Message, ex); }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Keyboard focus reuses the hover handlers, so tabbing onto or away from a button looks
        /// the same as moving the mouse over it.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e) {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e) {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e) {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e) {
            // Restores the button's look using its current Enabled state instead of forcing it
            // enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnGetData_Click(object sender, EventArgs e) {
            GetSigisData(true);
        }

        private void DtpFromDate_KeyPress(object sender, KeyPressEventArgs e) {
            // Character 13 is the Enter key; it moves focus from the From date to the To date, and
            // the next handler moves from the To date to Get Data.
            if (e.KeyChar == 13) {
                DtpToDate.Focus();
                DtpToDate.Select();
            }
        }

        private void DtpToDate_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == 13) {
                btnGetData.Focus();
                btnGetData.Select();
            }
        }


        /// <summary>
        /// Header clicks hand sorting to ClsGeneral.DgvSortingSetting; any exception it throws is
        /// discarded without a message or log entry.
        /// </summary>
        private void dgvInvoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            try {
                ClsGeneral.DgvSortingSetting(dgvInvoice);
            }
            catch { }
        }
    }
}
