/*
 * Turns a grid of prescription rows into printed output. The user checks rows in dgvSearch, and
 * select-all leaves suspended rows unchecked. GetCheckedDetail collects a comma list of ids from
 * the checked rows, and ToIdList reduces such a list to integers for an SQL IN clause.
 * GetPhysicanReport1 loads those records, splits rows with many timings, groups rows per patient
 * into page tables padded with blank filler rows, and prints each table. Separately, a Crystal
 * Reports dataset is filled from the forReport table and shown in a viewer, and the grid itself
 * can be printed page by page.
 */
#region NameSpace

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADORCustomControl;
using GlobalData;
using GARLADOR.BLL;
using GARLADOR.Utils;
using System.Data.SqlClient;
using BelmeRix;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

#endregion

namespace GARLADOR
{
    public partial class PrintMAR : Form
    {
        /// <summary>
        /// Raised once per printed page. The grid printer helper draws as much as fits and returns
        /// true while rows remain, which sets HasMorePages so the print job raises this handler
        /// again for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The checkbox column is hidden while drawing so it does not appear on paper; the
                // finally block shows it again even when drawing throws.
                dgvSearch.Columns["Select"].Visible = false;
                Boolean dr = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (dr)
                    e.HasMorePages = true;
            }
            catch (Exception ss)
            {
                Validation.v.MsgBox(ss.Message.ToString());
                Errorlog.WriteError("PrintMAR", "printDocument1_PrintPage", ss.Message, ss);
            }
            finally
            {
                dgvSearch.Columns["Select"].Visible = true;
            }
           
            
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Collects the named column's value from checked rows with a non-empty RX#, joined by
        /// commas and ended with a 0. For example, checked rows with ids 12 and 15 give "12,15,0",
        /// and no checked rows give "0". Rows with a usable discontinue date may prompt the user
        /// first, and a row that throws while being read is skipped silently.
        /// </summary>
        private string GetCheckedDetail(string field)
        {
            string strRecordID = string.Empty;
            try
            {
                // a1 is the first day of the month before the From date's month, so any From date
                // in a month gives the 1st of the previous month. b2 is the To date moved back one
                // month. Convert.ToDateTime parses the MM/dd/yyyy text using the current culture's
                // rules.
                DateTime a1 = Convert.ToDateTime(new DateTime(DtpFromDate.Value.Year, DtpFromDate.Value.Month, 1).AddMonths(-1).Date.ToString("MM/dd/yyyy"));
                DateTime b2 = Convert.ToDateTime(DtpToDate.Value.AddMonths(-1).Date.ToString("MM/dd/yyyy"));
                DateTime dt = DateTime.Now;
                for (int i = 0; i <= dgvSearch.Rows.Count - 1; i++)
                {
                    try
                    {
                        // A row counts only when its Select box is ticked and its RX# cell is
                        // non-empty; a null cell value throws here, and the inner catch skips the
                        // row.
                        if ((Convert.ToBoolean(dgvSearch.Rows[i].Cells["Select"].FormattedValue)) && (dgvSearch.Rows[i].Cells["RX#"].Value.ToString() != ""))
                        {
                            if (dgvSearch.Rows[i].Cells["DiscontinueDate"].Value.ToString().Trim() != "")
                            {
                                // Blank discontinue dates, or dates that fail
                                // ClsGeneral.IsValidateDate, bypass the prompt entirely.
                                if (ClsGeneral.IsValidateDate(dgvSearch.Rows[i].Cells["DiscontinueDate"].Value.ToString().Trim()))
                                {
                                    dt = Convert.ToDateTime(dgvSearch.Rows[i].Cells["DiscontinueDate"].Value.ToString().Trim());
                                    // The user is asked about any discontinue date earlier than b2
                                    // other than exactly a1; answering No reaches continue, so
                                    // that row's id is left out.
                                    if ((dt > a1 && dt < b2) || (dt < a1 && dt < b2))
                                    {
                                        if (Validation.v.MsgBoxWarningYesNo("Rx# " + dgvSearch.Rows[i].Cells["RX#"].Value.ToString().Trim() + " discontinued on " + dgvSearch.Rows[i].Cells["DiscontinueDate"].Value.ToString().Trim() + " .\r\n\r\n Do you want to add rx# " + dgvSearch.Rows[i].Cells["RX#"].Value.ToString().Trim() + " ...?") == DialogResult.Yes)
                                        {
                                            strRecordID += dgvSearch.Rows[i].Cells[field].Value.ToString() + ",";
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                }
                            }
                            strRecordID += dgvSearch.Rows[i].Cells[field].Value.ToString() + ",";
                        }
                    }
                    catch { }
                }
                // The closing 0 follows the last comma, so the string is never empty and never
                // ends in a comma.
                strRecordID = strRecordID + "0";
                return strRecordID;
            }
            catch (Exception ss)
            {
                // Failures outside the per-row catch go back to the caller.
                throw ss;
            }
           
        }


        /// <summary>
        /// Copies dr into a new row of dt, matching columns by name, so dr must contain every
        /// column dt has. On failure the error is shown and logged, and no row is added, leaving
        /// that page table one row short.
        /// </summary>
        private void addRow(DataTable dt, DataRow dr)
        {
            try
            {
                DataRow newRow = dt.NewRow();
                foreach (DataColumn col in dt.Columns)
                {
                    newRow[col.ColumnName] = dr[col.ColumnName];
                }
                dt.Rows.Add(newRow);
            }
            catch (Exception ss)
            {
                Validation.v.MsgBox(ss.Message.ToString());
                Errorlog.WriteError("PrintMAR", "addRow", ss.Message, ss);
            }
        }


        /// <summary>
        /// Fills the first table of the typed report dataset with one row per forReport row,
        /// copying seven columns as text. It then loads PrintMar.rpt, binds the dataset and header
        /// parameters, and shows the viewer. The grid row count only gates the work; all report
        /// data comes from forReport.
        /// </summary>
        private void btnPrintFrofile_Click_1(object sender, EventArgs e)
        {
            
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    BelmeRix.NursingHome.DsPrintMARxsd MARDS = new BelmeRix.NursingHome.DsPrintMARxsd();
                    for (int i = 0; i < forReport.Rows.Count; i++)
                    {
                        DataRow dr = MARDS.Tables[0].NewRow();

                        dr["Sno"] = forReport.Rows[i]["SNo"].ToString();
                        dr["Rx#"] = forReport.Rows[i]["Rx#"].ToString();
                        dr["DrugName"] = forReport.Rows[i]["DrugName"].ToString();
                        dr["Sig"] = forReport.Rows[i]["Sig"].ToString();
                        dr["PrescriberName"] = forReport.Rows[i]["PrescriberName"].ToString();
                        dr["DiscontinueDate"] = forReport.Rows[i]["DiscontinueDate"].ToString();
                        dr["Timings"] = forReport.Rows[i]["Timings"].ToString();
                        MARDS.Tables[0].Rows.Add(dr);
                    }
                    // The viewer is pointed at obj first and switched to crReportDocument once
                    // data and parameters are set.
                    objReportview.Rpt.ReportSource = obj;
                    try
                    {

                        // The report file is found relative to the process's current directory; a
                        // load failure is swallowed, so the steps below run regardless.
                        crReportDocument.Load("PrintMar.rpt");
                    }
                    catch { }
                        crReportDocument.Refresh();
                     crReportDocument.SetDataSource(MARDS);
                    crReportDocument.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName.ToUpper().Trim());
                    // Carriage returns and line feeds are stripped so a multi-line address prints
                    // on one line; the PhCity parameter receives the pharmacy phone value.
                    crReportDocument.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.ToUpper().Trim().Replace("\r", "").Replace("\n", ""));
                    crReportDocument.SetParameterValue("PhCity", GlobalData.GlobalVariables.PharmacyPhone.ToUpper().Trim());
                    
                    objReportview.Rpt.ReportSource = crReportDocument;


                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);
                }

            }

            catch (Exception ss)
            {
                Validation.v.MsgBox(ss.Message.ToString());
                Errorlog.WriteError("PrintMAR", "btnPrintFrofile_Click_1", ss.Message, ss);
            }
            
        }

        /// <summary>
        /// Ticks every row and colours its select and SNo cells, then reverses that for rows whose
        /// Suspended cell reads "1". A null Suspended value throws, and the outer catch ends the
        /// loop at that row, leaving later rows as they were.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    foreach (DataGridViewRow DR in dgvSearch.Rows)
                    {

                        DR.Cells["Select"].Value = true;
                        DR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        DR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        if (dgvSearch.Rows[DR.Index].Cells["Suspended"].Value.ToString() == "1")
                        {
                            DR.Cells["Select"].Value = false;
                            DR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            DR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                   
                }
            }
            catch (Exception ss)
            {
                Validation.v.MsgBox(ss.Message.ToString());
                Errorlog.WriteError("PrintMAR", "btnSelectAll_Click", ss.Message, ss);
            }
        }

        /// <summary>
        /// Clears every row's checkbox and resets the select and SNo cell colours to the unselected
        /// colour.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    foreach (DataGridViewRow DR in dgvSearch.Rows)
                    {
                        DR.Cells["Select"].Value = false;
                        DR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        DR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }

                }

            }
            catch (Exception ss)
            {
                Validation.v.MsgBox(ss.Message.ToString());
                Errorlog.WriteError("PrintMAR", "btnUnselect_Click", ss.Message, ss);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                
            }
            catch (Exception ss)
            {
                Validation.v.MsgBox(ss.Message.ToString());
                Errorlog.WriteError("PrintMAR", "btnReport_Click", ss.Message, ss);
            }
        }

        /// <summary>
        /// Copies the rows into a new table, sorts it through its default view by Sortpara, and
        /// returns that patient's rows from the sorted copy. The returned rows belong to the copy,
        /// so changes to them do not reach the source table. CopyToDataTable throws when the array
        /// is empty.
        /// </summary>
        private DataRow[] SortRows(DataRow[] arr, string patid, string Sortpara)
        {


            DataTable dt = arr.CopyToDataTable();
            dt.DefaultView.Sort = Sortpara;
            dt = dt.DefaultView.ToTable();
            return dt.Select("PatientID='" + patid + "'");
        }

        /// <summary>
        /// Splits one record's comma-separated timings into at most two detached rows built from
        /// PRNClone. The first four entries that are non-blank and pass ClsGeneral.IsValidateDate
        /// go to the first row, and the rest go to the second; other columns are copied as text.
        /// Five passing entries A,B,C,D,E give one row with A,B,C,D and one with E. If none pass,
        /// an empty array is returned and the record yields no rows.
        /// </summary>
        private DataRow[] GetPRNROWS(DataTable PRNClone, DataRow PRNRow)
        {
            string[] times = PRNRow["timings"].ToString().Split(',');
            string str1 = "";
            string str2 = "";
            int j = 1;
            foreach (string s in times)
            {
                if (s.Trim() != "" && ClsGeneral.IsValidateDate(s.Trim()))
                {
                    // j counts only accepted entries, so blank or rejected entries do not use up
                    // any of the first row's four slots.
                    if (j > 4)
                    {
                        str2 += s + ",";
                    }
                    else
                    {
                        str1 += s + ",";
                    }
                    j++;
                }
            }
            // j is reused to count non-empty groups, 0 to 2, which sizes the returned array; each
            // group's trailing comma is cut off.
            j = 0;
            if (str1 != "")
            {
                j++;
                str1 = str1.Substring(0, str1.Length - 1);
            }
            if (str2 != "")
            {
                j++;
                str2 = str2.Substring(0, str2.Length - 1);
            }
            DataRow[] newrs = new DataRow[j];

            for (int i = 0; i < j; i++)
            {
                DataRow Nrs = PRNClone.NewRow();
                foreach (DataColumn col in PRNClone.Columns)
                {
                    // The name is compared in lower case, so the timings column is found whatever
                    // its casing; the first row takes str1 and the second takes str2.
                    if (col.ColumnName.ToLower() == "timings")
                    {
                        Nrs[col.ColumnName] = i == 0 ? str1 : str2;
                    }
                    else
                    {

                        Nrs[col.ColumnName] = PRNRow[col.ColumnName].ToString();
                    }
                }
                // The rows are never added to PRNClone; the caller copies their values into its
                // own table.
                newrs[i] = Nrs;
            }
            return newrs;

        }

        /// <summary>
        /// Keeps only entries that parse as 64-bit integers, rewrites them in plain form, and
        /// rejoins them with commas, so " 12, x,15,0" becomes "12,15,0". Null or wholly invalid
        /// input gives "0", so an IN list built from it is never empty.
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> safeIds = new List<string>();
            foreach (string id in (ids ?? string.Empty).Split(','))
            {
                long value;
                if (long.TryParse(id.Trim(), out value))
                    safeIds.Add(value.ToString());
            }
            return safeIds.Count > 0 ? string.Join(",", safeIds) : "0";
        }


        /// <summary>
        /// Loads the selected records and expands each record with five to nine timings into two
        /// rows. It then groups rows by patient, cuts each patient's rows into nine-row tables
        /// padded with filler, and prints every table that starts with a real record. It works
        /// through form fields and clears all grid selections at the end.
        /// </summary>
        private void GetPhysicanReport1()
        {
            try
            {
                int mainloop = 0;
                int artablerow = 0;
                int tablerow = 0;
                // These counters are form fields, so they are reset before each run.
                TotalSelectedId = 0;
                pageLen = 0;
                PageCount = 0;
                //Getting all selected records based on recordid
                DataTable dtResult = DB.GetData("Select *,'' as 'TotalPage' from dbo.RXV_PRNReport where recordid in (" + ToIdList(strcheckedRecordID) + ") order by " + (cmbSort.SelectedIndex == 0 ? "Drug_Name" : "Sorttime1,Sorttime2,Sorttime3,Sorttime4,Sorttime5,Sorttime6"));



                //Convert the result in another set and delete all unwanted rows
                DtPRN = dtResult.Clone();

               
                // Rows arrive sorted by drug name when the sort box is on its first entry,
                // otherwise by the six sort-time columns. A TotalTiming of 5 to 9 sends the record
                // through GetPRNROWS; all others are copied as one row. Every value goes into
                // DtPRN as text, including the blank TotalPage column the query adds.
                foreach (DataRow r in dtResult.Rows)
                {
                    if (Convert.ToInt32(r["TotalTiming"]) > 4 && Convert.ToInt32(r["TotalTiming"]) < 10)
                    {
                        DataRow[] PRNRows = GetPRNROWS(dtResult.Clone(), r);
                        foreach (DataRow r1 in PRNRows)
                        {
                            DataRow Nrr = DtPRN.NewRow();
                            foreach (DataColumn col in DtPRN.Columns)
                            {
                                Nrr[col.ColumnName] = r1[col.ColumnName].ToString();
                            }
                            DtPRN.Rows.Add(Nrr);
                        }
                    }
                    else
                    {
                        DataRow Nrs = DtPRN.NewRow();
                        foreach (DataColumn col in DtPRN.Columns)
                        {
                                Nrs[col.ColumnName] = r[col.ColumnName].ToString();
                        }
                        DtPRN.Rows.Add(Nrs);

                    }
                }
               
                // Rows are re-sorted by patient name; the first patient becomes PatientPRN, and
                // its rows, sorted by IsPRN, go into arrPRN.
                if (DtPRN.Rows.Count > 0)
                {
                    DataView objView = DtPRN.DefaultView;
                    objView.Sort = "PatientName ASC";
                    DtPRN = objView.ToTable();
                    PatientPRN = DtPRN.Rows[0]["PatientID"].ToString();
                    arrPRN = DtPRN.Select("PatientID='" + PatientPRN + "'");
                    arrPRN = SortRows(arrPRN, PatientPRN, "IsPRN");

                    // A patient needs ceil(rows / NoofPage) pages. With NoofPage at 9, 20 rows
                    // give 20 / 9 = 2 with remainder 2, so 3 pages. TotalPage records the count on
                    // the patient's rows, and pageLen accumulates the total.
                    if (arrPRN.Length > NoofPage)
                    {
                        TotalSelectedId = arrPRN.Length / NoofPage;
                        if (arrPRN.Length % NoofPage > 0)
                            TotalSelectedId = TotalSelectedId + 1;
                        pageLen = pageLen + TotalSelectedId;

                        foreach (DataRow Dr in DtPRN.Select("PatientID='" + PatientPRN + "'"))
                        {
                            Dr["TotalPage"] = TotalSelectedId.ToString();
                        }
                        foreach (DataRow Dr in arrPRN)
                        {
                            Dr["TotalPage"] = TotalSelectedId.ToString();
                        }
                    }
                    else
                    {
                        // With a single page, TotalPage becomes 1 on every DtPRN row; rows of
                        // later patients are reassigned in the next loop.
                        pageLen++;
                        foreach (DataRow Dr in DtPRN.Rows)
                        {
                            Dr["TotalPage"] = "1";
                        }
                    }

                    // PatientPRN is not changed in this loop, so the body runs for each row whose
                    // patient differs from the first one. pageLen only sizes arrDataTable; slots
                    // left unfilled stay null and are skipped at printing.
                    for (int outerLoop = 1; outerLoop < DtPRN.Rows.Count; outerLoop++)
                    {
                        if (PatientPRN.ToUpper().Trim() != DtPRN.Rows[outerLoop]["PatientID"].ToString().ToUpper().Trim())
                        {
                            string tempPatid = DtPRN.Rows[outerLoop]["PatientID"].ToString();
                            DataRow[] tarrPRN = DtPRN.Select("PatientID='" + tempPatid + "'");
                            tarrPRN = SortRows(tarrPRN, tempPatid, "IsPRN");

                            if (tarrPRN.Length > NoofPage)
                            {
                                TotalSelectedId = tarrPRN.Length / NoofPage;
                                if (tarrPRN.Length % NoofPage > 0)
                                    TotalSelectedId = TotalSelectedId + 1;
                                pageLen = pageLen + TotalSelectedId;

                                foreach (DataRow Dr in DtPRN.Select("PatientID='" + tempPatid + "'"))
                                {
                                    Dr["TotalPage"] = TotalSelectedId.ToString();
                                }
                            }
                            else
                            {
                                pageLen++;
                                foreach (DataRow Dr in DtPRN.Select("PatientID='" + tempPatid + "'"))
                                {
                                    Dr["TotalPage"] = "1";
                                }
                            }

                        }

                    }
                    // Every store below checks artablerow against the array length, so a table
                    // beyond the last slot is dropped rather than throwing.
                    arrDataTable = new DataTable[pageLen];
                    DataTable newdt = new DataTable();
                    newdt = DtPRN.Clone();

                    // Up to nine rows fill one table, padded with NoofPage minus the row count
                    // filler rows. Each filler row is empty except for IsPrn "2". With more than
                    // nine rows, a table is stored each time nine more rows are added.
                    if (arrPRN.Length <= 9)
                    {
                        mainloop = 0;
                        tablerow = 0;
                        artablerow = 0;
                        while (mainloop != arrPRN.Length)
                        {
                            addRow(newdt, arrPRN[mainloop]);
                            mainloop++;
                        }

                        // If NoofPage is below the row count, RowRemain is negative and no filler
                        // is added.
                        RowRemain = NoofPage - arrPRN.Length;
                        for (int i = 0; i < RowRemain; i++)
                        {
                            newdt.Rows.Add();
                            newdt.Rows[newdt.Rows.Count - 1]["IsPrn"] = "2";
                        }

                        if (artablerow < arrDataTable.Length)
                            arrDataTable[artablerow] = newdt;
                        artablerow++;
                        newdt = new DataTable();
                        newdt = DtPRN.Clone();
                    }
                    else if (arrPRN.Length > 9)
                    {
                        mainloop = 0;
                        tablerow = 0;
                        artablerow = 0;
                        while (mainloop != arrPRN.Length)
                        {
                            RowRemain = 0;
                            addRow(newdt, arrPRN[mainloop]);
                            mainloop++;
                            // tablerow is the index where the current table started, so this fires
                            // after every ninth row, e.g. after rows 9 and 18 of 20.
                            if (mainloop == tablerow + 9)
                            {
                                // add to main array
                                if (artablerow < arrDataTable.Length)
                                    arrDataTable[artablerow] = newdt;
                                newdt = new DataTable();
                                newdt = DtPRN.Clone();
                                artablerow++;
                                tablerow = tablerow + 9;

                            }
                        }
                        // Here mainloop equals the row count and tablerow never exceeds it, so
                        // this always runs. With 20 rows, the last table holds rows 19 and 20 plus
                        // filler. With exactly 18 rows, the table has only filler, which the rxid
                        // check at printing skips.
                        if (mainloop < tablerow + 9)
                        {
                            RowRemain = NoofPage - newdt.Rows.Count;
                            for (int i = 0; i < RowRemain; i++)
                            {
                                newdt.Rows.Add();
                                newdt.Rows[newdt.Rows.Count - 1]["IsPrn"] = "2";
                            }
                            if (artablerow < arrDataTable.Length)
                                arrDataTable[artablerow] = newdt;
                            newdt = new DataTable();
                            newdt = DtPRN.Clone();
                            artablerow++;
                        }
                    }

                    // This pass updates PatientPRN, treating each change of PatientID as a new
                    // patient, so each later patient is cut into tables once, starting at its
                    // first row.
                    for (int outerLoop = 1; outerLoop < DtPRN.Rows.Count; outerLoop++)
                    {
                        if (PatientPRN.ToUpper().Trim() != DtPRN.Rows[outerLoop]["PatientID"].ToString().ToUpper().Trim())
                        {
                            PatientPRN = DtPRN.Rows[outerLoop]["PatientID"].ToString();
                            arrPRN = DtPRN.Select("PatientID='" + PatientPRN + "'");
                            arrPRN = SortRows(arrPRN, PatientPRN, "IsPRN");
                            // Same cutting as for the first patient; artablerow is not reset, so
                            // these tables follow the earlier ones in arrDataTable.
                            if (arrPRN.Length <= 9)
                            {
                                mainloop = 0;
                                tablerow = 0;
                                while (mainloop != arrPRN.Length)
                                {
                                    addRow(newdt, arrPRN[mainloop]);
                                    mainloop++;
                                }

                                RowRemain = NoofPage - arrPRN.Length;
                                for (int i = 0; i < RowRemain; i++)
                                {
                                    newdt.Rows.Add();
                                    newdt.Rows[newdt.Rows.Count - 1]["IsPrn"] = "2";
                                }

                                if (artablerow < arrDataTable.Length)
                                    arrDataTable[artablerow] = newdt;
                                artablerow++;
                                newdt = new DataTable();
                                newdt = DtPRN.Clone();
                            }
                            else if (arrPRN.Length > 9)
                            {
                                mainloop = 0;
                                tablerow = 0;
                                while (mainloop != arrPRN.Length)
                                {
                                    RowRemain = 0;
                                    addRow(newdt, arrPRN[mainloop]);
                                    mainloop++;


                                    if (mainloop == tablerow + 9)
                                    {
                                        // add to main array
                                        if (artablerow < arrDataTable.Length)
                                            arrDataTable[artablerow] = newdt;
                                        newdt = new DataTable();
                                        newdt = DtPRN.Clone();
                                        artablerow++;
                                        tablerow = tablerow + 9;

                                    }
                                }
                                if (mainloop < tablerow + 9)
                                {
                                    RowRemain = NoofPage - newdt.Rows.Count;

                                    for (int i = 0; i < RowRemain; i++)
                                    {
                                        newdt.Rows.Add();
                                        newdt.Rows[newdt.Rows.Count - 1]["IsPrn"] = "2";
                                    }
                                    if (artablerow < arrDataTable.Length)
                                        arrDataTable[artablerow] = newdt;
                                    newdt = new DataTable();
                                    newdt = DtPRN.Clone();
                                    artablerow++;
                                }
                            }
                        }
                    }

                    // Only tables whose first row has a non-blank rxid are printed, which skips
                    // null slots and all-filler tables; each table goes separately to
                    // PrintPhysicanMARReport.
                    foreach (DataTable newdt1 in arrDataTable)
                    {
                        if (newdt1 != null)
                        {
                            if (newdt1.Rows.Count > 0)
                            {
                                if (newdt1.Rows[0]["rxid"].ToString() != "") PrintPhysicanMARReport(newdt1);
                            }
                        }
                    }

                    // After printing, every checkbox is cleared and the row colours reset, as the
                    // Unselect button does.
                    foreach (DataGridViewRow DR in dgvSearch.Rows)
                    {
                        DR.Cells["Select"].Value = false;
                        DR.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        DR.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }

            }
            catch (Exception ss)
            {
                // Any failure is shown and logged, and the remaining steps, including clearing the
                // selection, are skipped.
                Validation.v.MsgBox(ss.Message.ToString());
                Errorlog.WriteError("PrintMAR", "GetReport1", ss.Message, ss);
            }
        }

    }
}
