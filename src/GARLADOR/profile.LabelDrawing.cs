/*
 * Prints a batch of prescription labels onto one page, two per row, placing every element
 * according to a label-design table. DrawPHLabelStringString reads the design rows, a state table
 * and the block gap and font settings. For each label row it walks every design row and draws the
 * matching caption or data value through drawStringDoc; GetSlot filters the administration times.
 * When the fill-date override is on, it first rewrites each label's fill and discard-after dates
 * in the caller's table, and after the labels it adds one USED BY header and a footer note. The
 * page then gets a centred pharmacy name, phone and address block, while the form fields
 * FooterNote, VerGap and HorGap carry the loaded settings through the method.
 */
#region using

using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;

#endregion

namespace GARLADOR
{
    public partial class profile : Form
    {
        /// <summary>
        /// e is the page being printed, and dtLabel holds one row per label. When Override_Filldate
        /// is true, the fill_Date and DiscardAfterDate cells of dtLabel are overwritten in place,
        /// so the caller sees the new values after printing. The method never sets more pages, so
        /// every row of dtLabel is laid out on this one e.Graphics.
        /// </summary>
        public void DrawPHLabelStringString(System.Drawing.Printing.PrintPageEventArgs e, DataTable dtLabel,bool Override_Filldate,DateTime NewFillDate)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtSettings;
                DataTable dtStates;
                string FontName = "Arial";
                // Each rx_mtslabeldesign row describes one label element: ItemName selects what is
                // drawn, CrLeft and CrTop give its offset inside a label, and Font, IsBold and
                // IsVisible give its styling. Every design row is applied to every label.
                dtSettings = DB.GetData("select * from rx_mtslabeldesign");
                // rx_Master is only used by getState when the Address element is drawn.
                dtStates = DB.GetData("select * from rx_Master");


                string SigText = "";
                // Only the first RX_Miscellaneous row is read. If no row comes back, the
                // FooterNote, VerGap and HorGap fields keep whatever they held before this call,
                // and the font stays Arial.
                DataTable dtSettings1 = DB.GetData("select MTSNoOfBlock,MTSVerticalBlockGap,MTSHorizotalBlockGap,MTSFontFamily,isnull(MTSFooterNote,'') as 'MTSFooterNote' from RX_Miscellaneous");
                if (dtSettings1.Rows.Count > 0)
                {
                    FooterNote = dtSettings1.Rows[0]["MTSFooterNote"].ToString().Trim();
                    VerGap = dtSettings1.Rows[0]["MTSVerticalBlockGap"].ToString().Trim();
                    HorGap = dtSettings1.Rows[0]["MTSHorizotalBlockGap"].ToString().Trim();
                    FontName = dtSettings1.Rows[0]["MTSFontFamily"].ToString().Trim();
                    if (FontName == "") FontName = "Arial";
                }
                float yPos = 0;
                float xPos = 0;
                // Add Ver Gap for every 2 label by default 85 
                float VerAdd = 0;

                // Discard-after day offset, used only in override mode, where it is reassigned for
                // each label before use.
                int dis = 60;
                for (int h = 0; h < dtLabel.Rows.Count; h++)
                {
                    // Rows whose Control_Class is empty, "1" or contains REGULAR get
                    // discardaftedaterange days; any other class gets
                    // discardaftedaterange_Control. The new discard date is written only when the
                    // table has a DiscardAfterDate column.
                    if (Override_Filldate)
                    {
                        if (dtLabel.Rows[h]["Control_Class"] == null ||
                            dtLabel.Rows[h]["Control_Class"].ToString() == "" ||
                            dtLabel.Rows[h]["Control_Class"].ToString() == "1" ||
                            dtLabel.Rows[h]["Control_Class"].ToString().ToUpper().Trim().Contains("regular".ToUpper()))
                        {
                            dis = discardaftedaterange;
                        }
                        else
                        { dis = discardaftedaterange_Control; }

                        // Dates are stored back as MM/dd/yyyy text. The FilledDate, LotExpDate and
                        // discard branches below reparse this text, so they see the overridden
                        // fill date.
                        dtLabel.Rows[h]["fill_Date"] = NewFillDate.ToString("MM/dd/yyyy");
                        if (dtLabel.Columns.Contains("DiscardAfterDate")) dtLabel.Rows[h]["DiscardAfterDate"] = NewFillDate.AddDays(dis).ToString("MM/dd/yyyy");
                    }

                    // Every design element is visited for the current label. The try inside the
                    // loop means a failure on one element, such as an unparsable date or font
                    // size, skips only that element and the rest of the label still prints.
                    foreach (DataRow dr in dtSettings.Rows)
                    {
                        try
                        {
                            yPos = 0;
                            xPos = 0;

                            // Two labels share a row: an even h sits in the left column and sets
                            // VerAdd, and an odd h reuses that VerAdd and shifts right by HorGap
                            // (470 when blank). With VerGap blank, h=0 and h=1 sit at CrTop, h=2
                            // and h=3 at CrTop+170, and h=4 and h=5 at CrTop+340, because VerAdd
                            // is h times the gap, not the row index times it.
                            if ((h) % 2 == 0)
                            {
                                if (h != 0) VerAdd = h * ((float)Convert.ToDecimal(VerGap == "" ? "85" : VerGap));
                                xPos = (float)Convert.ToDecimal(dr["CrLeft"].ToString());
                                yPos = (float)Convert.ToDecimal(dr["CrTop"].ToString()) + VerAdd;
                            }
                            else
                            {
                                xPos = (float)Convert.ToDecimal(dr["CrLeft"].ToString()) + (float)Convert.ToDecimal(HorGap == "" ? "470" : HorGap);
                                yPos = (float)Convert.ToDecimal(dr["CrTop"].ToString()) + VerAdd;
                            }

                            // A label with a blank RxPrintID draws nothing from the design table,
                            // but it still occupies its slot in the grid, because positions come
                            // from h alone.
                            if (dtLabel.Rows[h]["RxPrintID"].ToString().Trim() != "")
                            {
                                // Branches are tested in order and the first match wins. Exact,
                                // case-insensitive names (rx, filled, lotexp, plan, qty and so on)
                                // draw the fixed caption from ItemValue, while Contains tests draw
                                // data from the label row. Order matters where one name contains
                                // another: DiscardAfterDate is tested before DiscardAfter. An
                                // ItemName of exactly FrontID matches the frontid caption test
                                // first, so the DrugImprint branch is reached only by longer names
                                // that contain FrontID.
                                if (dr["ItemName"].ToString().ToLower().Trim() == "rx")
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().Contains("DiscardAfterDate"))
                                {
                                    // The discard date is drawn only in override mode. Compound
                                    // drugs (Compound_drug = 1) print the stored date directly.
                                    // Other drugs call GetDiscardAfterPrintDate with the fill and
                                    // discard dates, single quotes doubled, and take
                                    // DiscardAfterDate from the first result row. Nothing is drawn
                                    // unless the result is a valid date.
                                    if (Override_Filldate)
                                    {
                                        string NewdisDate = "";
                                        if (!string.IsNullOrEmpty(dtLabel.Rows[h]["Compound_drug"].ToString().Trim()) && dtLabel.Rows[h]["Compound_drug"].ToString().Trim() == "1"
                                            && ClsGeneral.IsValidateDate(dtLabel.Rows[h]["DiscardAfterDate"].ToString()))
                                        {
                                            NewdisDate = Convert.ToDateTime(dtLabel.Rows[h]["DiscardAfterDate"].ToString().Trim()).ToString("MM/dd/yy");
                                        }
                                        else
                                        {
                                            if (ClsGeneral.IsValidateDate(dtLabel.Rows[h]["DiscardAfterDate"].ToString()))
                                            {
                                                NewdisDate = ClsGeneral.GetDataField(DB.GetData("GetDiscardAfterPrintDate 'MTSLABEL', '"
                                                       + dtLabel.Rows[h]["FILL_DATE"].ToString().Trim().Replace("'", "''") + "', '" + dtLabel.Rows[h]["DiscardAfterDate"].ToString().Trim().Replace("'", "''") + "'")
                                                       , "DiscardAfterDate", 0);
                                            }
                                        }

                                        if (ClsGeneral.IsValidateDate(NewdisDate))
                                            drawStringDoc(e, Convert.ToDateTime(NewdisDate).ToString("MM/dd/yy"), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                    }
                                }
                                else if (dr["ItemName"].ToString().Contains("DiscardAfter"))
                                {
                                    // Draws the literal USED BY caption, only in override mode and
                                    // only when the label has a valid DiscardAfterDate.
                                    if (Override_Filldate)
                                    {
                                        if (ClsGeneral.IsValidateDate(dtLabel.Rows[h]["DiscardAfterDate"].ToString()))
                                        {
                                            drawStringDoc(e, "USED BY", xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                        }
                                    }
                                }
                                else if (dr["ItemName"].ToString().Contains("RxName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[h]["RxPrintID"].ToString().Trim(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);

                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "filled")
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().Contains("FilledDate"))
                                {
                                    // Fill_Date must parse as a date; if it doesn't, the
                                    // per-element catch drops only this element.
                                    drawStringDoc(e, Convert.ToDateTime(dtLabel.Rows[h]["Fill_Date"].ToString().Trim()).ToString("MM/dd/yy"), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "lotexp")
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().Contains("LotExpDate"))
                                {
                                    // Lot expiry is computed rather than read: one year after the
                                    // fill date, printed as MM/dd/yy.
                                    drawStringDoc(e, Convert.ToDateTime(dtLabel.Rows[h]["FILL_DATE"].ToString().Trim()).AddYears(1).ToString("MM/dd/yy"), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "plan")
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().Contains("PlanName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[h]["Plan"].ToString().Trim(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "qty")
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().Contains("QtyName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[h]["QtyFilled"].ToString().Trim(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "refill")
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().Contains("RefillName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[h]["Refills"].ToString().Trim(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "untill")
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().Contains("UntillDate"))
                                {
                                    // Refill_Exp_Date must parse as a date; otherwise the
                                    // exception is swallowed and this element is left blank.
                                    drawStringDoc(e, Convert.ToDateTime(dtLabel.Rows[h]["Refill_Exp_Date"].ToString().Trim()).ToString("MM/dd/yy"), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "dr")
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "rph")
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().Contains("RPHName"))
                                {
                                    // Pharmacist and technician are joined with a slash when Tech
                                    // is present, so Rph R and Tech T print as R/T; with a blank
                                    // Tech only Rph prints.
                                    string rph_Tech = dtLabel.Rows[h]["Rph"].ToString().Trim();
                                    if (dtLabel.Rows[h]["Tech"].ToString().Trim() != "") rph_Tech = rph_Tech + "/" + dtLabel.Rows[h]["Tech"].ToString().Trim();

                                    drawStringDoc(e, rph_Tech, xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "shape")
                                {
                                    // Shape, colour and imprint captions and values are all
                                    // upper-cased before drawing.
                                    drawStringDoc(e, dr["ItemValue"].ToString().ToUpper(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().Contains("ShapeName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[h]["DrugShape"].ToString().ToUpper().Trim(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "fcolor")
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString().ToUpper(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().Contains("FColorName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[h]["DrugColour"].ToString().ToUpper().Trim(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "BColor".ToLower())
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString().ToUpper(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().Contains("BColorName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[h]["DrugBColor"].ToString().ToUpper().Trim(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "frontid")
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString().ToUpper(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().Contains("FrontID"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[h]["DrugImprint"].ToString().ToUpper().Trim(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "backid")
                                {
                                    drawStringDoc(e, dr["ItemValue"].ToString().ToUpper(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().Contains("BackIDName"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[h]["BackID"].ToString().ToUpper().Trim(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().Contains("Patient"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[h]["Patient Name"].ToString().Trim(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().Contains("Address"))
                                {
                                    // Line breaks and runs of two to five spaces become single
                                    // spaces. For example, six spaces become two after the
                                    // five-space replacement and then one after the two-space
                                    // replacement. City, the getState result and Zip are appended
                                    // with no separator added here.
                                    drawStringDoc(e, dtLabel.Rows[h]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ")
                                        .Replace("    ", " ")
                                        .Replace("   ", " ")
                                        .Replace("  ", " ")
                                        .Trim()
                                        + ", " + dtLabel.Rows[h]["City"].ToString()
                                        + getState(dtStates, dtLabel.Rows[h]["State"].ToString())
                                        + dtLabel.Rows[h]["Zip"].ToString(), xPos, yPos
                                        , (float)Convert.ToDecimal(dr["Font"].ToString())
                                        , dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);


                                }
                                else if (dr["ItemName"].ToString().Contains("Sig"))
                                {
                                    // An empty sig hits continue, which moves on to the next
                                    // design element. Up to 45 characters print as one line in the
                                    // element's style. Longer text is wrapped by InsertNewLine at
                                    // 50 and drawn one point smaller and not bold.
                                    SigText = dtLabel.Rows[h]["SigInfo"].ToString().Trim();
                                    if (SigText == "") continue;
                                    if (SigText.Length > 0 && SigText.Length <= 45)
                                    {
                                        drawStringDoc(e, SigText, xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                    }
                                    else
                                    {
                                        SigText = ClsGeneral.InsertNewLine(50, SigText, " ", true);
                                        drawStringDoc(e, SigText, xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()) - 1, "0", dr["IsVisible"].ToString(), FontName);
                                    }
                                }
                                else if (dr["ItemName"].ToString() == "Drug")
                                {
                                    string dName = "";
                                    dName = dtLabel.Rows[h]["Drug_Name"].ToString();
                                    // Names over 45 characters are wrapped at 45 and only the
                                    // first line is kept, so the drug name never takes a second
                                    // line on the label.
                                    if (dName.Length > 45)
                                    {
                                        string lbl = ClsGeneral.InsertNewLine(45, dName, " ", true);
                                        dName = lbl.Replace("\r\n", "|").Split('|')[0].ToString().Trim();
                                    }
                                    drawStringDoc(e, dName, xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString() == "DrugGeneric")
                                {
                                    string dName = "";
                                    // The generic name comes from a per-label query:
                                    // GenericDrugQuery with $DrugID$ replaced (quotes doubled) and
                                    // its order by clause removed. The first column of the first
                                    // row is used and cut to one 45-character line, as for Drug.
                                    // If the query returns no row, nothing is drawn. The result
                                    // also replaces the DtGeneric field.
                                    DtGeneric = DB.GetData(GlobalData.GlobalVariables.GenericDrugQuery
                                        .Replace("$DrugID$", dtLabel.Rows[h]["DrugID"].ToString().Trim().Replace("'", "''"))
                                        .Replace("order by Drug_Name", ""));
                                    if (DtGeneric.Rows.Count > 0)
                                    {
                                        dName = DtGeneric.Rows[0][0].ToString();
                                        if (dName.Length > 45)
                                        {
                                            string lbl = ClsGeneral.InsertNewLine(45, dName, " ", true);
                                            dName = lbl.Replace("\r\n", "|").Split('|')[0].ToString().Trim();
                                        }
                                        drawStringDoc(e, dName, xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                    }
                                }
                                else if (dr["ItemName"].ToString().Contains("Prescriber"))
                                {
                                    drawStringDoc(e, dtLabel.Rows[h]["PrescriberName"].ToString().Trim(), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString() == "Timing")
                                {

                                    string Ptiming = "";
                                    // Timing text is picked in priority order: PRNType,
                                    // upper-cased, for PRN rows; then TextFormatTimings when
                                    // MarTextTiming is 1; otherwise the comma-separated Timings
                                    // list passed through GetSlot.
                                    if (dtLabel.Rows[h]["IsPRN"].ToString().Trim() == "1")
                                    {
                                        Ptiming = dtLabel.Rows[h]["PRNType"].ToString().Trim().ToUpper();
                                    }
                                    else
                                    {
                                        if (dtLabel.Rows[h]["MarTextTiming"].ToString().Trim() == "1")
                                        {

                                            Ptiming = dtLabel.Rows[h]["TextFormatTimings"].ToString().Trim();
                                        }
                                        else
                                        {
                                            string timings = dtLabel.Rows[h]["Timings"].ToString().Trim();
                                            string[] strArray = timings.Split(',');
                                            if (strArray.Length >= 1)
                                            {
                                                foreach (string item in strArray)
                                                {
                                                    if (item == "")
                                                        continue;
                                                    else
                                                        Ptiming += GetSlot(item) + ", ";
                                                }

                                                // Each non-empty entry adds its GetSlot result plus
                                                // ", ", and the trailing separator is cut off here.
                                                // For Timings 08:00,20:00 the text builds as "08:00,
                                                // 20:00, ", trims to "08:00, 20:00," and is cut at
                                                // the last comma to "08:00, 20:00". An entry GetSlot
                                                // rejects still adds its ", ".
                                                if (Ptiming != "")
                                                    Ptiming = Ptiming.Trim().Substring(0, Ptiming.Trim().LastIndexOf(','));

                                            }
                                        }
                                    }
                                    drawStringDoc(e, Ptiming, xPos, yPos
                                        , (float)Convert.ToDecimal(dr["Font"].ToString())
                                        , dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                                else if (dr["ItemName"].ToString().ToLower().Trim() == "drawline")
                                {
                                    // A drawline element is drawn as a row of underscores in the
                                    // element's font, not as a graphics line.
                                    drawStringDoc(e, "__________________________________________________", xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);

                                }
                                else if (dr["ItemName"].ToString() == "NDC1")
                                {
                                    // NDC1 draws the formatted NDC_productid, while NDC draws only
                                    // the fixed caption text.
                                    drawStringDoc(e, ClsGeneral.FromatDrugNDC(dtLabel.Rows[h]["NDC_productid"].ToString().Trim()), xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);

                                }
                                else if (dr["ItemName"].ToString() == "NDC")
                                {
                                    drawStringDoc(e, "NDC", xPos, yPos, (float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), FontName);
                                }
                            }
                        }
                        catch { }
                    }
                   

                }

                // The items below are drawn once per page, not once per label. The USED BY header
                // and the footer appear only in override mode, and the header takes its dates from
                // the first label row. An empty dtLabel therefore throws here, and the outer catch
                // handles it.
                if (Override_Filldate)
                {
                    if (ClsGeneral.IsValidateDate(dtLabel.Rows[0]["DiscardAfterDate"].ToString()))
                    {
                        // The header is placed at the HeaderUsedBy design row's own CrLeft and
                        // CrTop, with no column or row offset, and only when its IsVisible is 1.
                        // Its date is resolved the same way as the per-label DiscardAfterDate
                        // element.
                        DataRow[] drowdis_after = dtSettings.Select("ItemName='HeaderUsedBy'");
                        if (drowdis_after.Length > 0)
                        {
                            if (drowdis_after[0]["IsVisible"].ToString().Trim().Trim() == "1")
                            {
                                string NewdisDate = "";
                                if (!string.IsNullOrEmpty(dtLabel.Rows[0]["Compound_drug"].ToString().Trim()) && dtLabel.Rows[0]["Compound_drug"].ToString().Trim() == "1"
                                    && ClsGeneral.IsValidateDate(dtLabel.Rows[0]["DiscardAfterDate"].ToString()))
                                {
                                    NewdisDate = Convert.ToDateTime(dtLabel.Rows[0]["DiscardAfterDate"].ToString().Trim()).ToString("MM/dd/yy");
                                }
                                else
                                {
                                    if (ClsGeneral.IsValidateDate(dtLabel.Rows[0]["DiscardAfterDate"].ToString()))
                                    {
                                        NewdisDate = ClsGeneral.GetDataField(DB.GetData("GetDiscardAfterPrintDate 'MTSLABEL', '"
                                               + dtLabel.Rows[0]["FILL_DATE"].ToString().Trim().Replace("'", "''") + "', '" + dtLabel.Rows[0]["DiscardAfterDate"].ToString().Trim().Replace("'", "''") + "'")
                                               , "DiscardAfterDate", 0);
                                    }
                                }

                                // Size and boldness come from the HeaderUsedBy row, and the text
                                // is drawn in black with the USED BY : prefix.
                                if (ClsGeneral.IsValidateDate(NewdisDate))
                                    e.Graphics.DrawString("USED BY : " + Convert.ToDateTime(NewdisDate).ToString("MM/dd/yy"),
                                        new System.Drawing.Font(FontName,
                                        (float)Convert.ToDecimal(drowdis_after[0]["Font"].ToString()),
                                        (drowdis_after[0]["IsBold"].ToString().Trim().Trim() == "1" ? FontStyle.Bold : FontStyle.Regular)),
                                        new System.Drawing.SolidBrush(Color.Black),
                                        new PointF((float)Convert.ToDecimal(drowdis_after[0]["CrLeft"].ToString().Trim()),
                                        (float)Convert.ToDecimal(drowdis_after[0]["CrTop"].ToString().Trim())));

                            }
                        }
                    }

                    // The note text comes from RX_Miscellaneous; its position, size and visibility
                    // come from the FooterNote design row. Only the bold branch turns the literal
                    // characters \r\n stored in the note into real line breaks. The regular branch
                    // draws those characters as they are.
                    if (FooterNote.Trim() != "")
                    {
                        DataRow[] drowfooterNote = dtSettings.Select("ItemName='FooterNote'");

                        if (drowfooterNote.Length > 0)
                        {
                            if (drowfooterNote[0]["IsVisible"].ToString().Trim().Trim() == "1")
                            {
                                if (drowfooterNote[0]["IsBold"].ToString().Trim().Trim() == "1")
                                {
                                    e.Graphics.DrawString(FooterNote.Replace("\r\n", "\r\n").Replace("\\r\\n", "\r\n").Trim(), new Font(FontName,
                                                (float)Convert.ToDecimal(drowfooterNote[0]["Font"].ToString()), FontStyle.Bold),
                                                new System.Drawing.SolidBrush(Color.Black),
                                                new PointF((float)Convert.ToDecimal(drowfooterNote[0]["CrLeft"].ToString().Trim()),
                                                (float)Convert.ToDecimal(drowfooterNote[0]["CrTop"].ToString().Trim())));
                                }
                                else
                                {
                                    e.Graphics.DrawString(FooterNote.Trim(), new Font(FontName,
                                                (float)Convert.ToDecimal(drowfooterNote[0]["Font"].ToString()), FontStyle.Regular),
                                                new System.Drawing.SolidBrush(Color.Black),
                                                new PointF((float)Convert.ToDecimal(drowfooterNote[0]["CrLeft"].ToString().Trim()),
                                                (float)Convert.ToDecimal(drowfooterNote[0]["CrTop"].ToString().Trim())));
                                }
                            }
                        }
                    }
                }

                // The pharmacy block is drawn whether or not override mode is on. Its position
                // falls back to 0,0 without a Pharmacy design row, but the font size is still read
                // from drowpharmacy[0]. That row is therefore required; without it the indexing
                // throws into the outer catch.
                DataRow[] drowpharmacy = dtSettings.Select("ItemName='Pharmacy'");
                xPos = 0;
                yPos = 0;
                if (drowpharmacy.Length > 0)
                {
                    xPos = (float)Convert.ToDecimal(drowpharmacy[0]["CrLeft"].ToString().Trim());
                    yPos = (float)Convert.ToDecimal(drowpharmacy[0]["CrTop"].ToString().Trim());
                }
                // With both alignments centred, xPos and yPos mark the centre of the text block,
                // not its top-left corner as for the other elements.
                StringFormat sfPH = new StringFormat();
                sfPH.LineAlignment = StringAlignment.Center;
                sfPH.Alignment = StringAlignment.Center;
                // The block has two lines: name and phone, then the global pharmacy address with
                // line breaks and space runs collapsed the same way as the patient address.
                string phDetails = GlobalData.GlobalVariables.PharmacyName + "  -  Ph# " + GlobalData.GlobalVariables.PhPhone + "\r\n" + GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ")
                            .Replace("    ", " ")
                            .Replace("   ", " ")
                            .Replace("  ", " ")
                            .Trim();
                e.Graphics.DrawString(phDetails, new Font(FontName,
                            (float)Convert.ToDecimal(drowpharmacy[0]["Font"].ToString()), FontStyle.Bold),
                            new System.Drawing.SolidBrush(Color.Black),
                            xPos,
                            yPos, sfPH);

            }
            catch (Exception ee)
            {
                // Any exception that escapes the per-element handler ends the rest of the page;
                // the message is shown to the user and logged.
                Validation.v.MsgBox(ee.Message);
                Errorlog.WriteError("NHLabelPrint", "SetParameter", ee.Message, ee);
            }
        }
        /// <summary>
        /// Returns the timing text unchanged when it parses as a date/time whose time of day falls
        /// in one of six bands, and returns an empty string otherwise. All bands give the same
        /// result. Each band ends at HH:59:00, so a time such as 09:59:30 lies between bands and
        /// also returns empty.
        /// </summary>
        private string GetSlot(string Timing)
        {
            if (Timing == "") return "";
            else
            {
                try
                {
                    // Text that can't be parsed throws here, and the catch turns it into an empty
                    // string.
                    TimeSpan time = Convert.ToDateTime(Timing).TimeOfDay;

                    if (time >= (new TimeSpan(4, 00, 00)) && time <= (new TimeSpan(9, 59, 00))) return Timing;
                    if (time >= (new TimeSpan(10, 00, 00)) && time <= (new TimeSpan(11, 59, 00))) return Timing;
                    if (time >= (new TimeSpan(12, 00, 00)) && time <= (new TimeSpan(13, 59, 00))) return Timing;
                    if (time >= (new TimeSpan(14, 00, 00)) && time <= (new TimeSpan(19, 59, 00))) return Timing;
                    if (time >= (new TimeSpan(20, 00, 00)) && time <= (new TimeSpan(23, 59, 00))) return Timing;
                    if (time >= (new TimeSpan(00, 00, 00)) && time <= (new TimeSpan(03, 59, 00))) return Timing;
                    return "";
                }
                catch { return ""; }
            }
        }

        /// <summary>
        /// Hides the dgvPatient tooltip when the pointer leaves a grid cell.
        /// </summary>
        private void dgvPatient_CellMouseLeave_1(object sender, DataGridViewCellEventArgs e)
        {
            toolTip1.Hide(dgvPatient);
        }
    }
}
