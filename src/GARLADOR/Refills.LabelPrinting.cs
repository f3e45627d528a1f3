/*
 * Prints prescription labels from the Refills form. The label button reads the selected record ids
 * from the patient grid as one comma-separated string. It then sends each id to an NH label, a
 * retail label or an OPUS label, depending on a pharmacy-wide flag and the patient's label
 * language. The MTS path works differently: it loads the selected rows, cuts them into pages of a
 * fixed block count padded with blank rows, and sends each page to its own PrintDocument. The page
 * handler draws each row as a grid of items laid out by the rx_mtslabeldesign table. Several form
 * fields carry state between these steps, including the page counters, the array of page tables,
 * the gap settings and the cached print objects.
 */
namespace GARLADOR
{
    using GARLADOR.BLL;
    using GARLADOR.Utils;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Reflection.Emit;
    using System.Windows.Forms;
    using BelmeRix.Administration;

    public partial class Refills : Form
    {
        /// <summary>
        /// Prints NH labels when the pharmacy flag allows it, then retail labels, using the copy
        /// counts typed on the form. Afterwards it resets those counts for the next print. An empty
        /// selection stops the method before any query runs. If RX_PhrmRxProsessing returns no
        /// rows, reading Rows[0] throws and the catch reports the error; the finally block still
        /// runs.
        /// </summary>
        private void btnLabelPrint_Click(object sender, EventArgs e)
        {
            // The result is a comma-separated list of record ids, and each print method below
            // splits it again.
            string SelectedRx = getSelectedRx();
            if (SelectedRx == "") 
            {
                Validation.v.MsgBox("No Record Selected..!!");
                txtSNo.Focus();
                txtSNo.Select();
                return; 
            }
           
            try
            {
                Cursor = Cursors.WaitCursor;

                // Only the first row's IsNHLabel is read, both here and again after printing, so
                // it acts as a single switch for the whole pharmacy.
                DataTable dt = DB.GetData("select IsNHLabel from RX_PhrmRxProsessing");
               
                if (dt.Rows[0]["IsNHLabel"].ToString().Trim() == "1")
                {
                    // A non-numeric copy count skips NH printing entirely. A count of 0 runs the
                    // loop zero times.
                    if (ClsGeneral.IsNumeric(txtNHNoOfCopy.Text.Trim()))
                    {
                        // The text box is parsed again on every pass of the loop. Each pass prints
                        // one copy of every selected id.
                        for (int i = 0; i < Convert.ToInt32(txtNHNoOfCopy.Text.Trim()); i++)
                        {
                            PrintNHLabel(SelectedRx);
                        }
                    }
                }

                // Retail labels print whatever the NH flag says. In NH mode, both kinds print if
                // both counts are above zero.
                if (ClsGeneral.IsNumeric(txtNoOfCopyRetail.Text.Trim()))
                {
                    for (int i = 0; i < Convert.ToInt32(txtNoOfCopyRetail.Text.Trim()); i++)
                    {
                        PrintRetailLabel(SelectedRx);
                    }
                }

                // The defaults are restored only after printing has finished. With the NH flag
                // off, the defaults are one retail copy and no NH copy. With the flag on, a
                // non-empty LTC label switches the defaults to one NH copy and no retail copy.
                if (dt.Rows[0]["IsNHLabel"].ToString().Trim() != "1")
                {
                    txtNoOfCopyRetail.Text = "1";
                    txtNHNoOfCopy.Text = "0";
                }
                else
                {
                    if (lblLTC.Text != "")
                    {
                        txtNoOfCopyRetail.Text = "0";
                        txtNHNoOfCopy.Text = "1";
                    }
                    else
                    {
                        txtNoOfCopyRetail.Text = "1";
                        txtNHNoOfCopy.Text = "0";
                    }
                }
               
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                Errorlog.WriteError("Refills", "btnLabelPrint_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally {
                // Runs on success and on failure alike, after the cursor handling in the catch
                // block.
                this.button3_Click(sender, new EventArgs());
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Stores the checked record ids in the selectedRecord field and returns them. The field is
        /// cleared first, so a failed lookup leaves it empty. Any exception is shown, logged and
        /// turned into an empty string, which the click handler treats as "nothing selected".
        /// </summary>
        private string getSelectedRx()
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                return selectedRecord;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "GetReport", ex.Message, ex);
                return "";
            }
        }

        /// <summary>
        /// Prints one OPUS-format label for a single id through a new RxOPUSLabelSetting each time.
        /// Any exception is swallowed, so the caller's loop carries on to the next id.
        /// </summary>
        private void PrintOPUSLabel(string RxID, string Type)
        {
            try
            {
                RxOPUSLabelSetting opusLabel = new RxOPUSLabelSetting();
                opusLabel.printRxOpusLabel(Type, RxID, false, "");
            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds a new PrintQueue each call, then handles each comma-separated id on its own.
        /// Blank or non-numeric pieces are skipped, so for example "12,,x,15" prints labels for 12
        /// and 15 only. Each id's errors are caught inside the loop, so one bad id does not stop
        /// the rest.
        /// </summary>
        private void PrintRetailLabel(string rxid)
        {
            objPrintQueue = new PrintQueue(false);
            string[] strSplits = rxid.Split(Convert.ToChar(","));
            foreach (string strsplit in strSplits)
            {
                if (strsplit.Trim() == "") continue;
                try
                {
                    long rxRecordId;
                    if (!long.TryParse(strsplit.Trim(), out rxRecordId)) continue;
                    // The id has already been parsed as a long, so only digits reach the query.
                    // isnull makes a patient with no label language read as '1'.
                    DataTable dtLabelLanguage = DB.GetData("select isnull(labellanguage,'1') as 'labellanguage' from rx_patient pt left join rx_process pr on pr.patientid=pt.recordid where pr.recordid =" + rxRecordId.ToString());
                    if (dtLabelLanguage.Rows.Count > 0) //  3	OPUS
                    {
                        // Language "3" sends the label to the OPUS printer instead of the retail
                        // queue. Any other value, or no matching row at all (the else below),
                        // prints the retail label.
                        if (dtLabelLanguage.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            PrintOPUSLabel(strsplit, "");
                            continue;
                        }
                        else
                        {
                            if (objPrintQueue == null) objPrintQueue = new PrintQueue(false);
                            objPrintQueue.printRetailLabel("", strsplit, false, "");
                        }
                    }
                    else {
                        if (objPrintQueue == null) objPrintQueue = new PrintQueue(false);
                        objPrintQueue.printRetailLabel("", strsplit, false, "");
                    }

                }catch{}
            }
        }

        /// <summary>
        /// Unlike the retail path, this does not filter the pieces. Every comma-separated piece,
        /// even a blank one, goes to printNHLabel. The NHLabelDesignSetting object is created the
        /// first time it is needed and then reused through the objNHLabel field across calls and
        /// copies.
        /// </summary>
        private void PrintNHLabel(string rxid)
        {
            string[] strSplits = rxid.Split(Convert.ToChar(","));
            foreach (string strsplit in strSplits)
            {
                try
                {
                    if (objNHLabel == null) objNHLabel = new NHLabelDesignSetting(true);
                    objNHLabel.printNHLabel(strsplit, "", "");
                }catch{}
            }
        }

        /// <summary>
        /// Resets the shared page counters, loads the selected rows, and splits them into tables of
        /// exactly the configured block count, padding with blank rows. Each table then goes to
        /// printMTSLabel as one page. For example, 25 rows with 12 blocks give tables of 12, 12 and
        /// 1+11 blank rows, so three pages print.
        /// </summary>
        public void PrintMTSLabelReport(string selectedRecord)
        {
            pageLen = 0;
            TotalSelectedId = 0;
            record = 0;
            TableCount = 0;
            index = 0;
            RowRemain = 0;
            int i = 0;
            NoOfMTSBlock = "12";
            // Keeps only the pieces that parse as long, trimmed and re-joined. For example, " 12,
            // abc,15" becomes "12,15", so only numeric ids reach the IN clause.
            string safeRecordIds = string.Join(",", (selectedRecord ?? "").Split(',').Select(s => s.Trim()).Where(s => { long n; return long.TryParse(s, out n); }));
            DataTable dt = DB.GetData("select * from RXV_LabelDesign v left join mrxstatus m on m.id = v.rxstatus left join mrxdeliverystatus d on d.ID = v.Dispense_Status inner join rx_master rm on rm.recordid = v.daw1 Where  v.RecordID in (" + safeRecordIds + ")");
            // No rows means nothing to lay out. The user is told, and focus returns to the
            // serial-number box.
            if (dt.Rows.Count <= 0)
            {
                Validation.v.MsgBox("Record Not Found..!!");
                txtSNo.Focus();
                txtSNo.Select();
                return;
            }

            // The block count comes from the first RX_Miscellaneous row when there is one. A blank
            // value, like a missing row, falls back to 12 on the next step.
            DataTable dtMisc = DB.GetData("select MTSNoOfBlock,MTSVerticalBlockGap,MTSHorizotalBlockGap from RX_Miscellaneous");
            if (dtMisc.Rows.Count > 0)
            {
                NoOfMTSBlock = dtMisc.Rows[0]["MTSNoOfBlock"].ToString().Trim();
            }

            i = Convert.ToInt32(NoOfMTSBlock == "" ? "12" : NoOfMTSBlock);
            TotalSelectedId = 0;
            // Works out pages as a ceiling division. For example, 25 rows with 12 blocks gives
            // 25/12 = 2 with remainder 1, so 3 pages. Exactly 24 rows gives 2. Twelve rows or
            // fewer always take a single page.
            if (dt.Rows.Count > i)
            {
                TotalSelectedId = dt.Rows.Count / i;
                if ((dt.Rows.Count % i) > 0)
                {
                    TotalSelectedId++;
                }
                pageLen += TotalSelectedId;
            }
            else
            {
                pageLen++;
            }

            // The array length fixes how many page tables can be stored. The TableCount guards
            // below never write past it.
            arrDataTable = new DataTable[pageLen];

            DataTable newDataTable = new DataTable();
            // Clone copies the column schema only, so every page table has the same columns as the
            // query result but starts with no rows.
            newDataTable = dt.Clone(); //new table created with same column name

            // Single-page case: every row is copied, then blank rows fill the page up to the block
            // count. For example, 5 rows with 12 blocks adds 7 blank rows. The blank rows have no
            // RxPrintID, so the drawing code skips them.
            if (dt.Rows.Count <= i)
            {
                record = 0;
                index = 0;
                //for selected records
                while (!(record == dt.Rows.Count))
                {
                    addRow(newDataTable, dt.Rows[record]);
                    record++;
                }

                RowRemain = i - dt.Rows.Count;

                for (int j = 0; j < RowRemain; j++)
                {
                    newDataTable.Rows.Add();
                }

                if (TableCount < arrDataTable.Length)
                {
                    arrDataTable[TableCount] = newDataTable;
                }
                TableCount++;

                newDataTable = new DataTable();
                newDataTable = dt.Clone();
            }
            else if (dt.Rows.Count > i)
            {
                record = 0;
                index = 0;
                while (!(record == dt.Rows.Count))
                {
                    RowRemain = 0;
                    addRow(newDataTable, dt.Rows[record]);
                    record++;
                    if (record == index + i)
                    {
                        if (TableCount < arrDataTable.Length)
                        { arrDataTable[TableCount] = newDataTable; }
                        newDataTable = new DataTable();
                        newDataTable = dt.Clone();
                        TableCount++;

                        index = index + i;
                    }
                }

                // This handles the last partial page, padding it with blank rows. When the row
                // count is an exact multiple of the block count, this still builds an all-blank
                // table. By then TableCount already equals the array length, so the guard drops
                // that table.
                if (record < index + i)
                {
                    RowRemain = i - newDataTable.Rows.Count;
                    for (int j = 0; j < RowRemain; j++)
                    {
                        newDataTable.Rows.Add();
                    }
                    if (TableCount < arrDataTable.Length)
                    { arrDataTable[TableCount] = newDataTable; }
                    newDataTable = new DataTable();
                    newDataTable = dt.Clone();
                    TableCount++;
                }
            }

            // Empty or unfilled slots are skipped. Each page table goes to its own PrintDocument,
            // with an empty type, so the output goes straight to the printer with no preview.
            foreach (DataTable dtLabel in arrDataTable)
            {
                if (dtLabel != null && dtLabel.Rows.Count > 0)
                {
                    printMTSLabel(dtLabel, "");
                }
            }
        }

        /// <summary>
        /// Wraps one page table in a PrintDocument whose PrintPage handler draws every label block
        /// from that table. HasMorePages is never set, so each document prints exactly one page.
        /// The type "PrintPriview" opens a preview window; any other value prints to the configured
        /// MTS printer.
        /// </summary>
        public void printMTSLabel(DataTable dtLabel, string Type)
        {
                PrintDocument fDocument = new PrintDocument();
                fDocument.PrintPage += (obj, e) => DrawPHLabelStringString(e, dtLabel);
                if (Type == "PrintPriview")
                {
                    try
                    {
                        // PaperSize dimensions are in hundredths of an inch, so this is a 10 by 10
                        // inch page. It is shown in landscape with no margins.
                        PaperSize pkCustomSize1 = new PaperSize("My NH Label", 1000, 1000);
                        pkCustomSize1.RawKind = 5;

                        fDocument.DefaultPageSettings.PaperSize = pkCustomSize1;
                        fDocument.DefaultPageSettings.Landscape = true;
                        fDocument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);

                        PrintPreviewDialog ppd = new PrintPreviewDialog();
                        ppd.Height = 650;
                        ppd.Width = 750;
                        ppd.Document = fDocument;
                        ppd.PrintPreviewControl.Zoom = 1;
                        ppd.PointToClient(new Point(0, 0));
                        ppd.ShowDialog();
                        fDocument.Dispose();
                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                        return;
                    }
                }
                else
                {
                    // Direct printing needs a printer name in the global settings. Without one,
                    // the user only gets a message and nothing prints.
                    if (GlobalData.GlobalVariables.MTSPrinter != "")
                    {
                        fDocument.PrinterSettings.PrinterName = GlobalData.GlobalVariables.MTSPrinter;
                        // Picks the first tray whose name matches the configured MTS tray,
                        // ignoring case and surrounding spaces. If no tray matches, the printer's
                        // default paper source stays in use.
                        foreach (PaperSource tempTray in fDocument.PrinterSettings.PaperSources)
                        {
                            if (tempTray.SourceName.ToUpper().Trim() == GlobalData.GlobalVariables.MTSTray.ToUpper().Trim())
                            {
                                fDocument.DefaultPageSettings.PaperSource = tempTray;
                                break;
                            }
                        }

                        try
                        {
                            fDocument.Print();
                        }
                        catch (Exception ex)
                        {
                            Validation.v.MsgBox(ex.Message);
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Invalid printer Specified");
                    }
                }
            }
      
        /// <summary>
        /// Draws one text item in black at (X, Y), but only when isVisible is "1". isBold "1"
        /// selects bold; any other value draws regular. Drawing errors are logged without a message
        /// box, so one bad item does not abort the page.
        /// </summary>
        public void drawStringDoc(PrintPageEventArgs e, string Value, float X, float Y, float font, string isBold, string isVisible,string FontFamily)
        {
            try
            {
                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new Font(FontFamily, font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y); 
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new Font(FontFamily, font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "drawstringdoc", ex.Message, ex);
            }
        }

        /// <summary>
        /// Page handler for one MTS page. For every label row, it walks each design item and draws
        /// either the item's fixed caption or the matching data value. Even rows go in the left
        /// column and odd rows in the right. After all rows, it draws the pharmacy name, phone and
        /// address once at the "Pharmacy" item's position. Any failure shows the message and logs
        /// it.
        /// </summary>
        public void DrawPHLabelStringString(PrintPageEventArgs e, DataTable dtLabel)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt, dtRph;
             
                string FontFamily = "Arial";

                // The design items and the rx_Master table are queried again for every page
                // printed, so design changes apply to the next page.
                dt = DB.GetData("select * from rx_mtslabeldesign");
                dtRph = DB.GetData("select * from rx_Master");

                string ItemValue = "";

                // The gap fields keep their previous values if RX_Miscellaneous has no rows. Blank
                // gap values fall back to 85 (vertical) and 470 (horizontal) where they are used
                // below.
                DataTable dtMisc = DB.GetData("select MTSNoOfBlock,MTSVerticalBlockGap,MTSHorizotalBlockGap,MTSFontFamily from RX_Miscellaneous");
                if (dtMisc.Rows.Count > 0)
                {
                    VerGap = dtMisc.Rows[0]["MTSVerticalBlockGap"].ToString().Trim();
                    HorGap = dtMisc.Rows[0]["MTSHorizotalBlockGap"].ToString().Trim();
                    FontFamily=dtMisc.Rows[0]["MTSFontFamily"].ToString().Trim();
                    if (FontFamily == "") FontFamily = "Arial";
                }

                float Y = 0;
                float X = 0;
                float gapVer = 0;
                for (int i = 0; i < dtLabel.Rows.Count; i++)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        Y = 0;
                        X = 0;
                        // gapVer is only recomputed on even rows, so each odd row shares the
                        // vertical offset of the row before it. With the default gap of 85, rows 0
                        // and 1 sit at offset 0 and rows 2 and 3 at 170. Odd rows are also shifted
                        // right by the horizontal gap.
                        if (i % 2 == 0)
                        {
                            if (i != 0)
                                gapVer = i * (float)Convert.ToDecimal(VerGap == "" ? "85" : VerGap);

                            X = (float)Convert.ToDecimal(dr["CrLeft"].ToString());
                            Y = (float)Convert.ToDecimal(dr["CrTop"].ToString()) + gapVer;
                        }
                        else
                        {
                            X = (float)Convert.ToDecimal(dr["CrLeft"].ToString()) + (float)Convert.ToDecimal(HorGap =="" ? "470" : HorGap);
                            Y = (float)Convert.ToDecimal(dr["CrTop"].ToString()) + gapVer;
                        }

                        // Blank padding rows have an empty RxPrintID, so none of their items are
                        // drawn.
                        if (dtLabel.Rows[i]["RxPrintID"].ToString().Trim() != "")
                        {

                            // The lowercase exact-name tests draw the design's fixed caption from
                            // ItemValue. The case-sensitive Contains tests that follow draw the
                            // row's data. These tests run in order and stop at the first match, so
                            // reordering them changes which branch wins for a given item name.
                            if (dr["ItemName"].ToString().ToLower().Trim() == "rx")
                            {
                                drawStringDoc(e, dr["ItemValue"].ToString(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().Contains("RxName"))
                            {
                                ItemValue = dtLabel.Rows[i]["RxPrintID"].ToString().Trim();
                                drawStringDoc(e, ItemValue, X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().ToLower().Trim() == "filled")
                            {
                                drawStringDoc(e, dr["ItemValue"].ToString(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().Contains("FilledDate"))
                            {
                                drawStringDoc(e, Convert.ToDateTime(dtLabel.Rows[i]["Fill_Date"].ToString().Trim()).ToString("MM/dd/yyyy"), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().ToLower().Trim() == "lotexp")
                            {
                                drawStringDoc(e, dr["ItemValue"].ToString(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().Contains("LotExpDate"))
                            {
                                // The lot expiry printed is the fill date plus one year, formatted
                                // as month/day/year.
                                drawStringDoc(e, Convert.ToDateTime(dtLabel.Rows[i]["Fill_Date"].ToString().Trim()).AddYears(1).ToString("MM/dd/yyyy"), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().ToLower().Trim() == "plan")
                            {
                                drawStringDoc(e, dr["ItemValue"].ToString(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().Contains("PlanName"))
                            {
                                drawStringDoc(e, dtLabel.Rows[i]["Plan"].ToString().Trim(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }
                            if (dr["ItemName"].ToString().ToLower().Trim() == "qty")
                            {
                                drawStringDoc(e, dr["ItemValue"].ToString(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().Contains("QtyName"))
                            {
                                drawStringDoc(e, dtLabel.Rows[i]["QtyFilled"].ToString().Trim(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().ToLower().Trim() == "refill")
                            {
                                drawStringDoc(e, dr["ItemValue"].ToString(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().Contains("RefillName"))
                            {
                                drawStringDoc(e, dtLabel.Rows[i]["Refills"].ToString().Trim(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().ToLower().Trim() == "untill")
                            {
                                drawStringDoc(e, dr["ItemValue"].ToString(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }
                            if (dr["ItemName"].ToString().Contains("UntillDate"))
                            {
                                drawStringDoc(e, Convert.ToDateTime(dtLabel.Rows[i]["Refill_Exp_Date"].ToString().Trim()).ToString("MM/dd/yyyy"), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().ToLower().Trim() == "dr")
                            {
                                drawStringDoc(e, dr["ItemValue"].ToString(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }
                            if (dr["ItemName"].ToString().ToLower().Trim() == "rph")
                            {
                                drawStringDoc(e, dr["ItemValue"].ToString(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }
                            if (dr["ItemName"].ToString().Contains("RPHName"))
                            {
                                // The pharmacist and tech are taken from the block's own row. The
                                // tech is appended after a slash only when present.
                                string Rph = dtLabel.Rows[i]["Rph"].ToString().Trim();
                                if (dtLabel.Rows[i]["Tech"].ToString().Trim() != "") Rph = Rph + "/" + dtLabel.Rows[i]["Tech"].ToString().Trim();

                                drawStringDoc(e, Rph, X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }
                            if (dr["ItemName"].ToString().ToLower().Trim() == "shape")
                            {
                                drawStringDoc(e, dr["ItemValue"].ToString().ToUpper(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().Contains("ShapeName"))
                            {
                                drawStringDoc(e, dtLabel.Rows[i]["DrugShape"].ToString().ToUpper().Trim(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }
                            if (dr["ItemName"].ToString().ToLower().Trim() == "fcolor")
                            {
                                drawStringDoc(e, dr["ItemValue"].ToString().ToUpper(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().Contains("FColorName"))
                            {
                                ItemValue = dtLabel.Rows[i]["DrugColour"].ToString().ToUpper().Trim();
                                drawStringDoc(e, ItemValue, X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }
                            if (dr["ItemName"].ToString().ToLower().Trim() == "frontid")
                            {
                                drawStringDoc(e, dr["ItemValue"].ToString().ToUpper(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }
                            if (dr["ItemName"].ToString().Contains("FrontID"))
                            {
                                drawStringDoc(e, dtLabel.Rows[i]["DrugImprint"].ToString().ToUpper().Trim(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().ToLower().Trim() == "backid")
                            {
                                drawStringDoc(e, dr["ItemValue"].ToString().ToUpper(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }
                            if (dr["ItemName"].ToString().Contains("BackIDName"))
                            {
                                drawStringDoc(e, dtLabel.Rows[i]["BackID"].ToString().ToUpper().Trim(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().Contains("Patient"))
                            {
                                ItemValue = dtLabel.Rows[i]["Patient Name"].ToString().Trim();
                                drawStringDoc(e, ItemValue, X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            if (dr["ItemName"].ToString().Contains("Address"))
                            {
                                // Line breaks and runs of two to five spaces in the address are
                                // collapsed to single spaces before the city, state and zip are
                                // appended. The state text comes from getState using the rx_Master
                                // table.
                                drawStringDoc(e, dtLabel.Rows[i]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim()
                                  + ", " + dtLabel.Rows[i]["City"].ToString() + getState(dtRph, dtLabel.Rows[i]["State"].ToString()) + dtLabel.Rows[i]["Zip"].ToString(), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            // An empty sig draws nothing. Up to 45 characters are drawn as they
                            // are. Longer text is wrapped at 50 and drawn one point smaller,
                            // always in regular weight, whatever the design's bold flag says.
                            if (dr["ItemName"].ToString().Contains("Sig"))
                            {
                                string Sig = dtLabel.Rows[i]["SigInfo"].ToString().Trim();
                                if (Sig == "")
                                {
                                    continue;
                                }
                                else if (Sig.Length > 0 && Sig.Length <= 45)
                                {
                                    drawStringDoc(e, Sig, X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                                else
                                {
                                    string Sig1 = ClsGeneral.InsertNewLine(50, Sig, " ", true);
                                    drawStringDoc(e, Sig1, X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()) - 1, "0",
                                    dr["IsVisible"].ToString(), FontFamily);
                                }
                                continue;
                            }
                            else if (dr["ItemName"].ToString() == "Drug")
                            {
                                String DrugName = "";
                                DrugName = dtLabel.Rows[i]["Drug_Name"].ToString();
                                // Long drug names are wrapped at 45, and only the text before the
                                // first line break is kept, so the name stays on a single line of
                                // the label.
                                if (DrugName.Length > 45)
                                {
                                    string DrugName1 = ClsGeneral.InsertNewLine(45, DrugName, " ", true);
                                    DrugName = DrugName1.Replace("\r\n", "|").Split('|')[0].ToString().Trim();
                                }
                                drawStringDoc(e, DrugName, X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                            }
                            else if (dr["ItemName"].ToString() == "DrugGeneric")//Generic
                            {
                                String DrugGeneric = "";
                                // The global generic-drug query is used as a template: the row's
                                // DrugID replaces the $DrugID$ placeholder and the "order by
                                // Drug_Name" clause is removed. The first column of the first
                                // result row becomes the generic name, cut to one line the same
                                // way as the drug name.
                                DtGeneric = DB.GetData(GlobalData.GlobalVariables.GenericDrugQuery.Replace("$DrugID$", dtLabel.Rows[i]["DrugID"].ToString().Trim()).Replace("order by Drug_Name", ""));

                                if (DtGeneric.Rows.Count > 0)
                                {
                                    DrugGeneric = DtGeneric.Rows[0][0].ToString();
                                    if (DrugGeneric.Length > 45)
                                    {
                                        string DrugGeneric1 = ClsGeneral.InsertNewLine(45, DrugGeneric, " ", true);
                                        DrugGeneric = DrugGeneric1.Replace("\r\n", "|").Split('|')[0].ToString().Trim();
                                    }
                                    drawStringDoc(e, DrugGeneric, X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                }
                            }
                            else if (dr["ItemName"].ToString().Contains("Prescriber"))
                            {
                                ItemValue = dtLabel.Rows[i]["PrescriberName"].ToString().Trim();
                                drawStringDoc(e, ItemValue, X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }

                            else if (dr["ItemName"].ToString() == "Timing")
                            {
                                string Time = "";
                                // PRN prescriptions print the PRN type in upper case. Otherwise
                                // the comma-separated timings are passed through GetSlot and
                                // joined with ", ". The trailing separator is cut at the last
                                // comma. For example, "08:00 AM,08:00 PM" becomes "08:00 AM, 08:00
                                // PM".
                                if (dtLabel.Rows[i]["IsPRN"].ToString().Trim() == "1")
                                {
                                    Time = dtLabel.Rows[i]["PRNType"].ToString().Trim().ToUpper();
                                }
                                else {
                                    string[] Timing = dtLabel.Rows[i]["Timings"].ToString().Trim().Split(',');
                                    if (Timing.Length >= 1)
                                    {
                                        foreach (string str in Timing)
                                        {
                                            if (str == "") { }
                                            else
                                                Time = Time + GetSlot(str) + ", ";
                                        }

                                        if (Time != "") Time = Time.Trim().Substring(0, Time.Trim().LastIndexOf(','));
                                    }
                                }

                                drawStringDoc(e, Time, X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }
                            else if (dr["ItemName"].ToString().ToLower().Trim() == "drawline")
                            {
                                ItemValue = "__________________________________________________";
                                drawStringDoc(e, ItemValue, X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                    dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                                continue;
                            }
                            else if (dr["ItemName"].ToString() == "NDC1")
                            {
                                drawStringDoc(e, ClsGeneral.FromatDrugNDC(dtLabel.Rows[i]["NDC_productID"].ToString().Trim()), X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                   dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                            }
                            else if (dr["ItemName"].ToString() == "NDC")
                            {
                                drawStringDoc(e, "NDC", X, Y, (float)Convert.ToDecimal(dr["Font"].ToString()),
                                   dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontFamily);
                            }

                        }
                    }
                }


                // The "Pharmacy" design row supplies the position and font size of the footer. The
                // footer is drawn once per page, after all label blocks.
                var DrugShapeRecord = dt.Select("ItemName='Pharmacy'");
                X = 0;
                Y = 0;

                if (DrugShapeRecord.Length > 0)
                {
                    X = (float)Convert.ToDecimal(DrugShapeRecord[0]["CrLeft"].ToString().Trim());
                    Y = (float)Convert.ToDecimal(DrugShapeRecord[0]["CrTop"].ToString().Trim());
                }

                // Center alignment on both axes makes (X, Y) the center point of the two-line
                // pharmacy text, not its top-left corner.
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Center;

                string sName = GlobalData.GlobalVariables.PharmacyName + "  -  Ph# " +
                GlobalData.GlobalVariables.PhPhone + "\r\n" + GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                e.Graphics.DrawString(sName, new Font(FontFamily, (float)Convert.ToDecimal(DrugShapeRecord[0]["Font"].ToString()), FontStyle.Bold), new SolidBrush(Color.Black), X, Y, sf);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NHLabelPrint", "SetParameter", ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns the timing text unchanged when it parses as a date/time and its time of day
        /// falls inside one of the listed ranges. Otherwise it returns an empty string, which
        /// includes unparseable text. The Timing builder above joins whatever this returns.
        /// </summary>
        private string GetSlot(string Timing)
        {
            if (Timing == "") return "";

            try
            { 
                TimeSpan dt = Convert.ToDateTime(Timing).TimeOfDay; 

                if (dt >= new TimeSpan(04, 00, 0) && dt <= new TimeSpan(09, 59, 0)) return Timing;
                if (dt >= new TimeSpan(10, 00, 0) && dt <= new TimeSpan(11, 59, 0)) return Timing;
                if (dt >= new TimeSpan(12, 00, 0) && dt <= new TimeSpan(13, 59, 0)) return Timing;
                if (dt >= new TimeSpan(14, 00, 0) && dt <= new TimeSpan(19, 59, 0)) return Timing;
                if (dt >= new TimeSpan(20, 00, 0) && dt <= new TimeSpan(23, 59, 0)) return Timing;
                if (dt >= new TimeSpan(00, 00, 0) && dt <= new TimeSpan(03, 59, 0)) return Timing;

                return "";
            }
            catch {
                return "";
            }
        }
        /// <summary>
        /// Hides the grid's tooltip when the pointer leaves a cell.
        /// </summary>
        private void dgvPatient_CellMouseLeave_1(object sender, DataGridViewCellEventArgs e)
        {
            toolTip1.Hide(dgvPatient);
        }


    }
}
