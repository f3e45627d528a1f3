/*
 * The partial class holds the profile form's handlers for choosing Rxs and acting on them: ticking
 * grid rows, typing serial numbers, selecting every refill-due row, and then refilling, editing,
 * faxing, printing or sending a SureScripts refill request. Selection is held in two ways, the
 * grid's Select checkboxes and the shared AllPagesSelectedRx string of record IDs each followed by
 * a comma. The refill and fax paths read that string when it is non-empty and read the ticked rows
 * only when it is empty. Hovering over grid cells runs small database lookups that feed a shared
 * tooltip. Faxing goes from the grid selection through a stored procedure to an option popup, and
 * RefillActions carries out the chosen action.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace GARLADOR
{
    public partial class profile : Form
    {
        /// <summary>
        /// Exports the report held in obj as a PDF to Path + FileName and faxes it to the
        /// prescriber of the given Rx. Path is joined to FileName with no separator, so Path must
        /// already end with one. It returns true once the export and prescriber lookup finish, even
        /// when no fax goes out because the prescriber row is missing or repeated. It returns false
        /// only when an exception is caught, and it shows and logs that exception.
        /// </summary>
        public bool SaveDatasetToExcel(string rxid, string Path, string FileName)
        {
            try
            {
                // The folder is created on first use, so the export below always has a target
                // directory.
                if (System.IO.Directory.Exists(Path) == false)
                {
                    System.IO.Directory.CreateDirectory(Path);
                }

                // Every file already in the folder is deleted first, so the folder keeps only the
                // newest export.
                DirectoryInfo d = new DirectoryInfo(Path);
                foreach (FileInfo fi in d.GetFiles())
                {
                    try
                    {
                        // A file that can't be deleted, for example one still open elsewhere, is
                        // skipped quietly rather than stopping the export.
                        fi.Delete();
                    }
                    catch { }
                }
                // The format options object is a PdfRtfWordFormatOptions, and ExportFormatType
                // below picks PDF as the format actually written.
                DiskFileDestinationOptions diskOpts = new DiskFileDestinationOptions();
                PdfRtfWordFormatOptions WordFormatOpts = new PdfRtfWordFormatOptions();
                diskOpts.DiskFileName = Path + FileName;
                // These options are set on obj's own ExportOptions, so they stay on the report
                // object after this call.
                ExportOptions exportOpts = obj.ExportOptions;
                exportOpts.ExportDestinationType = ExportDestinationType.DiskFile;
                exportOpts.ExportFormatType = ExportFormatType.PortableDocFormat;
                exportOpts.DestinationOptions = diskOpts;
                exportOpts.FormatOptions = WordFormatOpts;
                // The file is written here, and the fax below depends on this file being complete.
                obj.Export();
                // The prescriber is found through the Rx_Process row's PrescriberID, and the rxid
                // is quoted by doubling its single quotes.
                DtTemp4 = BLL.DB.GetData("Select * from Rx_Prescriber where recordid = (Select PrescriberID from Rx_Process where recordid='" + rxid.Replace("'", "''") + "') ");
                // Only an exact single prescriber row is faxed; zero or several rows give the
                // message in the else branch.
                if (DtTemp4.Rows.Count == 1)
                {
                    // The recipient is written as "LName,FName", and dashes are taken out of the
                    // fax number, so 123-456 becomes 123456.
                    FaxDocument.SendFax("Refill Request", Path + FileName, DtTemp4.Rows[0]["LName"].ToString() + "," + DtTemp4.Rows[0]["FName"].ToString(), DtTemp4.Rows[0]["Fax_Phone"].ToString().Replace("-", ""));
                }
                else
                {
                    // The message names the Rx, and focus returns to the serial-number box so the
                    // user can carry on.
                    Validation.v.MsgBox("For Rx# " + rxid + "Invalid Prescriber Fax Information found..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                }
                // The return value tells only that no exception occurred, not that a fax was sent.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure during the folder cleanup, export, lookup or fax lands here, and the
                // method returns false.
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("profile", "SaveDatasetToExcel", ex.Message, ex);
                txtSNo.Focus();
                txtSNo.Select();
                return false;
            }
        }

        /// <summary>
        /// Starts a refill for the chosen Rxs. A suspended patient is stopped before any selection
        /// is read, and focus moves to Cancel.
        /// </summary>
        private void BtnRefill_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (PatientSuspended)
                {
                    Validation.v.MsgBox("Patient has been suspended.");
                    btnCancel.Focus();
                    btnCancel.Select();
                    return;
                }
                // The selection is rebuilt each time so that an earlier click leaves nothing
                // behind.
                selectedRecord = "";
                // An empty AllPagesSelectedRx means nothing was collected by select-all or
                // serial-number entry, so the ticked grid rows' recordid values are read instead.
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                }
                else
                {
                    // The collected list ends with a comma, for example "5,12,". CorrectIDS drops
                    // the empty last piece and any non-numeric piece, which gives "5,12".
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }
                selectedRecord2 = "";
                string SelectedIds = "";
                // With no ID from either source, the user gets a message and nothing is refilled.
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }
                else
                {
                    if (selectedRecord == "" && selectedRecord2 != "")
                    {
                        SelectedIds = selectedRecord2;
                    }
                    else
                    {
                        if (selectedRecord != "" && selectedRecord2 == "")
                        {
                            SelectedIds = selectedRecord;
                        }
                        else
                        {
                            SelectedIds = selectedRecord + "," + selectedRecord2;
                        }
                    }
                    // RefillSettings receives a comma-separated record ID list with no trailing
                    // comma.
                    RefillSettings(SelectedIds);
                }
            }
            catch (System.Exception ex)
            {
                // The error is logged before it is shown, so the log keeps it whatever the user
                // does with the message.
                BLL.Errorlog.WriteError("profile", "BtnRefill_Click_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Marks the rows that still have quantity remaining, and ticks them when IsSelect is true.
        /// IsSelect first clears AllPagesSelectedRx, so the list is built fresh from the current
        /// rows with no repeats. Rows whose RxS is "INA" are neither coloured nor ticked. Any
        /// exception ends the pass quietly, and the rows handled so far keep their changes.
        /// </summary>
        private void GetRefillDue(bool IsSelect)
        {
            try
            {
                if (IsSelect)
                    AllPagesSelectedRx = "";

                foreach (DataGridViewRow gr in dgvPatient.Rows)
                {
                    if (gr.Cells["RxS"].Value.ToString() == "INA")
                    {
                    }
                    else
                        GetRefilldue(gr.Index, IsSelect);
                }
            }
            catch { }
        }

        /// <summary>
        /// Handles one row for GetRefillDue. When IsQtyRem is "1" the row is coloured YellowGreen
        /// whether or not IsSelect is set, and with IsSelect it is also ticked and its RecordID is
        /// appended with a trailing comma. Other rows change only with IsSelect: they are unticked,
        /// their Select and SNo cells get the empty colour, and their ID is taken out of the list.
        /// Any exception leaves the row as it was at that point.
        /// </summary>
        private void GetRefilldue(int rowindex, bool IsSelect)
        {
            try
            {
                if (dgvPatient.Rows[rowindex].Cells["IsQtyRem"].Value.ToString() == "1")
                {
                    if (IsSelect)
                    {
                        dgvPatient.Rows[rowindex].Cells["Select"].Value = true;
                        // The trailing comma keeps the list in the form that CorrectIDS and the
                        // split-based removal below expect.
                        AllPagesSelectedRx = AllPagesSelectedRx + dgvPatient.Rows[rowindex].Cells["RecordID"].Value.ToString() + ",";
                    }
                    dgvPatient.Rows[rowindex].DefaultCellStyle.BackColor = Color.YellowGreen;
                }
                else
                {
                    if (IsSelect)
                    {
                        dgvPatient.Rows[rowindex].Cells["Select"].Value = false;
                        dgvPatient.Rows[rowindex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPatient.Rows[rowindex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        // The ID is removed as a whole item, for example "5,12," becomes "12,".
                        AllPagesSelectedRx = string.Join(",", Array.FindAll(AllPagesSelectedRx.Split(','), id => id != dgvPatient.Rows[rowindex].Cells["RecordID"].Value.ToString()));
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Select All ticks every refill-due row and rebuilds the shared ID list from them.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            GetRefillDue(true);
        }

        /// <summary>
        /// Prints the grid. Errors from PrintReport are caught there as well, and this handler logs
        /// and shows anything that still escapes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                PrintReport();
            }
            catch (System.Exception ex)
            {
                BLL.Errorlog.WriteError("profile", "button1_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Prints the grid as seen, titled with the patient name followed by " Rx Profile Summary".
        /// An empty grid gives a "No Record found" message instead.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                if (dgvPatient.Rows.Count > 0)
                {
                    // The print document is created fresh on each call and set up by
                    // ClsGeneral.DgvPrinting from the grid.
                    PrintDocument printDocument1 = new System.Drawing.Printing.PrintDocument();
                    ClsGeneral.DgvPrinting(dgvPatient, printDocument1, txtPName.TextBox1.Text + " Rx Profile Summary", "", "");
                    PrintPreviewDialog ppvw = new PrintPreviewDialog();
                    ppvw.Document = printDocument1;
                    // The preview opens at 850 by 600 pixels with a zoom of 1.
                    ppvw.Width = 850;
                    ppvw.Height = 600;
                    ppvw.PrintPreviewControl.Zoom = 1;
                    ClsGeneral.BackGroundPopup(ppvw);
                }
                else
                {
                    Validation.v.MsgBox("No Record found..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                }
            }
            catch (System.Exception ex)
            {
                BLL.Errorlog.WriteError("profile", "PrintReport", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Draws one page of the grid. The Select checkbox column is hidden while drawing so it
        /// doesn't print. The finally block shows the column again even when drawing throws, so the
        /// on-screen grid never stays without its checkboxes.
        /// </summary>
        private void printDocument1_PrintPage_1(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                dgvPatient.Columns["Select"].Visible = false;
                var more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                // HasMorePages is set only when the printer helper reports rows left over, and the
                // print system then calls this handler again for the next page.
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("profile", "printDocument1_PrintPage_1", ex.Message, ex);
                txtSNo.Focus();
                txtSNo.Select();
            }
            finally
            {
                dgvPatient.Columns["Select"].Visible = true;
            }
        }

        /// <summary>
        /// Enter in the serial-number box works in two steps. The first Enter ticks the rows whose
        /// SNo values were typed. A second Enter on the same text opens the action popup. For
        /// example, typing "3,5" and pressing Enter ticks rows 3 and 5 and stores "3,5" in
        /// PreviousSNo, and pressing Enter again offers edit or refill. Other keys and an empty or
        /// hidden grid are ignored.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (dgvPatient.Rows.Count > 0 && dgvPatient.Visible == true)
                {
                    // An empty box is filled from the ticked rows' SNo values. PreviousSNo is set
                    // to that text here, so a single Enter goes straight on to the action popup.
                    if (txtSNo.Text == "")
                    {
                        selectedRecord = "";
                        selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "sno");
                        selectedRecord2 = "";
                        if (txtSNo.Text.Trim() == "" && selectedRecord == "" && selectedRecord2 == "")
                        {
                            Validation.v.MsgBox("No Record Selected..!!");
                            txtSNo.Focus();
                            txtSNo.Select();
                            return;
                        }
                        if (selectedRecord != "")
                        {
                            txtSNo.Text = selectedRecord;
                            PreviousSNo = txtSNo.Text;
                        }
                    }

                    ClsGeneral.MaxRowCount = dgvPatient.Rows.Count;
                    // MultipleSearchSN0 checks the typed numbers and ticks the matching rows. When
                    // it returns false the ticks stay as they were, and only PreviousSNo and focus
                    // are updated.
                    if (MultipleSearchSN0())
                    {
                        // A match with the text stored by the previous Enter means the user
                        // confirmed the same selection, so an action is asked for.
                        if (PreviousSNo == txtSNo.Text.Trim())
                        {
                            string[] res;
                            res = txtSNo.Text.TrimEnd(',').Split(',');
                            // A single serial number whose RxS is "H" opens the edit directly,
                            // with no popup.
                            if (res.Length == 1)
                            {
                                foreach (DataGridViewRow gr in dgvPatient.Rows)
                                {
                                    if (res[0] == gr.Cells["SNo"].Value.ToString())
                                    {
                                        if ("H" == gr.Cells["RxS"].Value.ToString())
                                        {
                                            getEnteronEdit();
                                            return;
                                        }
                                    }
                                }
                            }
                            // The popup's SNo holds the choice: "1" edits and "2" refills. Any
                            // other value, including empty, falls through and leaves the ticks in
                            // place.
                            objProfilePopUp = new ProfilePopUp();
                            ClsGeneral.MDIFormSetting(objProfilePopUp);
                            ClsGeneral.BackGroundPopup(objProfilePopUp);
                            if (objProfilePopUp.SNo != "")
                            {
                                if (objProfilePopUp.SNo == "1")
                                {
                                    getEnteronEdit();
                                    return;
                                }
                                else if (objProfilePopUp.SNo == "2")
                                {
                                    BtnRefill_Click_1(BtnRefill, new System.EventArgs());
                                    return;
                                }
                            }

                        }
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    // The text is stored so the next Enter can compare against it. This line is
                    // reached after the popup too when no action was chosen.
                    PreviousSNo = txtSNo.Text.Trim();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }
        }

        /// <summary>
        /// Checks the serial-number box and ticks the matching grid rows, keeping
        /// AllPagesSelectedRx in step. Trailing commas are trimmed before splitting, and every
        /// piece must be a non-empty positive integer. For example "3,5," passes as 3 and 5, while
        /// "2,,4" or "0" return false before any row is touched. On success SearchSNo keeps the
        /// text and the method returns true. Any exception returns false.
        /// </summary>
        public bool MultipleSearchSN0()
        {
            try
            {
                SearchSNo = "";
                if (txtSNo.Text.Trim() == "" && txtSNo.Text.Trim() == null)
                {
                    txtSNo.Focus();
                    txtSNo.Select();
                    return false;
                }
                string[] res;
                res = txtSNo.Text.TrimEnd(',').Split(',');
                for (int i = 0; i < res.Length; i++)
                {
                    if (res.Length > 0)
                    {
                        if (string.IsNullOrEmpty(res[i].ToString().Trim()))
                        {
                            txtSNo.Focus();
                            txtSNo.Select();
                            return false;
                        }
                        if (res[i].ToString() != "")
                        {
                            if (!Validation.v.IsInteger(res[i].Trim()))
                            {
                                txtSNo.Focus();
                                txtSNo.Select();
                                return false;
                            }
                        }
                        if (Convert.ToInt32(res[i].ToString().Trim()) <= 0)
                        {
                            txtSNo.Focus();
                            txtSNo.Select();
                            return false;
                        }
                    }
                }
                SearchSNo = txtSNo.Text.Trim();
                // EndEdit commits a checkbox still being edited, so the tick values set below
                // aren't overwritten by a pending edit.
                dgvPatient.EndEdit();
                // Commas are added on both ends so that matches are made on whole numbers. With
                // ",11,3," the test for row 1 looks for ",1," and doesn't match.
                string tempSNo = "," + txtSNo.Text.Trim() + ",";
                foreach (DataGridViewRow gr in dgvPatient.Rows)
                {
                    // The list of ticked Rxs (which the buttons read) follows these ticks too.
                    string rid = gr.Cells["RecordID"].Value.ToString();
                    // The row's ID is taken out first and added back only if it matches, so the
                    // list never holds the same ID twice. IDs of rows not in the grid stay in the
                    // list.
                    AllPagesSelectedRx = string.Join(",", Array.FindAll(AllPagesSelectedRx.Split(','), id => id != rid));
                    if (tempSNo.Contains("," + gr.Cells["SNo"].Value.ToString() + ","))
                    {
                        AllPagesSelectedRx += rid + ",";
                        // A matching row is selected and ticked, and its Select and SNo cells get
                        // the selected colour both normally and when highlighted.
                        gr.Selected = true;
                        gr.Cells["Select"].Value = true;
                        gr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        gr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        gr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        gr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        gr.Cells["SNo"].Style.SelectionForeColor = Color.Black; ;
                    }
                    else
                    {
                        // Rows not named in the box are unselected and unticked, so the typed list
                        // replaces any earlier selection among the grid's rows.
                        gr.Selected = false;
                        gr.Cells["Select"].Value = false;
                        gr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        gr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        gr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        gr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Gives the same result as clicking Edit, with btnEdit as the sender.
        /// </summary>
        private void getEnteronEdit()
        {
            btnEdit_Click_1(btnEdit, new System.EventArgs());
        }

        /// <summary>
        /// Enter in the history box shows the refill history of the Rx with that serial number. An
        /// empty box takes the ticked rows' SNo values. A row whose MAR is "0" ends the handler
        /// with nothing shown.
        /// </summary>
        private void txtViewHis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // For Enter, IsControl is true, so Handled is set false and the key is not
                // swallowed.
                e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
                if (txtViewHis.Text == "")
                {
                    selectedRecord = "";
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "sno");
                    selectedRecord2 = "";
                    if (txtViewHis.Text.Trim() == "" && selectedRecord == "" && selectedRecord2 == "")
                    {
                        Validation.v.MsgBox("No Record Selected..!!");
                        txtViewHis.Focus();
                        txtViewHis.Select();
                        return;
                    }
                    if (selectedRecord != "")
                    {
                        txtViewHis.Text = selectedRecord;
                    }
                }

                // The MAR check compares the whole trimmed text with each row's SNo, so it applies
                // only when a single serial number is entered.
                foreach (DataGridViewRow gr in dgvPatient.Rows)
                {
                    if (gr.Cells["SNo"].Value.ToString() == txtViewHis.Text.Trim())
                    {
                        if (gr.Cells["MAR"].Value.ToString() == "0")
                        {
                            return;
                        }
                    }
                }
                // The row limit is the grid's row count times TotalPage, set before
                // ClsGeneral.Search_SNo checks the box.
                ClsGeneral.MaxRowCount = dgvPatient.Rows.Count * TotalPage;
                if (ClsGeneral.Search_SNo(txtViewHis))
                {
                    // Each row whose SNo equals SearchSNo sets parentrxid and calls DisplayRefill,
                    // so DisplayRefill always sees the parentrxid of the row it was called for.
                    foreach (DataGridViewRow gr in dgvPatient.Rows)
                    {
                        if (SearchSNo == gr.Cells["SNo"].Value.ToString())
                        {
                            parentrxid = gr.Cells["parentrxid"].Value.ToString();
                            DisplayRefill();
                        }
                    }
                    txtViewHis.Focus();
                    txtViewHis.SelectAll();
                }
                else
                {
                    // When the search fails, focus moves to the patient name box.
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.SelectAll();
                }
            }
        }

        /// <summary>
        /// Shows a tooltip for the hovered cell based on its column, and several columns read the
        /// database on every hover. Days shows the Rx's SIG text, Prescriber flags an e-prescriber,
        /// DrugName flags a compound drug, Rxprintid shows remarks or reason, MAR flags PRN, and
        /// rxs, select and dis show pending or auto-transmit details. The tooltip is placed from
        /// the hovered cell's rectangle plus the current cell's size, so each branch stops when no
        /// cell is current. Header rows and columns (index -1) are skipped.
        /// </summary>
        private void dgvPatient_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex >= 0 && e.RowIndex > -1)
                {
                    cellDisplayRect = new Rectangle();
                    DataTable dt;
                    if (dgvPatient.Columns[e.ColumnIndex].Name == "Days")
                    {
                        cell = dgvPatient.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvPatient.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        // The SIG text comes from rx_process by the row's rxid, with single quotes
                        // doubled.
                        dt = BLL.DB.GetData("select siginfo from rx_process where recordid='" + dgvPatient.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim().Replace("'", "''") + "'");
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0][0].ToString() != "")
                            {
                                // The text goes through ClsGeneral.InsertNewLine with 40 before it
                                // is shown. An empty SIG shows "NO SIG" instead.
                                tip = (ClsGeneral.InsertNewLine(40, dt.Rows[0][0].ToString(), " ", true));
                                toolTip1.Show("SIG INFO \r\n\r\n" + tip + "\r\n", dgvPatient, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                            }
                            else
                            {
                                toolTip1.Show("SIG INFO \r\n" + "\t\t" + "NO SIG", dgvPatient, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                            }
                        }
                    }
                    if (dgvPatient.Columns[e.ColumnIndex].Name.ToLower().Trim() == "Prescriber".ToLower().Trim())
                    {
                        cell = dgvPatient.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvPatient.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        // The e-prescriber tooltip is checked only when SureScripts is switched on
                        // ("1") in the global settings.
                        if (GlobalData.GlobalVariables.SureScriptEnabled.Trim() == "1")
                        {
                            dt = BLL.DB.GetData("select isnull(IsSureScript,'0') as 'IsSureScript',isnull(sure_scripts_spi,'') as 'SPI', isnull(SS_ServiceLevel,'') as 'SS_ServiceLevel' from rx_prescriber where recordid='" + dgvPatient.Rows[e.RowIndex].Cells["prescriberid"].Value.ToString().Trim().Replace("'", "''") + "'");
                            if (dt.Rows.Count > 0)
                            {
                                // A prescriber counts only when IsSureScript is "1", a non-empty
                                // SPI is present, and its service levels include code "2".
                                if (dt.Rows[0]["IsSureScript"].ToString().Trim() == "1" && dt.Rows[0]["SPI"].ToString().Trim() != "")
                                {
                                    object[] serviceCodes = ClsGeneral.GetServiceCodes(dt.Rows[0]["SS_ServiceLevel"].ToString().Trim()).ToArray();
                                    if (serviceCodes.Contains("2"))
                                    {
                                        toolTip1.Show("E-Prescriber", dgvPatient, cellDisplayRect.X + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                                    }
                                }
                            }
                        }
                    }
                    if (dgvPatient.Columns[e.ColumnIndex].Name.ToLower().Trim() == "DrugName".ToLower().Trim())
                    {
                        cell = dgvPatient.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvPatient.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        // A DrugID of "0" or empty means there is no drug record, so nothing is
                        // looked up.
                        if (dgvPatient.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim() != "0" && dgvPatient.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim() != "")
                        {
                            dt = BLL.DB.GetData("select isnull(Compound_Drug,0) as 'Compound_Drug' from rx_drug where recordid='" + dgvPatient.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim().Replace("'", "''") + "'");
                            if (dt.Rows.Count > 0)
                            {
                                if (dt.Rows[0]["Compound_Drug"].ToString().Trim() == "1")
                                {
                                    toolTip1.Show("Compound Drug", dgvPatient, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                                }
                            }
                        }
                    }
                    if (dgvPatient.Columns[e.ColumnIndex].Name.ToLower().Trim() == "Rxprintid".ToLower().Trim())
                    {
                        cell = dgvPatient.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvPatient.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        if (dgvPatient.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim() != "0" && dgvPatient.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim() != "")
                        {
                            dt = BLL.DB.GetData("select isnull(reason,'') as 'reason',isnull(remarks,'') as 'remarks',status from rx_process where recordid='" + dgvPatient.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim().Replace("'", "''") + "'");
                            if (dt.Rows.Count > 0)
                            {
                                string Text = "";
                                // A status of "1" shows the Rx's remarks, and any other status
                                // shows its reason. Both go through InsertNewLine with 100, and an
                                // empty result shows no tooltip.
                                if (dt.Rows[0]["status"].ToString().Trim() == "1")
                                {
                                    Text = ClsGeneral.InsertNewLine(100, dt.Rows[0]["remarks"].ToString().Trim(), " ", true);
                                }
                                else
                                {
                                    Text = ClsGeneral.InsertNewLine(100, dt.Rows[0]["reason"].ToString().Trim(), " ", true);
                                }
                                if (Text.Trim() != "")
                                    toolTip1.Show("Remarks\r\n" + Text, dgvPatient, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                            }
                        }
                    }
                    if (dgvPatient.Columns[e.ColumnIndex].Name.ToLower().Trim() == "MAR".ToLower().Trim())
                    {
                        cell = dgvPatient.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvPatient.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        // PRN is shown only for a PRN Rx whose IsOtherTime is "0".
                        if (dgvPatient.Rows[e.RowIndex].Cells["PRN"] != null && dgvPatient.Rows[e.RowIndex].Cells["PRN"].Value.ToString() == "1" && dgvPatient.Rows[e.RowIndex].Cells["IsOtherTime"].Value.ToString() == "0")
                        {
                            toolTip1.Show("PRN", dgvPatient, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                        }
                    }
                    // "1,2".Contains is a substring test, so a pendingstatus of "1" or "2" counts
                    // as pending and "0" doesn't. The pending tooltip takes priority over the
                    // auto-transmit date on rxs.
                    if ((dgvPatient.Columns[e.ColumnIndex].Name.ToLower().Trim() == "rxs" || dgvPatient.Columns[e.ColumnIndex].Name.ToLower().Trim() == "select") && ("1,2".Contains(dgvPatient.Rows[e.RowIndex].Cells["pendingstatus"].Value.ToString().Trim()) == true))
                    {
                        cell = dgvPatient.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvPatient.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        toolTip1.Show("Rx# In Pending Status", dgvPatient, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                    }
                    else if (dgvPatient.Columns[e.ColumnIndex].Name.ToLower().Trim() == "rxs")
                    {
                        cell = dgvPatient.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvPatient.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        if ("1,2".Contains(dgvPatient.Rows[e.RowIndex].Cells["pendingstatus"].Value.ToString().Trim()) == true)
                            toolTip1.Show("Rx# In Pending Status", dgvPatient, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                        else
                        {
                            string Rxid = dgvPatient.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim();
                            if (Rxid != "")
                            {
                                // A non-pending Rx in the auto-transmit queue shows its
                                // ToBeProcessedDate as MM/dd/yyyy, but only if
                                // ClsGeneral.IsValidateDate accepts the value.
                                dt = BLL.DB.GetData("select ToBeProcessedDate from Rx_AutoTransmitQueue where Rxid='" + Rxid.Replace("'", "''") + "'");
                                if (dt.Rows.Count > 0)
                                {
                                    if (ClsGeneral.IsValidateDate(dt.Rows[0]["ToBeProcessedDate"].ToString()))
                                    {
                                        toolTip1.Show("Auto Transmit Date \r\n\r\n" + Convert.ToDateTime(dt.Rows[0]["ToBeProcessedDate"].ToString()).ToString("MM/dd/yyyy") + "\r\n", dgvPatient, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                                    }
                                }
                            }
                        }
                    }
                    // The select column is checked here a second time. Because toolTip1.Show
                    // replaces the earlier text on the same control, the last matching branch
                    // decides what is shown.
                    if (dgvPatient.Columns[e.ColumnIndex].Name.ToLower().Trim() == "dis" || dgvPatient.Columns[e.ColumnIndex].Name.ToLower().Trim() == "select")
                    {
                        cell = dgvPatient.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvPatient.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        if ("1,2".Contains(dgvPatient.Rows[e.RowIndex].Cells["pendingstatus"].Value.ToString().Trim()) == true)
                            toolTip1.Show("Rx# In Pending Status", dgvPatient, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                    }
                    // The grid's built-in cell tooltips are turned off so they don't cover
                    // toolTip1.
                    dgvPatient.ShowCellToolTips = false;
                }
            }
            catch (System.Exception ex)
            {
                // Hover errors are shown but not logged, and focus returns to the serial-number
                // box.
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Tabbing away from the button undoes the hover look, just as moving the mouse away does.
        /// </summary>
        private void btnselectall1_Leave(object sender, EventArgs e)
        {
            btnselectall1_MouseLeave(sender, e);
        }

        private void btnselectall1_MouseEnter(object sender, EventArgs e)
        {
            // The hover look is applied and the grid tooltip is hidden, so a tooltip left from the
            // grid doesn't cover the button.
            ClsGeneral.MouseHoverSelect((Button)sender);
            toolTip1.Hide(dgvPatient);
        }

        private void btnselectall1_MouseLeave(object sender, EventArgs e)
        {
            // The button's look is reset from its own Enabled state, so a disabled button still
            // looks disabled after the hover.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Keyboard focus gives the button the same look as a mouse hover.
        /// </summary>
        private void btnselectall1_Enter(object sender, EventArgs e)
        {
            btnselectall1_MouseEnter(sender, e);
        }

        private void profile_Enter(object sender, EventArgs e)
        {
            // Back from an Rx opened for refill or edit: the profile shows its Rxs as they are now.
            if (GlobalData.GlobalVariables.ControlRemoved && txtPName.TextBox1.Text != "")
            {
                // The flag is cleared before the reload, so the grid reloads once per return and
                // not on every later Enter.
                GlobalData.GlobalVariables.ControlRemoved = false;
                SearchData(false);
                ChangeRstateColor(false);
            }
            txtSNo.Focus();
            txtSNo.Select();
        }

        /// <summary>
        /// Switches the search between Rx number and patient. Both modes clear the grid, the status
        /// filters, the shared ID list and the patient details, so no selection carries over from
        /// one mode to the other. Rx mode detaches the name box from the patient picker and hides
        /// paging and age, and patient mode links it back to DGVPName.
        /// </summary>
        private void chkSearchByRxID_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSearchByRxID.Checked)
            {
                dSRxList = null;
                this.lblPageing.Visible = false;
                this.txtPName.CtrlType = null;
                this.lblName.Text = "Rx #";
                this.txtPName.SetCtr = null;
                this.lblAge.Visible = false;
                this.lblAge.Text = " Age : ";
                this.lblTotalDue.Text = "";
                this.lblLTC.Text = "";
                this.cmbGender.SelectedIndex = 0;
                ResetGrid(dgvPatient);
            }
            else
            {
                this.lblPageing.Visible = true;
                this.lblPageing.Text = "";
                this.lblName.Text = "Patient";
                this.txtPName.CtrlType = "patient";
                this.txtPName.SetCtr = this.DGVPName;
                this.lblAge.Visible = true;
                this.cmbGender.SelectedIndex = 0;
                ResetGrid(dgvPatient);
            }
            this.RxDeliveryStatus = null;
            this.Rxstatus = null;
            AllPagesSelectedRx = "";
            BlankPatient();
            this.txtPName.TextBox1.Focus();
            this.txtPName.TextBox1.Select();
        }

        /// <summary>
        /// Keeps only the numeric pieces of a comma list and joins them with no trailing comma. For
        /// example "5,x,12," becomes "5,12", an input with no numeric piece becomes "", and "" is
        /// returned as it is.
        /// </summary>
        private string CorrectIDS(string mystring)
        {
            if (mystring == "")
                return mystring;
            else
            {
                String correctedString = "";
                foreach (string s in mystring.Split(new Char[] { ',' }))
                {
                    if (!ClsGeneral.IsNumeric(s))
                    {
                    }
                    else
                        correctedString = correctedString + s + ",";
                }
                if (correctedString.Length > 0)
                {
                    return correctedString.Substring(0, correctedString.Length - 1);
                }
                else
                    return correctedString;
            }
        }

        /// <summary>
        /// Fax Prompt
        /// </summary>
        public void FaxPrint()
        {
            try
            {
                // The wait cursor stays on while the report data is fetched and the fax option
                // popup runs.
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtRx = null;
                // EndEdit commits a checkbox still being edited, so the ticked rows read below
                // include it.
                dgvPatient.EndEdit();
                // The selection follows the same rule as the refill button: the collected list
                // when there is one, otherwise the ticked rows' recordid values.
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }
                // The stored procedure gets the comma-separated IDs as one @RxID parameter, and
                // its rows go to the fax popup.
                dtRx = BLL.DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", selectedRecord);
                FaxMultyRefill(dtRx);
                Cursor.Current = Cursors.Arrow;
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("profile", "GetMultyReport", ex.Message, ex);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// A suspended patient gets a message and focus moves to Cancel, and otherwise the fax flow
        /// starts.
        /// </summary>
        private void btnFax_Click_1(object sender, EventArgs e)
        {
            if (PatientSuspended)
            {
                Validation.v.MsgBox("Patient has been suspended.");
                btnCancel.Focus();
                btnCancel.Select();
            }
            else
                FaxPrint();
        }

        /// <summary>
        /// Sends a SureScripts refill request for one Rx with the given notes. The Surescripts
        /// setting must not be "0". The Rx's prescriber must have a non-empty SPI and an
        /// issurescript flag of "1", and otherwise the user is told the prescriber is not eligible.
        /// </summary>
        private void EPrescriberReport(string RxId, string Notes)
        {
            if (GlobalData.GlobalVariables.SureScriptEnabled.Trim() == "0")
            {
                Validation.v.MsgBox("Invalid Surescripts setting.");
            }
            else
            {
                DataTable dt = BLL.DB.GetData("select top 1 isnull(SureScriptMsgID,'') as 'SS_MsgID',isnull(SureScriptOrderNo,'') as 'PrescriberOrderNo' from rx_process where rxgroupid in (select rxgroupid from rx_process where recordid='" + RxId.Trim().Replace("'", "''") + "') order by recordid asc");
                // The prescriber is joined through rx_process.prescriberid for this Rx, and the
                // checks below read the first row.
                DataTable dtPres = BLL.DB.GetData("select isnull(Sure_Scripts_SPI,'') as 'SPI',isnull(issurescript,'') as 'issurescript' from rx_prescriber left join rx_process on rx_prescriber.recordid=rx_process.prescriberid where rx_process.recordid='" + RxId.Replace("'", "''") + "'");

                if (dtPres.Rows[0]["SPI"].ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Prescriber not eligible for surescript,\r\n\r\n since it is not added to Surescript.");
                }
                else
                {
                    if (dtPres.Rows[0]["issurescript"].ToString().Trim() == "" || dtPres.Rows[0]["issurescript"].ToString().Trim() != "1")
                    {
                        Validation.v.MsgBox("Prescriber not eligible for surescript,\r\n\r\n since it is not added to Surescript.");
                    }
                    else
                    {
                        // The refill request goes to the prescriber through SureScripts; the
                        // network's answer is kept with the Rx (View Received Messages).
                        SureScript.Classes.Message answer = new SureScript.ClsGeneral(BLL.DB.ConnectionString).SendRefillRequest(RxId, Notes);
                        // A reply that carries an error shows that error's description. Otherwise
                        // the status description is shown, or nothing after "sent: " when no
                        // status came back.
                        Validation.v.MsgBox(answer.Body.Error != null ? "Refill request not sent: " + answer.Body.Error.Description : "Refill request sent: " + (answer.Body.Status != null ? answer.Body.Status.Description : ""));
                    }
                }
            }
        }

        /// <summary>
        /// Copies a row
        /// </summary>
        /// <param name="dt">Table to copy to</param>
        /// <param name="dr">Row to copy</param>
        private void addRow(DataTable dt, DataRow dr)
        {
            try
            {
                DataRow nr = dt.NewRow();
                foreach (System.Data.DataColumn col in dt.Columns)
                {
                    // Values are copied as they are, including DBNull.
                    nr[col.ColumnName] = dr[col.ColumnName];
                }
                // The new row is added only after every column is filled, so a failed copy adds
                // nothing.
                dt.Rows.Add(nr);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("PrintMAR", "addRow", ex.Message, ex);
            }
        }

        /// <summary>
        /// Shows the fax option popup for the given report rows, then passes the chosen action, the
        /// rows and the progress bar to RefillActions. An empty table skips the popup and only
        /// resets the cursor.
        /// </summary>
        public void FaxMultyRefill(DataTable dtRx)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (dtRx.Rows.Count > 0)
            {
                Rx_ProfileOption FaxPhoneRefill = new Rx_ProfileOption();
                // Only the fax group is made visible. The expired and no-refill-remaining groups
                // are hidden, and the fax group moves to the top-left corner.
                FaxPhoneRefill.grpExpired.Visible = false;
                FaxPhoneRefill.grpFax.Visible = true;
                FaxPhoneRefill.grpNoRefillRemaining.Visible = false;

                FaxPhoneRefill.grpFax.Text = FaxPhoneRefill.grpExpired.Text;
                FaxPhoneRefill.grpFax.Location = new Point(0, 0);
                // The group caption shows the patient name in upper case.
                FaxPhoneRefill.grpFax.Text = "Patient Name : " + txtPName.TextBox1.Text.Trim().ToUpper();
                // The width 346 sets the popup's size for the single visible group, and the popup
                // is borderless and centred.
                FaxPhoneRefill.Width = 346;
                FaxPhoneRefill.grpFax.Visible = true;
                FaxPhoneRefill.StartPosition = FormStartPosition.CenterScreen;
                ClsGeneral.MDIFormSetting(FaxPhoneRefill);
                FaxPhoneRefill.FormBorderStyle = FormBorderStyle.None;
                ClsGeneral.BackGroundPopup(FaxPhoneRefill);
                // Action is read once BackGroundPopup returns and is lowercased before
                // RefillActions gets it.
                this.RefillActions(FaxPhoneRefill.Action.ToLower(), dtRx, progressBar1);
            }
            Cursor.Current = Cursors.Arrow;
        }
    }
}
