/*
 * Drives the refill grid of the Refills form: a search by patient or by Rx number fills the shared
 * table dSRxList, and BindSearchRx either shows one page of it or the whole table through
 * bindGrid. bindGrid adds a SortID key in patient mode, locks every column except the select
 * checkbox and calls DgvWidth to size, rename and hide columns. ChangeRstateColor then paints
 * status colours, so it must run after each bind; the paging methods and the search button call it
 * that way. Paging state lives in CurrentPage, TotalPage, RecordPerPage and IsPagingAllowed, and
 * rows are picked by their sno value. Cell clicks toggle the select checkbox, and other helpers
 * open history, MAR timing and prescriber popups.
 */
using BelmeRix.Profile;
using GARLADOR.BLL;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace GARLADOR
{
    public partial class Refills : Form
    {

        /// <summary>
        /// Sizes, renames and hides the bound grid's columns; it runs at the end of bindGrid, after
        /// the data source is set, because columns only exist once the grid is bound. Any missing
        /// column name throws and is logged and shown, and focus returns to txtSNo.
        /// </summary>
        void DgvWidth()
        {
            try
            {
                // Keeps the current font family but forces 6.75 pt bold for every cell in the
                // grid.
                dgvPatient.DefaultCellStyle.Font = new Font(dgvPatient.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Bold);

                // The SNo width is set in its own try so that a table without SNo still lets the
                // remaining widths be applied.
                try { dgvPatient.Columns["SNo"].Width = 30; }
                catch (Exception ex) { }

                dgvPatient.Columns["Select"].Width = 20;
                dgvPatient.Columns["Patient"].Width = 115;
                dgvPatient.Columns["RxPrintID"].Width = 50;
                dgvPatient.Columns["FillDate"].Width = 60;
                dgvPatient.Columns["DrugName"].Width = 150;
                dgvPatient.Columns["Qty"].Width = 30;
                dgvPatient.Columns["REM"].Width = 30;
                dgvPatient.Columns["Ref"].Width = 35;
                dgvPatient.Columns["Plan"].Width = 60;
                dgvPatient.Columns["Days"].Width = 25;
                dgvPatient.Columns["Total"].Width = 48;
                dgvPatient.Columns["CoPay"].Width = 40;
                dgvPatient.Columns["RxS"].Width = 30;
                dgvPatient.Columns["Dis"].Width = 30;
                dgvPatient.Columns["MAR"].Width = 25;
                dgvPatient.Columns["Prescriber"].Width = 185;

                dgvPatient.Columns["IsSureScript"].Visible = false;
                dgvPatient.Columns["CreatedDate"].Visible = false;
                dgvPatient.Columns["Dis"].HeaderText = "DisS";
                dgvPatient.Columns["MAR"].HeaderText = "MAR";
                dgvPatient.Columns["Rxstatus"].Visible = false;
                dgvPatient.Columns["Dispense_Status"].Visible = false;
                dgvPatient.Columns["HoldRemarks"].Visible = false;
                dgvPatient.Columns["DrugID"].Visible = false;
                dgvPatient.Columns["PrescriberId"].Visible = false;
                // SortID exists only when bindGrid ran in patient mode; the Rx-number branch binds
                // the table without it, so the column is checked before it is hidden.
                if (dgvPatient.Columns["SortID"] != null)
                    dgvPatient.Columns["SortID"].Visible = false;
                dgvPatient.Columns["RxprintID"].HeaderText = "Rx #";
                dgvPatient.Columns["select"].HeaderText = "";
                dgvPatient.Columns["pendingstatus"].Visible = false;
                dgvPatient.Columns["Status"].Visible = false;
                dgvPatient.Columns["reason"].Visible = false;
            }
            catch (Exception sex)
            {

                GARLADOR.BLL.Errorlog.WriteError("Refills", "DgvWidth", sex.Message, sex);
                Validation.v.MsgBox(sex.Message);
                txtSNo.Focus();
                txtSNo.Select();


            }
        }


        /// <summary>
        /// Public entry that recolours the grid with the flag set to false, the same value the
        /// paging methods and the search button pass.
        /// </summary>
        public void ChangeRstateColoronThread()
        {
            ChangeRstateColor(false);
        }

        /// <summary>
        /// Walks every grid row and applies the status colours; each row needs the Status, RxS,
        /// Ref, IsSureScript, PrescriberId and Prescriber cells, and a missing column or a null
        /// cell value throws and is only logged.
        /// </summary>
        private void ChangeRstateColor(bool IsRefilDueonThread = true)
        {
            try
            {
                // Runs first, before any per-row colouring; it does nothing when paging is off.
                SetSelectedRecords();
                foreach (DataGridViewRow r in dgvPatient.Rows)
                {
                    TransferOutSetting(r.Index);
                    // Ref is reset to aqua on black for every row, so colours left from an earlier
                    // pass do not remain.
                    r.Cells["Ref"].Style.BackColor = System.Drawing.Color.Aqua;
                    r.Cells["Ref"].Style.ForeColor = System.Drawing.Color.Black;
                    // A Status other than "0" is an active row: GetRefilldue is called for it and
                    // its RxS cell is coloured by code, "T-A" in DodgerBlue, "T-R" in Crimson and
                    // any other code in PaleGoldenrod.
                    if (r.Cells["Status"].Value.ToString() != "0")
                    {
                        GetRefilldue(r.Index, false);
                        if (r.Cells["RxS"].Value.ToString() == "T-A")
                        {
                            r.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                        }
                        else if (r.Cells["RxS"].Value.ToString() == "T-R")
                        {
                            r.Cells["RxS"].Style.BackColor = Color.Crimson;
                        }
                        else
                        {
                            r.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                        }
                    }
                    else if (r.Cells["Status"].Value.ToString() == "0")
                    {
                        r.DefaultCellStyle.ForeColor = Color.DarkGray;
                        r.Cells["RxS"].Value = "INA";
                        r.DefaultCellStyle.BackColor = System.Drawing.Color.Empty;
                    }
                    // The prescriber cell is highlighted only when the global SureScript switch is
                    // "1", the row is flagged "1" in IsSureScript and getServiceLevel confirms an
                    // active service window for its prescriber.
                    if (GlobalData.GlobalVariables.SureScriptEnabled.Trim() == "1")
                    {
                        if (r.Cells["IsSureScript"].Value.ToString() == "1")
                        {
                            if (getServiceLevel(r.Cells["PrescriberId"].Value.ToString().Trim()))
                            {
                                r.Cells["Prescriber"].Style.BackColor = Color.LightSalmon;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "ChangeRstateColor", ex.Message, ex);
            }
        }

        /// <summary>
        /// Check Prescriber SureScript ServiceLevel Status
        /// </summary>
        /// <param name="PrescriberID"></param>
        /// <returns></returns>
        bool getServiceLevel(string PrescriberID)
        {
            try
            {
                // An empty or non-numeric id returns false before any query runs, and only the
                // parsed long is put into the SQL text.
                if (PrescriberID == "") return false;
                long prescriberRecordId;
                if (!long.TryParse(PrescriberID, out prescriberRecordId)) return false;
                DataTable dt = DB.GetData("select isnull(SS_ActiveStartTime,'') as 'SS_ActiveStartTime',isnull(SS_ActiveEndTime,'') as 'SS_ActiveEndTime',isnull(SS_ServiceLevel,'') as 'SS_ServiceLevel' from rx_prescriber where recordid=" + prescriberRecordId);
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["ss_ServiceLevel"].ToString().Trim() == "") return false;
                    if (dt.Rows[0]["ss_ServiceLevel"].ToString().Trim() == "0") return false;
                    System.Collections.ArrayList lstServiceCodes = ClsGeneral.GetServiceCodes(dt.Rows[0]["ss_ServiceLevel"].ToString());
                    if (lstServiceCodes == null)
                    {
                        return false;
                    }
                    // A start or end value that fails ClsGeneral.IsValidateDate is replaced with
                    // DateTime.Now, so a missing date falls on today and the check below fails.
                    DateTime SS_ActiveStartTime = !ClsGeneral.IsValidateDate(dt.Rows[0]["SS_ActiveStartTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dt.Rows[0]["SS_ActiveStartTime"].ToString());
                    DateTime SS_ActiveEndTime = !ClsGeneral.IsValidateDate(dt.Rows[0]["SS_ActiveEndTime"].ToString()) ? DateTime.Now : Convert.ToDateTime(dt.Rows[0]["SS_ActiveEndTime"].ToString());
                    // The window is strict on both ends: with start yesterday and end tomorrow the
                    // method returns true, but an end of today, a start of today or a start of
                    // tomorrow all return false.
                    if (SS_ActiveStartTime.Date == DateTime.Now.Date || SS_ActiveEndTime.Date == DateTime.Now.Date)
                    {
                        return false;
                    }
                    else if (SS_ActiveStartTime.Date > DateTime.Now.Date)
                    {
                        return false;
                    }
                    else if (SS_ActiveEndTime.Date < DateTime.Now.Date)
                    {
                        return false;
                    }
                    return true;
                }
                return false;

            }
            catch (Exception ex)
            {

                Errorlog.WriteError("Refills", "getServiceLevel", ex.Message, ex);
                return false;
            }
        }


    #region "Data Get"
        /// <summary>
        /// Recolours only when isrigght is true; otherwise it returns without touching the grid.
        /// </summary>
        public void ChangeColorCalThread()
        {
            if (isrigght == false) return;
            ChangeRstateColoronThread();
        }
        /// <summary>
        /// Loads the full Rx list for the patient id held in txtPName.Tag into dSRxList and works
        /// out the page count. A null or empty tag becomes "0", and that string is still passed to
        /// ProfileRx.
        /// </summary>
        public void LoadRxData()
        {
            try
            {
                string str_SearchRecordId = txtPName.Tag == null ? "0" : txtPName.Tag.ToString();
                str_SearchRecordId = str_SearchRecordId == "" ? "0" : txtPName.Tag.ToString();
                if ((str_SearchRecordId != null) && (str_SearchRecordId != "") && (str_SearchRecordId != ""))
                {
                    dSRxList = objRx.ProfileRx(str_SearchRecordId);
                }
                // TotalPage is a ceiling division: 25 rows at 10 per page give 25 / 10 = 2, and
                // the remainder of 5 adds a third page.
                TotalPage = dSRxList.Rows.Count / RecordPerPage;
                if ((dSRxList.Rows.Count % RecordPerPage) > 0)
                {
                    TotalPage++;
                }
                try
                {
                    // Only the label text is set here; CurrentPage is left unchanged, and
                    // BindSearchRx sets it to 1 after this call.
                    lblPageing.Text = "Page : " + CurrentPage.ToString() + " of " + TotalPage.ToString();
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    throw ex;
                }
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Moves back one page by selecting the rows whose sno falls in the previous page's range,
        /// then rebinds and recolours them. It does nothing while the DGVPName list is visible,
        /// while paging is off or while no list is loaded.
        /// </summary>
        private void getPageUp()
        {
            try
            {
                if (DGVPName.Visible)
                    return;
                if (!IsPagingAllowed)
                    return;
                if (dSRxList == null)
                    return;
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (CurrentPage > 1)
                {
                    // The range is computed before CurrentPage is decremented: on page 3 with 10
                    // per page it selects sno 11 to 20, which is page 2. CopyToDataTable throws if
                    // no rows match, and the catch shows that message.
                    DataRow[] dr = dSRxList.Select("sno >=" + (((CurrentPage - 1) * RecordPerPage) - RecordPerPage + 1).ToString() + " and sno <=" + ((CurrentPage - 1) * RecordPerPage));
                    CurrentPage--;
                    lblPageing.Text = "Page : " + CurrentPage.ToString() + " of " + TotalPage.ToString();
                    bindGrid(dr.CopyToDataTable<DataRow>());
                    // bindGrid builds new rows, so the status colours are applied again after
                    // every page change.
                    ChangeRstateColor(false);
                }
                else
                {
                    // On page 1 the method only pins CurrentPage at 1; no rows are rebound.
                    CurrentPage = 1;
                }
            }
            catch (Exception Ex)
            {
                GARLADOR.Validation.v.MsgBox(Ex.Message);

            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }
        /// <summary>
        /// Mirror of getPageUp: it moves forward one page while CurrentPage is below TotalPage and
        /// has the same guards, rebind and recolour.
        /// </summary>
        private void getPageDown()
        {
            try
            {
                if (DGVPName.Visible)
                    return;
                if (!IsPagingAllowed)
                    return;
                if (dSRxList == null)
                    return;
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (CurrentPage < TotalPage)
                {
                    // The range is taken before the increment: on page 1 with 10 per page it
                    // selects sno 11 to 20, which becomes page 2.
                    DataRow[] dr = dSRxList.Select(" sno >=" + ((CurrentPage * RecordPerPage) + 1).ToString() + " and sno <=" + ((CurrentPage + 1) * RecordPerPage).ToString());
                    CurrentPage++;
                    lblPageing.Text = "Page : " + CurrentPage.ToString() + " of " + TotalPage.ToString();
                    bindGrid(dr.CopyToDataTable<DataRow>());
                    ChangeRstateColor(false);
                }
                else
                {
                    CurrentPage = TotalPage;
                }
            }
            catch (Exception Ex)
            {
                GARLADOR.Validation.v.MsgBox(Ex.Message);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }
       
        /// <summary>
        /// Runs only while paging is allowed. The return sits inside the loop body, so it ticks the
        /// select cell and colours the select and SNo cells of the first grid row only.
        /// </summary>
        void SetSelectedRecords()
        {
            if (!IsPagingAllowed)
                return;
            foreach (DataGridViewRow r in dgvPatient.Rows)
            {
                dgvPatient.Rows[r.Index].Cells["Select"].Value = true;
                dgvPatient.Rows[r.Index].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                dgvPatient.Rows[r.Index].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                return;
            }
        }
        /// <summary>
        /// Binds a table to dgvPatient and configures it: in patient mode it adds a SortID key,
        /// then marks every column read-only except select, hides internal id columns and calls
        /// DgvWidth. selectedRecord2 is cleared and ResetGrid runs before the new source is set.
        /// </summary>
        void bindGrid(DataTable dtprofile)
        {
            selectedRecord2 = "";
            ResetGrid(dgvPatient);
            if (!chkSearchByRxID.Checked)
            {
                // SortID is added to an empty table before Merge so that the merged table carries
                // every column of dtprofile plus the new key; dtprofile itself gets no extra
                // column.
                DataTable dt = new DataTable();
                DataColumn newColumn = new DataColumn();
                newColumn.ColumnName = "SortID";
                newColumn.DataType = typeof(System.Int32);
                dt.Columns.Add(newColumn);
                dt.Merge(dtprofile);

                // The sort key is assigned per row: rxstatus "6" gives 1, otherwise a numeric Ref
                // above zero gives 2, and anything else gives 0. For example, a row with Ref "3"
                // gets 2 and a row with Ref "0" or a non-numeric Ref gets 0.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["rxstatus"].ToString() == "6")
                    {
                        dr["SortID"] = 1;
                    }
                    else if (ClsGeneral.IsNumeric(dr["Ref"].ToString()) && (Convert.ToDecimal(dr["Ref"].ToString()) > 0))
                    {
                        dr["SortID"] = 2;
                    }
                    else
                    {
                        dr["SortID"] = 0;
                    }
                }

                // The view is first ordered by SortID descending, and the grid is then sorted by
                // SNo ascending.
                dt.DefaultView.Sort = "SortID desc";
                dgvPatient.DataSource = dt.DefaultView;

                dgvPatient.Sort(dgvPatient.Columns["SNo"], System.ComponentModel.ListSortDirection.Ascending);
            }
            else
            {
                // Rx-number mode binds the table unchanged, so that table has no SortID column.
                dgvPatient.DataSource = dtprofile;
            }
            // The shared grid setup receives two comma-separated lists of column names; column
            // sorting is then switched off so that header clicks cannot reorder the rows.
            ClsGeneral.DgvSetting(dgvPatient, true, "qty,rem,rxprintid,total,copay", "Ref,SNo,select,rxs,dis,MAR,days");
            ClsGeneral.DisableDGVSorting(dgvPatient);
            dgvPatient.ReadOnly = false;

            // Only the select column stays editable, which lets the checkbox be toggled while
            // every other cell is locked.
            foreach (DataGridViewColumn dgc in dgvPatient.Columns)
            {
                if (dgc.Name.ToLower() == "select")
                { }
                else
                    dgc.ReadOnly = true;
            }
            dgvPatient.Columns["RecordId"].Visible = false;
            dgvPatient.Columns["Rxid"].Visible = false;
            dgvPatient.Columns["Isqtyrem"].Visible = false;
            dgvPatient.Columns["rxcontrolclass"].Visible = false;
            dgvPatient.Columns["parentrxid"].Visible = false;
            dgvPatient.Columns["select"].ReadOnly = false;
            DgvWidth();

            // Focus goes to txtSNo after a patient search. In Rx-number mode the search box is
            // cleared and focused so that the next Rx number can be typed.
            if (!chkSearchByRxID.Checked)
            {
                txtSNo.Focus();
                txtSNo.Select();
            }
            else
            {
                txtPName.TextBox1.Text = "";
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
            }
        }

        /// <summary>
        /// Runs a search from the text in txtPName. Patient mode loads the patient's list and shows
        /// its first page. Rx-number mode resolves each comma-separated number, appends its rows to
        /// dSRxList, renumbers them and binds the whole list. Errors are logged and shown, and
        /// focus returns to txtSNo.
        /// </summary>
        private void BindSearchRx()
        {
            try
            {
                lblPageing.Text = "";
                // Paging is switched off before every search and switched back on only for a
                // patient list of at least RecordPerPage rows.
                IsPagingAllowed = false;
                if (!chkSearchByRxID.Checked)
                {
                    btnDelete.Text = "Add";
                    // Patient mode needs a patient id in txtPName.Tag; a null Tag throws here and
                    // ends in the outer catch.
                    if (String.IsNullOrEmpty(txtPName.Tag.ToString()) == false)
                    {
                        lblPageing.Visible = true;
                        LoadRxData();
                        CurrentPage = 1;
                        // A list of exactly RecordPerPage rows also enables paging, although
                        // TotalPage is 1 then; an empty list shows "Record not found." and hides
                        // the grid.
                        if (dSRxList.Rows.Count >= RecordPerPage)
                        {
                            IsPagingAllowed = true;
                        }
                        else if (dSRxList.Rows.Count <= 0)
                        {
                            Validation.v.MsgBox("Record not found.");
                            txtPName.TextBox1.Focus();
                            txtPName.TextBox1.SelectAll();
                            dgvPatient.DataSource = null;
                            dgvPatient.Visible = false;
                            return;
                        }
                        if (dSRxList == null)
                            return;
                        dgvPatient.Visible = true;
                        if (CurrentPage >= TotalPage)
                        {
                            CurrentPage = TotalPage;
                        }
                        // The first page is taken by sno from CurrentPage, which is 1 here, up to
                        // RecordPerPage: with 10 per page that is sno 1 to 10.
                        DataRow[] dr = dSRxList.Select(" sno >=" + CurrentPage.ToString() + " and sno <=" + RecordPerPage.ToString());
                        lblPageing.Text = "Page : " + CurrentPage.ToString() + " of " + TotalPage.ToString();
                        bindGrid(dr.CopyToDataTable<DataRow>());
                    }
                }
                else
                {
                    // Rx-number mode: unless IscheckedOn is set, the text with dashes removed must
                    // be numeric before any lookup runs.
                    tempstr = "0";
                    if (!(ClsGeneral.IsNumeric(txtPName.TextBox1.Text.Replace("-", ""))) && IscheckedOn == false)
                    {
                        Validation.v.MsgBox("Invalid Rx#..!!");
                        txtPName.TextBox1.Focus();
                        txtPName.TextBox1.SelectAll();
                        return;
                    }
                    // Input such as "1234-2,5678" is split on commas, and each entry keeps only
                    // the part before its first dash, so the lookups use 1234 and then 5678.
                    string[] RESULT = txtPName.TextBox1.Text.Split(',');
                    foreach (string array_value in RESULT)
                    {
                        tempstr = array_value;
                        if (array_value.Contains("-"))
                        {
                            tempstr = array_value.Substring(0, array_value.IndexOf("-"));
                        }
                        // Entries longer than 19 characters are cut to 19. A numeric entry that
                        // Convert.ToInt64 cannot hold throws into the catch, which shows "Invalid
                        // Rx#" and moves on to the next entry.
                        if (tempstr.Length > 19)
                        {
                            tempstr = tempstr.Substring(0, 19);
                        }
                        try
                        {
                            if (ClsGeneral.IsNumeric(tempstr) && Convert.ToInt64(tempstr) > Int64.MaxValue)
                            {
                                Validation.v.MsgBox("Invalid Rx# '" + tempstr + "'");
                                continue;
                            }
                        }
                        catch
                        {
                            Validation.v.MsgBox("Invalid Rx# '" + tempstr + "'");
                            continue;
                        }
                        // The first resolved number becomes dSRxList itself; later numbers are
                        // loaded into Tempdataset and merged row by row.
                        if (dSRxList == null)
                        {
                            dSRxList = objRx.DisplayProfileByRxID(tempstr.Trim().Replace("-", ""));
                            if (!(dSRxList.Rows.Count > 0))
                            {
                                // When a number finds no rows, it is looked up as an RxSearchID in
                                // rx_process, and the matching rxgroupid is loaded instead.
                                DataTable dtgroup = DB.GetData("Select rxgroupid from rx_process where RxSearchID='" + tempstr.Trim().Replace("-", "").Replace("'", "''") + "'");
                                if (dtgroup.Rows.Count > 0)
                                {
                                    tempstr = dtgroup.Rows[0]["rxgroupid"].ToString();
                                    dSRxList = objRx.DisplayProfileByRxID(tempstr.Trim().Replace("-", ""));
                                }
                            }
                        }
                        else
                        {
                            Tempdataset = objRx.DisplayProfileByRxID(tempstr.Trim().Replace("-", ""));
                            if (!(Tempdataset.Rows.Count > 0))
                            {

                                DataTable dtgroup = DB.GetData("Select rxgroupid from rx_process where RxSearchID='" + tempstr.Trim().Replace("-", "").Replace("'", "''") + "'");
                                if (dtgroup.Rows.Count > 0)
                                {
                                    tempstr = dtgroup.Rows[0]["rxgroupid"].ToString();
                                    Tempdataset = objRx.DisplayProfileByRxID(tempstr.Trim().Replace("-", ""));
                                }
                            }
                            // Outside the first load, a number that still finds nothing shows
                            // "Invalid Input..!!" and ends the whole search, so entries after it
                            // are not processed.
                            if (!(Tempdataset.Rows.Count > 0))
                            {
                                Validation.v.MsgBox("Invalid Input..!!");
                                txtPName.TextBox1.Focus();
                                txtPName.TextBox1.Select();
                                return;
                            }
                            if (Tempdataset.Rows.Count > 0)
                            {
                                foreach (DataRow dr in Tempdataset.Rows)
                                {
                                    // Rows whose RxID is already in the grid are reported and
                                    // skipped; the others are imported into dSRxList.
                                    if (ValidateRx(dr["RxID"].ToString().Trim()))
                                    {
                                        Validation.v.MsgBox("Rx '" + dr["RxPrintId"] + "' Already exist in Queue..!!");
                                    }
                                    else
                                    {
                                        dSRxList.ImportRow(dr);
                                    }
                                }
                            }
                        }
                    }
                    if (dSRxList == null)
                        return;
                    // After merging, sNo is renumbered from 1 in table order, so a list built from
                    // several lookups reads 1, 2, 3 without gaps.
                    int i = 1;
                    foreach (DataRow dr in dSRxList.Rows)
                    {
                        dr["sNo"] = i.ToString();
                        i++;
                    }
                    dgvPatient.Visible = true;
                    bindGrid(dSRxList);
                    btnDelete.Text = "Delete";

                }
                // The Rx-number list is passed to SaveRefillSettings after each search in that
                // mode.
                if (chkSearchByRxID.Checked)
                {
                    SaveRefillSettings(dSRxList);
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("Refills", "BindSearchRx", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// Returns true when any grid row's RxID matches the given id after trimming. A blank id
        /// returns false, and any error is shown, logged and also returns false.
        /// </summary>
        private bool ValidateRx(string SearchRecordID)
        {
            try
            {
                if (SearchRecordID.Trim() == "") return false;
                foreach (DataGridViewRow r in dgvPatient.Rows)
                {
                    if (r.Cells["RxID"].Value.ToString().Trim() == SearchRecordID.Trim()) return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SaveRxFromFaxInbox", "ValidateRx", ex.Message, ex);
                return false;

            }

        }
        /// <summary>
        /// Gives the passed form a fixed single border with no control box, maximize or minimize
        /// buttons, no taskbar entry and a centred start position, and turns on KeyPreview so the
        /// form sees key presses before its controls.
        /// </summary>
        public void FormSetting(Form obj)
        {
            try
            {
                obj.ControlBox = false;
                obj.KeyPreview = true;
                obj.WindowState = System.Windows.Forms.FormWindowState.Normal;

                obj.MaximizeBox = false;
                obj.MinimizeBox = false;
                obj.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                obj.ShowInTaskbar = false;
                obj.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            }
            catch (Exception ex)
            {

                Errorlog.WriteError("Refills", "FormSetting", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();


            }

        }

        /// <summary>
        /// To show Previous rx History
        /// </summary>
        private bool DisplayRefill()
        {
            // Loads the history for the parentrxid field and returns false when it has no rows;
            // otherwise it shows the ProfileHistory popup and returns that popup's returnValue.
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                DataSet dtrefil;
                dtrefil = (objRx.DisplayProfileHistoryInfo(parentrxid));
                DtRefills = dtrefil.Tables[0];

                if (DtRefills.Rows.Count > 0)
                {
                    objProfileHistory = new ProfileHistory();
                    string strdrugid = "0";
                    long parentRecordId;
                    // The drug id defaults to "0" and is read from rx_process only when parentrxid
                    // parses as a long.
                    if (long.TryParse(parentrxid.Trim(), out parentRecordId))
                    {
                        DataTable dtdrugid = DB.GetData("select isnull(drugid,0) as 'drugid' from rx_process where recordid = " + parentRecordId);
                        if (dtdrugid.Rows.Count > 0) strdrugid = dtdrugid.Rows[0]["drugid"].ToString().Trim();
                    }
                    // The shared generic-drug query has its $DrugID$ placeholder replaced and its
                    // "order by Drug_Name" clause removed before it runs; with no rows or a blank
                    // value, GenericDrug is set to an empty string.
                    DataTable dtgenr = DB.GetData(GlobalData.GlobalVariables.GenericDrugQuery.Replace("$DrugID$", strdrugid).Replace("order by Drug_Name", ""));
                    if (dtgenr.Rows.Count > 0)
                    {
                        if (dtgenr.Rows[0]["GenericDrug"].ToString().Trim() != "")
                            objProfileHistory.GenericDrug = dtgenr.Rows[0]["GenericDrug"].ToString().Trim();
                        else
                            objProfileHistory.GenericDrug = "";
                    }
                    else
                        objProfileHistory.GenericDrug = "";

                    objProfileHistory.IsRefill = true;
                    objProfileHistory.DtRefills = DtRefills;
                    ClsGeneral.MDIFormSetting(objProfileHistory);
                    ClsGeneral.BackGroundPopup(objProfileHistory);
                    // A non-empty RxRecordIDForEdit from the popup means an Rx was picked, which
                    // is then opened in edit mode.
                    string rxid = objProfileHistory.RxRecordIDForEdit.Trim();
                    if (rxid != "")
                    {
                        try
                        {
                            arrRx = new RefillAction[1];
                            arrRx[0] = new RefillAction();
                            arrRx[0].OpenMode = "2";
                            arrRx[0].RxRecordIDForEdit = rxid;
                            if (arrRx.Length > 0)
                            {
                                // frmRx is taken from ParentForm only when it is still null; a
                                // parent form that is not a ProcessRx throws here, and the inner
                                // catch logs and shows it.
                                if (frmRx == null) frmRx = (ProcessRx)this.ParentForm;
                                // OpenMode 2 and FromProfile 1 are set on the parent, and the same
                                // id is passed as the record to edit, as the compare record and in
                                // a one-element ArrRxIDs array, before LoadRxForm runs.
                                frmRx.OpenMode = 2;
                                frmRx.FromProfile = 1;
                                frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                                frmRx.ArrRxIDs = arrRx;
                                frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                                GlobalData.GlobalVariables.ControlRemoved = false;
                                frmRx.LoadRxForm();
                                // This form is closed before SetCursor(false) is called on the
                                // parent form.
                                this.Close();
                                frmRx.SetCursor(false);
                            }
                        }
                        catch (Exception Ex)
                        {

                            Errorlog.WriteError("Refills", "DisplayRefill", Ex.Message, Ex);
                            Validation.v.MsgBox(Ex.Message);
                            txtSNo.Focus();
                            txtSNo.Select();
                        }
                    }
                    return objProfileHistory.returnValue;

                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("Refills", "DisplayRefill", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return false;
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// To show DrugUse History
        /// </summary>
        private bool DisplayDrugUses(string DrugID)
        {
            // Loads the drug history for the given DrugID and the patient id in txtPName.Tag. With
            // no rows it returns false; otherwise it shows the popup in drug-history mode and
            // returns the popup's returnValue.
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                DataSet dtrefil;
                dtrefil = (objRx.DisplayProfileDrugHistoryInfo(DrugID, txtPName.Tag.ToString().Trim()));
                DtRefills = dtrefil.Tables[0];

                if (DtRefills.Rows.Count > 0)
                {
                    objProfileHistory = new ProfileHistory();
                    // Same generic-drug lookup as DisplayRefill, but it uses the DrugID argument
                    // directly instead of a value looked up in rx_process.
                    DataTable dtgenr = DB.GetData(GlobalData.GlobalVariables.GenericDrugQuery.Replace("$DrugID$", DrugID.Trim()).Replace("order by Drug_Name", ""));
                    if (dtgenr.Rows.Count > 0)
                    {
                        if (dtgenr.Rows[0]["GenericDrug"].ToString().Trim() != "")
                            objProfileHistory.GenericDrug = dtgenr.Rows[0]["GenericDrug"].ToString().Trim();
                        else
                            objProfileHistory.GenericDrug = "";
                    }
                    else
                        objProfileHistory.GenericDrug = "";
                    objProfileHistory.DtRefills = DtRefills;
                    objProfileHistory.IsDrugHistory = true;
                    ClsGeneral.MDIFormSetting(objProfileHistory);
                    ClsGeneral.BackGroundPopup(objProfileHistory);
                    return objProfileHistory.returnValue;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("Refills", "DisplayDrugUsesHistory", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return false;
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Opens Rx_AddInfo as a modal dialog in MAR-timing mode for the given Rx id; an empty id
        /// opens nothing. The method returns false in every case.
        /// </summary>
        private bool DisplayMARTiming(string rxid)
        {
            try
            {
                if (rxid.Length > 0)
                {
                    Rx_AddInfo objAddInfo = new Rx_AddInfo();
                    objAddInfo.isMARTimingChange = true;
                    objAddInfo.Rxid = rxid.Trim();
                    objAddInfo.CancelButton = null;
                    // isClosed is true while the dialog is open and is set back to false after
                    // ShowDialog returns.
                    objAddInfo.isClosed = true;
                    ClsGeneral.MDIFormSetting(objAddInfo);
                    objAddInfo.ShowDialog();
                    objAddInfo.isClosed = false;
                }
                return false;
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("Refills", "DisplayMARTiming", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return false;
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Opens the prescriber info dialog modally for a non-empty id and returns false in every
        /// case; errors are logged under the DisplayMARTiming name.
        /// </summary>
        private bool DisplayPrescriberInfo(string PrescriberId)
        {
            try
            {
                if (PrescriberId.Length > 0)
                {
                    BelmeRix.PopUp.PrescriberInfo objPrescriberInfo = new BelmeRix.PopUp.PrescriberInfo();
                    objPrescriberInfo.PrescriberID = PrescriberId.Trim();
                    ClsGeneral.MDIFormSetting(objPrescriberInfo);
                    objPrescriberInfo.ShowDialog();
                }
                return false;
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("Refills", "DisplayMARTiming", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return false;
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// A click on any data cell toggles that row's select checkbox, colours its select and SNo
        /// selection background by the new state, restyles all rows and sends focus back to txtSNo.
        /// Header clicks have an index of -1 and are ignored.
        /// </summary>
        private void dgvPatient_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Rows marked "INA" by ChangeRstateColor keep dark grey selected text, so they
                    // still look inactive while selected.
                    if (dgvPatient.Rows[e.RowIndex].Cells["RxS"].Value.ToString() == "INA")
                    {
                        dgvPatient.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.DarkGray;
                    }
                   
                    dgvPatient.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvPatient.Rows[e.RowIndex].Cells["select"].Value);
              
                    // The new checkbox state is read through FormattedValue right after the
                    // toggle, and it decides whether the selection colour is GridSNoColor or
                    // GridSNoEmptyColor.
                    if (Convert.ToBoolean(dgvPatient.Rows[e.RowIndex].Cells["select"].FormattedValue))
                    {
                       dgvPatient.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                       dgvPatient.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;

                    }
                    else
                    {
                        dgvPatient.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPatient.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    DgvSNoChangeColor();
                    txtSNo.Focus();
                    txtSNo.Select();
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                txtSNo.Focus();
                txtSNo.Select();


            }
        }

        /// <summary>
        /// Paints the select and SNo cells of every row by checkbox state. EndEdit runs first so
        /// that a checkbox still being edited counts with its new value.
        /// </summary>
        private void DgvSNoChangeColor(string flag = "")
        {
            dgvPatient.EndEdit();
            foreach (DataGridViewRow r in dgvPatient.Rows)
            {
                // With flag "find", ticked rows get selection colours and black SNo text, and
                // unticked rows get the empty back colour. Any other flag sets only the plain back
                // colour of both cells.
                if (flag == "find")
                {
                    if (Convert.ToBoolean(r.Cells["select"].Value))
                    {
                        r.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(r.Cells["select"].Value))
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;

                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;

                    }
                }
            }
            dgvPatient.EndEdit();
        }
        #endregion

        #region "Control Events"
        /// <summary>
        /// A non-empty search box runs GetPatientData and then BindSearchRx. An empty box shows a
        /// mode-specific message when showmsg is set; Rx-number mode then also calls getdata.
        /// btnDelete reads "Add" in patient mode and "Delete" in Rx-number mode afterwards.
        /// </summary>
        private void SearchData(bool showmsg)
        {
            if (txtPName.TextBox1.Text != "")
            {
                GetPatientData();
                BindSearchRx();

            }
            else
            {
                if (chkSearchByRxID.Checked)
                {
                    if (showmsg)
                        Validation.v.MsgBox("Invaild RX #");
                    getdata();
                }
                else
                {
                    if (showmsg)
                        Validation.v.MsgBox("Invaild patient name");
                }
                
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
            }
            if (!chkSearchByRxID.Checked)
            {
                btnDelete.Text = "Add";
            }
            else
                btnDelete.Text = "Delete";
        }
        /// <summary>
        /// Runs the search with messages enabled and then recolours the grid; the wait cursor is
        /// restored in finally, even when the search throws.
        /// </summary>
        internal void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                SearchData(true);
                ChangeRstateColor(false); 
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("Refills", "btnSearch_Click", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }
        /// <summary>
        /// Checks selected rows in grid order and stops at the first one whose ExpDate is before
        /// the current date, or which is unexpired with Rem "0"; rows with an empty ExpDate are
        /// skipped. An ExpDate that DateTime.Parse rejects throws into the catch.
        /// </summary>
        private void BtnRefill_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < dgvPatient.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvPatient.Rows[i].Cells["Select"].Value) == true)
                    {
                        if (dgvPatient.Rows[i].Cells["ExpDate"].Value.ToString() != "")
                            if (DateTime.Parse(dgvPatient.Rows[i].Cells["ExpDate"].Value.ToString()) >= GlobalData.GlobalVariables.CurrentDate.Date)
                            {
                                if (dgvPatient.Rows[i].Cells["Rem"].Value.ToString() == "0")
                                {
                                    return;
                                }
                            }
                            else
                                return;

                    }

                }

            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("Refills", "BtnRefill_Click", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        private void BtnFax_Click(object sender, EventArgs e)
        {
            try
            {


            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("Refills", "BtnFax_Click", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }

        }
        /// <summary>
        /// Ticks every row's select checkbox and paints its select and SNo cells with GridSNoColor;
        /// EndEdit then commits the values to the grid.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow r in dgvPatient.Rows)
                {
                    dgvPatient.Rows[r.Index].Cells["Select"].Value = true;
                    dgvPatient.Rows[r.Index].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dgvPatient.Rows[r.Index].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
                dgvPatient.EndEdit();
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("Refills", "button2_Click", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// Clears every row's select checkbox and resets its select and SNo back colour to
        /// GridSNoEmptyColor; errors are logged under the button3_Click name.
        /// </summary>
        private void Unselall()
        {
            try
            {
                foreach (DataGridViewRow r in dgvPatient.Rows)
                {
                    dgvPatient.Rows[r.Index].Cells["Select"].Value = false;
                    dgvPatient.Rows[r.Index].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvPatient.Rows[r.Index].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("Refills", "button3_Click", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
                txtSNo.Focus();
                txtSNo.Select();

            }
        }
    #endregion



    }
}
