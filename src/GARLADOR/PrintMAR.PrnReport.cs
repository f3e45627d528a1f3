/*
 * Builds and prints a PRN medication administration report for the records listed in
 * strcheckedRecordID. Report rows come from RXV_PRNReport, and each patient's non-blank literal
 * orders are wrapped into text blocks and added as extra rows flagged IsLiteral and IsPRN. The
 * rows are copied into the DtPRN field, with rows whose TotalTiming is 5 to 9 expanded through
 * GetPRNROWS. The rows are then sorted and cut per patient into page tables of nine rows, padded
 * up to NoofPage. Each filled page goes to PrintMARReport, and the grid selection is cleared
 * afterwards. The form fields pageLen, TotalSelectedId, arrPRN, PatientPRN, RowRemain and
 * arrDataTable carry state between these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Data;
using static GARLADOR.Validation;
using Microsoft.Win32;
using CrystalDecisions.Shared;
using System.Data.SqlClient;

namespace GARLADOR
{
    public partial class PrintMAR : Form
    {
        /// <summary>
        /// Must run after strcheckedRecordID has been filled with a comma-separated list of record
        /// IDs, and after cmbSort and cmbForm have selections, because all three are spliced
        /// directly into the queries below.
        /// </summary>
        private void GetReport1()
        {
            try
            {
                // i, a and j are reused later as the paging cursors: a is the row index within a
                // patient, i is the start of the current nine-row chunk, and j is the next free
                // slot in arrDataTable.
                int i = 0, a = 0, j = 0;
                // The page counters are fields, so they are zeroed here to keep totals from a
                // previous run out of this report.
                TotalSelectedId = 0; pageLen = 0; PageCount=0;
                // The query adds a constant IsLiteral of 0 and an empty TotalPage column, so real
                // rows and the literal rows added below share one schema. Sort index 0 orders by
                // drug name; any other index orders by the six Sorttime columns.
                DataTable dtReport = DB.GetData("Select *,0 IsLiteral,'' as 'TotalPage' from dbo.RXV_PRNReport where recordid in (" + strcheckedRecordID + ") order by " + (cmbSort.SelectedIndex == 0 ? "Drug_Name" : "Sorttime1,Sorttime2,Sorttime3,Sorttime4,Sorttime5,Sorttime6"));
                // Collects the distinct patient IDs in the order they first appear, so that each
                // patient's literal orders are loaded only once.
                List<string> PatientIDs = new List<string>();
                foreach (DataRow dr in dtReport.Rows)
                {
                    if (!PatientIDs.Contains(dr["PatientID"].ToString()))
                    {
                        PatientIDs.Add(dr["PatientID"].ToString());
                    }
                }
                // Layout settings come from the first Rx_MARReport row for the selected form type,
                // and GetDataField reads column values from row 0.
                DataTable dtMarReport = DB.GetData("Select TOP 1 * from Rx_MARReport where formtype = " + cmbForm.SelectedValue.ToString());
                string LineBreak = ClsGeneral.GetDataField(dtMarReport, "LiteralOrderLineBreak", 0);
                string LinesBlock = ClsGeneral.GetDataField(dtMarReport, "LinesPerBlockOfLiteralOrder", 0);
                AllergyBoxWidth=ClsGeneral.GetDataField(dtMarReport, "AllergyLength", 0);
                // Non-numeric or missing settings fall back to 3 lines per block, 30 characters
                // per line and an allergy box width of 50.
                if (!ClsGeneral.IsNumeric(LinesBlock))
                    LinesBlock = "3";
                if (!ClsGeneral.IsNumeric(LineBreak))
                    LineBreak = "30";
                if (!ClsGeneral.IsNumeric(AllergyBoxWidth))
                    AllergyBoxWidth = "50";
                List<string> literallist = new List<string>();
                string[] strtmp = null;
                string MULTI_LITERAL = "";
                string strNew = "";
                int iLineCounter = 0;
                // The length limit that separates long orders from short ones is LineBreak times
                // LinesBlock, which is 30 × 3 = 90 characters with the defaults.
                int nMaxPRNLines = (System.Convert.ToInt32(LineBreak) * System.Convert.ToInt32(LinesBlock));
                foreach (string strpatientID in PatientIDs)
                {
                    // literallist is cleared per patient, but strNew and iLineCounter are declared
                    // outside the loop and are reset only when a row is emitted.
                    literallist.Clear();
                    // Loads this patient's literal orders, skipping null or whitespace-only text;
                    // the first result row later supplies the PatientID written into each literal
                    // row.
                    DataTable dt = DB.GetData("SELECT " + strpatientID + "PatientID , LiteralOrder FROM Rx_PatientLiteralOrder where patientid= " + strpatientID + " and ltrim(rtrim(isnull(LiteralOrder,'')))!='' ");
                    if (dt.Rows.Count > 0)
                    {
                        string tmp = "";
                        foreach (DataRow dr in dt.Rows)
                        {
                            // A long order is wrapped by InsertNewLine using LineBreak, split on
                            // CRLF, and regrouped into blocks of LinesBlock lines. For example,
                            // seven wrapped lines with LinesBlock 3 give blocks of 3, 3 and 1
                            // lines.
                            if (dr["LiteralOrder"].ToString().Length > nMaxPRNLines)
                            {
                                MULTI_LITERAL = ClsGeneral.InsertNewLine(System.Convert.ToInt32(LineBreak), dr["LiteralOrder"].ToString(), " ",true);
                                strtmp = MULTI_LITERAL.Split(new string[] { "\r\n" }, StringSplitOptions.None);

                                for (int i2 = 0; i2 <= strtmp.Length - 1; i2++)
                                {
                                    tmp = tmp + strtmp[i2] + "\r\n";
                                    if ((i2 + 1) % System.Convert.ToInt32(LinesBlock) == 0)
                                    {
                                        // A block made only of line breaks or spaces is dropped,
                                        // but tmp is still reset, so the next block starts fresh.
                                        if (tmp.Replace("\r\n", "").Trim() != "")
                                        {
                                            literallist.Add(tmp);                                     
                                        }
                                        tmp = "";
                                    }
                                }
                                // Holds the leftover lines when the line count is not a multiple
                                // of LinesBlock, such as the single seventh line in the example
                                // above.
                                if (tmp != "")
                                {
                                    literallist.Add(tmp);
                                    tmp = "";
                                }
                            }
                            else
                            {
                                // An order within the length limit is still wrapped, but it is
                                // kept as one block whatever its line count.
                                MULTI_LITERAL = ClsGeneral.InsertNewLine(System.Convert.ToInt32(LineBreak), dr["LiteralOrder"].ToString(), " ",true);
                                if (MULTI_LITERAL.Replace("\r\n", "").Trim() != "")
                                {
                                    literallist.Add(MULTI_LITERAL);
                                }
                            }

                        }
                        // Each block becomes its own report row. Pipe characters become commas,
                        // and the text is upper-cased and trimmed before a CRLF is added back.
                        for (i = 0; i < literallist.Count; i++)
                        {
                            strNew = strNew + literallist[i].Replace("|", ",").ToUpper().Trim() + "\r\n";
                            iLineCounter++;                            
                            // iLineCounter is incremented just above, so this check passes on
                            // every pass and a row is emitted per block.
                            if (iLineCounter >= 1)
                            {
                                // The literal row fills the drug-related columns with blank or
                                // placeholder values, so it fits the report schema while carrying
                                // only text.
                                DataRow dr = dtReport.NewRow();    
                                dr["rxid"] = "0";
                                dr["Drug_Name"] = "";
                                dr["Pkg_Size"] = "";                                
                                dr["Written_Date"] ="01/01/1900";
                                dr["Sig"] = "";
                                dr["SigInfo"] = "";
                                dr["PrescriberName"] ="";
                                dr["Generic_Drug"] = "";
                                dr["Timings"] ="";
                                dr["RecordID"] = "0";
                                dr["PRNType"] ="";
                                dr["OtherTimings"] ="";
                                // Copies the patient's demographic fields from the first report
                                // row for that patient. If the patient has no report row, blanks
                                // are used and the admission date defaults to 1900-01-01.
                                DataRow[] PatientData = dtReport.Select("PatientID = " + dt.Rows[0]["PatientID"].ToString());
                                if (PatientData.Length > 0)
                                {
                                    dr["PatientName"] = PatientData[0]["PatientName"].ToString();
                                    dr["Gender"] = PatientData[0]["Gender"].ToString();
                                    dr["DOB"] = PatientData[0]["dob"].ToString();
                                    dr["Bed"] = PatientData[0]["bed"].ToString();
                                    dr["Room"] = PatientData[0]["Room"].ToString();
                                    dr["Diagnosis"] = PatientData[0]["Diagnosis"].ToString();
                                    dr["Diet"] = PatientData[0]["Diet"].ToString();
                                    dr["PAdmissionDate"] = PatientData[0]["PAdmissionDate"].ToString();
                                }
                                else
                                {
                                    dr["PatientName"] = "";
                                    dr["Gender"] = "";
                                    dr["DOB"] = "";
                                    dr["Bed"] = "";
                                    dr["Room"] = "";
                                    dr["Diagnosis"] = "";
                                    dr["Diet"] ="";
                                    dr["PAdmissionDate"] = "1900-01-01";
                                }
                                dr["RxGroupID"] ="0";
                                dr["DrugId"] = "0";
                                dr["MarTimingFormat"] ="12Hour";
                                // All sort times are set to the same 1900 value, so literal rows
                                // carry one common sort key.
                                dr["SortedTime"] = "1900-01-01 01:00:00.000"; ;
                                dr["Sorttime1"] ="1900-01-01 01:00:00.000";
                                dr["Sorttime2"] ="1900-01-01 01:00:00.000";
                                dr["Sorttime3"] ="1900-01-01 01:00:00.000";
                                dr["Sorttime4"] ="1900-01-01 01:00:00.000";
                                dr["Sorttime5"] ="1900-01-01 01:00:00.000";
                                dr["Sorttime6"] ="1900-01-01 01:00:00.000";
                                dr["Sideeffect"] = "";
                                // The IsLiteral and IsPRN flags of 1 are used by the later sort to
                                // order literal rows after the patient's ordinary rows, which
                                // carry 0.
                                dr["IsLiteral"] = 1;
                                dr["IsPRN"] = 1;
                                // A totaltiming of 12 lies outside the 5 to 9 range tested below,
                                // so literal rows are copied unchanged rather than expanded.
                                dr["totaltiming"] = 12;
                                dr["martexttiming"] = 0;
                                // The block text is stored in Rxprintid, which is the only content
                                // a literal row carries.
                                dr["Rxprintid"] = strNew;
                                dr["PatientID"] = dt.Rows[0]["PatientID"].ToString();
                                dr["MARDisclaimer"]="";
                                dtReport.Rows.Add(dr);
                                strNew = "";
                                iLineCounter = 0;
                            }
                        }
                        // Adds one more literal row for any text still held in strNew, using the
                        // same placeholder values as the rows above.
                        if (strNew != "")
                        {
                            DataRow dr = dtReport.NewRow();
                            dr["rxid"] = "0";
                            dr["Drug_Name"] = "";
                            dr["Pkg_Size"] = "";
                            dr["Written_Date"] = "01/01/1900";
                            dr["Sig"] = "";
                            dr["SigInfo"] = "";
                            dr["PrescriberName"] = "";
                            dr["Generic_Drug"] = "";
                            dr["Timings"] = "";
                            dr["RecordID"] = "0";
                            dr["PRNType"] = "";
                            dr["OtherTimings"] = "";
                            DataRow[] PatientData = dtReport.Select("PatientID = " + dt.Rows[0]["PatientID"].ToString());
                            if (PatientData.Length > 0)
                            {
                                dr["PatientName"] = PatientData[0]["PatientName"].ToString();
                                dr["Gender"] = PatientData[0]["Gender"].ToString();
                                dr["DOB"] = PatientData[0]["dob"].ToString();
                                dr["Bed"] = PatientData[0]["bed"].ToString();
                                dr["Room"] = PatientData[0]["Room"].ToString();
                                dr["Diagnosis"] = PatientData[0]["Diagnosis"].ToString();
                                dr["Diet"] = PatientData[0]["Diet"].ToString();
                                dr["PAdmissionDate"] = PatientData[0]["PAdmissionDate"].ToString();
                            }
                            else
                            {
                                dr["PatientName"] = "";
                                dr["Gender"] = "";
                                dr["DOB"] = "";
                                dr["Bed"] = "";
                                dr["Room"] = "";
                                dr["Diagnosis"] = "";
                                dr["Diet"] = "";
                                dr["PAdmissionDate"] = "1900-01-01";
                            }
                            dr["RxGroupID"] = "0";
                            dr["DrugId"] = "0";
                            dr["MarTimingFormat"] = "12Hour";
                            dr["SortedTime"] = "1900-01-01 01:00:00.000"; ;
                            dr["Sorttime1"] = "1900-01-01 01:00:00.000";
                            dr["Sorttime2"] = "1900-01-01 01:00:00.000";
                            dr["Sorttime3"] = "1900-01-01 01:00:00.000";
                            dr["Sorttime4"] = "1900-01-01 01:00:00.000";
                            dr["Sorttime5"] = "1900-01-01 01:00:00.000";
                            dr["Sorttime6"] = "1900-01-01 01:00:00.000";
                            dr["Sideeffect"] = "";
                            dr["IsLiteral"] = 1;
                            dr["IsPRN"] = 1;
                            dr["totaltiming"] = 12;
                            dr["martexttiming"] = 0;
                            dr["Rxprintid"] = strNew;
                            dr["PatientID"] = dt.Rows[0]["PatientID"].ToString();
                            dr["MARDisclaimer"] = "";
                            dtReport.Rows.Add(dr);
                            strNew = "";
                            iLineCounter = 0;
                        }
                    }
                }
                
                // DtPRN takes the report schema, including the added IsLiteral and TotalPage
                // columns, before any rows are copied into it.
                DtPRN = dtReport.Clone();
                foreach (DataRow row in dtReport.Rows)
                {
                    // Rows with TotalTiming of 5 to 9 are replaced by the rows that GetPRNROWS
                    // builds from them. All other rows are copied column by column through
                    // ToString, so values convert back to the column types.
                    if (System.Convert.ToInt32(row["TotalTiming"]) > 4 && System.Convert.ToInt32(row["TotalTiming"]) < 10)
                    {
                        DataRow[] newrow = GetPRNROWS(dtReport.Clone(), row);
                        foreach (DataRow drow in newrow)
                        {
                            DataRow nrow = DtPRN.NewRow();
                            foreach (DataColumn COl in DtPRN.Columns)
                            {
                                nrow[COl.ColumnName] = drow[COl.ColumnName].ToString();
                            }
                            DtPRN.Rows.Add(nrow);
                        }
                    }
                    else
                    {
                        DataRow nrow = DtPRN.NewRow();
                        foreach (DataColumn COl in DtPRN.Columns)
                        {
                            nrow[COl.ColumnName] = row[COl.ColumnName].ToString();
                        }
                        DtPRN.Rows.Add(nrow);
                    }
                }

                if (DtPRN.Rows.Count > 0)
                {
                    DataView view = DtPRN.DefaultView;
                    // Sorting by patient name first puts each patient's rows next to each other,
                    // so the paging loops can detect patient changes by comparing neighbouring
                    // rows.
                    view.Sort = "PatientName ASC, IsPrn asc, IsLiteral asc";
                    DtPRN = view.ToTable();

                    // The first patient in sorted order is paged separately; the loops at 279 and
                    // 373 then handle the other patients.
                    PatientPRN = DtPRN.Rows[0]["PatientID"].ToString();
                    arrPRN = DtPRN.Select("PatientID='" + PatientPRN + "'");
                    arrPRN = SortRows(arrPRN, PatientPRN, "IsPRN,IsLiteral");
                    // The page count is a ceiling division. For example, 20 rows with NoofPage 9
                    // gives 20 / 9 = 2 with remainder 2, so 3 pages, and that count is stored in
                    // TotalPage.
                    if (arrPRN.Length > NoofPage)
                    {
                         TotalSelectedId = arrPRN.Length / NoofPage;
                         if (arrPRN.Length % NoofPage > 0)
                         {
                             TotalSelectedId = TotalSelectedId + 1;
                         }
                         pageLen = pageLen + TotalSelectedId;
                         // TotalPage is written through both a fresh Select and arrPRN, so both
                         // sets of rows carry the count whether or not SortRows returns the same
                         // row objects.
                         foreach (DataRow drow in DtPRN.Select("PatientID='" + PatientPRN + "'"))
                         {
                             drow["TotalPage"] = TotalSelectedId.ToString();
                         }
                         foreach (DataRow drow in arrPRN)
                         {
                             drow["TotalPage"] = TotalSelectedId.ToString();
                         }
                     }
                    else
                    {
                        // A patient who fits on one page counts as one page, and every DtPRN row
                        // gets TotalPage "1" here. Rows of other patients are then overwritten by
                        // the next loop.
                        pageLen = pageLen+1;
                        foreach (DataRow drow in DtPRN.Rows)
                        {
                            drow["TotalPage"] = "1";
                        }
                     }
                    // Works out TotalPage and adds to pageLen for rows whose patient differs from
                    // the first patient. The ceiling rule is the same as above.
                    for (int i1 = 1; i1 < DtPRN.Rows.Count; i1++)
                    {
                        if (PatientPRN.ToUpper().Trim() != DtPRN.Rows[i1]["PatientID"].ToString().ToUpper().Trim())
                        {                            
                            string strpat =DtPRN.Rows[i1]["PatientID"].ToString();
                            DataRow[] arrPatient = DtPRN.Select("PatientID='" + strpat + "'");
                            arrPatient = SortRows(arrPatient, strpat, "IsPRN,IsLiteral");
                            if (arrPatient.Length > NoofPage)
                            {
                                TotalSelectedId = arrPatient.Length / NoofPage;
                                if (arrPatient.Length % NoofPage > 0)
                                {
                                    TotalSelectedId = TotalSelectedId + 1;
                                }
                                pageLen = pageLen + TotalSelectedId;
                                foreach (DataRow drow in DtPRN.Select("PatientID='" + strpat + "'"))
                                {
                                    drow["TotalPage"] = TotalSelectedId.ToString();
                                };
                            }
                            else
                            {
                                pageLen = pageLen + 1;
                                foreach (DataRow drow in DtPRN.Select("PatientID='" + strpat + "'"))
                                {
                                    drow["TotalPage"] = "1";
                                };
                            }
                        }
                    }

                    // One slot per counted page. The j < arrDataTable.Length checks below keep
                    // pages past this size from being stored.
                    arrDataTable = new DataTable[pageLen];
                    DataTable dtableclone = new DataTable();

                    dtableclone = DtPRN.Clone();
                    // Pages are cut at a fixed nine data rows, while the padding fills each page
                    // up to NoofPage rows.
                    if (arrPRN.Length <= 9)
                    {
                        a = 0; i = 0; j = 0;
                        for (; a != arrPRN.Length; a++)
                        {
                            addRow(dtableclone, arrPRN[a]);
                        }
                        // Padding rows are empty except for IsPrn "2", which tells them apart from
                        // real (0) and literal (1) rows.
                        RowRemain = NoofPage - arrPRN.Length;
                        for (int i1 = 0; i1 < RowRemain; i1++)
                        {
                            dtableclone.Rows.Add();
                            dtableclone.Rows[dtableclone.Rows.Count - 1]["IsPrn"] = "2";
                        }
                        if (j < arrDataTable.Length)
                        {
                            arrDataTable[j] = dtableclone;
                        }
                        j = j + 1;
                        dtableclone = new DataTable();
                        dtableclone = DtPRN.Clone();
                    }
                    else if (arrPRN.Length > 9)
                    {
                        // Stores a page after every ninth row. When the rows fill their last page
                        // exactly, a equals i once the loop ends, so the block at 355 still stores
                        // a page made only of padding rows.
                        a = 0; i = 0; j = 0;
                        while (a != arrPRN.Length)
                        {
                            RowRemain = 0;
                            addRow(dtableclone, arrPRN[a]);
                            a = a + 1;
                            if (a == i + 9)
                            {
                                if (j < arrDataTable.Length)
                                {
                                    arrDataTable[j] = dtableclone;
                                }
                                dtableclone = new DataTable();
                                dtableclone = DtPRN.Clone();
                                j = j + 1;
                                i = i + 9;
                            }
                        }
                        if (a < i + 9)
                        {
                            RowRemain = NoofPage - dtableclone.Rows.Count;
                            for (int i1 = 0; i1 < RowRemain; i1++)
                            {
                                dtableclone.Rows.Add();
                                dtableclone.Rows[dtableclone.Rows.Count - 1]["IsPrn"] = "2";
                            }
                            if (j < arrDataTable.Length)
                            {
                                arrDataTable[j] = dtableclone;
                            }
                            dtableclone = new DataTable();
                            dtableclone = DtPRN.Clone();
                            j = j + 1;
                        }
                    }

                    // Pages each later patient the same way, continuing j from where the first
                    // patient stopped. PatientPRN is updated here, so a patient is handled once
                    // each time the ID changes from the previous patient.
                    for (int i1 = 1; i1 < DtPRN.Rows.Count; i1++)
                    {
                        if (PatientPRN.ToUpper().Trim() != DtPRN.Rows[i1]["PatientID"].ToString().ToUpper().Trim())
                        {
                            PatientPRN = DtPRN.Rows[i1]["PatientID"].ToString();
                            arrPRN = DtPRN.Select("PatientID='" + PatientPRN + "'");
                            arrPRN = SortRows(arrPRN, PatientPRN, "IsPRN,IsLiteral");
                            if (arrPRN.Length <= 9)
                            {
                                a = 0; i = 0;
                                for (; a != arrPRN.Length; a++)
                                {
                                    addRow(dtableclone, arrPRN[a]);
                                }
                                RowRemain = NoofPage - arrPRN.Length;
                                for (int i2 = 0; i2 < RowRemain; i2++)
                                {
                                    dtableclone.Rows.Add();
                                    dtableclone.Rows[dtableclone.Rows.Count - 1]["IsPrn"] = "2";
                                }
                                if (j < arrDataTable.Length)
                                {
                                    arrDataTable[j] = dtableclone;
                                }
                                j = j + 1;
                                dtableclone = new DataTable();
                                dtableclone = DtPRN.Clone();                                
                            }
                            else if (arrPRN.Length > 9)
                            {
                                a = 0; i = 0;
                                while (a != arrPRN.Length)
                                {
                                    RowRemain = 0;
                                    addRow(dtableclone, arrPRN[a]);
                                    a = a + 1;
                                    if (a == i + 9)
                                    {
                                        if (j < arrDataTable.Length)
                                        {
                                            arrDataTable[j] = dtableclone;
                                        }
                                        dtableclone = new DataTable();
                                        dtableclone = DtPRN.Clone();
                                        j = j + 1;
                                        i = i + 9;
                                    }
                                }
                                if (a < i + 9)
                                {
                                    RowRemain = NoofPage - dtableclone.Rows.Count;
                                    for (int i2 = 0; i2 < RowRemain; i2++)
                                    {
                                        dtableclone.Rows.Add();
                                        dtableclone.Rows[dtableclone.Rows.Count - 1]["IsPrn"] = "2";
                                    }
                                    if (j < arrDataTable.Length)
                                    {
                                        arrDataTable[j] = dtableclone;
                                    }
                                    dtableclone = new DataTable();
                                    dtableclone = DtPRN.Clone();
                                    j = j + 1;
                                }
                            }
                        }
                    }

                    // Pages left null, and pages whose first row has an empty rxid, are skipped.
                    // An empty rxid marks a page that holds only padding rows. An exception while
                    // printing one page is caught so the remaining pages still print.
                    foreach (DataTable dtprintData in arrDataTable)
                    {
                        try
                        {
                            if (dtprintData != null && dtprintData.Rows.Count > 0)
                            {
                                if (dtprintData.Rows[0]["rxid"].ToString() == "")
                                    continue;
                                PrintMARReport(dtprintData, false);

                            }
                        }
                        catch { }
                    }

                    // Clears the Select checkbox and resets the selection colours on every grid
                    // row once printing is done. A row that throws is skipped.
                    foreach (DataGridViewRow drow in dgvSearch.Rows)
                    {
                        try
                        {
                            drow.Cells["Select"].Value = false;
                            drow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            drow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in building the report is shown to the user and logged under this
                // method's name, and no pages from this run are printed.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "GetReport1", ex.Message, ex);
            }
        }
    }
}
