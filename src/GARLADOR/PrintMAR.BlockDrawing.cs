using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Xml.Serialization;

using GARLADOR.BLL;
using GlobalData;

using GARLADOR.Controls;

namespace GARLADOR
{
    public partial class PrintMAR : Form
    {
        #region Methods

        /// <summary>
        /// Draws one prescription block of the physician order sheet for row Row of dt, pushed down
        /// the page by SectionGap. Every piece goes through drawOrderSheetStringOnPrintDoc, so a
        /// piece whose item has no layout row, or is not visible, is skipped there. Any exception
        /// is logged under "PrintMar" and the rest of the block is not drawn.
        /// </summary>
        public void DrawPhysicanBlockString(PrintPageEventArgs e, decimal SectionGap, DataTable dt, int Row, DataTable dtBlockSetting)
        {
            try
            {
               
                drawOrderSheetStringOnPrintDoc(e, "Rx#: " + dt.Rows[Row]["RxGroupID"].ToString().ToUpper().Trim(), "Rx", SectionGap, dtBlockSetting);
                string BlockString = "";
                // Drug names are capped at DrugLength characters, read from the first layout row,
                // with 35 when that value is blank. A non-numeric value throws and is logged by
                // the catch below.
                int Length = Convert.ToInt32(dtBlockSetting.Rows[0]["DrugLength"].ToString().Trim() == "" ? "35" : dtBlockSetting.Rows[0]["DrugLength"].ToString().Trim());
                BlockString = dt.Rows[Row]["Drug_Name"].ToString().Trim().Replace("\r\n", "");
                // With Length 35, a 40-character name is cut to its first 35 characters, then
                // trimmed and upper-cased. A name of exactly 35 characters also takes this path
                // but keeps all of its characters.
                if (BlockString.Length >= Length)
                {
                    BlockString = BlockString.Substring(0, Length).Trim().ToUpper();
                }
                // Rows flagged IsMaintainMar get a "* " prefix after truncation, so the printed
                // name can run two characters past Length.
                if (dt.Rows[Row]["IsMaintainMar"].ToString().Trim() == "1")
                {
                    BlockString = "* " + BlockString;
                }
                drawOrderSheetStringOnPrintDoc(e, BlockString, "DrugName", SectionGap, dtBlockSetting);
                // Written_Date must parse as a date. Otherwise the conversion throws and the block
                // stops here, leaving the sig and every later line undrawn.
                drawOrderSheetStringOnPrintDoc(e, Convert.ToDateTime(dt.Rows[Row]["Written_Date"].ToString()).ToString("MM/dd/yyyy").ToUpper().Trim(), "WrittenDate", SectionGap, dtBlockSetting);
                
                
                string BlockString1 = "";
                BlockString1 = dt.Rows[Row]["SigInfo"].ToString().Trim().Replace("\r\n", "");
                // The sig wrapping width comes from SigLineBreak, default 35. The sig goes through
                // ClsGeneral.InsertNewLine at that width plus 3 only when it is at least that
                // long, so with the default only sigs of 38 characters or more are passed.
                int SigLength = Convert.ToInt32(dtBlockSetting.Rows[0]["SigLineBreak"].ToString().Trim() == "" ? "35" : dtBlockSetting.Rows[0]["SigLineBreak"].ToString().Trim());
                if (BlockString1.Length >= (SigLength + 3))
                {
                    BlockString1 = ClsGeneral.InsertNewLine(SigLength + 3, BlockString1, " ", true);
                }
                // The 175-character cap is applied after the InsertNewLine call, so any characters
                // that call adds count toward it.
                if (BlockString1.Length > 175)
                {
                    BlockString1 = BlockString1.Substring(0, 175);
                    DataRow[] SigPhysician;
                    // The prescriber lines are folded into the sig only when the PrescriberName
                    // layout row exists and its isVisible is "1". Otherwise a long sig is still
                    // cut, but the prescriber prints in its own slot below.
                    SigPhysician = dtBlockSetting.Select("Item='PrescriberName'");
                    if (SigPhysician.Length > 0)
                    {

                        if (SigPhysician[0]["isVisible"].ToString().Trim() == "1")
                        {
                            BlockString1 = BlockString1 + "\r\nDr. " + dt.Rows[Row]["PrescriberName"].ToString() + "\r\n" + dt.Rows[Row]["DEA_Number"].ToString().ToUpper().Trim();
                            // Blanking these columns in the caller's table is what stops the
                            // separate PrescriberName and DEANo lines further down from printing
                            // the same values again. The change stays in dt after this call
                            // returns.
                            dt.Rows[Row]["PrescriberName"] = "";
                            dt.Rows[Row]["DEA_Number"] = "";
                        }
                    }
                }
                drawOrderSheetStringOnPrintDoc(e, BlockString1, "Sig", SectionGap, dtBlockSetting);



                // For rows with Generic_Drug "1", the generic name is fetched once per block.
                // $DrugID$ in GlobalVariables.GenericDrugQuery is replaced with the row's DrugID,
                // the "order by Drug_Name" text is removed, and only the first returned row is
                // used.
                if (dt.Rows[Row]["Generic_Drug"].ToString() == "1")
                {
                    string GenericDrug = "";
                    DataTable dtDrug = DB.GetData(GlobalVariables.GenericDrugQuery.Replace("$DrugID$", dt.Rows[Row]["DrugID"].ToString().Trim()).Replace("order by Drug_Name", ""));
                    if (dtDrug.Rows.Count > 0)
                    {
                        GenericDrug = dtDrug.Rows[0]["GenericDrug"].ToString().Trim().Replace("\r\n", "");
                        // The generic name uses the same DrugLength cap as the drug name, but it
                        // is not upper-cased.
                        if (GenericDrug.Length >= Length)
                        {
                            GenericDrug = GenericDrug.Substring(0, Length).Trim();
                        }
                        drawOrderSheetStringOnPrintDoc(e, GenericDrug, "GenericDrug", SectionGap, dtBlockSetting);
                    }
                }
                // This test reads the value that may have been blanked above, so after a long sig
                // with a visible prescriber row this line is skipped.
                if (dt.Rows[Row]["PrescriberName"].ToString() != "")
                {
                    drawOrderSheetStringOnPrintDoc(e, "Dr. " + dt.Rows[Row]["PrescriberName"].ToString().ToUpper().Trim(), "PrescriberName", SectionGap, dtBlockSetting);
                }
                if (dt.Rows[Row]["DEA_Number"].ToString() != "")
                {
                    drawOrderSheetStringOnPrintDoc(e, dt.Rows[Row]["DEA_Number"].ToString().ToUpper().Trim(), "DEANo", SectionGap, dtBlockSetting);

                }
                if (dt.Rows[Row]["Sideeffect"].ToString().Trim() != "")
                {
                    // Side effects are flattened to one line by turning runs of one to three CRLFs
                    // into a single space. The triple and double cases must be replaced before the
                    // single one; if the single case ran first, a double CRLF would leave two
                    // spaces.
                    drawOrderSheetStringOnPrintDoc(e, "Side Effects : " + dt.Rows[Row]["Sideeffect"].ToString().Replace("\r\n\r\n\r\n", " ").Replace("\r\n\r\n", " ").Replace("\r\n", " "), "SideEffect", SectionGap, dtBlockSetting);
 
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrintMar", "DrawPhysicanBlockString", ex.Message, ex);
            }
        }
        /// <summary>
        /// Draws one MAR block for row Row of dt through drawBlockStringDoc, pushed down the page
        /// by SectionGap. Unlike the physician variant it has no catch of its own, so an exception
        /// here, such as an unparsable Written_Date, propagates to DrawMARString.
        /// </summary>
        public void DrawBlockString(PrintPageEventArgs e, decimal SectionGap, DataTable dt, int Row, DataTable dtBlockSetting)
        {

            //Rx#
            if (dt.Rows[Row]["IsLiteral"].ToString() == "1")
            {
                // A literal row prints only its RxPrintID text in the Rx slot, through
                // drawLiterals with a top increment of 0. None of the drug, sig or prescriber
                // pieces are drawn for it.
                drawLiterals(e, dt.Rows[Row]["RxPrintID"].ToString().ToUpper().Trim(), "Rx", SectionGap, dtBlockSetting, 0);
            }
            else
            {
                drawBlockStringDoc(e, "Rx#: " + dt.Rows[Row]["RxGroupID"].ToString().ToUpper().Trim(), "Rx", SectionGap, dtBlockSetting);
                string BlockString = "";
                // LineBreak, read from the first layout row with 35 when blank, is the width used
                // to shorten the drug and generic names. It is also the base for the two sig
                // wrapping widths below.
                int Length = Convert.ToInt32(dtBlockSetting.Rows[0]["LineBreak"].ToString().Trim() == "" ? "35" : dtBlockSetting.Rows[0]["LineBreak"].ToString().Trim());

                //Drug Name
                BlockString = dt.Rows[Row]["Drug_Name"].ToString().Trim().Replace("\r\n", "");
                if (BlockString.Length >= Length)
                {
                    // A long name is passed to ClsGeneral.InsertNewLine at width Length, and only
                    // the text before the first CRLF of the result is printed. CRLFs are swapped
                    // for '|' before splitting, so a '|' already in the name also ends the printed
                    // text.
                    string s = ClsGeneral.InsertNewLine(Length, BlockString, " ", true);
                    BlockString = s.Replace("\r\n", "|").Split('|')[0].ToString().Trim();
                }
                if (dt.Rows[Row]["IsMaintainMar"].ToString().Trim() == "1")
                {
                    BlockString = "* " + BlockString;
                }
                drawBlockStringDoc(e, BlockString, "DrugName", SectionGap, dtBlockSetting);
                //Written Date
                drawBlockStringDoc(e, "Written: " + Convert.ToDateTime(dt.Rows[Row]["Written_Date"].ToString()).ToString("MM/dd/yyyy").ToUpper().Trim(), "WrittenDate", SectionGap, dtBlockSetting);

                //If the sig is longer than the per-block limit, the prescriber name and DEA are appended to it.
                int SigLength = Convert.ToInt32(dtBlockSetting.Rows[0]["TotalSigCharPerBlock"].ToString().Trim() == "" ? "100" : dtBlockSetting.Rows[0]["TotalSigCharPerBlock"].ToString().Trim());

                string Sig = "";
                Sig = dt.Rows[Row]["SigInfo"].ToString().Trim().Replace("\r\n", "");
                DataRow[] dr;
                // DataTable.Select compares strings case-insensitively unless CaseSensitive is
                // set, so 'sig' finds the 'Sig' layout row. Without that row the sig is left
                // unwrapped, and drawBlockStringDoc then draws nothing for it.
                dr = dtBlockSetting.Select("Item='sig'");
                if (dr.Length > 0)
                {
                    // The limit here is the Sig row's own TotalSigCharPerBlock, read with no
                    // default, so a blank value throws. drawBlockStringDoc repeats this same
                    // comparison to shrink the font, so the two tests must stay in step.
                    if (Sig.Replace("\r\n", "").Trim().Length > Convert.ToInt32(dr[0]["TotalSigCharPerBlock"].ToString().Trim()))
                    {
                        // Long sigs are wrapped at Length + 10 and shorter ones at Length + 5,
                        // which is 45 and 40 characters with Length 35. The long case is also the
                        // one drawBlockStringDoc draws one point smaller.
                        if (Sig.Length >= (Length + 10))
                        {
                            Sig = ClsGeneral.InsertNewLine(Length + 10, Sig, " ", true);
                        }
                        if (Sig.Length > 175)
                        {
                            Sig = Sig.Substring(0, 175);
                        }
                        // Here the prescriber and DEA lines are appended whenever the sig is over
                        // the limit, with no check of the PrescriberName row's isVisible. Blanking
                        // them in dt then keeps the separate lines below from printing.
                        Sig = Sig + "\r\nDr. " + dt.Rows[Row]["PrescriberName"].ToString() + "\r\n" + dt.Rows[Row]["DEA_Number"].ToString().ToUpper().Trim();
                        dt.Rows[Row]["PrescriberName"] = "";
                        dt.Rows[Row]["DEA_Number"] = "";
                    }
                    else if (Sig.Length >= (Length + 5))
                    {
                        Sig = ClsGeneral.InsertNewLine(Length + 5, Sig, " ", true);
                    }

                }
                drawBlockStringDoc(e, Sig, "Sig", SectionGap, dtBlockSetting);

                // This is the same generic lookup as in the physician block: one query per row
                // with Generic_Drug "1", using only the first result. A long name keeps only its
                // first line at width Length.
                if (dt.Rows[Row]["Generic_Drug"].ToString() == "1")
                {
                    string GenericDrug = "";
                    DataTable dtDrug = DB.GetData(GlobalVariables.GenericDrugQuery.Replace("$DrugID$", dt.Rows[Row]["DrugID"].ToString().Trim()).Replace("order by Drug_Name", ""));
                    if (dtDrug.Rows.Count > 0)
                    {
                        GenericDrug = dtDrug.Rows[0]["GenericDrug"].ToString().Trim().Replace("\r\n", "");
                        if (GenericDrug.Length >= Length)
                        {
                            string s = ClsGeneral.InsertNewLine(Length, GenericDrug, " ", true);
                            GenericDrug = s.Replace("\r\n", "|").Split('|')[0].ToString().Trim();
                        }

                        drawBlockStringDoc(e, GenericDrug, "GenericDrug", SectionGap, dtBlockSetting);
                    }

                }

                // This reads the value blanked above for long sigs, so those rows show the
                // prescriber only inside the sig text.
                if (dt.Rows[Row]["PrescriberName"].ToString().Trim() != "")
                {
                    drawBlockStringDoc(e, "Dr. " + dt.Rows[Row]["PrescriberName"].ToString().ToUpper().Trim(), "PrescriberName", SectionGap, dtBlockSetting);
                }

                if (dt.Rows[Row]["DEA_Number"].ToString().Trim() != "")
                {
                    drawBlockStringDoc(e, dt.Rows[Row]["DEA_Number"].ToString().ToUpper().Trim() ?? "", "DEANo", SectionGap, dtBlockSetting);

                }
                if (dt.Rows[Row]["Sideeffect"].ToString().Trim() != "")
                {
                    drawBlockStringDoc(e, "Side Effects : " + dt.Rows[Row]["Sideeffect"].ToString().Replace("\r\n\r\n\r\n", " ").Replace("\r\n\r\n", " ").Replace("\r\n", " "), "SideEffect", SectionGap, dtBlockSetting);

                }

            }
        }

        /// <summary>
        /// Draws one text item at the position its layout row gives. The row whose Item equals
        /// Parameter supplies CrLeft and CrTop as page coordinates, Font as the point size, plus
        /// isBold and isVisible, and SectionGap is added to CrTop. Nothing is drawn when Parameter
        /// is empty, no row matches, isVisible is not "1", or any conversion fails, because the
        /// catch discards the exception.
        /// </summary>
        public void drawBlockStringDoc(PrintPageEventArgs e, string Value, string Parameter, decimal SectionGap, DataTable dtBlockSetting)
        {

            try
            {
                if (Parameter == "") return;

                string t = "";
                string ti = "";
                string tj = "";
                string k = "";
                string ov = "";

                // FontFamily is always taken from the first layout row, not from the matched row,
                // and falls back to Times New Roman when blank.
                string fontFamily = dtBlockSetting.Rows[0]["FontFamily"].ToString().Trim();
                if (fontFamily == "") fontFamily = "Times New Roman";
                StringFormat sf = new StringFormat();
                sf.FormatFlags = StringFormatFlags.DisplayFormatControl;
                DataRow[] dr;
                dr = dtBlockSetting.Select("Item='" + Parameter + "'");
                if (dr.Length > 0)
                {
                    // The "0" defaults are overwritten at once by the matched row's values. A
                    // blank CrLeft, CrTop or Font therefore reaches Convert.ToDecimal and ends the
                    // call without drawing.
                    t = "0";
                    ti = "0";
                    tj = "0";
                    k = "0";
                    ov = "0";

                    t = dr[0]["CrLeft"].ToString().Trim();
                    ti = dr[0]["CrTop"].ToString().Trim();
                    tj = dr[0]["Font"].ToString().Trim();
                    k = dr[0]["isBold"].ToString().Trim();
                    ov = dr[0]["isVisible"].ToString().Trim();
                }
                else
                {
                    return;
                }

                // For the sig only, text longer than TotalSigCharPerBlock (after removing CRLFs)
                // is drawn one point smaller and never bold. For example, Font 9 with a limit of
                // 100 and a 120-character sig gives 8-point regular text.
                if (Parameter.Trim().ToLower() == "sig")
                {
                    if (Value.Replace("\r\n", "").Trim().Length > Convert.ToInt32(dr[0]["TotalSigCharPerBlock"].ToString().Trim()))
                    {
                        tj = (Convert.ToDecimal(tj) - 1).ToString();
                        k = "0";

                    }
                }
                if (k == "1")
                {
                    if (ov == "1")
                    {
                        // For the Name item the value is followed by a colon and six runs of
                        // underscores. Every other item prints the value alone.
                        if (Parameter.ToUpper().Trim() == "Name".ToUpper().Trim())
                        {
                            e.Graphics.DrawString(Value + " : _______________  _______________  _______________  _______________  _______________  _______________  ", new Font(fontFamily, (float)Convert.ToDecimal(tj), FontStyle.Bold), new SolidBrush(Color.Black), (float)Convert.ToDecimal(t), (float)(Convert.ToDecimal(ti) + SectionGap), sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(Value, new Font(fontFamily, (float)Convert.ToDecimal(tj), FontStyle.Bold), new SolidBrush(Color.Black), (float)Convert.ToDecimal(t), (float)(Convert.ToDecimal(ti) + SectionGap), sf);
                        }

                    }
                }
                else
                {
                    if (ov == "1")
                    {
                        if (Parameter.ToUpper().Trim() == "Name".ToUpper().Trim())
                        {
                            e.Graphics.DrawString(Value + " : _______________  _______________  _______________  _______________  _______________  _______________  ", new Font(fontFamily, (float)Convert.ToDecimal(tj), FontStyle.Regular), new SolidBrush(Color.Black), (float)Convert.ToDecimal(t), (float)(Convert.ToDecimal(ti) + SectionGap), sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(Value, new Font(fontFamily, (float)Convert.ToDecimal(tj), FontStyle.Regular), new SolidBrush(Color.Black), (float)Convert.ToDecimal(t), (float)(Convert.ToDecimal(ti) + SectionGap), sf);
                        }
                    }
                }


            }
            catch { }
        }
        /// <summary>
        /// Looks up and draws the item the same way as drawBlockStringDoc, but without the sig font
        /// reduction, and adds TopIncrement to CrTop as well as SectionGap. For CrTop 120,
        /// SectionGap 170 and TopIncrement 0, the text lands at y 290.
        /// </summary>
        public void drawLiterals(PrintPageEventArgs e, string Value, string Parameter, decimal SectionGap, DataTable dtBlockSetting, int TopIncrement)
        {

            try
            {
                if (Parameter == "") return;

                string t = "";
                string ti = "";
                string tj = "";
                string k = "";
                string ov = "";

                string fontFamily = dtBlockSetting.Rows[0]["FontFamily"].ToString().Trim();
                if (fontFamily == "") fontFamily = "Times New Roman";
                StringFormat sf = new StringFormat();
                sf.FormatFlags = StringFormatFlags.DisplayFormatControl;
                DataRow[] dr;
                dr = dtBlockSetting.Select("Item='" + Parameter + "'");
                if (dr.Length > 0)
                {
                    t = "0";
                    ti = "0";
                    tj = "0";
                    k = "0";
                    ov = "0";

                    t = dr[0]["CrLeft"].ToString().Trim();
                    ti = dr[0]["CrTop"].ToString().Trim();
                    tj = dr[0]["Font"].ToString().Trim();
                    k = dr[0]["isBold"].ToString().Trim();
                    ov = dr[0]["isVisible"].ToString().Trim();
                }
                else
                {
                    return;
                }



                if (k == "1")
                {
                    if (ov == "1")
                    {
                        if (Parameter.ToUpper().Trim() == "Name".ToUpper().Trim())
                        {
                            e.Graphics.DrawString(Value + " : _______________  _______________  _______________  _______________  _______________  _______________  ", new Font(fontFamily, (float)Convert.ToDecimal(tj), FontStyle.Bold), new SolidBrush(Color.Black), (float)Convert.ToDecimal(t), (float)(Convert.ToDecimal(ti) + Convert.ToDecimal(TopIncrement) + SectionGap), sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(Value, new Font(fontFamily, (float)Convert.ToDecimal(tj), FontStyle.Bold), new SolidBrush(Color.Black), (float)Convert.ToDecimal(t), (float)(Convert.ToDecimal(ti) + Convert.ToDecimal(TopIncrement) + SectionGap), sf);
                        }

                    }
                }
                else
                {
                    if (ov == "1")
                    {
                        if (Parameter.ToUpper().Trim() == "Name".ToUpper().Trim())
                        {
                            e.Graphics.DrawString(Value + " : _______________  _______________  _______________  _______________  _______________  _______________  ", new Font(fontFamily, (float)Convert.ToDecimal(tj), FontStyle.Regular), new SolidBrush(Color.Black), (float)Convert.ToDecimal(t), (float)(Convert.ToDecimal(ti) + Convert.ToDecimal(TopIncrement) + SectionGap), sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(Value, new Font(fontFamily, (float)Convert.ToDecimal(tj), FontStyle.Regular), new SolidBrush(Color.Black), (float)Convert.ToDecimal(t), (float)(Convert.ToDecimal(ti) + Convert.ToDecimal(TopIncrement) + SectionGap), sf);
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Looks up and draws the item the same way as drawBlockStringDoc, but without the sig font
        /// reduction. The physician order sheet uses this helper, so a long sig there keeps its
        /// configured size and boldness.
        /// </summary>
        public void drawOrderSheetStringOnPrintDoc(PrintPageEventArgs e, string Value, string Parameter, decimal SectionGap,DataTable dtBlockSetting)
        {
            try
            {

                if (Parameter == "") return;

                string t = "";
                string ti = "";
                string tj = "";
                string k = "";
                string ov = "";

                string fontFamily = dtBlockSetting.Rows[0]["FontFamily"].ToString().Trim();
                if (fontFamily == "") fontFamily = "Times New Roman";
                StringFormat sf = new StringFormat();
                sf.FormatFlags = StringFormatFlags.DisplayFormatControl;
                DataRow[] dr;
                dr = dtBlockSetting.Select("Item='" + Parameter + "'");
                if (dr.Length > 0)
                {
                    t = "0";
                    ti = "0";
                    tj = "0";
                    k = "0";
                    ov = "0";

                    t = dr[0]["CrLeft"].ToString().Trim();
                    ti = dr[0]["CrTop"].ToString().Trim();
                    tj = dr[0]["Font"].ToString().Trim();
                    k = dr[0]["isBold"].ToString().Trim();
                    ov = dr[0]["isVisible"].ToString().Trim();
                }
                else
                {
                    return;
                }

                if (k == "1")
                {
                    if (ov == "1")
                    {
                        if (Parameter.ToUpper().Trim() == "Name".ToUpper().Trim())
                        {
                            e.Graphics.DrawString(Value + " : _______________  _______________  _______________  _______________  _______________  _______________  ", new Font(fontFamily, (float)Convert.ToDecimal(tj), FontStyle.Bold), new SolidBrush(Color.Black), (float)Convert.ToDecimal(t), (float)(Convert.ToDecimal(ti) + SectionGap), sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(Value, new Font(fontFamily, (float)Convert.ToDecimal(tj), FontStyle.Bold), new SolidBrush(Color.Black), (float)Convert.ToDecimal(t), (float)(Convert.ToDecimal(ti) + SectionGap), sf);
                        }
                    }
                }
                else
                {
                    if (ov == "1")
                    {
                        if (Parameter.ToUpper().Trim() == "Name".ToUpper().Trim())
                        {
                            e.Graphics.DrawString(Value + " : _______________  _______________  _______________  _______________  _______________  _______________  ", new Font(fontFamily, (float)Convert.ToDecimal(tj), FontStyle.Regular), new SolidBrush(Color.Black), (float)Convert.ToDecimal(t), (float)(Convert.ToDecimal(ti) + SectionGap), sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(Value, new Font(fontFamily, (float)Convert.ToDecimal(tj), FontStyle.Regular), new SolidBrush(Color.Black), (float)Convert.ToDecimal(t), (float)(Convert.ToDecimal(ti) + SectionGap), sf);
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Draws a full MAR page. It loads three layout sets for the form chosen in cmbForm, draws
        /// the header once, then draws one block and one time section per row of dt. Any exception
        /// is shown in a message box and logged; drawing stops at the failing row, so blocks
        /// already drawn stay on the page.
        /// </summary>
        public void DrawMARString(PrintPageEventArgs e,DataTable dt,bool IsMarPrint)
        {
            try
            {
                // These values are reset on every call, before the header is drawn, so nothing
                // assigned during an earlier page is still in them when this page starts.
                PatientReport = string.Empty;
                finalAlergy = "";
                Allergy = string.Empty;
                DOBReport = string.Empty;
                GenderReport = string.Empty;
                PatientDaignosis = string.Empty;
                PatientRoom = string.Empty;
                PatientBed = string.Empty;

                // For Block
                DataTable dtBlockSetting = DB.GetData("Select * from Rx_MARReport where item in ('Rx','WrittenDate', 'DrugName', 'Sig', 'GenericDrug', 'PrescriberName','SideEffect','DEANo') and  formtype = " + Convert.ToInt32(cmbForm.SelectedValue).ToString());
                // Time
                DataTable dtTime = DB.GetData("Select * from Rx_MARReport where item in ('Time1','Time2', 'Time3', 'Time4', 'Time5') and  formtype = " + Convert.ToInt32(cmbForm.SelectedValue).ToString());

                // For Patient Info
                DataTable dtHeader = DB.GetData("Select * from Rx_MARReport where item in ('LTCName','PharmacyName','ToDate','FromDate','Physician','AltPhysician','Allergies','Phone','AltPhone','PatientName','DOB','Gender','Diagnosis','Diet','Room','Bed','Name','PageNo','AdmissionDate','MARDisclaimer','NurseReview','NurseReviewDate') and  formtype = " + Convert.ToInt32(cmbForm.SelectedValue).ToString());
                // For Block Gap
                string SectionGapText = dtBlockSetting.Rows[0]["Rx_SectionGap"].ToString().Trim();
                // Rx_SectionGap from the first block layout row is the vertical distance between
                // blocks, 85 when blank. If the chosen form has no block layout rows, Rows[0]
                // throws and the catch reports it before anything is drawn.
                if (SectionGapText == "") SectionGapText = "85";

                decimal SectionGapTemp = Convert.ToDecimal(SectionGapText);

                // The header is passed gap 0 and row index 0 of dt.
                DrawHeaderString(e, 0, dt, 0, dtHeader, IsMarPrint);
                
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                        if (dt.Rows[i]["RxPrintID"].ToString() != "")
                        {
                            // SectionGap is a member that keeps the last value assigned to it. Row
                            // 0 is drawn at SectionGap * 0 = 0 whatever it holds, and later rows
                            // use the configured gap. Skipped rows still count in i, so a row with
                            // an empty RxPrintID leaves an empty slot on the page.
                            if (i != 0) SectionGap = SectionGapTemp;
                            // Block i starts at SectionGap * i, so with the default 85, block 3 is
                            // 255 units below the configured positions. Its time section uses
                            // SectionGap * i minus (i + i / 3) with integer division; for i = 4
                            // that is 340 - 5 = 335.
                            DrawBlockString(e, (SectionGap * i), dt, i, dtBlockSetting);
                            // Time Section
                            DrawTimeString(e, (SectionGap * i) - (2 * i + (i / 3) - i), dt, i, dtTime);

                        }
                    
                }
              
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("LTCMarReportSetting", "DrawMARLabel", ex.Message, ex);
            }
        }
        /// <summary>
        /// Draws a physician order sheet page the same way as DrawMARString. Its layout comes from
        /// Rx_PhysicianOrderReport with no form filter, and each block goes through
        /// DrawPhysicanBlockString.
        /// </summary>
        public void DrawPhysicanMARString(PrintPageEventArgs e, DataTable dt)
        {
            try
            {
                PatientReport = string.Empty;
                finalAlergy = "";
                Allergy = string.Empty;
                DOBReport = string.Empty;
                GenderReport = string.Empty;
                PatientDaignosis = string.Empty;
                PatientRoom = string.Empty;
                PatientBed = string.Empty;

                // For Block
                DataTable dtBlockSetting = DB.GetData("Select Item,LeftAlign CrLeft,TopAlign CrTop,Rx_SectionGap,IsBold,IsVisible,Font,SigLineBreak,DrugLength,OrderLineBreak,FontFamily from Rx_PhysicianOrderReport where item in ('Rx','WrittenDate', 'DrugName', 'Sig', 'GenericDrug', 'PrescriberName','SideEffect','DEANo')");
                // Time
                DataTable dtTime = DB.GetData("Select Item,LeftAlign CrLeft,TopAlign CrTop,Rx_SectionGap,IsBold,IsVisible,Font,SigLineBreak,DrugLength,OrderLineBreak,FontFamily from Rx_PhysicianOrderReport where item in ('Time1','Time2', 'Time3', 'Time4', 'Time5')");

                // For Patient Info
                DataTable dtHeader = DB.GetData("Select Item,LeftAlign CrLeft,TopAlign CrTop,Rx_SectionGap,IsBold,IsVisible,Font,SigLineBreak,DrugLength,OrderLineBreak,FontFamily from Rx_PhysicianOrderReport where item in ('Order','LTCName','PharmacyName','ToDate','FromDate','Physician','AltPhysician','Allergies','Phone','AltPhone','PatientName','DOB','Gender','Diagnosis','Diet','Room','Bed','Name','PageNo','AdmissionDate')");

                // For Block Gap
                string SectionGapText = dtBlockSetting.Rows[0]["Rx_SectionGap"].ToString().Trim();
                // The queries above alias LeftAlign and TopAlign to CrLeft and CrTop, so the
                // shared draw helpers read this table with the same column names they use for
                // Rx_MARReport. As on the MAR page, a blank Rx_SectionGap becomes 85.
                if (SectionGapText == "") SectionGapText = "85";

                decimal SectionGapTemp = Convert.ToDecimal(SectionGapText);

                // The header layout here also includes an Order item and is drawn by
                // DrawOrderSheetHeaderString.
                DrawOrderSheetHeaderString(e, 0, dt, 0, dtHeader);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["RxPrintID"].ToString() != "")
                    {
                        if (i != 0) SectionGap = SectionGapTemp;


                        // Offsets are the same as on the MAR page: block i at SectionGap * i, and
                        // its time section (i + i / 3) units higher. DrawPhysicanBlockString
                        // catches its own errors, so a bad row is logged and the loop goes on to
                        // the next one.
                        DrawPhysicanBlockString(e, (SectionGap * i), dt, i, dtBlockSetting);
                        // Time Section
                        DrawTimeString(e, (SectionGap * i) - (2 * i + (i / 3) - i), dt, i, dtTime);

                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("LTCMarReportSetting", "DrawMARLabel", ex.Message, ex);
            }
        }
        #endregion

        #region Events
     
        private void label4_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Pressing Enter (char 13) while dgvSearch is visible with rows hands txtSNo and dgvSearch
        /// to ClsGeneral.MultipleSearchSN0. On true, the box keeps focus with its text selected so
        /// the next entry replaces it; on false, focus moves to cmbNursingHome. Other keys, or an
        /// empty or hidden grid, do nothing here.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (dgvSearch.Rows.Count > 0 && dgvSearch.Visible)
                {
                    if (ClsGeneral.MultipleSearchSN0(txtSNo, dgvSearch))
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        cmbNursingHome.Focus();
                    }
                }
            }
        }
       
        #region BTN HOVER PROPERTY
        /// <summary>
        /// Keyboard focus entering or leaving a report button reuses the mouse hover handlers, so
        /// tabbing onto a button looks the same as pointing at it.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }
        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // The button's look is restored through ClsGeneral.EnabledButton, passing its current
            // Enabled value so the restored style follows whether it is enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Recolors the select and SNo cells of every grid row from the select checkbox. With flag
        /// "find", checked rows get the selection colors with black selected text and other rows
        /// get the empty BackColor. With any other flag only BackColor is set. The click handler
        /// below calls it with an empty flag.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit commits a pending checkbox edit, so the select values read below reflect the
            // latest click.
            dgvSearch.EndEdit();
            foreach (DataGridViewRow row in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {

                        row.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {

                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {

                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {

                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSearch.EndEdit();
        }   
        #endregion
        /// <summary>
        /// Toggles the select checkbox of the clicked row and colors it. A clicked row with an
        /// empty SNo also toggles each following row up to the next row with an empty SNo. Rows
        /// with Suspended "1" end unselected, and a click in the Timings column also opens the
        /// timing display for the row's RecordID.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
          
            // Row index -1 is the column header row, so clicks there change nothing.
            if (e.RowIndex > -1)
            {

                dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                // A row with an empty SNo acts as the head of the rows beneath it. Each of those
                // rows is flipped on its own rather than set to the head's new state, so a mixed
                // selection stays mixed but inverted. The loop stops at the next empty SNo or at
                // the end of the grid.
                if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                {
                    for (int i = e.RowIndex + 1; i < dgvSearch.Rows.Count; i++)
                    {
                        if (dgvSearch.Rows[i].Cells["SNo"].Value.ToString() == "") { break; }
                        dgvSearch.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[i].Cells["select"].Value);

                        // Suspended rows are forced back to unchecked after the flip and get no
                        // selection colors here; DgvSNoChangeColor at the end resets their
                        // BackColor.
                        if (dgvSearch.Rows[i].Cells["Suspended"].Value.ToString() == "1")
                        { dgvSearch.Rows[i].Cells["select"].Value = false; }
                        else if (Convert.ToBoolean(dgvSearch.Rows[i].Cells["select"].Value))
                        {
                            dgvSearch.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            dgvSearch.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        }
                        else
                        {
                            dgvSearch.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            dgvSearch.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                }
                else if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                {
                    foreach (DataGridViewRow dr in dgvSearch.Rows)
                    {
                        if (Convert.ToBoolean(dgvSearch.Rows[dr.Index].Cells["select"].Value))
                        {
                            dgvSearch.Rows[dr.Index].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[dr.Index].Cells["select"].Value);
                        }
                        if (dgvSearch.Rows[dr.Index].Cells["Suspended"].Value.ToString() == "1")
                        { dgvSearch.Rows[dr.Index].Cells["select"].Value = false; }
                    }
                }

                // The clicked row's selection colors follow its new checkbox state.
                if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                }
                else
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }

                // ColumnIndex -1 is the row header, so only clicks on a real column named Timings
                // open DisplayMARTiming.
                if (e.ColumnIndex > -1 && dgvSearch.Columns[e.ColumnIndex].Name == "Timings")
                {
                    DisplayMARTiming(dgvSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString());
                }
                
                // The suspended check runs last for the clicked row, so a suspended row ends
                // unchecked with the empty color even after the toggle and timing display above.
                if (dgvSearch.Rows[e.RowIndex].Cells["Suspended"].Value.ToString() == "1")
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = false;
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                } 
                // With an empty flag, DgvSNoChangeColor then refreshes the BackColor of every row
                // from its checkbox.
                DgvSNoChangeColor("");

            }
        }

        /// <summary>
        /// Switches the search input. When checked, it shows the patient name box and hides the
        /// nursing home list after resetting the list to its first entry; when unchecked, it does
        /// the reverse and clears the name text. Focus moves to whichever input is now shown, and
        /// the name box's inner TextBox1 gets it last so typing starts there.
        /// </summary>
        private void chkOption_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOption.Checked)
            {
                lblName.Visible = true;
                txtPName.Visible = true;
                txtPName.Focus();
                txtPName.Select();

                cmbNursingHome.SelectedIndex = 0;
                lblNursingHome.Visible = false;
                cmbNursingHome.Visible = false;

                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
            }
            else
            {
                lblName.Visible = false;
                txtPName.Visible = false;

                lblNursingHome.Visible = true;
                cmbNursingHome.Visible = true;

                txtPName.TextBox1.Text = "";
                cmbNursingHome.Focus();
                cmbNursingHome.Select();
            }
        }
        #endregion

    }

}
