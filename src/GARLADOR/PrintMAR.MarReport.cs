/*
 * Builds and prints medication administration record (MAR) pages and physician order sheets.
 * GetReport_new turns each literal order into text-block rows, expands some rows through
 * GetPRNROWS, sorts everything by patient and cuts each patient's rows into pages of nine, padded
 * with filler rows. Each stored page then goes through PrintMARReport to printMARString, which
 * opens a PrintDocument on the configured MAR printer or on one the user picks.
 * printPhysicanMARString follows the same printer logic for order sheets and adds a copy count
 * read from the database. Form fields such as DTLiteralsSettings, arrDataTable, pageLen and
 * PrinterName carry state between calls. PrinterName, once chosen, is reused by both print paths.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Web;
using GARLADOR.BLL;
using GARLADORCustomControl;
using GlobalData;
using Font = System.Drawing.Font;

namespace GARLADOR
{
    public partial class PrintMAR : Form
    {
        #region Medication Administration Record (MAR) Report with Literals
        /// <summary>
        /// Adds literal-order rows to DtTempPRN when isLiteralPrint is set, copies or expands every
        /// row into DtPRN, and groups DtPRN into per-patient pages in arrDataTable. It prints each
        /// page that starts with a real row and then clears the selection in dgvSearch. MyTotalRows
        /// is written unchanged into every row's TotalPage column. Any exception stops the whole
        /// run; pages already sent to the printer are not undone.
        /// </summary>
        private void GetReport_new(DataTable DtTempPRN, bool isLiteralPrint, string patid, DataTable dtliteraltemp, int MyTotalRows, DataTable dtPatientInfo)
        {
            try
            {
                int i = 0, val = 0, count = 0;
                // These counters are form fields, so they are reset here and each call counts its
                // pages from zero.
                TotalSelectedId = 0;
                pageLen = 0;
                PageCount = 0;

                // The settings row is fetched once and cached in the field, so later calls keep
                // using it even if cmbForm changes. If the selected value does not parse, TryParse
                // leaves formType at 0 and the row for form type 0 is requested.
                if (DTLiteralsSettings == null)
                {
                    int formType;
                    int.TryParse(Convert.ToString(cmbForm.SelectedValue), out formType);
                    DTLiteralsSettings = DB.GetData("Select TOP 1 * from Rx_MARReport where formtype = " + formType.ToString());
                }
                string LiteralOrderLineBreak = ClsGeneral.GetDataField(DTLiteralsSettings, "LiteralOrderLineBreak", 0);
                string LineOfLiteralOrder = ClsGeneral.GetDataField(DTLiteralsSettings, "LinesPerBlockOfLiteralOrder", 0);
                AllergyBoxWidth = ClsGeneral.GetDataField(DTLiteralsSettings, "AllergyLength", 0);
                // Missing or non-numeric settings fall back to 3 lines per block, 30 characters
                // per line and an allergy box width of 50.
                if (!ClsGeneral.IsNumeric(LineOfLiteralOrder)) LineOfLiteralOrder = "3";
                if (!ClsGeneral.IsNumeric(LiteralOrderLineBreak)) LiteralOrderLineBreak = "30";
                if (!ClsGeneral.IsNumeric(AllergyBoxWidth)) AllergyBoxWidth = "50";
                List<string> listRX = new List<string>();
                string[] sarray = null;
                string temp = "", temp_rx = "";
                int cnt = 0;
                // Largest literal text that fits in one block: with the defaults, 30 × 3 = 90
                // characters. Longer orders are split into several blocks and shorter ones become
                // a single block.
                var TotLiteralChar = Convert.ToInt32(LiteralOrderLineBreak) * Convert.ToInt32(LineOfLiteralOrder);
                if (isLiteralPrint)
                {
                    if (dtliteraltemp.Rows.Count > 0)
                    {
                        DataRow dc;
                        string temp_lit = "";
                        foreach (DataRow dr in dtliteraltemp.Rows)
                        {
                            // Long order: it is wrapped at LiteralOrderLineBreak characters and
                            // the wrapped lines are grouped into blocks of LineOfLiteralOrder
                            // lines each.
                            if (dr["LiteralOrder"].ToString().Length > TotLiteralChar)
                            {
                                temp = ClsGeneral.InsertNewLine(Convert.ToInt32(LiteralOrderLineBreak), dr["LiteralOrder"].ToString(), " ", true);
                                // The wrapped text is cut back into separate lines on CRLF so that
                                // lines can be counted into blocks.
                                sarray = temp.Split(new string[] { "\r\n" }, StringSplitOptions.None); //splited by new line
                                for (int j = 0; j <= sarray.Length - 1; j++)
                                {
                                    temp_lit = temp_lit + sarray[j] + "\r\n";
                                    if ((j + 1) % Convert.ToInt32(LineOfLiteralOrder) == 0)
                                    {
                                        if (temp_lit.Replace("\r\n", "").Trim() != "") //blank rows remove
                                        {
                                            listRX.Add(temp_lit);
                                        }
                                        temp_lit = "";
                                    }
                                }
                                // The remaining partial block is added even when it holds only
                                // blank lines, because this branch has no blank check.
                                if (temp_lit != "")
                                {
                                    listRX.Add(temp_lit);
                                    temp_lit = "";
                                }
                            }
                            else
                            {
                                // Short order: the wrapped text becomes one block, and an order
                                // with no visible text adds no block at all.
                                temp = ClsGeneral.InsertNewLine(Convert.ToInt32(LiteralOrderLineBreak), dr["LiteralOrder"].ToString(), " ", true);
                                if (temp.Replace("\r\n", "").Trim() != "") //blank rows remove
                                {
                                    listRX.Add(temp);
                                }
                            }
                        }

                        // Each block becomes one literal row. Pipes become commas, the text is
                        // upper-cased and trimmed, a CRLF is appended, and the whole block is
                        // carried in the Rxprintid column.
                        for (int k = 0; k < listRX.Count; k++)
                        {
                            temp_rx = temp_rx + listRX[k].Replace("|", ",").ToUpper().Trim() + "\r\n";
                            cnt++;
                            // cnt has just been incremented, so this branch runs for each entry.
                            // Every block gets its own row, and temp_rx and cnt are cleared
                            // afterwards.
                            if (cnt >= 1)
                            {
                                // Drug columns get neutral placeholders: zero IDs, empty text and
                                // the 1900 date and sort times, so the row carries only the
                                // literal text.
                                dc = DtTempPRN.NewRow();
                                dc["rxid"] = "0";
                                dc["Drug_Name"] = "";
                                dc["Pkg_Size"] = "";
                                dc["Written_Date"] = "01/01/1900";
                                dc["Sig"] = "";
                                dc["SigInfo"] = "";
                                dc["PrescriberName"] = "";
                                dc["Generic_Drug"] = "";
                                dc["Timings"] = "";
                                dc["RecordID"] = "0";
                                dc["PRNType"] = "";
                                dc["OtherTimings"] = "";
                                // Patient details come from the first row of dtPatientInfo.
                                // Without such a row they are blank, and the admission date falls
                                // back to 1900-01-01.
                                if (dtPatientInfo.Rows.Count > 0)
                                {
                                    dc["PatientName"] = dtPatientInfo.Rows[0]["PatientName"].ToString();
                                    dc["Gender"] = dtPatientInfo.Rows[0]["Gender"].ToString();
                                    dc["DOB"] = dtPatientInfo.Rows[0]["dob"].ToString();
                                    dc["Bed"] = dtPatientInfo.Rows[0]["bed"].ToString();
                                    dc["Room"] = dtPatientInfo.Rows[0]["Room"].ToString();
                                    dc["Diagnosis"] = dtPatientInfo.Rows[0]["Diagnosis"].ToString();
                                    dc["Diet"] = dtPatientInfo.Rows[0]["Diet"].ToString();
                                    dc["PAdmissionDate"] = dtPatientInfo.Rows[0]["PAdmissionDate"].ToString();
                                }
                                else
                                {
                                    dc["PatientName"] = "";
                                    dc["Gender"] = "";
                                    dc["DOB"] = "";
                                    dc["Bed"] = "";
                                    dc["Room"] = "";
                                    dc["Diagnosis"] = "";
                                    dc["Diet"] = "";
                                    dc["PAdmissionDate"] = "1900-01-01";
                                }
                                dc["RxGroupID"] = "0";
                                dc["DrugId"] = "0";
                                dc["MarTimingFormat"] = "12Hour";
                                dc["SortedTime"] = "1900-01-01 01:00:00.000";
                                dc["Sorttime1"] = "1900-01-01 01:00:00.000";
                                dc["Sorttime2"] = "1900-01-01 01:00:00.000";
                                dc["Sorttime3"] = "1900-01-01 01:00:00.000";
                                dc["Sorttime4"] = "1900-01-01 01:00:00.000";
                                dc["Sorttime5"] = "1900-01-01 01:00:00.000";
                                dc["Sorttime6"] = "1900-01-01 01:00:00.000";
                                dc["Sideeffect"] = "";
                                // IsPRN 1 with IsLiteral 1 puts these rows after scheduled rows
                                // and after other PRN rows in the sort below. totaltiming 12 lies
                                // outside 5..9, so the expansion step copies the row unchanged. An
                                // empty PRNType means DrawTimeString draws five blank PRN slots
                                // for it.
                                dc["IsLiteral"] = 1;
                                dc["IsPRN"] = 1;
                                dc["totaltiming"] = 12;
                                dc["martexttiming"] = 0;
                                dc["Rxprintid"] = temp_rx;
                                // Every literal row takes the PatientID of the first row of
                                // dtliteraltemp, whatever patient the later rows belong to.
                                dc["PatientID"] = dtliteraltemp.Rows[0]["PatientID"].ToString();
                                dc["MARDisclaimer"] = "";
                                DtTempPRN.Rows.Add(dc);
                                temp_rx = "";
                                cnt = 0;
                            }
                        }
                        // Same row layout as in the loop, used for any block text still left in
                        // temp_rx once the loop ends.
                        if (temp_rx != "")
                        {
                            dc = DtTempPRN.NewRow();
                            dc["rxid"] = "0";
                            dc["Drug_Name"] = "";
                            dc["Pkg_Size"] = "";
                            dc["Written_Date"] = "01/01/1900";
                            dc["Sig"] = "";
                            dc["SigInfo"] = "";
                            dc["PrescriberName"] = "";
                            dc["Generic_Drug"] = "";
                            dc["Timings"] = "";
                            dc["RecordID"] = "0";
                            dc["PRNType"] = "";
                            dc["OtherTimings"] = "";
                            if (dtPatientInfo.Rows.Count > 0)
                            {
                                dc["PatientName"] = dtPatientInfo.Rows[0]["PatientName"].ToString();
                                dc["Gender"] = dtPatientInfo.Rows[0]["Gender"].ToString();
                                dc["DOB"] = dtPatientInfo.Rows[0]["dob"].ToString();
                                dc["Bed"] = dtPatientInfo.Rows[0]["bed"].ToString();
                                dc["Room"] = dtPatientInfo.Rows[0]["Room"].ToString();
                                dc["Diagnosis"] = dtPatientInfo.Rows[0]["Diagnosis"].ToString();
                                dc["Diet"] = dtPatientInfo.Rows[0]["Diet"].ToString();
                                dc["PAdmissionDate"] = dtPatientInfo.Rows[0]["PAdmissionDate"].ToString();
                            }
                            else
                            {
                                dc["PatientName"] = "";
                                dc["Gender"] = "";
                                dc["DOB"] = "";
                                dc["Bed"] = "";
                                dc["Room"] = "";
                                dc["Diagnosis"] = "";
                                dc["Diet"] = "";
                                dc["PAdmissionDate"] = "1900-01-01";
                            }
                            dc["RxGroupID"] = "0";
                            dc["DrugId"] = "0";
                            dc["MarTimingFormat"] = "12Hour";
                            dc["SortedTime"] = "1900-01-01 01:00:00.000";
                            dc["Sorttime1"] = "1900-01-01 01:00:00.000";
                            dc["Sorttime2"] = "1900-01-01 01:00:00.000";
                            dc["Sorttime3"] = "1900-01-01 01:00:00.000";
                            dc["Sorttime4"] = "1900-01-01 01:00:00.000";
                            dc["Sorttime5"] = "1900-01-01 01:00:00.000";
                            dc["Sorttime6"] = "1900-01-01 01:00:00.000";
                            dc["Sideeffect"] = "";
                            dc["IsLiteral"] = 1;
                            dc["IsPRN"] = 1;
                            dc["totaltiming"] = 12;
                            dc["martexttiming"] = 0;
                            dc["Rxprintid"] = temp_rx;
                            dc["PatientID"] = dtliteraltemp.Rows[0]["PatientID"].ToString();
                            dc["MARDisclaimer"] = "";
                            DtTempPRN.Rows.Add(dc);
                            temp_rx = "";
                            cnt = 0;
                        }
                    }
                }

                // DtPRN gets the same columns as DtTempPRN. A row whose TotalTiming is between 5
                // and 9 inclusive is replaced by the rows GetPRNROWS returns; every other row is
                // copied column by column as text. A TotalTiming that Convert.ToInt32 cannot
                // convert throws, and the outer catch abandons the report.
                DtPRN = DtTempPRN.Clone();
                foreach (DataRow dr in DtTempPRN.Rows)
                {
                    if (Convert.ToInt32(dr["TotalTiming"]) > 4 && Convert.ToInt32(dr["TotalTiming"]) < 10)
                    {
                        DataRow[] drows = GetPRNROWS(DtTempPRN.Clone(), dr);
                        foreach (DataRow dr1 in drows)
                        {
                            DataRow drnew = DtPRN.NewRow();
                            foreach (DataColumn dcnew in DtPRN.Columns)
                            {
                                drnew[dcnew.ColumnName] = dr1[dcnew.ColumnName].ToString();
                            }
                            DtPRN.Rows.Add(drnew);
                        }
                    }
                    else
                    {
                        DataRow drnew = DtPRN.NewRow();
                        foreach (DataColumn dcnew in DtPRN.Columns)
                        {
                            drnew[dcnew.ColumnName] = dr[dcnew.ColumnName].ToString();
                        }
                        DtPRN.Rows.Add(drnew);
                    }


                }

                // Every row gets the same TotalPage value, the MyTotalRows passed in.
                foreach (DataRow dr1 in DtPRN.Rows)
                {
                    dr1["TotalPage"] = MyTotalRows.ToString();
                }

                if (DtPRN.Rows.Count > 0)
                {
                    // Sorting groups each patient's rows together. Within a patient, scheduled
                    // rows (IsPrn 0) come before PRN rows, and non-literal rows come before
                    // literal ones.
                    DataView dv = DtPRN.DefaultView;
                    dv.Sort = "PatientName ASC, IsPrn asc, IsLiteral asc";
                    DtPRN = dv.ToTable();
                    PatientPRN = DtPRN.Rows[0]["PatientID"].ToString();
                    // Single quotes are doubled so that an ID containing an apostrophe does not
                    // break the filter expression.
                    arrPRN = DtPRN.Select("PatientID='" + PatientPRN.Replace("'", "''") + "'");
                    arrPRN = SortRows(arrPRN, PatientPRN, "IsPRN,IsLiteral");
                    // Page count for the first patient is a ceiling division. For example, 20 rows
                    // with NoofPage 9 give 20 / 9 = 2 with remainder 2, so 3 pages; NoofPage rows
                    // or fewer give 1 page.
                    if (arrPRN.Length > NoofPage)
                    {
                        TotalSelectedId = (arrPRN.Length / NoofPage);
                        if (arrPRN.Length % NoofPage > 0)
                        {
                            TotalSelectedId = TotalSelectedId + 1;
                        }
                        pageLen = pageLen + TotalSelectedId;
                    }
                    else
                    {
                        pageLen = pageLen + 1;
                    }
                    // The array length is fixed from the first patient alone. Every write below
                    // checks count against it, so a page whose index reaches the length is built
                    // but not stored.
                    arrDataTable = new DataTable[pageLen];
                    DataTable dtTemp = new DataTable();
                    dtTemp = DtPRN.Clone();
                    // Pages are cut every 9 rows in this method, while the filler rows pad each
                    // page up to NoofPage rows.
                    if (arrPRN.Length <= 9)
                    {
                        i = 0; val = 0; count = 0;
                        while (i != arrPRN.Length)
                        {
                            addRow(dtTemp, arrPRN[i]);
                            i++;
                        }
                        // The page is padded with empty rows marked IsPrn "2". For example, 4 rows
                        // with NoofPage 9 get 5 filler rows. If NoofPage is smaller than the row
                        // count, no padding is added.
                        RowRemain = NoofPage - arrPRN.Length;
                        for (int Z = 0; Z < RowRemain; Z++)
                        {
                            dtTemp.Rows.Add(new object[0]);
                            dtTemp.Rows[dtTemp.Rows.Count - 1]["IsPrn"] = "2";
                        }
                        if (count < arrDataTable.Length)
                        {
                            arrDataTable[count] = dtTemp;
                        }
                        count++;
                        dtTemp = new DataTable();
                        dtTemp = DtPRN.Clone();
                    }
                    else if (arrPRN.Length > 9)
                    {
                        // Every ninth row closes a page and moves val on by 9. For example, 20
                        // rows close pages at i = 9 and i = 18 and leave 2 rows in dtTemp.
                        i = 0; val = 0; count = 0;
                        while (i != arrPRN.Length)
                        {
                            RowRemain = 0;
                            addRow(dtTemp, arrPRN[i]);
                            i++;

                            if (i == val + 9)
                            {
                                if (count < arrDataTable.Length)
                                {
                                    arrDataTable[count] = dtTemp;
                                }
                                dtTemp = new DataTable();
                                dtTemp = DtPRN.Clone();
                                count++;
                                val += 9;
                            }
                        }
                        // After the loop, i − val is always under 9, so this block always runs.
                        // The leftover rows are padded to NoofPage and stored. When the count is a
                        // multiple of 9 the page holds only filler rows, and it is passed over at
                        // print time if its first rxid reads blank.
                        if (i < val + 9)
                        {
                            RowRemain = NoofPage - dtTemp.Rows.Count;
                            for (int Z = 0; Z < RowRemain; Z++)
                            {
                                dtTemp.Rows.Add(new object[0]);
                                dtTemp.Rows[dtTemp.Rows.Count - 1]["IsPrn"] = "2";
                            }
                            if (count < arrDataTable.Length)
                            {
                                arrDataTable[count] = dtTemp;
                            }
                            dtTemp = new DataTable();
                            dtTemp = DtPRN.Clone();
                            count++;
                        }
                    }

                    // Row 0's patient has already been paged, so the scan starts at row 1. Each
                    // change of PatientID, compared trimmed and case-insensitively, builds that
                    // patient's pages with the same nine-row logic. count keeps running, so pages
                    // stay in patient order inside arrDataTable.
                    for (int d = 1; d < DtPRN.Rows.Count; d++)
                    {
                        if (PatientPRN.ToUpper().Trim() != DtPRN.Rows[d]["PatientID"].ToString().ToUpper().Trim())
                        {
                            PatientPRN = DtPRN.Rows[d]["PatientID"].ToString();
                            arrPRN = DtPRN.Select("PatientID='" + PatientPRN.Replace("'", "''") + "'");
                            arrPRN = SortRows(arrPRN, PatientPRN, "IsPRN,IsLiteral");
                            // Same cutting and padding as for the first patient. i and val are
                            // reset here, but count is not.
                            if (arrPRN.Length <= 9)
                            {
                                i = 0; val = 0;
                                while (i != arrPRN.Length)
                                {
                                    addRow(dtTemp, arrPRN[i]);
                                    i++;
                                }
                                RowRemain = NoofPage - arrPRN.Length;
                                for (int Z = 0; Z < RowRemain; Z++)
                                {
                                    dtTemp.Rows.Add(new object[0]);
                                    dtTemp.Rows[dtTemp.Rows.Count - 1]["IsPrn"] = "2";
                                }
                                if (count < arrDataTable.Length)
                                {
                                    arrDataTable[count] = dtTemp;
                                }
                                count++;
                                dtTemp = new DataTable();
                                dtTemp = DtPRN.Clone();
                            }
                            else if (arrPRN.Length > 9)
                            {
                                i = 0; val = 0;
                                while (i != arrPRN.Length)
                                {
                                    RowRemain = 0;
                                    addRow(dtTemp, arrPRN[i]);
                                    i++;
                                    if (i == val + 9)
                                    {
                                        if (count < arrDataTable.Length)
                                        {
                                            arrDataTable[count] = dtTemp;
                                        }
                                        dtTemp = new DataTable();
                                        dtTemp = DtPRN.Clone();
                                        count++;
                                        val += 9;
                                    }
                                }
                                if (i < val + 9)
                                {
                                    RowRemain = NoofPage - dtTemp.Rows.Count;
                                    for (int Z = 0; Z < RowRemain; Z++)
                                    {
                                        dtTemp.Rows.Add(new object[0]);
                                        dtTemp.Rows[dtTemp.Rows.Count - 1]["IsPrn"] = "2";
                                    }
                                    if (count < arrDataTable.Length)
                                    {
                                        arrDataTable[count] = dtTemp;
                                    }
                                    dtTemp = new DataTable();
                                    dtTemp = DtPRN.Clone();
                                    count++;
                                }
                            }

                        }
                    }
                    // Each stored page is sent as its own print job. Array slots that were never
                    // filled are null and are skipped, and so is any page whose first row has a
                    // blank rxid.
                    foreach (DataTable objDt in arrDataTable)
                    {
                        if (objDt != null && objDt.Rows.Count > 0)
                        {
                            if (objDt.Rows[0]["rxid"].ToString() == "") continue;
                            PrintMARReport(objDt, true);
                        }
                    }

                    // After printing, every row in dgvSearch is unticked, and its select and SNo
                    // cells get the empty-row colour back.
                    foreach (DataGridViewRow dr2 in dgvSearch.Rows)
                    {
                        dr2.Cells["Select"].Value = false;
                        dr2.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr2.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and logged under the name "GetReport1".
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "GetReport1", ex.Message, ex);
            }
        }
        #endregion
        #region Common Function 
        /// <summary>
        /// A blank time gives "". A format of "24Hour", in any letter case, reparses the time
        /// against a fixed date and returns four digits: "06:30 PM" becomes "1830". If the text
        /// cannot be parsed, the result is "". Any other format returns the time exactly as passed
        /// in, untrimmed.
        /// </summary>
        private string GetTimeFormat(string Time, string Format)
        {
            if (Time.Trim() == "") return "";
            if (Format.Trim().ToLower() == "24Hour".ToLower())
            {
                try
                {
                    var dt = Convert.ToDateTime("01/01/2000" + " " + Time);
                    Time = dt.ToString("HHmm");
                }
                catch
                {
                    return "";
                }
            }
            return Time;
        }

        /// <summary>
        /// Thin entry points: each one only forwards to its string-building printer method.
        /// </summary>
        public void PrintPhysicanMARReport(DataTable dt)
        {
            printPhysicanMARString(dt);
        }
        public void PrintMARReport(DataTable dt, bool IsMarPrint)
        {
            printMARString(dt, IsMarPrint);
        }

        /// <summary>
        /// MAR Report Printing Start From Here
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="IsMarPrint"></param>
        public void printMARString(DataTable dt, bool IsMarPrint)
        {
            // Each PrintPage event hands the captured dt and IsMarPrint to printMAR_PrintPage,
            // which draws the page.
            PrintDocument prtDoc = new PrintDocument();
            prtDoc.PrintPage += new PrintPageEventHandler((sender, e) =>
            {
                printMAR_PrintPage(sender, e, dt, IsMarPrint);
            });

            // Margins are in hundredths of an inch: one inch left, right and bottom, and no top
            // margin.
            Margins m = new Margins(100, 100, 0, 100);
            // A configured MAR printer is used directly, with no dialog.
            if (GlobalVariables.RxMARPrinter != "")
            {
                prtDoc.PrinterSettings.PrinterName = GlobalVariables.RxMARPrinter;
                // The tray is chosen by comparing SourceName with MarPrinterTray, trimmed and
                // case-insensitively. If no tray matches, the printer's default source stays.
                foreach (PaperSource pkSource in prtDoc.PrinterSettings.PaperSources)
                {
                    if (pkSource.SourceName.ToUpper().Trim() == GlobalVariables.MarPrinterTray.ToUpper().Trim())
                    {
                        prtDoc.DefaultPageSettings.PaperSource = pkSource;
                        break;
                    }
                }
                // Print failures on this path are only logged; the user sees no message.
                try
                {
                    prtDoc.DefaultPageSettings.Margins = m;
                    prtDoc.Print();
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("PrintMAR", "printMARString", ex.Message, ex);
                }
            }
            else
            {
                // PrinterName is a form field. The first call with no printer set opens the print
                // dialog and remembers the choice, so later pages in GetReport_new's print loop go
                // out without asking again. Cancelling leaves it empty, shows "Invalid Printer."
                // and prints nothing, and the next call asks again.
                if (PrinterName == "")
                {
                    PrintDocument d = new PrintDocument();
                    DialogResult s = new PrintDialog { Document = d }.ShowDialog();
                    if (s == DialogResult.OK)
                    {
                        PrinterName = d.PrinterSettings.PrinterName;

                        // If assigning the name fails, the error is swallowed and PrinterName
                        // keeps the chosen value.
                        try
                        {
                            prtDoc.PrinterSettings.PrinterName = PrinterName;
                        }
                        catch { }
                    }
                }
                else
                {
                    prtDoc.PrinterSettings.PrinterName = PrinterName;
                }
                if (PrinterName != "")
                {
                    try
                    {
                        prtDoc.DefaultPageSettings.Margins = m;
                        prtDoc.Print();
                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("PrintMAR", "printMARString", ex.Message, ex);
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid Printer.");
                }
            }
        }


        /// <summary>
        /// Physican Order Sheet Printing Start From Here
        /// </summary>
        /// <param name="dt"></param>

        public void printPhysicanMARString(DataTable dt)
        {
            // Same printer selection as printMARString, but it uses PhOrderSeatPrinter and
            // PhOrderSeatTray, draws pages through printPhysicanMAR_PrintPage and sets no margins,
            // so the page defaults apply.
            PrintDocument prtDoc = new PrintDocument();
            prtDoc.PrintPage += new PrintPageEventHandler((sender, e) =>
            {
                printPhysicanMAR_PrintPage(sender, e, dt);
            });

            if (GlobalVariables.PhOrderSeatPrinter != "")
            {
                prtDoc.PrinterSettings.PrinterName = GlobalVariables.PhOrderSeatPrinter;
                foreach (PaperSource pkSource in prtDoc.PrinterSettings.PaperSources)
                {
                    if (pkSource.SourceName.ToUpper().Trim() == GlobalVariables.PhOrderSeatTray.ToUpper().Trim())
                    {
                        prtDoc.DefaultPageSettings.PaperSource = pkSource;
                        break;
                    }
                }
                try
                {
                    // The copy count is NoOfOrderSheet from the first row of RX_Miscellaneous,
                    // with NULL read as 0. A numeric value sends that many print jobs, so 2 prints
                    // twice and 0 prints nothing. A value IsNumeric rejects prints once, and an
                    // empty dt prints once without using the count. If the table has no rows,
                    // Rows[0] throws and the catch below logs it.
                    DataTable dtOrderSheetCnt = DB.GetData("select isnull(NoOfOrderSheet,0) as 'NoOfOrderSheet' from RX_Miscellaneous");
                    if (dt.Rows.Count > 0)
                    {
                        int copycnt = 0;
                        if (ClsGeneral.IsNumeric(dtOrderSheetCnt.Rows[0]["NoOfOrderSheet"].ToString().Trim())) copycnt = Convert.ToInt32(dtOrderSheetCnt.Rows[0]["NoOfOrderSheet"].ToString().Trim()); else copycnt = 1;
                        for (int i = 0; i < copycnt; i++)
                        {
                            prtDoc.Print();
                        }
                    }else
                    {
                        prtDoc.Print();
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("PrintMAR", "printPhysicanMARString", ex.Message, ex);
                }


            }
            else
            {
                // This fallback shares the same PrinterName field as MAR printing and prints a
                // single copy, without reading the copy count.
                if (PrinterName == "")
                {
                    PrintDocument d = new PrintDocument();
                    DialogResult s = new PrintDialog { Document = d }.ShowDialog();
                    if (s == DialogResult.OK)
                    {
                        PrinterName = d.PrinterSettings.PrinterName;

                        try
                        {
                            prtDoc.PrinterSettings.PrinterName = PrinterName;
                        }
                        catch { }
                    }
                }
                else
                {
                    prtDoc.PrinterSettings.PrinterName = PrinterName;
                }
                if (PrinterName != "")
                {
                    try
                    {
                        prtDoc.Print();
                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("PrintMAR", "printPhysicanMARString", ex.Message, ex);
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid Printer.");
                }
            }
        }

        /// <summary>
        /// Print Time Slot in String format
        /// </summary>
        public void DrawTimeString(PrintPageEventArgs e, decimal SectionGap, DataTable dt, int Row, DataTable dtMarSetting)
        {
            try
            {
                // Rows 0 to 4 of dtMarSetting give CrLeft, CrTop, Font size, IsBold and IsVisible
                // for slots 0 to 4. SectionGap is added to CrTop to move down to this row's band,
                // and the font family comes from row 0, defaulting to Times New Roman. Fewer than
                // five setting rows, or a value Convert.ToDecimal rejects in the PRN or blank
                // branches, throws. The outer catch then silently stops the remaining slots.
                string FontName = dtMarSetting.Rows[0]["FontFamily"].ToString().Trim();
                if (FontName == "") FontName = "Times New Roman";
                int TimingCount = 1;
                int TimingColorCount = 8;
                string[] Time = new string[5];
                TimingColorCount = 8;
                // PRN row: the slots are filled from the upper-cased PRNType and may then be
                // overridden by othertimings.
                if (dt.Rows[Row]["Isprn"].ToString() == "1")//PRN
                {
                    Time[0] = dt.Rows[Row]["PRNType"].ToString().ToUpper();
                    Time[1] = ""; Time[2] = ""; Time[3] = ""; Time[4] = "";

                    // For "PRN" or "ANYDAY" the letters P, R, N fill slots 0 to 2. When
                    // othertimings is set they shift to slots 1 to 3 instead, so that slot 0 is
                    // free for the override below.
                    if (Time[0].Trim().ToUpper() == "PRN" || Time[0].Trim().ToUpper() == "ANYDAY")
                    {
                        if (dt.Rows[Row]["othertimings"].ToString() != "")
                        {//If Other Timing is not blank Overwrite PRN Text whit Other Time text
                            Time[1] = "P";
                            Time[2] = "R";
                            Time[3] = "N";
                        }
                        else
                        {
                            Time[0] = "P"; //Assigning in the First position
                            Time[1] = "R";
                            Time[2] = "N";
                        }
                        Time[4] = "";
                    }
                    else if (Time[0].Trim() != "")
                    {
                        // Other PRN types are split on single spaces, one word per slot. Slots
                        // with no word hit IndexOutOfRange, and the catch turns them into "".
                        string[] arr = Time[0].Trim().Split(' ');
                        if (arr.Length <= 5)
                        {
                            for (int i = 0; i < 5; i++)
                            {
                                try
                                {
                                    Time[i] = arr[i].Trim();
                                }
                                catch
                                {
                                    Time[i] = "";
                                }
                            }
                        }
                        else
                        {
                            // With more than five words, slots 0 to 3 get the first four words and
                            // slot 4 gets the rest joined by spaces. For example, "EVERY 4 HOURS
                            // AS NEEDED FOR PAIN" puts "NEEDED FOR PAIN " in slot 4.
                            for (int i = 0; i < 4; i++)
                            {
                                try
                                {
                                    Time[i] = arr[i].Trim();
                                }
                                catch
                                {
                                    Time[i] = "";
                                }
                            }
                            for (int i = 4; i < arr.Length; i++)
                            {
                                Time[4] = Time[4] + arr[i].Trim() + " ";
                            }
                        }
                    }
                    try
                    {
                        // Non-blank othertimings replace slot 0 for any PRN row. For example, PRN
                        // with othertimings "Q4H" draws "Q4H", "P", "R", "N", "".
                        if (dt.Rows[Row]["othertimings"].ToString().Trim() != "")
                        {
                            Time[0] = dt.Rows[Row]["othertimings"].ToString().Trim();
                        }
                    }
                    catch { }
                    for (int i = 0; i < 5; i++)
                    {
                        drawPRNTime(e, FontName, Time[i].ToString(), (float)Convert.ToDecimal(dtMarSetting.Rows[i]["CrLeft"].ToString()), (float)(Convert.ToDecimal(dtMarSetting.Rows[i]["CrTop"].ToString()) + SectionGap), (float)Convert.ToDecimal(dtMarSetting.Rows[i]["Font"].ToString()), dtMarSetting.Rows[i]["IsBold"].ToString(), dtMarSetting.Rows[i]["IsVisible"].ToString());
                        TimingCount++;
                        TimingColorCount++;
                    }
                }
                else if (dt.Rows[Row]["Isprn"].ToString() == "0")//Schedule
                {
                    // Text timings: the i-th comma-separated time goes into slot i as a word. 6 AM
                    // is MORN, 11 AM is NOON, 6 PM is EVEN, 10 PM is BED and 2 AM is NIGHT,
                    // matched case-insensitively; any other time draws blank. For example, "06:00
                    // AM,10:00 PM" gives MORN, BED and three blanks. The catch inside the loop
                    // skips only the slot that fails.
                    string TextTiming = dt.Rows[Row]["MarTextTiming"].ToString();
                    if (TextTiming == "1")//Text Timing
                    {
                        string TimeArray = dt.Rows[Row]["Timings"].ToString();
                        string[] TempTime = TimeArray.Split(',');
                        string TempTimeCode = "";
                        for (int i = 0; i < 5; i++)
                        {
                            TempTimeCode = "";
                            if (i <= TempTime.Length - 1)
                            {
                                TempTimeCode = TempTime[i];
                            }
                            try
                            {
                                string StrTime = "";
                                if (TempTimeCode.ToLower().Trim() == "06:00 AM".ToLower().Trim() || TempTimeCode.ToLower().Trim() == "6:00 AM".ToLower().Trim()) StrTime = "MORN";
                                if (TempTimeCode.ToLower().Trim() == "11:00 AM".ToLower().Trim()) StrTime = "NOON";
                                if (TempTimeCode.ToLower().Trim() == "06:00 PM".ToLower().Trim() || TempTimeCode.ToLower().Trim() == "6:00 PM".ToLower().Trim()) StrTime = "EVEN";
                                if (TempTimeCode.ToLower().Trim() == "10:00 PM".ToLower().Trim()) StrTime = "BED";
                                if (TempTimeCode.ToLower().Trim() == "02:00 AM".ToLower().Trim() || TempTimeCode.ToLower().Trim() == "2:00 AM".ToLower().Trim()) StrTime = "NIGHT";
                                drawTime(e, FontName, StrTime, (float)Convert.ToDecimal(dtMarSetting.Rows[i]["CrLeft"].ToString()), (float)(Convert.ToDecimal(dtMarSetting.Rows[i]["CrTop"].ToString()) + SectionGap), (float)Convert.ToDecimal(dtMarSetting.Rows[i]["Font"].ToString()), dtMarSetting.Rows[i]["IsBold"].ToString(), dtMarSetting.Rows[i]["IsVisible"].ToString());
                            }
                            catch
                            {
                            }
                        }
                    }
                    else//Non Text Timing
                    {
                        // Clock timings: GetSlot splits the list on commas, entries after the
                        // fifth are not drawn, and each time goes through GetTimeFormat with the
                        // row's MarTimingFormat, so "06:00 PM" under 24Hour prints "1800".
                        string TimeArray = dt.Rows[Row]["Timings"].ToString();
                        Time = GetSlot(TimeArray.Trim());
                        string TempTimeCode = "";
                        for (int i = 0; i < 5; i++)
                        {
                            try
                            {
                                TempTimeCode = "";
                                if (i <= Time.Length - 1)
                                {
                                    TempTimeCode = Time[i];
                                }
                                drawTime(e, FontName, GetTimeFormat(TempTimeCode, dt.Rows[Row]["MarTimingFormat"].ToString()), (float)Convert.ToDecimal(dtMarSetting.Rows[i]["CrLeft"].ToString()), (float)(Convert.ToDecimal(dtMarSetting.Rows[i]["CrTop"].ToString()) + SectionGap), (float)Convert.ToDecimal(dtMarSetting.Rows[i]["Font"].ToString()), dtMarSetting.Rows[i]["IsBold"].ToString(), dtMarSetting.Rows[i]["IsVisible"].ToString());
                            }
                            catch { }
                        }
                    }
                }
                else //Literal
                {
                    // Any other Isprn value, such as the "2" that GetReport_new gives filler rows,
                    // draws five empty strings at the slot positions.
                    Time[0] = ""; Time[1] = ""; Time[2] = ""; Time[3] = ""; Time[4] = "";
                    for (int i = 0; i < 5; i++)
                    {
                        drawTime(e, FontName, Time[i].ToString(), (float)Convert.ToDecimal(dtMarSetting.Rows[i]["CrLeft"].ToString()), (float)(Convert.ToDecimal(dtMarSetting.Rows[i]["CrTop"].ToString()) + SectionGap), (float)Convert.ToDecimal(dtMarSetting.Rows[i]["Font"].ToString()), dtMarSetting.Rows[i]["IsBold"].ToString(), dtMarSetting.Rows[i]["IsVisible"].ToString());
                        TimingCount++;
                        TimingColorCount++;
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Arranges a comma list of times into five slots: AM entries fill from slot 0 upward and
        /// the others from the end downward. Empty entries are removed only when the list has five
        /// or more. For example, "08:00 AM,12:00 PM,06:00 PM" gives "08:00 AM", "", "06:00 PM",
        /// "12:00 PM", "". The AM check matches only "AM" or "am". More than five entries can
        /// overwrite slots, or push an index outside the array and throw.
        /// </summary>
        private string[] FormatTiming(string Time)
        {
            string[] strArry;
            string str = ",,,,";
            strArry = str.Split(',');
            if (Time == "") return strArry;
            string[] Time1 = Time.Split(',');
            if (Time1.Length >= 5) //to clear blank time
            {
                var list = Time1.ToList();
                list.RemoveAll(str1 => string.IsNullOrEmpty(str1));
                Time1 = list.ToArray();
            }
            //Sorted by alpha numeric 
            var sortedArray = Time1.OrderBy(s => TextOnly(s));
            // Sorting on the digit-free text puts ": AM" keys before ": PM" keys. OrderBy is
            // stable, so entries with the same key keep their original order.
            Time1 = sortedArray.ToArray();

            // Up to four entries: non-AM entries fill slot 3 downward, which reverses their order,
            // and slot 4 stays empty.
            if (Time1.Length <= 4) // to arrenge time in order
            {
                int j = 3, k = 0;
                for (int i = 0; i < Time1.Length; i++)
                {
                    if (Time1[i].Contains("AM") || Time1[i].Contains("am"))
                    {
                        strArry[k] = Time1[i];
                        k++;
                    }
                    else
                    {
                        strArry[j] = Time1[i];
                        j--;
                    }

                }
            }

            // Five entries: non-AM entries start at slot 4, so the AM and non-AM entries fill all
            // five slots between them.
            if (Time1.Length > 4)//8 Hourly
            {
                int j = 4, k = 0;
                for (int i = 0; i < Time1.Length; i++)
                {
                    if (Time1[i].Contains("AM") || Time1[i].Contains("am"))
                    {
                        strArry[k] = Time1[i];
                        k++;
                    }
                    else
                    {
                        strArry[j] = Time1[i];
                        j--;
                    }

                }

            }

            return strArry;
        }
        /// <summary>
        /// Drops every character that Char.IsDigit accepts. For example, "10:30 PM" becomes ": PM",
        /// which gives FormatTiming its sort key.
        /// </summary>
        private string TextOnly(string input)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char item in input)
            {
                if (!Char.IsDigit(item))
                sb.Append(item);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Writes str into the first blank slot at or after index, skipping filled slots. For
        /// example, ["8","","","",""] with index 0 puts str in slot 1. If every slot up to the last
        /// is filled, the array is returned unchanged.
        /// </summary>
        private string[] AddtoList(string[] arr, string str, int index)
        {
            while (arr[index].Trim() != "")
            {
                if (index >= arr.Length - 1) return arr;
                index++;
            }
            arr[index] = str;
            return arr;
        }

        /// <summary>
        /// An empty timing gives five empty slots. Otherwise the raw comma split is returned
        /// untrimmed, so it can have fewer or more than five entries.
        /// </summary>
        private string[] GetSlot(string Timing)
        {
            string str = ",,,,";
            string[] strArry;
            strArry = str.Split(',');
            if (Timing == "") return strArry;
            return Timing.Split(',');
        }

        #endregion
    }
}
