/*
 * Edits and previews the layout of retail cassette labels. The layout is a grid of label items,
 * each with a position, font size, visibility and boldness, plus a block count, vertical and
 * horizontal gaps and a font family kept in RX_Miscellaneous. On load the font list is filled,
 * then LoadData binds the design rows and the misc settings. Save writes the grid back row by row
 * and writes the misc settings from the text boxes. Preview saves first, then fetches the newest
 * label rows and passes them to printRetailCASETLabel, whose PrintPage handler calls
 * DrawRetailOPUSLabelString. That drawing re-reads the design and gap settings from the database,
 * not from the controls, so only saved values reach the page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Globalization;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Administration
{
    public partial class RetailCassetLabelDesign : Form
    {
        /// <summary>
        /// Discard-after range in days for rows whose control class counts as regular. It starts at
        /// 60 and is replaced in LoadData when RX_Miscellaneous holds a numeric value.
        /// DrawRetailOPUSLabelString adds it to the fill date.
        /// </summary>
        int discardaftedaterange = 60;
        /// <summary>
        /// Discard-after range in days for every other control class. It is loaded the same way and
        /// also defaults to 60.
        /// </summary>
        int discardaftedaterange_Control = 60;
        /// <summary>
        /// Block count as text. saveGrid sets it from txtNoOfBlock, falling back to "8". GetReport
        /// compares it against the record count and later uses it as the TOP value of the label
        /// query.
        /// </summary>
        string NoOfBlock = "";
        /// <summary>
        /// Vertical and horizontal gaps between blocks, kept as text. saveGrid fills them from the
        /// text boxes, with fallbacks of "85" and "470". DrawRetailOPUSLabelString overwrites them
        /// from RX_Miscellaneous whenever that table has a row.
        /// </summary>
        string VerGap = "";
        string HorGap = "";
        /// <summary>
        /// Result of the last generic-name lookup. It is refilled once for every block that has a
        /// DrugGeneric item.
        /// </summary>
        private DataTable DtGeneric;

        public RetailCassetLabelDesign()
        {
            Tag = true;
            InitializeComponent();
        }

        private void RetailCassetLabelDesign_Load(object sender, EventArgs e)
        {
            // The font list must be bound before LoadData sets cmbFontFamily.Text. With a
            // drop-down list, setting Text only selects an item that already exists.
            fillFontFamily();
            // Loads the saved design. BtnDefaultSetting_Click reuses LoadData with the default
            // design table instead.
            LoadData("Rx_RetailCASETLabelDesign");
        }

        /// <summary>
        /// Fills the font combo with one row per installed font family. Both columns hold the same
        /// trimmed name, so SelectedValue (saved by saveGrid) equals the displayed text.
        /// </summary>
        private void fillFontFamily()
        {
            DataTable dtDisplayFont = null;
            dtDisplayFont = new DataTable();
            dtDisplayFont.Columns.Add("Font", typeof(string));
            dtDisplayFont.Columns.Add("FontFamily", typeof(string));

            DataRow dr = null;

            foreach (FontFamily fm in FontFamily.Families)
            {
                dr = dtDisplayFont.NewRow();
                dr["Font"] = fm.Name.Trim();
                dr["FontFamily"] = fm.Name.Trim();

                dtDisplayFont.Rows.Add(dr);
            }

            cmbFontFamily.DataSource = dtDisplayFont;
            cmbFontFamily.ValueMember = "Font";
            cmbFontFamily.DisplayMember = "FontFamily";
        }

        /// <summary>
        /// Binds the design rows of the given table to the grid and fills the misc controls. The
        /// column aliases Field, TopMargin and LeftMargin are what setgrid and saveGrid look up.
        /// IsVisible and IsBold are converted to bit so they arrive as booleans and show as check
        /// boxes. Only the listed item names are loaded, ordered top to bottom by CrTop.
        /// </summary>
        private void LoadData(string tablename)
        {
            DataTable dtHeader = DB.GetData("select ItemName , ItemValue Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold' from " + tablename + " where ItemName in ('Rx','RxName','Patient','Address','Sig','Drug','Filled','FilledDate','LotExpDate','Plan','PlanName','Qty','QtyName','Refill','RefillName','Untill','UntillDate','Dr','Prescriber','RPH','Shape','ShapeName','FColor','FColorName','BColor','BColorName','FrontID','FrontIDName','BackID','BackIDName','RPHName','LotExp','DrawLine','Pharmacy','DrugGeneric','DiscardAfter','DiscardAfterDate') order by CrTop asc");
            dgvLabel.DataSource = dtHeader;
            setgrid(ref dgvLabel);

            // The misc settings always come from RX_Miscellaneous, whatever table name was passed.
            // Loading the default design therefore resets the grid but not the block count, gaps
            // or font.
            DataTable dtMisc = DB.GetData("select DiscardAfterDateRange,DiscardAfterDateRangeForControlled, RetailCassetNoOfBlock,RetailCassetVerBlockGap,RetailCassetHzBlockGap,RetailCassetFontFamily from RX_Miscellaneous");
            // When RX_Miscellaneous has no row, the discard ranges keep their defaults and the
            // four controls are left as they are.
            if (dtMisc.Rows.Count > 0)
            {
                // A value that is not numeric leaves the current range in place. For example, a
                // blank column keeps 60.
                if (dtMisc.Rows[0]["DiscardAfterDateRange"] != null && ClsGeneral.IsNumeric(dtMisc.Rows[0]["DiscardAfterDateRange"].ToString()))
                {
                    discardaftedaterange = Convert.ToInt32(dtMisc.Rows[0]["DiscardAfterDateRange"].ToString());
                }
                if (dtMisc.Rows[0]["DiscardAfterDateRangeForControlled"] != null && ClsGeneral.IsNumeric(dtMisc.Rows[0]["DiscardAfterDateRangeForControlled"].ToString()))
                {
                    discardaftedaterange_Control = Convert.ToInt32(dtMisc.Rows[0]["DiscardAfterDateRangeForControlled"].ToString());
                }

                // Blank stored values fall back to the display defaults: 8 blocks, vertical gap
                // 85, horizontal gap 300 and the Arial font.
                txtNoOfBlock.Text = dtMisc.Rows[0]["RetailCassetNoOfBlock"].ToString().Trim() == "" ? "8" : dtMisc.Rows[0]["RetailCassetNoOfBlock"].ToString().Trim();
                txtVerticalGap.Text = dtMisc.Rows[0]["RetailCassetVerBlockGap"].ToString().Trim() == "" ? "85" : dtMisc.Rows[0]["RetailCassetVerBlockGap"].ToString().Trim();
                txtHorGap.Text = dtMisc.Rows[0]["RetailCassetHzBlockGap"].ToString().Trim() == "" ? "300" : dtMisc.Rows[0]["RetailCassetHzBlockGap"].ToString().Trim();
                cmbFontFamily.Text = dtMisc.Rows[0]["RetailCassetFontFamily"].ToString().Trim() == "" ? "Arial" : dtMisc.Rows[0]["RetailCassetFontFamily"].ToString().Trim();
            }
        }

        /// <summary>
        /// Prepares the design grid for editing. Only Field is read-only. ItemName is hidden but
        /// stays in the grid, because saveGrid keys its delete and insert on it.
        /// </summary>
        private void setgrid(ref DataGridView dgvHeader)
        {
            ClsGeneral.DgvSetting(dgvHeader, false, "", "IsVisible,IsBold");
            // Keeps the grid's current font family and only changes the size to 8.75.
            dgvHeader.DefaultCellStyle.Font = new Font(dgvHeader.DefaultCellStyle.Font.FontFamily, 8.75f, FontStyle.Regular);
            dgvHeader.ReadOnly = false;

            dgvHeader.Columns["ItemName"].Visible = false;

            dgvHeader.Columns["Field"].ReadOnly = true;
            dgvHeader.Columns["LeftMargin"].ReadOnly = false;
            dgvHeader.Columns["TopMargin"].ReadOnly = false;
            dgvHeader.Columns["Font"].ReadOnly = false;
            dgvHeader.Columns["IsVisible"].ReadOnly = false;
            dgvHeader.Columns["IsBold"].ReadOnly = false;

            try
            {
                dgvHeader.Columns["Field"].Width = 150;
            }
            catch
            {
            }
            dgvHeader.Columns["LeftMargin"].Width = 80;
            dgvHeader.Columns["TopMargin"].Width = 80;
            dgvHeader.Columns["Font"].Width = 50;
            dgvHeader.Columns["IsVisible"].Width = 80;
            dgvHeader.Columns["IsBold"].Width = 60;
        }

        /// <summary>
        /// Saves silently before previewing, because the drawing code reads the design from the
        /// database and not from the grid.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Save(false);
            GetReport("PrintPriview");
        }

        /// <summary>
        /// Prints sample labels from existing records. A count of zero, or one that is not numeric,
        /// only shows a message. Labels are drawn only when there are more records than blocks. For
        /// example, with 8 blocks and 5 records nothing is shown.
        /// </summary>
        private void GetReport(string Type)
        {
            DataTable dtRxCount = DB.GetData("Select count(Recordid) from rx_process");
            if (dtRxCount.Rows.Count > 0)
            {
                if (!ClsGeneral.IsNumeric(dtRxCount.Rows[0][0].ToString()) || dtRxCount.Rows[0][0].ToString() == "0")
                {
                    Validation.v.MsgBox("No Rx# found for testing..!!");
                }
                else if (Convert.ToInt64(dtRxCount.Rows[0][0].ToString()) > Convert.ToInt64(ClsGeneral.IsNumeric(NoOfBlock) ? NoOfBlock : "8"))
                {
                    // Re-reads the block count from the text box so the query asks for exactly
                    // that many rows, using 8 when the text is not numeric.
                    if (ClsGeneral.IsNumeric(txtNoOfBlock.Text.Trim()))
                    {
                        NoOfBlock = txtNoOfBlock.Text.Trim();
                    }
                    else
                    {
                        NoOfBlock = "8";
                    }
                    // Takes the newest NoOfBlock label rows by record id, so each block on the
                    // sample page shows a different recent Rx.
                    DataTable dtPrint = DB.GetData("select top " + NoOfBlock + " * from RXV_LabelDesign v left join mrxstatus m on m.id = v.rxstatus left join mrxdeliverystatus d on d.ID = v.Dispense_Status inner join rx_master rm on rm.recordid = v.daw1 order by v.recordid desc");

                    // Passes true with the current time, so every sample label shows today as its
                    // fill date and a discard date computed from today.
                    printRetailCASETLabel(dtPrint, "PrintPriview", true, DateTime.Now);
                }
            }
        }

        /// <summary>
        /// Builds a print job whose single page draws every row of dtLabel. "PrintPriview" opens a
        /// preview window, and any other Type prints to the configured cassette printer.
        /// HasMorePages is never set, so all rows go on one page.
        /// </summary>
        public void printRetailCASETLabel(DataTable dtLabel, string Type, bool Override_Filldate, DateTime NewFillDate)
        {
            PrintDocument printDocument1 = new PrintDocument();
            // The handler captures dtLabel and the fill-date arguments, so each page render draws
            // from the same table.
            printDocument1.PrintPage += delegate(object sender1, PrintPageEventArgs e)
            {
                DrawRetailOPUSLabelString(e, dtLabel,Override_Filldate, NewFillDate);
            };

            if (Type == "PrintPriview")
            {
                try
                {
                    // PaperSize takes hundredths of an inch, so the preview page is 10 by 10
                    // inches, turned landscape with no margins.
                    PaperSize ps = new PaperSize("My Retail Casset Label", 1000, 1000);
                    ps.RawKind = 5;
                    printDocument1.DefaultPageSettings.PaperSize = ps;
                    printDocument1.DefaultPageSettings.Landscape = true;
                    printDocument1.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);

                    PrintPreviewDialog p = new PrintPreviewDialog();
                    p.Height = 850;
                    p.Width = 850;
                    p.Document = printDocument1;
                    // Shows the page at 100% inside an 850 by 850 window.
                    p.PrintPreviewControl.Zoom = 1.0;
                    p.PointToClient(new Point(0, 0));
                    p.ShowDialog();
                    // Disposal is reached only when the preview closes without an exception. An
                    // exception shows its message and returns.
                    printDocument1.Dispose();
                }
                catch (System.Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    return;
                }
            }
            else
            {
                // An empty printer name stops printing with a message.
                if (GlobalData.GlobalVariables.CassetPrinter != "")
                {
                    printDocument1.PrinterSettings.PrinterName = GlobalData.GlobalVariables.CassetPrinter;
                    // Selects the tray whose name matches CassetTray, ignoring case and outer
                    // spaces. When no tray matches, the printer's default source is kept.
                    foreach (PaperSource pkSrc in printDocument1.PrinterSettings.PaperSources)
                    {
                        if (pkSrc.SourceName.ToUpper().Trim() == GlobalData.GlobalVariables.CassetTray.ToUpper().Trim())
                        {
                            printDocument1.DefaultPageSettings.PaperSource = pkSrc;
                            break;
                        }
                    }

                    try
                    {
                        // Print errors are shown as a message and not rethrown, so the caller
                        // carries on.
                        printDocument1.Print();
                    }
                    catch (System.Exception ex)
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
        /// Draws one text value in black at (X, Y), but only when isVisible is the text "1". isBold
        /// "1" selects bold and anything else regular. Drawing errors are logged, not thrown, so
        /// one bad field does not stop the rest of the label.
        /// </summary>
        public void drawStringDoc(System.Drawing.Printing.PrintPageEventArgs e, string Value, float X, float Y, float font, string isBold, string isVisible, string FontFamily)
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
            catch (System.Exception ex)
            {
                Errorlog.WriteError("profile", "drawstringdoc", ex.Message, ex);
            }
        }

        /// <summary>
        /// Draws all label blocks onto one page. The design rows, master table and gap settings are
        /// re-read from the database on each call. Each row of dtLabel becomes one block, and every
        /// design row is drawn into that block at its own offset.
        /// </summary>
        public void DrawRetailOPUSLabelString(System.Drawing.Printing.PrintPageEventArgs e, DataTable dtLabel, bool Override_Filldate, DateTime NewFillDate)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtDrawLabelString, dtMaster;
                // Arial is used when RX_Miscellaneous has no row or an empty font family.
                string Fontfamily = "Arial";

                dtDrawLabelString = DB.GetData("select * from Rx_RetailCASETLabelDesign");
                dtMaster = DB.GetData("select * from rx_Master");
                string Sig = "";

                DataTable dtMisc = DB.GetData("select RetailCassetNoOfBlock,RetailCassetVerBlockGap,RetailCassetHzBlockGap,RetailCassetFontFamily from RX_Miscellaneous");
                if (dtMisc.Rows.Count > 0)
                {
                    // These overwrite the shared fields, so a missing misc row leaves the values
                    // saveGrid last set. Blank values fall back to 300 and 85 below.
                    VerGap = dtMisc.Rows[0]["RetailCassetVerBlockGap"].ToString().Trim();
                    HorGap = dtMisc.Rows[0]["RetailCassetHzBlockGap"].ToString().Trim();
                    Fontfamily = dtMisc.Rows[0]["RetailCassetFontFamily"].ToString().Trim();                    
                }

                if (Fontfamily == "")
                    Fontfamily = "Arial";
                if (HorGap.Trim() == "")
                    HorGap = "300";
                if (VerGap.Trim() == "")
                    VerGap = "85";

                float verticalGap = 0.0f;
                float horizontalGap = 0.0f;
                // Vertical offset of the current pair of blocks. It changes only on even rows, so
                // the odd row that follows uses the same offset.
                float mainVerticalGap = 0.0f;

                // Starts at the regular range. It is changed per row only when Override_Filldate
                // is set.
                int discardDaterange = discardaftedaterange;

                for (int x = 0; x < dtLabel.Rows.Count; x++)
                {
                    // Rewrites the caller's table: fill_Date becomes NewFillDate, and
                    // DiscardAfterDate (when that column exists) becomes NewFillDate plus the
                    // chosen range. With the default 60, a label filled today shows a discard date
                    // 60 days out.
                    if (Override_Filldate && dtLabel.Rows.Count > 0)
                    {
                        // A null, empty, "1" or "regular"-containing control class uses the
                        // regular range. Any other class uses the controlled range.
                        if (dtLabel.Rows[x]["Control_Class"] == null || dtLabel.Rows[x]["Control_Class"].ToString() == "" || dtLabel.Rows[x]["Control_Class"].ToString() == "1" || dtLabel.Rows[x]["Control_Class"].ToString().ToUpper().Trim().Contains("regular".ToUpper()))
                        {
                            discardDaterange = discardaftedaterange;
                        }
                        else
                        {
                            discardDaterange = discardaftedaterange_Control;
                        }

                        // The "/" in these formats is the current culture's date separator. The
                        // values are parsed back later with Convert.ToDateTime in the same
                        // culture.
                        dtLabel.Rows[x]["fill_Date"] = NewFillDate.ToString("MM/dd/yyyy");
                        if (dtLabel.Columns.Contains("DiscardAfterDate"))
                        {
                            dtLabel.Rows[x]["DiscardAfterDate"] = NewFillDate.AddDays(discardDaterange).ToString("MM/dd/yyyy");
                        }
                    }

                    foreach (DataRow datarow in dtDrawLabelString.Rows)
                    {
                        // Each field has its own try block, so a missing column or a bad date
                        // skips only that field.
                        try
                        {
                            verticalGap = 0.0f;
                            horizontalGap = 0.0f;
                            // Even rows go in the left column at CrLeft, and odd rows are shifted
                            // right by HorGap. With VerGap 85, rows 0 and 1 get offset 0, rows 2
                            // and 3 get 2×85 = 170, and rows 4 and 5 get 340. Each pair is
                            // therefore twice VerGap below the pair above.
                            if (x % 2 == 0)
                            {
                                if(x != 0)
                                    mainVerticalGap = x * Convert.ToSingle(VerGap == "" ? "85" : VerGap);
                                horizontalGap = Convert.ToSingle(datarow["CrLeft"].ToString());
                                verticalGap = Convert.ToSingle(datarow["CrTop"].ToString()) + mainVerticalGap;
                            }
                            else
                            {
                                horizontalGap = Convert.ToSingle(datarow["CrLeft"].ToString()) + Convert.ToSingle(HorGap == "" ? "470" : HorGap);
                                verticalGap = Convert.ToSingle(datarow["CrTop"].ToString()) + mainVerticalGap;
                            }


                            // Rows with an empty RxPrintID get no fields drawn at all.
                            if (dtLabel.Rows[x]["RxPrintID"].ToString().Trim() != "")
                            {
                                // Items come in pairs. A caption item such as "Rx", "Plan" or
                                // "Qty" draws its fixed text or its ItemValue, which is the Field
                                // column in the grid. Its "Name" partner draws the record's data.
                                // Exact comparisons are tested before Contains checks where one
                                // name contains the other, such as Filled before FilledDate and
                                // LotExp before LotExpDate. Contains is case-sensitive.
                                if (datarow["ItemName"].ToString().ToLower().Trim() == "rx")
                                {
                                    drawStringDoc(e, "Rx #", horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().ToLower().Trim() == "pharmacy")
                                {
                                    // The title is centred on the item's position and always drawn
                                    // bold. It does not go through drawStringDoc, so the IsVisible
                                    // flag does not apply to it.
                                    StringFormat sf = new StringFormat();
                                    sf.LineAlignment = StringAlignment.Center;
                                    sf.Alignment = StringAlignment.Center;
                                    // Line breaks in the address become spaces, and runs of spaces
                                    // shrink to one. For example, six spaces become two after the
                                    // five-space replace and then one.
                                    string Title = GlobalData.GlobalVariables.PharmacyName + "  -  Ph# " + GlobalData.GlobalVariables.PhPhone + "\r\n" + GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                                    e.Graphics.DrawString(Title, new Font(Fontfamily, Convert.ToSingle(datarow["Font"].ToString()), FontStyle.Bold), new SolidBrush(Color.Black), horizontalGap, verticalGap, sf);
                                }
                                else if (datarow["ItemName"].ToString().Contains("RxName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[x]["RxPrintID"].ToString().Trim(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().ToLower().Trim() == "Filled".ToLower().Trim())
                                {
                                    drawStringDoc(e, datarow["ItemValue"].ToString(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().Contains("FilledDate"))
                                {
                                    drawStringDoc(e, Convert.ToDateTime(dtLabel.Rows[x]["Fill_Date"].ToString().Trim()).ToString("MM/dd/yy"), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().ToLower().Trim() == "LotExp".ToLower().Trim())
                                {
                                    drawStringDoc(e, "Exp ", horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().Contains("LotExpDate"))
                                {
                                    // The expiry shown is the fill date plus one year.
                                    drawStringDoc(e, Convert.ToDateTime(dtLabel.Rows[x]["Fill_Date"].ToString().Trim()).AddYears(1).ToString("MM/dd/yy"), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().ToLower().Trim() == "plan")
                                {
                                    drawStringDoc(e, datarow["ItemValue"].ToString(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().Contains("PlanName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[x]["Plan"].ToString().Trim(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().ToLower().Trim() == "qty")
                                {
                                    drawStringDoc(e, datarow["ItemValue"].ToString(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().Contains("QtyName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[x]["QtyFilled"].ToString().Trim(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().ToLower().Trim() == "refill")
                                {
                                    drawStringDoc(e, datarow["ItemValue"].ToString(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().Contains("RefillName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[x]["Refills"].ToString().Trim(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().ToLower().Trim() == "untill")
                                {
                                    drawStringDoc(e, datarow["ItemValue"].ToString(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().Contains("UntillDate"))
                                {
                                    drawStringDoc(e, Convert.ToDateTime(dtLabel.Rows[x]["Refill_Exp_Date"].ToString().Trim()).ToString("MM/dd/yy"), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().ToLower().Trim() == "dr")
                                {
                                    drawStringDoc(e, datarow["ItemValue"].ToString(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().ToLower().Trim() == "rph")
                                {
                                    drawStringDoc(e, datarow["ItemValue"].ToString(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().Contains("RPHName"))
                                {
                                    string drps = dtLabel.Rows[x]["Rph"].ToString().Trim();
                                    if (dtLabel.Rows[x]["Tech"].ToString().Trim() != "")
                                        drps = drps + "/" + dtLabel.Rows[x]["Tech"].ToString().Trim();

                                    drawStringDoc(e, drps, horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().ToLower().Trim() == "Shape".ToLower().Trim())
                                {
                                    drawStringDoc(e, datarow["ItemValue"].ToString().ToUpper(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().Contains("ShapeName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[x]["DrugShape"].ToString().ToUpper().Trim(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().ToLower().Trim() == "FColor".ToLower().Trim())
                                {
                                    drawStringDoc(e, datarow["ItemValue"].ToString().ToUpper(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().Contains("FColorName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[x]["DrugColour"].ToString().ToUpper().Trim(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().ToLower().Trim() == "BColor".ToLower())
                                {
                                    drawStringDoc(e, datarow["ItemValue"].ToString().ToUpper(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().Contains("BColorName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[x]["DrugBColor"].ToString().ToUpper().Trim(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().ToLower().Trim() == "FrontID".ToLower().Trim())
                                {
                                    drawStringDoc(e, datarow["ItemValue"].ToString().ToUpper(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().Contains("FrontID"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[x]["DrugImprint"].ToString().ToUpper().Trim(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().ToLower().Trim() == "BackID".ToLower().Trim())
                                {
                                    drawStringDoc(e, datarow["ItemValue"].ToString().ToUpper(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().Contains("BackIDName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[x]["BackID"].ToString().ToUpper().Trim(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().ToLower().Trim() == "Patient".ToLower().Trim())
                                {
                                    drawStringDoc(e, dtLabel.Rows[x]["Patient Name"].ToString().Trim(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().Contains("Address"))
                                {
                                    // Builds "address, city", then the state part from getState
                                    // (", code - " or just " - "), then the zip.
                                    drawStringDoc(e,
                                    dtLabel.Rows[x]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim()
                                        + ", " + dtLabel.Rows[x]["City"].ToString()
                                        + getState(dtMaster, dtLabel.Rows[x]["State"].ToString())
                                        + dtLabel.Rows[x]["Zip"].ToString(),
                                        horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().Contains("Sig"))
                                {
                                    Sig = dtLabel.Rows[x]["SigInfo"].ToString().Trim();
                                    // A blank Sig skips to the next design row without drawing
                                    // anything.
                                    if (Sig == "")
                                    {
                                        continue;
                                    }

                                    // Up to 50 characters are drawn as one line with the item's
                                    // own style. Longer text goes through InsertNewLine with 55
                                    // and is drawn one point smaller and never bold.
                                    if (Sig.Length > 0 && Sig.Length <= 50)
                                    {
                                        drawStringDoc(e, Sig, horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                    }
                                    else
                                    {
                                        string SigCommand = ClsGeneral.InsertNewLine(55, Sig, " ", true);

                                        drawStringDoc(e, SigCommand, horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()) - 1, "0", datarow["IsVisible"].ToString(), Fontfamily);
                                    }
                                }
                                else if (datarow["ItemName"].ToString() == "Drug")
                                {
                                    string drugname = "";
                                    drugname = dtLabel.Rows[x]["Drug_Name"].ToString();
                                    // Names over 45 characters are broken by InsertNewLine, and
                                    // only the first line is kept.
                                    if (drugname.Length > 45)
                                    {
                                        string strVal = ClsGeneral.InsertNewLine(45, drugname, " ", true);
                                        drugname = strVal.Replace("\r\n", "|").Split('|')[0].ToString().Trim();
                                    }
                                    drawStringDoc(e, drugname, horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString() == "DrugGeneric")
                                {
                                    string drugGenericName = "";
                                    // Runs the global generic-drug query for this row's DrugID
                                    // with its ordering clause removed, once per block. The first
                                    // column of the first row is the generic name. No rows means
                                    // nothing is drawn.
                                    DtGeneric = DB.GetData(GlobalData.GlobalVariables.GenericDrugQuery.Replace("$DrugID$", dtLabel.Rows[x]["DrugID"].ToString()).Replace("order by Drug_Name", ""));
                                    if (DtGeneric.Rows.Count > 0)
                                    {
                                        drugGenericName = DtGeneric.Rows[0][0].ToString();
                                        if (drugGenericName.Length > 45)
                                        {
                                            string strVal = ClsGeneral.InsertNewLine(45, drugGenericName, " ", true);
                                            drugGenericName = strVal.Replace("\r\n", "|").Split('|')[0].ToString().Trim();
                                        }
                                        drawStringDoc(e, drugGenericName, horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                    }
                                }
                                else if (datarow["ItemName"].ToString().Contains("Prescriber"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[x]["PrescriberName"].ToString().Trim(), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().ToLower().Trim() == "drawline".ToLower().Trim())
                                {
                                    string dl = "____________________________________________";
                                    drawStringDoc(e, dl, horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                }
                                else if (datarow["ItemName"].ToString().Contains("DiscardAfterDate"))
                                {
                                    if (Override_Filldate)
                                    {
                                        string dd = "";

                                        // A compound drug shows its stored discard date. Other
                                        // drugs ask GetDiscardAfterPrintDate, passing the fill
                                        // date and the stored discard date with quotes doubled.
                                        // Nothing is drawn unless the result is a valid date.
                                        if (!string.IsNullOrEmpty(dtLabel.Rows[x]["Compound_drug"].ToString().Trim()) && dtLabel.Rows[x]["Compound_drug"].ToString().Trim() == "1")
                                        {
                                            if (ClsGeneral.IsValidateDate(dtLabel.Rows[x]["DiscardAfterDate"].ToString()))
                                            {
                                                dd = Convert.ToDateTime(dtLabel.Rows[x]["DiscardAfterDate"].ToString().Trim()).ToString("MM/dd/yy");
                                            }
                                        }
                                        else
                                        {
                                            if (ClsGeneral.IsValidateDate(dtLabel.Rows[x]["DiscardAfterDate"].ToString()))
                                            {
                                                dd = ClsGeneral.GetDataField(DB.GetData("GetDiscardAfterPrintDate 'RETAILCASSETTE', '" + dtLabel.Rows[x]["FILL_DATE"].ToString().Trim().Replace("'", "''") + "', '" + dtLabel.Rows[x]["DiscardAfterDate"].ToString().Trim().Replace("'", "''") + "'"), "DiscardAfterDate", 0);
                                            }
                                        }
                                        if (ClsGeneral.IsValidateDate(dd))
                                        {
                                            drawStringDoc(e, Convert.ToDateTime(dd).ToString("MM/dd/yy"), horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                        }
                                    }
                                }
                                else if (datarow["ItemName"].ToString().Contains("DiscardAfter"))
                                {
                                    if (Override_Filldate)
                                    {
                                        // The caption appears only when a valid discard date
                                        // exists, so it never stands alone.
                                        if (ClsGeneral.IsValidateDate(dtLabel.Rows[x]["DiscardAfterDate"].ToString()))
                                        {
                                            drawStringDoc(e, "Discard After", horizontalGap, verticalGap, Convert.ToSingle(datarow["Font"].ToString()), datarow["IsBold"].ToString(), datarow["IsVisible"].ToString(), Fontfamily);
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Failures outside the per-field blocks, such as a database read, end the drawing
                // for the whole page. They are shown as a message and logged.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RetailCassetLabelDesign", "DrawRetailOPUSLabelString", ex.Message, ex);
            }
        }

        /// <summary>
        /// An empty or unparsable string gives "". Otherwise the input is returned unchanged when
        /// its time of day falls within one of the six minute-bounded ranges. For example, "8:15
        /// AM" lies in the first range and comes back as "8:15 AM".
        /// </summary>
        private string GetSlot(string Timing)
        {
            if (Timing == "")
                return "";
            else
            {
                try
                {
                    TimeSpan dt1 = Convert.ToDateTime(Timing).TimeOfDay;

                    if (dt1 >= new TimeSpan(04, 0, 0) && dt1 <= new TimeSpan(09, 59, 0)) // 04 00 AM to 09 59 AM
                        return Timing;
                    else if (dt1 >= new TimeSpan(10, 0, 0) && dt1 <= new TimeSpan(11, 59, 0)) // 10 00 AM to 11 59 AM
                        return Timing;
                    else if (dt1 >= new TimeSpan(12, 0, 0) && dt1 <= new TimeSpan(13, 59, 0)) // 12 00 PM to 01 59 PM
                        return Timing;
                    else if (dt1 >= new TimeSpan(14, 0, 0) && dt1 <= new TimeSpan(19, 59, 0)) // 02 00 PM to 07 59 PM
                        return Timing;
                    else if (dt1 >= new TimeSpan(20, 0, 0) && dt1 <= new TimeSpan(23, 59, 0)) // 08 00 PM to 11 59 PM
                        return Timing;
                    else if (dt1 >= new TimeSpan(00, 0, 0) && dt1 <= new TimeSpan(03, 59, 0)) // 12 00 AM to 03 59 AM
                        return Timing;
                    else
                        return "";
                }
                catch
                { return ""; }
            }
        }

        /// <summary>
        /// Turns a numeric state id into ", code - " from the matching rx_Master row. A non-numeric
        /// id, a missing row or a failed select gives " - ". Because the id is checked as numeric
        /// first, quoting it in the filter is enough.
        /// </summary>
        private string getState(DataTable dtMaster, string state)
        {
            if (!ClsGeneral.IsNumeric(state))
                return " - ";

            try
            {
                DataRow[] drMaster = dtMaster.Select("recordid='" + state + "'");
                if (drMaster.Length > 0)
                {
                    return ", " + drMaster[0]["code"].ToString() + " - ";
                }
                return " - ";
            }
            catch
            {
                return " - ";
            }
        }

        private Control[] Allctrls;

        /// <summary>
        /// Highlights the control that gained focus by finding it by name across all nested
        /// containers and passing the first match to the colour helper.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal colour on the control that lost focus, found the same way.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus changes reuse the mouse handlers, so tabbing onto or away from a button
        /// looks the same as hovering.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look for its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            Save(true);
        }

        /// <summary>
        /// Writes the grid and misc settings. The confirmation appears only when showmsg is true,
        /// which is false on the preview path. Any error stops the save and is shown and logged.
        /// </summary>
        private void Save(bool showmsg)
        {
            try
            {
                saveGrid(dgvLabel);
                if (showmsg)
                    Validation.v.MsgBox("Saved Successfully..!!");
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "Save", ex.Message, ex);
            }
        }

        private void saveGrid(DataGridView dgvHeader)
        {
            foreach (DataGridViewRow row in dgvHeader.Rows)
            {
                // Each item's row is deleted and then re-inserted, keeping one row per ItemName.
                // The insert is built before the delete runs, so if building it throws, the item
                // is kept and Save reports the error for that item.

                int IsVisible = 0;
                int IsBold = 0;
                // The check-box cell holds a boolean whose text is "True" or "False", stored as 1
                // or 0.
                if (row.Cells["IsVisible"].Value.ToString().ToLower() == "true")
                {
                    IsVisible = 1;
                }
                else
                {
                    IsVisible = 0;
                }
                if (row.Cells["IsBold"].Value.ToString().ToLower() == "true")
                {
                    IsBold = 1;
                }
                else
                {
                    IsBold = 0;
                }

                // The margins and font size pass through ToSqlNumber, so their decimal point is
                // always '.'. Text values have their quotes doubled.
                string insertSql = "insert into Rx_RetailCASETLabelDesign (ItemName,ItemValue,CrTop,CrLeft,font,IsVisible,IsBold,createddate) values('" + row.Cells["ItemName"].Value.ToString().Replace("'", "''") + "','" + row.Cells["Field"].Value.ToString().Replace("'", "''") + "'," + ToSqlNumber(row.Cells["topmargin"].Value) + "," + ToSqlNumber(row.Cells["leftmargin"].Value) + "," + ToSqlNumber(row.Cells["font"].Value) + "," + IsVisible + "," + IsBold + ",getdate())";
                DB.GetData("Delete from Rx_RetailCASETLabelDesign where ItemName = '" + row.Cells["ItemName"].Value.ToString().Replace("'", "''") + "'");
                DB.GetData(insertSql);

                // These reset on every row and are then taken from the text boxes when numeric.
                // The horizontal fallback here is 470, while LoadData displays 300 for a blank
                // value.
                NoOfBlock = "8";
                VerGap = "85";
                HorGap = "470";

                if (ClsGeneral.IsNumeric(txtNoOfBlock.Text.Trim()))
                {
                    NoOfBlock = txtNoOfBlock.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtVerticalGap.Text.Trim()))
                {
                    VerGap = txtVerticalGap.Text.Trim();
                }
                if (ClsGeneral.IsNumeric(txtHorGap.Text.Trim()))
                {
                    HorGap = txtHorGap.Text.Trim();
                }

                // This update runs once per grid row with the same values and has no WHERE clause,
                // so it sets every row of RX_Miscellaneous. With an empty grid it does not run.
                DB.GetData("update RX_Miscellaneous set RetailCassetNoOfBlock ='" + NoOfBlock + "', RetailCassetVerBlockGap='" + VerGap + "', RetailCassetHzBlockGap='" + HorGap + "', RetailCassetFontFamily ='" + cmbFontFamily.SelectedValue.ToString().Trim().Replace("'", "''") + "'");                
            }
        }

        /// <summary>
        /// Reads a cell value in the current culture and writes it in invariant form. For example,
        /// "12,5" in a comma-decimal culture becomes "12.5". A null value becomes "0".
        /// </summary>
        private static string ToSqlNumber(object value)
        {
            return Convert.ToDecimal(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reloads the grid from the default design table only after the password form reports
        /// success through resp, which is cleared first so a dismissed form counts as failure.
        /// Nothing is written until Save is pressed.
        /// </summary>
        private void BtnDefaultSetting_Click(object sender, EventArgs e)
        {
            GARLADOR.Inventory.VerifyCredential VC = new GARLADOR.Inventory.VerifyCredential();
            VC.resp = false;
            ClsGeneral.FormSetting(VC);
            VC.txtPassword.Focus();
            VC.txtPassword.Select();
            VC.lblVerify.Text = "Please verify password for 'Set Default Setting.'";
            ClsGeneral.BackGroundPopup(VC);
            if (VC.resp)
            {
                LoadData("Rx_RetailCASETLabelDefaultDesign");
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // BtnClose is also the form's CancelButton, so Escape reaches this handler too.
            this.Close();
        }

        /// <summary>
        /// Keeps the user on a cell whose input cannot be converted. Edit mode is switched to
        /// programmatic while the cell is re-selected and reopened with its text selected, then the
        /// previous mode is restored.
        /// </summary>
        private void dgvLabel_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Validation.v.MsgBox("Invalid Input...!!");
            DataGridViewEditMode editMode = dgvLabel.EditMode;
            dgvLabel.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvLabel.CurrentCell = dgvLabel.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvLabel.BeginEdit(true);
            dgvLabel.EditMode = editMode;
        }
    }
}
