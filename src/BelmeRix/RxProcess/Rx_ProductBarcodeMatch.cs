/*
 * Lets the user scan prescription labels into a batch grid, check the selected fills against a
 * scanned drug barcode, and attach one scanned image to every selected fill. genReport looks up
 * each typed or scanned Rx# or barcode and appends a single row to dtRX, which stays bound to
 * dgvRx for the life of the form. The Verify button (button1_Click) matches the drug against the
 * DrugID of each selected row and shows its details through GetDrugDetail. The scan path runs
 * btnScanImg_Click, then StartNewScanRx, then the OnPostTransfer callback, which sets scanImage.
 * btnSave_Click then uses scanImage to build a thumbnail and hands both file names to
 * setImageToRx. The grid's Select column is the shared selection state that Verify, Save and the
 * colour helpers all read.
 */
using System;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using System.Data;
using static GARLADOR.Validation;
using System.Drawing.Imaging;
using BelmeRix.TransferIn;


namespace BelmeRix.RxProcess
{
    public partial class Rx_ProductBarcodeMatch : Form
    {
        /// <summary>
        /// Accumulated batch rows, built in the Load handler and bound to dgvRx. Its column names
        /// must match the aliases in the genReport query and the grid column names used in
        /// dgvsetting.
        /// </summary>
        DataTable dtRX = null;
        /// <summary>
        /// Set by StartNewScanRx from the scanner lookup. It stays false when that lookup throws.
        /// </summary>
        bool IsScannerExists = false;
        /// <summary>
        /// File name of the most recent scan, set in the transfer callback and read by
        /// btnSave_Click to find the saved image. Cleared by Clear All.
        /// </summary>
        string scanImage = "";
        /// <summary>
        /// Scratch row reused by setImageToRx for log entries.
        /// </summary>
        DataRow dr = null;
        /// <summary>
        /// Running SNo for log rows within one setImageToRx call. It is reset to 1 after the log is
        /// shown.
        /// </summary>
        int counter = 1;
        DataTable dtLog = null;
        /// <summary>
        /// The rights result is kept in Tag. InitializeComponent runs only when that result is
        /// true.
        /// </summary>
        public Rx_ProductBarcodeMatch()
        {
            try
            {
                Tag = this.CheckUserRights();

                if (!(bool)Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RePacking Report", "RePacking Report", ex.Message , ex );
            }
        }
        /// <summary>
        /// Returns true on every path the shown code can reach.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                return true; 
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RePacking Report", "CheckUserRights", ex.Message , ex );
                return false;
            }
        }
        /// <summary>
        /// Shared by the Search button and by Enter in txtbarcode. The wait cursor is restored in
        /// finally even when genReport throws.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                genReport();

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_ProductBarcodeMatch", "btnSearch_Click", ex.Message , ex );
                txtbarcode.Focus();
                txtbarcode.Select();
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Looks up one fill and appends it to the batch unless it is already there. Empty input
        /// adds nothing and only clears the box. Hyphens are stripped before the barcode and
        /// rxsearchid comparisons. The rxgroupid comparison gets the typed text only when it
        /// contains no hyphen. Top 1 with order by recordid desc keeps the newest record when
        /// several match. Note the two tables: dtRx (local) is the query result and dtRX (field) is
        /// the batch.
        /// </summary>
        private void genReport()
        {
            try
            {
                txtbarcode.Focus();
                txtbarcode.Select();

                if (txtbarcode.Text.Trim() != "")
                {
                    // A label's Rx# (N-0) is that fill, found by its search number: read as a
                    // group it would be Rx N0.
                    string qry = " Select Top 1 1 SNo, RecordID, RxPrintID Rx#, convert(varchar(20),fill_date,101) FillDate, PatientName Patient,Drug_name Drug, dbo.FormatNDC(ndc_productid) NDC, PrescriberName Prescriber,[Plan],'Pending' Status, DrugID  from rxv_process where barcode='" + txtbarcode.Text.Replace("-", "").Replace("'", "''") + "' or rxsearchid='" + txtbarcode.Text.Replace("-", "").Replace("'", "''") + "'   or rxgroupid='" + (txtbarcode.Text.Contains("-") ? "" : txtbarcode.Text.Replace("'", "''")) + "' order by recordid desc ;";
                    

                    DataTable dtRx = DB.GetData(qry);
                  
                    if (dtRx.Rows.Count > 0)
                    {
                        // Duplicate guard by Rx#. Returning here skips the clear at the end, so
                        // the text stays selected in the box.
                        if (dtRX.Rows.Count > 0)
                        {
                            foreach (DataRow drRx in dtRX.Rows)
                            {
                                if (dtRx.Rows[0]["Rx#"].ToString() == drRx["Rx#"].ToString())
                                {
                                    txtbarcode.Focus();

                                    txtbarcode.SelectAll();

                                    return;
                                }
                            }
                        }

                            // This local dr shadows the field of the same name.
                            DataRow dr = dtRX.NewRow();

                            // Numbered from the current grid row count, so with 3 rows shown the
                            // new row gets Sno 4.
                            dr["Sno"] = dgvRx.Rows.Count + 1;
                            dr["Patient"] = dtRx.Rows[0]["Patient"].ToString();
                            dr["Rx#"] = dtRx.Rows[0]["Rx#"].ToString();
                            dr["FillDate"] = dtRx.Rows[0]["FillDate"].ToString();
                            dr["Drug"] = dtRx.Rows[0]["Drug"].ToString();
                            dr["Prescriber"] = dtRx.Rows[0]["Prescriber"].ToString();
                            dr["NDC"] = dtRx.Rows[0]["NDC"].ToString();
                            dr["RecordID"] = dtRx.Rows[0]["RecordID"].ToString();
                            dr["Plan"] = dtRx.Rows[0]["Plan"].ToString();
                            dr["Status"] = dtRx.Rows[0]["Status"].ToString();
                            dr["DrugID"] = dtRx.Rows[0]["DrugID"].ToString();
                            dtRX.Rows.Add(dr);

                            // Rebinding and calling dgvsetting after every add re-applies widths.
                            // It also re-checks every row, so rows the user had unselected become
                            // selected again.
                            dgvRx.DataSource = dtRX;
                            dgvsetting();

                        // On success, focus moves to the drug barcode box so the next scan goes to
                        // verification.
                        txtDrugBarcode.Focus();

                        txtDrugBarcode.Select();
                    }
                }
                txtbarcode.Text = "";
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_ProductBarcodeMatch", "genReport", ex.Message , ex );
                txtbarcode.Focus();
                txtbarcode.Select();
            }
        }
        /// <summary>
        /// Sets column widths and visibility and marks every row selected. The Select column it
        /// sizes is not part of dtRX, so it must be present after the DgvSetting call; otherwise
        /// the indexer lookups below fail.
        /// </summary>
        private void dgvsetting()
        {
            ClsGeneral.DgvSetting(this.dgvRx, true, "", "Select,Sno");

            dgvRx.DefaultCellStyle.Font = new System.Drawing.Font(dgvRx.DefaultCellStyle.Font.FontFamily, 6.75F, System.Drawing.FontStyle.Regular);

            dgvRx.Columns["Select"].Width = 20;
            dgvRx.Columns["Select"].HeaderText = "";

            dgvRx.Columns["Sno"].Width = 30;
            dgvRx.Columns["Sno"].HeaderText = "";

            dgvRx.Columns["Rx#"].Width = 60;
            dgvRx.Columns["FillDate"].Width = 60;
            dgvRx.Columns["Patient"].Width = 130;
            dgvRx.Columns["Drug"].Width = 190;

            dgvRx.Columns["NDC"].Width = 70;
            dgvRx.Columns["Prescriber"].Width = 120;
            dgvRx.Columns["Plan"].Width = 70;
            dgvRx.Columns["Status"].Width = 130;
            
            // RecordID and DrugID stay in the bound table because setImageToRx and Verify read
            // them, but they are hidden from view.
            dgvRx.Columns["recordid"].Visible = false;
            dgvRx.Columns["DrugID"].Visible = false;

            // Now check all columns.
            for (int i = dgvRx.Rows.Count, j = 0; j < i; ++j)
            {
                // The loop bound i captures the row count once. Every row is set to selected with
                // the selected colours.
                dgvRx.Rows[j].Cells["select"].Value = true;
                dgvRx.Rows[j].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                dgvRx.Rows[j].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                dgvRx.Rows[j].Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Rx_ProductBarcodeMatch_Load(object sender, EventArgs e)
        {
            // Schema for the batch table. The Sno, RecordID and DrugID types decide how values
            // copied as strings in genReport are converted when the row is added.
            dtRX = new DataTable("Rx");
            dtRX.Columns.Add("Sno", typeof(int));
            dtRX.Columns.Add("RecordID", typeof(long));
            dtRX.Columns.Add("Rx#", typeof(string));
            dtRX.Columns.Add("FillDate", typeof(string));
            dtRX.Columns.Add("Patient", typeof(string));
            dtRX.Columns.Add("Drug", typeof(string));
            dtRX.Columns.Add("Prescriber", typeof(string));
            dtRX.Columns.Add("NDC", typeof(string));
            dtRX.Columns.Add("Plan", typeof(string));
            dtRX.Columns.Add("Status", typeof(string));
            dtRX.Columns.Add("DrugID", typeof(long));

            // Called at startup so the drug detail labels begin cleared.
            GetDrugDetail("0");

            Cursor = Cursors.Arrow;
            txtbarcode.Focus();
            txtbarcode.Select();
        }

        /// <summary>
        /// Verify handler, also fired by Enter in txtDrugBarcode. Because the finally block always
        /// clears the drug box and refocuses it, even an early return leaves it ready for the next
        /// scan.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (txtDrugBarcode.Text.Trim() == "")
                {
                    txtDrugBarcode.Focus();
                    txtDrugBarcode.Select();

                    return;
                }
                
                // Check record selected from the list or not.
                bool IsRecordFound = false;
                DataGridViewRow dgRow;
                foreach (object item in dgvRx.Rows)
                {
                    dgRow = (DataGridViewRow)item;

                    if (Convert.ToBoolean(dgRow.Cells["select"].Value))
                    {
                        IsRecordFound = true;

                        break;
                    }
                }
                
                // If no record found
                if (!IsRecordFound)
                {
                    v.MsgBox("No Record Selected...");

                    return;
                }

                // Candidate drugs: barcode, UPC and NDC must start with the input, and the name
                // may contain it anywhere. Hyphens are stripped first, so 12345-678 searches
                // 12345678. Several drugs can come back.
                DataTable dtDrug = DB.GetData("select RecordID "
                    + " from rx_drug where barcode like '" + txtDrugBarcode.Text.Replace("-","").Replace("'", "''").Trim() + "%'"
                        + " or  upc like '" + txtDrugBarcode.Text.Replace("-", "").Replace("'", "''").Trim() + "%'"
                        + " or  NDC_ProductID like '" + txtDrugBarcode.Text.Replace("-", "").Replace("'", "''").Trim() + "%'"
                        + " or  Drug_name like '%" + txtDrugBarcode.Text.Replace("-", "").Replace("'", "''").Trim() + "%'");

                string drugID = "";

                if (dtDrug.Rows.Count > 0)
                {
                    // Commits any pending checkbox edit so the Select values read below reflect
                    // the user's last click.
                    dgvRx.EndEdit();


                    // Every candidate drug is tested against every selected row whose Status is
                    // not already Matched. A "Not Matched" row stays eligible, because its
                    // lowercase text differs from "matched". For example, if drugs 5 and 9 come
                    // back and a row has DrugID 9, drug 5 first marks it Not Matched, then drug 9
                    // marks it Matched and it is skipped afterwards.
                    foreach (DataRow dr in dtDrug.Rows)
                    {
                        drugID = dr["recordId"].ToString().Trim();

                        if (ClsGeneral.IsNumeric(drugID ))
                        {
                            foreach (object item in dgvRx.Rows)
                            {
                                dgRow = (DataGridViewRow)item;

                                if (Convert.ToBoolean(dgRow.Cells["select"].Value) && dgRow.Cells["Status"].Value.ToString().ToLower().Trim() != "matched")
                                {
                                    if(Convert.ToInt64(dgRow.Cells["DrugID"].Value) == Convert.ToInt64(drugID))
                                    {
                                        // Runs for each comparison, so the detail panel ends up
                                        // showing the last candidate drug tested.
                                        GetDrugDetail(drugID);

                                        dgRow.Cells["Status"].Value = "Matched";
                                        dgRow.Cells["Status"].Style.BackColor = System.Drawing.Color.LightGreen;
                                    }
                                    else
                                    {
                                        GetDrugDetail(drugID);
                                        dgRow.Cells["Status"].Value = "Not Matched";
                                        dgRow.Cells["Status"].Style.BackColor = System.Drawing.Color.Red;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    v.MsgBox("No Drug found...");

                    txtDrugBarcode.Focus();
                    txtDrugBarcode.SelectAll();

                    return;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_ProductBarcodeMatch", "button1_Click", ex.Message, ex);
            }
            finally
            {
                //for refreshing grid data
                dgvRx.EndEdit();

                txtDrugBarcode.Text = "";
 
                this.Cursor = Cursors.Arrow;
                txtDrugBarcode.Focus();
                txtDrugBarcode.Select();
            }
        }
        /// <summary>
        /// Fills the drug detail panel for one rx_drug record. All labels are blanked first, so a
        /// non-numeric ID or an ID with no row leaves them empty. The SQL maps Control_Class codes:
        /// null becomes '0', so '4' shows C3, '7' shows C6, and anything outside 2–7 shows Regular.
        /// All values are uppercased and trimmed.
        /// </summary>
        private void GetDrugDetail(string DrugID)
        {
            try
            {
                lblDrugName.Text = "";
                lblMfg.Text = "";
                lblNDC.Text = "";
                lblUPC.Text = "";
                lblBarcode.Text = "";
                lblSize.Text = "";
                lblDrugStrength.Text = "";
                lblDrugImprint.Text = "";
                lblDrugShape.Text = "";
                lblDrugColour.Text = "";
                lblControlClass.Text = "";
                lblDrugDosages.Text = "";

                if (ClsGeneral.IsNumeric(DrugID))
                {
                    DataTable dtDrug = DB.GetData("select barcode,upc,dbo.FormatNDC(ndc_productid) ndc_productid,drug_name,Manufacturer,Pkg_Size,"
                        + "DrugStrength,DrugImprint,DrugShape,DrugColour,DrugDosageForm,"
                        + "case isnull(Control_Class,'0') WHEN '2' THEN 'C1' WHEN '3' THEN 'C2' WHEN '4' THEN 'C3' WHEN '5' THEN 'C4' WHEN '6' THEN 'C5' WHEN '7' THEN 'C6' else 'Regular' END AS 'Class'"
                        + " from rx_drug where recordid='" + DrugID + "'");

                    if (dtDrug.Rows.Count > 0)
                    {
                        this.lblDrugName.Text = dtDrug.Rows[0]["drug_name"].ToString().ToUpper().Trim();
                        this.lblMfg.Text = dtDrug.Rows[0]["Manufacturer"].ToString().ToUpper().Trim();
                        this.lblNDC.Text = dtDrug.Rows[0]["ndc_productid"].ToString().ToUpper().Trim();
                        this.lblUPC.Text = dtDrug.Rows[0]["upc"].ToString().ToUpper().Trim();
                        this.lblBarcode.Text = dtDrug.Rows[0]["barcode"].ToString().ToUpper().Trim();
                        this.lblSize.Text = dtDrug.Rows[0]["Pkg_Size"].ToString().ToUpper().Trim();
                        this.lblDrugStrength.Text = dtDrug.Rows[0]["DrugStrength"].ToString().ToUpper().Trim();
                        this.lblDrugImprint.Text = dtDrug.Rows[0]["DrugImprint"].ToString().ToUpper().Trim();
                        this.lblDrugShape.Text = dtDrug.Rows[0]["DrugShape"].ToString().ToUpper().Trim();
                        this.lblDrugColour.Text = dtDrug.Rows[0]["DrugColour"].ToString().ToUpper().Trim();
                        this.lblControlClass.Text = dtDrug.Rows[0]["Class"].ToString().ToUpper().Trim();
                        this.lblDrugDosages.Text = dtDrug.Rows[0]["DrugDosageForm"].ToString().ToUpper().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_ProductBarcodeMatch", "GetDrugDetail", ex.Message , ex );
            }
            finally
            {
                // Resets the cursor to Arrow on every call, including calls made in the middle of
                // Verify's wait-cursor section.
                this.Cursor= Cursors.Arrow;
            }
        }  
        /// <summary>
        /// Sets every row's Select value to type and recolours the Select and SNo cells to match.
        /// EndEdit before and after keeps an open checkbox edit from overriding the new values.
        /// </summary>
        private void SelectAll(bool type)
        {
            try
            {
                dgvRx.EndEdit();

                foreach (DataGridViewRow item in dgvRx.Rows)
                {
                    item.Cells["Select"].Value = type;

                    if (Convert.ToBoolean(item.Cells["select"].Value))
                    {
                        item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        item.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }

                dgvRx.EndEdit();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_ProductBarcodeMatch", "SelectAll", ex.Message, ex);
            }
        }
        /// <summary>
        /// Recolours every row from its current Select value without changing any selection.
        /// </summary>
        private void setGridColor()
        {
            try
            {
                dgvRx.EndEdit();

                foreach (DataGridViewRow item in dgvRx.Rows)
                {
                    if (Convert.ToBoolean(item.Cells["select"].Value))
                    {
                        item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        item.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }

                dgvRx.EndEdit();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_ProductBarcodeMatch", "setGridColor", ex.Message, ex);
            }
        } 
        /// <summary>
        /// A click on any cell of a data row toggles that row's selection; header clicks (row -1)
        /// are ignored. setGridColor is queued with BeginInvoke so it runs after this handler and
        /// the grid's own click processing, and then paints the toggled value. The selection
        /// colours below keep the current row's state visible while it is highlighted.
        /// </summary>
        private void dgvRx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                this.BeginInvoke((MethodInvoker)setGridColor);

                dgvRx.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvRx.Rows[e.RowIndex].Cells["select"].Value);

                if (Convert.ToBoolean(dgvRx.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvRx.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvRx.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                }
                else
                {
                    dgvRx.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvRx.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
        }
        private void button1_Click_1(object sender, EventArgs e)
        {
            SelectAll(true);
        }
        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }

        /// <summary>
        /// Character 13 is Enter, so a scanner that ends its input with a carriage return triggers
        /// Verify.
        /// </summary>
        private void txtDrugBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                button1_Click(sender, e);
            }
        }

        /// <summary>
        /// Enter in the Rx box runs the search.
        /// </summary>
        private void txtbarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnSearch_Click(sender, e);
            }
        }

        /// <summary>
        /// Hides Save until a new image has been transferred, then starts acquisition. The image
        /// arrives later through the OnPostTransfer callback, not in this call.
        /// </summary>
        private void btnScanImg_Click(object sender, EventArgs e)
        {
            try
            {
                btnSave.Visible = false;
                this.Cursor = Cursors.WaitCursor;

                StartNewScanRx();

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_ProductBarcodeMatch", "btnScanImg_Click", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Returns true only when scanning is switched off in GlobalVariables. Every other path
        /// returns false, including one that successfully starts acquisition. The checks run in
        /// order: save path, scanner presence (an exception in the lookup counts as absent),
        /// scanner name, and a numeric ScannerHR.
        /// </summary>
        private bool StartNewScanRx()
        {
            try
            {
                if (!GlobalVariables.IsScanner)
                {
                    return true;
                }

                if (GlobalVariables.SaveScanRxPath == null || GlobalVariables.SaveScanRxPath.Trim() == "")
                {
                    v.MsgBox("Invalid SaveScanRxPath..!!\r\n\r\nYou are requested to please add ScanedRxPath ..!!");
                    btnScanImg.Focus();
                    btnScanImg.Select();
                    ClsGeneral.SelectedButton(btnScanImg);

                    return false;
                }

                bool isScanner;

                isScanner = true;

                if (isScanner)
                {
                    try
                    {
                        IsScannerExists = false;
                        int ScannerIndex = -1;

                        try
                        {
                            IsScannerExists = Scanner.DynamicTwain.IsScannerExists(GlobalVariables.Scanner, ref ScannerIndex);
                        }
                        catch { }

                        if (!IsScannerExists)
                        {
                            v.MsgBox("Scanner Not Exists..!!");
                            return false;
                        }

                        if (string.IsNullOrEmpty(GlobalVariables.Scanner))
                        {
                            v.MsgBox("Invalid Scanner..!!");
                            return false;
                        }

                        if (!ClsGeneral.IsNumeric(GlobalVariables.ScannerHR))
                        {
                            v.MsgBox("Invalid ScannerHR..!!");
                            return false;
                        }

                        // Removing the handler before adding it keeps repeated Scan clicks from
                        // stacking subscriptions. Removing a delegate that is not subscribed does
                        // nothing.
                        Scanner.DynamicTwain.dynamicDotNetTwain.OnPostTransfer -= new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(dynamicDotNetTwain_OnPostTransfer);
                        Scanner.DynamicTwain.dynamicDotNetTwain.OnPostTransfer += new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(dynamicDotNetTwain_OnPostTransfer);

                        Scanner.DynamicTwain.AcquireImage(ScannerIndex,GlobalVariables.ScannerHR);
                    }
                    catch (Exception ex)
                    {
                        // On failure, the source and source manager are closed so the next attempt
                        // starts fresh.
                        Scanner.DynamicTwain.dynamicDotNetTwain.CloseSource();
                        Scanner.DynamicTwain.dynamicDotNetTwain.CloseSourceManager();
                        Errorlog.WriteError("Rx_ProductBarcodeMatch", "StartNewScanRx", ex.Message,ex);
                    }
                }
            }
            catch (Exception ex)
            {
                Scanner.DynamicTwain.dynamicDotNetTwain.CloseSource();
                Scanner.DynamicTwain.dynamicDotNetTwain.CloseSourceManager();
                Errorlog.WriteError("Rx_ProductBarcodeMatch", "StartNewScanRx", ex.Message, ex);
            }

            return false;
        }

        /// <summary>
        /// Handles a finished transfer. It takes the first image, names it from the first 8
        /// characters of a generated ID plus .jpg, saves a copy whose shorter side is 720 to the
        /// scan folder, shows the image, and only then reveals Save. If the ID string is shorter
        /// than 8 characters, Substring throws, the error is logged and Save stays hidden. The
        /// source is closed in every case.
        /// </summary>
        private void dynamicDotNetTwain_OnPostTransfer()
        {
            try
            {
                System.Drawing.Image imgBackGround = Scanner.DynamicTwain.dynamicDotNetTwain.GetImage(0);
                
                scanImage = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 8) + ".jpg";
               
                imgBackGround.Tag = scanImage;
                
                // isDispose is false because the same image object is shown in picboxImage next.
                GenerateThumbNail(imgBackGround, GlobalVariables.SaveScanRxPath + "\\" + scanImage, 720, false); 

                picboxImage.SizeMode = PictureBoxSizeMode.StretchImage;
                picboxImage.Image = imgBackGround;
                btnSave.Visible = true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_productBarcodeMatch", "dynamicDotNetTwain_OnPostTransfer", ex.Message, ex);
            }
            finally { Scanner.DynamicTwain.dynamicDotNetTwain.CloseSource(); Scanner.DynamicTwain.dynamicDotNetTwain.CloseSourceManager(); }
        }

        /// <summary>
        /// Detaches the transfer handler so a later scan does not call back into this closed form.
        /// Any error while detaching is ignored so closing always completes.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            try
            {
                Scanner.DynamicTwain.dynamicDotNetTwain.OnPostTransfer -= new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(dynamicDotNetTwain_OnPostTransfer);
            }
            catch { }
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Appends ImageURL to ScanRx on every rx_process row that shares a ParentRXID with each
        /// selected row's record, so all fills in that parent group get the image. Each selected
        /// row adds one log entry, with either a success message or the exception text, and one
        /// failing update does not stop the rest. The log is shown in a popup and then discarded.
        /// </summary>
        private void setImageToRx(string ImageURL)
        {
            #region Create Log Table
            dtLog = new DataTable("LogDetails");
            dtLog.Columns.Add("SNo", typeof(string));
            dtLog.Columns.Add("Rx#", typeof(string));
            dtLog.Columns.Add("Message", typeof(string));
            #endregion

            foreach (DataGridViewRow item in dgvRx.Rows)
            {
                if (Convert.ToBoolean(item.Cells["select"].Value))
                {
                    try
                    {
                         // ImageURL ends with a comma, for example
                         // 12345678.jpg,thumb_12345678.jpg,, so repeated appends stay
                         // comma-separated.
                         DB.ExecuteQuery("update rx_process set "
                                    + " ScanRx =ScanRx + '" + ImageURL + "' " 
                                    + " where parentRxID in (select p2.ParentRXID from rx_process p2 where p2.recordID =" + Convert.ToInt64(item.Cells["recordID"].Value) + ");");

                        #region Write to Lbl
                        dr = dtLog.NewRow();
                        dr["SNo"] = counter++;
                        dr["Rx#"] = item.Cells["Rx#"].Value.ToString();
                        dr["Message"] = "Set Image Successfully";
                        dtLog.Rows.Add(dr);
                        #endregion

                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("Rx_productBarcodeMatch", "setImageToRx", ex.Message, ex);
                        dr = dtLog.NewRow();
                        dr["SNo"] = counter++;
                        dr["Rx#"] = item.Cells["Rx#"].Value.ToString();
                        dr["Message"] = ex.Message;
                        dtLog.Rows.Add(dr);
                    }

                }
            }

            this.Cursor = Cursors.Default;

            #region Showing the Transfer Logs
            using (BelmeRix.TransferIn.ShowTransfereLog showlog = new BelmeRix.TransferIn.ShowTransfereLog())
            {
                //
                // Showing Log Table.
                //
                ClsGeneral.MDIFormSetting(showlog);
                showlog.FormBorderStyle = FormBorderStyle.None;
                showlog.dgvShowLogDetails.DataSource = dtLog;
                // Tells the log form which caller opened it.
                showlog.FromWhichForm = "ListmaintainRx";                
                showlog.lblHeader.Text = "Rx Image : ";
                ClsGeneral.BackGroundPopup(showlog);
            }
            #endregion
            dtLog = null;
            counter = 1;
        }
        /// <summary>
        /// Resizes so the shorter side equals width, keeps the aspect ratio, and saves through
        /// CompressAndSaveRxImage with the value 10. For a 2000×3000 portrait at width 720, the
        /// height is 3000/2000×720 = 1080. For a 3000×2000 landscape, the height becomes 720 and
        /// the width 1080. Errors are logged and rethrown to the caller. When isDispose is true,
        /// the source image is disposed and the picture box falls back to the noRxImage resource.
        /// </summary>
        public void GenerateThumbNail(System.Drawing.Image image, string destinationfile, int width, bool isDispose)
        {
            try
            {
                // Memory flushes before and after are best effort; their failures are ignored.
                MemoryManagement.FlushMemory();
            }
            catch { }

            System.Drawing.Image thumb = null;
            try
            {
                int curWidth = image.Width;
                int curHeight = image.Height;

                int toWidth = width;
                int toHeight;
                if (curHeight > curWidth)
                {
                    toHeight = (int)((double)curHeight / curWidth * toWidth);
                }
                else
                {
                    toHeight = toWidth;
                    toWidth = (int)((double)curWidth / curHeight * toHeight);
                }
                // The abort callback always returns false, so thumbnail generation is never cut
                // short.
                using (thumb = image.GetThumbnailImage(System.Convert.ToInt32(toWidth), System.Convert.ToInt32(toHeight), new System.Drawing.Image.GetThumbnailImageAbort(() => false), IntPtr.Zero))
                {
                    ClsGeneral.CompressAndSaveRxImage(thumb, destinationfile, 10L);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_ProductBarcodeMatch", "GenerateThumbNail", ex.Message, ex);
                throw ex;
            }
            finally
            {
                if (isDispose)
                {
                    if (image != null)
                        image.Dispose();
                    picboxImage.Image = Properties.Resources.noRxImage;

                }
                if (thumb != null) thumb.Dispose();

            }

            try
            {
                MemoryManagement.FlushMemory();
            }
            catch { }
        }

        /// <summary>
        /// Requires at least one selected row. It then reloads the full-size scan saved by the
        /// transfer callback, writes a thumbnail with shorter side 100 under a thumb_ prefix, and
        /// records both file names on the selected fills.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Check record selected from the list or not.
            bool IsRecordFound = false;
            foreach (object item in dgvRx.Rows)
            {
                DataGridViewRow dgRow = (DataGridViewRow)item;

                if (Convert.ToBoolean(dgRow.Cells["select"].Value))
                {
                    IsRecordFound = true;
                }
            }

            // If no record found
            if (!IsRecordFound)
            {
                v.MsgBox("Please Select any Rx Record");
                return;
            }

            GenerateThumbNail(System.Drawing.Image.FromFile(ClsGeneral.LocalPath(GlobalVariables.SaveScanRxPath + "\\" + scanImage)), GlobalVariables.SaveScanRxPath + "\\thumb_" + scanImage, 100, false);
            this.setImageToRx(scanImage + ",thumb_" + scanImage + ",");
           
        }

        private void Rx_ProductBarcodeMatch_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Clear All: empties the batch table the grid is bound to, forgets the last scan, and
        /// hides Save until a new image is transferred.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            dtLog = null;

            dtRX.Rows.Clear();

            dgvRx.DataSource = dtRX;

            scanImage = "";

            picboxImage.Image = null;
            btnSave.Visible = false;
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing onto a button highlights it
        /// the same way hovering does.
        /// </summary>
        private void btnSearch_Enter(object sender, EventArgs e)
        {
            btnSearch_MouseEnter(sender, e);
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            btnSearch_MouseLeave(sender, e);
        }

        private void btnSearch_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearch_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look according to its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
 

    }
}
