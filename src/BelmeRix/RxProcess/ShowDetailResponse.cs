/*
 * Shows a claim-processing response as an HTML report in a fixed-size dialog, and can write
 * other-payer coverage from a response back into the patient's insurance records. The caller sets
 * public fields such as arr, PlanID, TransType and TransactionCode1 before the form loads. The
 * load handler then runs SetReport or SetReportForDetailed, which read display rules from
 * rx_ResponseReport, walk the parsed response objects through reflection, format each value and
 * write one HTML page into the browser control. The Update button chains ValidateStatus,
 * UpdateInsurance and setPlan, which insert or update rx_insurance and RX_InsurancePlan rows.
 * Other handlers print, step between claims, queue or label the prescription, and reopen the Rx
 * form on the parent ProcessRx window.
 */
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using static GARLADOR.Validation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace BelmeRix.RxProcess
{
    public partial class ShowDetailResponse : Form
    {

        #region Variables

        /// <summary>
        /// These three printing components are declared in this part of the class;
        /// InitializeComponent in the designer part creates them and sets their properties.
        /// </summary>
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        /// <summary>
        /// Together with ClaimType equal to "Reversal", a true value makes FormClosing reopen the
        /// Rx form for Rxid.
        /// </summary>
        public bool IsAccepted = false;
        public bool IsFromRx = false;
        public string ClaimType = "";
        private string request;
        private string response;
        /// <summary>
        /// RefreshArrays steps currentindex through AllClaimIDs and clamps it into range; -1 means
        /// no claim has been shown through that path yet.
        /// </summary>
        private string[] AllClaimIDs;
        private int currentindex = -1;
        /// <summary>
        /// Parsed response objects that GetFieldResponse, both report builders, ValidateStatus and
        /// UpdateInsurance iterate with foreach, so the list must be set before any of them run.
        /// </summary>
        public ArrayList arr;
        public ArrayList arrRequest;
        public string ClaimIDs = "";
        /// <summary>
        /// Text consumed by thePrintDocument_PrintPage; each page removes the characters it printed
        /// until the string is empty.
        /// </summary>
        private string strToPrint = string.Empty;
        /// <summary>
        /// Reloaded from rx_master at the start of each report build; Formatamount hands it to the
        /// shared formatter, so amount and percentage formatting depend on that load happening
        /// first.
        /// </summary>
        private DataTable DtRxMaster = null;
        /// <summary>
        /// Rejected-code lookup table, loaded once in the load handler and kept, because several
        /// helpers search its rows for code descriptions.
        /// </summary>
        private DataTable DtRejectedcodes = null;
        private DataTable DtClaim = null;
        private ClaimBillingProcess CBP;
        /// <summary>
        /// In multi-transaction mode RefreshArrays uses this caller-supplied list as the response
        /// instead of parsing the stored response text.
        /// </summary>
        public ArrayList RxResponseArray;
        public string TransType = "";
        public string Rxid = "";
        public bool IsCOB = false;
        public bool IsMultiTransaction = false;
        /// <summary>
        /// Scratch fields shared by helper methods; temp and tempDR are overwritten by every call
        /// to GetClassName, GetClassName1, GetClassProperty and the report builders, so their
        /// contents do not last across calls.
        /// </summary>
        private DataTable dttemp;
        private string[] temp;
        private DataRow[] tempDR;
        private DataTable DtResponseReport;
        /// <summary>
        /// Inline style attribute fragments spliced into span and table tags while the report HTML
        /// is built; the status styles separate passed and rejected status text.
        /// </summary>
        private string COPAYLabelstyle = "style=' background-color: orange ; font-weight: bold;color: white;'";
        private string COPAYValuestyle = "style=' background-color: whitesmoke ; font-weight: bold;color: red;'";
        private string STATUSLabelstyle = "style=' background-color: orange ; font-weight: bold;color: white;'";
        private string STATUSFaildValuestyle = "style=' background-color: whitesmoke ; font-weight: bold;color: crimson;'";
        private string STATUSPassedValuestyle = "style=' background-color: whitesmoke ; font-weight: bold;color: Green;'";
        private string spanstyle = "style=' background-color: lightskyblue ; font-weight: bold;color: white;'";
        private string spanstyleForClassName = "style=' background-color: gold ; font-weight: bold;font-size:13px;color: black;'";
        private string spanstyleForClassProperty = "style=' background-color: \tdodgerblue  ; font-weight: bold;color: white;'";
        private string classtablestyle = "bgcolor = 'whitesmoke' " + "style='font-size:11px; font-weight:bold;font-family:palatino linotype;  color:black; width:100%'";
        private string RequestTableStyle = "bgcolor = 'whitesmoke' " + "style='font-size:11px; font-weight:bold;font-family:palatino linotype;  color:navy; width:100%'";
        public string Response_Status = "";
        public string RejectCodes = "";
        public double TotalAmountPaid = 0;
        public string Amount_str = "0";
        public string RxPrintID = "0";
        public string TransationCode = "";
        public double CopayAmount = 0; 
        DataTable DtInsData = null;
        private DataTable DtPatient=null;
        /// <summary>
        /// HTML colour values used by GetChangeColumnColor and the cell background helpers below.
        /// </summary>
        string ColmnFontColor = "#808000";
        string RxBColor = "#F0E68C";
        string InsBColor = "#F5F5DC";
        string PriceHBColor = "#F5F5DC";
        string PriceBColor = "#E6E6FA";
        string AddMsgBColor = "#F5DEB3";
        string AmtBColor = "#D8BFD8";
        string othercolor = "#AFEEEE";

        /// <summary>
        /// NullValue fills padding cells and stands for an empty value in GetValueWithPrefix;
        /// SpaceInKeyValue is placed between a prefix label and its value.
        /// </summary>
        private string NullValue = "";
        private string SpaceInKeyValue = "";
        /// <summary>
        /// Number of columns in a report row; the row builders size their padding from it, and
        /// GetTableRowrx indexes its input up to this count.
        /// </summary>
        private int TotalColinRow = 4;
        /// <summary>
        /// Plan-entry form opened by setPlan after it inserts a new rx_insurance row, prefilled
        /// with the BIN and PCN it used.
        /// </summary>
        private GARLADOR.InsurancePlan objInsurancePlan;

        /// <summary>
        /// Joins a label and its value in one string; GetClassProperty writes it for pricing fields
        /// and the pricing-row builders split on it, reading part 0 as the label and part 1 as the
        /// value, so a string without it makes the index 1 read throw.
        /// </summary>
        string[] seperatorvalue = new string[] { "|[##]|" };
        /// <summary>
        /// Parallel arrays filled by UpdateInsurance for one object at a time, indexed by property
        /// position: PropInfo holds the value and PropName the property name.
        /// </summary>
        private string[] PropInfo;
        private string[] PropName;
        /// <summary>
        /// Joins the repeated values of one field; GetClassProperty turns it into line breaks, and
        /// UpdateInsurance splits on the same literal to get one value per other payer.
        /// </summary>
        string Seperator = "#_V_S_#";

        #endregion

        #region Constructor

        public ShowDetailResponse()
        {
            {
                // Tag is set to true right before it is tested, so the else branch runs and the
                // designer controls are built.
                Tag= true;
               
                if (!(bool)Tag)
                {
                    this.Close();
                }
                else
                {
                    currentindex = -1;
                    InitializeComponent();
                }
            }
        }

        #endregion

        #region Events

        #region

        private string TRANSACTIONRESPONSESTATUS = "";
        /// <summary>
        /// rx_insurance record id that both report builders use to load the plan header; setPlan
        /// can overwrite it with the Plan_ID of the patient plan it updates.
        /// </summary>
        public string PlanID = "";
        /// <summary>
        /// Scopes every RX_InsurancePlan query, update and insert in setPlan, and the patient
        /// lookup there.
        /// </summary>
        public string PatientID = "";
        public string PrescriberID = "";
        public string DailyRecordDate = "";
        /// <summary>
        /// The load handler builds the summary report when this is "30" and the detailed report for
        /// any other value.
        /// </summary>
        public string TransactionCode1 = "";
        /// <summary>
        /// Set by setPlan when no matching rx_insurance row existed and one was inserted;
        /// btnUpdate_Click then skips its success message because the plan form is opened instead.
        /// </summary>
        public bool IsNewPlan = false;
        PrintingLog objPrintingLog;
        /// <summary>
        /// The designer makes this button the form's CancelButton, so pressing Esc also runs this
        /// handler; any exception from Close is ignored.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch
            { }
            finally
            {
            }
        }

        /// <summary>
        /// Used by the load handler, RefreshArrays, AddtoPrintQueue and the Rx-form helpers to end
        /// the dialog without letting an exception from Close escape.
        /// </summary>
        private void closeform()
        {
            
                try
                {
                    Close();

                }
                catch
                { }
            
        }
        public bool IsTesting = false;
        /// <summary>
        /// Builds the report when the form first shows, using the fields the caller set; the report
        /// builders' finally blocks focus the OK button, and the lines at the end of this handler
        /// then move focus to the Update button.
        /// </summary>
        private void ShowResponse_Load(object sender, EventArgs e)
        {
            // The null test keeps the table from being queried again on later loads; SearchField
            // reads DtSource.Rows, so looking up a code with this table still null would throw.
            if (DtRejectedcodes == null)
            {
                DtRejectedcodes = DB.GetData("Select * from mRxRejectedCode");
            }
            this.Icon = BelmeRix.Properties.Resources.logo;
            // Only the "CBP" transaction type builds a report; for any other value the browser
            // stays empty and only the focus lines run.
            if (TransType == "CBP")
            {
                // The parser created here is the instance RefreshArrays later uses to split stored
                // request and response text into objects.
                CBP = new ClaimBillingProcess(BillingType.ECLAIMS, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                if (PlanID != "")
                {
                    // "30" selects the summary layout read from ResponseOfDetailRecords objects;
                    // any other code selects the detailed layout read from
                    // ResponseOfDetailedRecordRecords objects.
                    if (this.TransactionCode1 == "30")
                    {
                        SetReport();
                    }
                    else
                    {
                        SetReportForDetailed();
                    }
                }
                else
                {
                    // Without a plan id there is no rx_insurance row for the header, so the form
                    // closes and the return skips the focus lines.
                    v.MsgBox("No Response Generated..!!");
                    closeform();
                    return;
                }
            }
          
                
            btnUpdate.Focus();
            btnUpdate.Select();
        }

        /// <summary>
        /// Moves to the next (true) or previous (false) claim id, reloads that claim's stored
        /// request and response, and rebuilds the report; nothing happens while AllClaimIDs is
        /// null.
        /// </summary>
        private void RefreshArrays(bool IsForwared)
        {
            if (AllClaimIDs == null)
                return;

            // The old request list, response list and claim row are dropped first so a failed
            // lookup below cannot leave data from the previous claim in place.
            arrRequest = null;
            arr = null;
            DtClaim = null;
            if (IsForwared)
                currentindex++;
            else
                currentindex--;

            // The index is clamped rather than wrapped: with three ids and the index at 2,
            // stepping forward gives 3, which becomes 2 again; stepping back from -1 gives -2,
            // which becomes 0.
            if (currentindex > AllClaimIDs.Length - 1)
            {
                currentindex = AllClaimIDs.Length - 1;
            }
            else if (currentindex < 0)
            {
                currentindex = 0;
            }

            RxPrintID = "";
            // RxPrintID is read for the form's Rxid, not for the claim id, and stays empty when
            // Rx_process has no such row.
            dttemp = DB.GetData("Select RxPrintID from Rx_process where recordid = " + Rxid);
            if (dttemp != null && dttemp.Rows.Count > 0)
            {
                RxPrintID = dttemp.Rows[0][0].ToString();
            }

            // Exactly one claim-transmission row is required; zero rows or duplicates both end in
            // the "No Report Found" message and the form closing.
            DtClaim = DB.GetData("Select  * from rx_claimtransmission  where RecordID = " + AllClaimIDs[currentindex]);
            if (DtClaim.Rows.Count == 1)
            {
                // Multi-transaction mode reads the ParticularRequest column and takes the response
                // from RxResponseArray; otherwise both are parsed from the Request and Response
                // columns.
                if (IsMultiTransaction)
                {
                    arrRequest = CBP.ExtactRequest(DtClaim.Rows[0]["ParticularRequest"].ToString());
                }
                else
                {
                    arrRequest = CBP.ExtactRequest(DtClaim.Rows[0]["Request"].ToString());
                }

                if(IsMultiTransaction)
                {
                    arr = RxResponseArray;
                }
                else
                {
                    arr = CBP.ExtactResponse(DtClaim.Rows[0]["Response"].ToString());
                }

                if (IsMultiTransaction)
                {
                    request = DtClaim.Rows[0]["ParticularRequest"].ToString();
                }
                else
                {
                    request = DtClaim.Rows[0]["Request"].ToString();
                }
                // The raw request and response text is kept so the two debug handlers can parse
                // and show it again.
                response = DtClaim.Rows[0]["Response"].ToString();
                // This path builds the summary report whatever TransactionCode1 holds.
                SetReport();
            }
            else
            {
                v.MsgBox("No Report Found..!!");
                closeform();
            }
        }

        #endregion

        #region Set Report

        /// <summary>
        /// Returns the value of one property from the first object in MyArr whose full type name
        /// contains classname, comparing case-insensitively, with an optional styled prefix label;
        /// an empty string comes back when no object or property matches.
        /// </summary>
        public string GetFieldResponse(ArrayList MyArr, string classname, string fieldname, string prefix, bool IsPhone)
        {
            if (prefix != "")
            {
                prefix = "<span " + spanstyle + ">&nbsp;" + prefix.ToUpper().Trim() + "&nbsp;</span>&nbsp;";
            }

            object obj;
            PropertyInfo[] propinfo;
            string tempstrs = "";
            foreach (object o in MyArr)
            {
                // The class test is a substring match on the full type name, so the namespace and
                // any type whose name contains classname also match.
                if (o.GetType().ToString().Trim().ToLower().Contains(classname.Trim().ToLower()))
                {
                    obj = Activator.CreateInstance(o.GetType());
                    propinfo = o.GetType().GetProperties();
                    foreach (PropertyInfo prop in propinfo)
                    {
                        tempstrs = "";
                        // Properties whose names contain an underscore are never returned; the
                        // property name is compared case-insensitively after trimming.
                        if (!prop.Name.Contains("_") && prop.Name.Trim().ToLower() == fieldname.Trim().ToLower())
                        {
                            tempstrs = prop.GetValue(o, null) == null ? string.Empty : prop.GetValue(o, null).ToString().Trim();
                            // An empty value returns "" at once, so later objects of a matching
                            // class are not searched for the same field.
                            if (!string.IsNullOrEmpty(tempstrs))
                            {
                                if (IsPhone)
                                {
                                    // Line breaks and the literal "<1D>" markers are removed
                                    // before formatting, and the result is HTML-encoded after the
                                    // prefix span is built, so only the value is encoded.
                                    return prefix + WebUtility.HtmlEncode(formatPhoneNo(tempstrs.Replace("\r\n", "").Replace("<1D>", "")));
                                }
                                else
                                {
                                    return prefix + WebUtility.HtmlEncode(tempstrs.Replace("\r\n", "").Replace("<1D>", ""));
                                }
                                    
                            }
                            else
                                return "";
                        }
                    }
                }
            }
            return "";

        }

        /// <summary>
        /// Splits RejectCodes on the given separator and looks up each code's description; with
        /// "70,75" and "," it yields "75 - desc&lt;br&gt;70 - desc&lt;br&gt;", last code first,
        /// because each line is put in front of the text built so far.
        /// </summary>
        private string GetRejectedCodeDescription(string RejectCodes, string seperator)
        {
            if (!string.IsNullOrEmpty(RejectCodes.Trim()))
            {
                string[] ArrRejecttionCodes = RejectCodes.Split(new string[] { seperator }, StringSplitOptions.None);
                string retrejectcodes = "";
                string str;
                foreach (string srr in ArrRejecttionCodes)
                {
                    str = srr;
                    retrejectcodes = str + " - " + SearchField(DtRejectedcodes, "Code", str, "Desc", "") + "<br>" + retrejectcodes;
                }
                // "M/I" in the descriptions is spelled out as "Missing/Invalid" before the text is
                // placed after the styled "Reject Code : " label.
                return GetChangeFontColor("Reject Code : ", retrejectcodes.Replace("M/I", "Missing/Invalid"));
            }
            return "";
        }

        /// <summary>
        /// Places a styled label span in front of a value; the value is inserted as given, without
        /// encoding.
        /// </summary>
        private string GetChangeFontColor(string Name, string value)
        {
            return "<span " + spanstyle + " >" + Name + "</span> " + value;
        }

        /// <summary>
        /// Wraps a column heading in a bold span coloured with ColmnFontColor.
        /// </summary>
        private string GetChangeColumnColor(string Name)
        {
            return "<span style='color: " + ColmnFontColor + ";font-size:15px;font:bold;'>" + Name + "</span>";
        }
        /// <summary>
        /// Each of these helpers writes a background-color declaration from one of the colour
        /// fields into the given cell's CssClass attribute.
        /// </summary>
        private void RxBackColor(HtmlElement tableCell)
        {
            tableCell.SetAttribute("CssClass", "background-color: " + RxBColor + ";");
        }

        private void InsBackColor(HtmlElement tableCell)
        {
            tableCell.SetAttribute("CssClass", "background-color: " + InsBColor + ";");
        }
        private void PriceHeadingBColor(HtmlElement tableCell)
        {
            tableCell.SetAttribute("CssClass", "background-color: " + PriceHBColor + ";");
        }

        private void PriceBackColor(HtmlElement tableCell)
        {
            tableCell.SetAttribute("CssClass", "background-color: " + PriceBColor + ";");
        }
        private void AddMsgBackColor(HtmlElement tableCell)
        {
            tableCell.SetAttribute("CssClass", "background-color: " + AddMsgBColor + ";");
        }
        private void AmtBackColor(HtmlElement tableCell)
        {
            tableCell.SetAttribute("CssClass", "background-color: " + AmtBColor + ";");
        }
        private void OtherBackColor(HtmlElement tableCell)
        {
            tableCell.SetAttribute("CssClass", "background-color: " + othercolor + ";");
        }
        /*************************************************************************/
        /// <summary>This Method builds the table rows for the given property values.
        /// </summary>
        /// <param name="arrstr">Array where detail stored.
        /// </param>
        /// <param name="IsPricing">Checks if property is of Pricing.
        /// </param>
        /// <returns>String for table.
        /// </returns>
        /*************************************************************************/
        private string GetAllPropertyRows(string[] arrstr, bool IsPricing, string PatientPayAmount, string TotalAmtPaid)
        {
            // In this overload the non-pricing branch flows plain cell text into four-column rows,
            // and the pricing branch splits each entry on seperatorvalue into a right-aligned
            // label cell and a value cell, with optional copay, paid and total rows placed on top.
            string strarr = "";
            string copayval = "";
            string[] valuesplit;
            string tmpstr = "";
            string tableheight = "";
            int tdcount = 1;
            // Empty, null and bare line-break entries are skipped; after every four cells the
            // accumulated text is wrapped in a tr and the counter restarts at 1.
            if (!IsPricing)
            {
                for (int i = 0; i <= arrstr.Length - 1; i++)
                {
                    if (arrstr != null && arrstr[i] != null && !string.IsNullOrEmpty(arrstr[i]) && arrstr[i].ToString() != "\r\n")
                    {
                        tmpstr += "<td>" + arrstr[i].ToString() + "</td>";
                        tdcount++;
                    }
                    if (tdcount > TotalColinRow)
                    {
                        tmpstr = "<tr>" + tmpstr + "</tr>";
                        tdcount = 1;
                    }
                }
                // tdcount never drops below 1, so a padding row is always added: with six entries,
                // two cells remain after the first wrap, tdcount is 3, and 4 - 2 = 2 blank cells
                // go into a separate row.
                if (tdcount >= 1)
                {
                    for (int i = 1; i <= TotalColinRow - (tdcount - 1); i++)
                    {
                        strarr += "<td>&nbsp;</td>";
                    }
                    strarr = "<tr>" + strarr + "</tr>";
                    tableheight = tableheight + tmpstr + strarr;
                }
            }
            else
            {
                tmpstr = "";
                string tdvalue = "";
                strarr = "";
                for (int k = 1; k <= TotalColinRow; k++)
                {
                    strarr += "<td>&nbsp;</td>";
                }
                strarr = "<tr>" + strarr + "</tr>";

                // A patient-pay entry such as "Copay|[##]|$5.00" becomes a row with the label in
                // column 2 and the styled value in column 3, and its number without the dollar
                // sign starts the running total.
                if (!string.IsNullOrEmpty(PatientPayAmount))
                {
                    tdvalue = "";
                    for (int k = 1; k <= TotalColinRow; k++)
                    {
                        if (k == 2)
                            tdvalue += "<td>label</td>";
                        else if (k == 3)
                        {
                            tdvalue += "<td style='text-align:left;'>lblvalue</td>";
                        }
                        else
                            tdvalue += "<td></td>";
                    }

                    valuesplit = PatientPayAmount.Split(seperatorvalue, StringSplitOptions.None);
                    tdvalue = tdvalue.Replace("label", valuesplit[0]).Replace("lblvalue", "<span " + COPAYValuestyle + " >" + valuesplit[1] + "&nbsp;</span>");
                    copayval = valuesplit[1].Replace("$", "").ToString();
                    tmpstr = tmpstr + "<tr style='text-align:right;'>" + tdvalue + "</tr>";
                }

                if (!string.IsNullOrEmpty(TotalAmtPaid))
                {
                    tdvalue = "";
                    for (int k = 1; k <= TotalColinRow; k++)
                    {
                        if (k == 2)
                            tdvalue += "<td>label</td>";
                        else if (k == 3)
                        {
                            tdvalue += "<td style='text-align:left;'>lblvalue</td>";
                        }
                        else
                            tdvalue += "<td></td>";
                    }

                    valuesplit = TotalAmtPaid.Split(seperatorvalue, StringSplitOptions.None);
                    // With copay "5.00" and paid "Paid|[##]|$20.00" the total becomes 5.00 + 20.00
                    // = 25.00; a non-numeric copay counts as 0, and a non-numeric paid value makes
                    // Convert.ToDecimal throw.
                    copayval = !ClsGeneral.IsNumeric(copayval.Trim()) ? "0" : copayval.Trim();
                    copayval = (Convert.ToDecimal(copayval) + Convert.ToDecimal(valuesplit[1].Replace("$", "").ToString().Trim())).ToString();

                    tdvalue = tdvalue.Replace("label", valuesplit[0]).Replace("lblvalue", "<span " + COPAYValuestyle + " >" + valuesplit[1] + "&nbsp;</span>");
                    tmpstr = tmpstr + "<tr style='text-align:right;'>" + tdvalue + "</tr>";
                }
                // The total row appears whenever either amount was given; with both amounts empty
                // copayval stays empty and no total row is written.
                if (!string.IsNullOrEmpty(copayval))
                {
                    tdvalue = "";
                    for (int k = 1; k <= TotalColinRow; k++)
                    {
                        if (k == 2)
                            tdvalue += "<td>label</td>";
                        else if (k == 3)
                        {
                            tdvalue += "<td style='text-align:left;'>lblvalue</td>";
                        }
                        else
                            tdvalue += "<td></td>";
                    }
                    tdvalue = tdvalue.Replace("label", "Total #").Replace("lblvalue", "--------------<br>$ " + copayval + "<br>--------------");

                    tmpstr = tmpstr + "<tr style='text-align:right;'>" + tdvalue + "</tr>";

                }

                // The remaining pricing entries follow the amount rows in their array order, each
                // split into label and value on seperatorvalue.
                for (int i = 0; i <= arrstr.Length - 1; i++)
                {
                    if (arrstr != null && arrstr[i] != null && !string.IsNullOrEmpty(arrstr[i]) && arrstr[i].ToString() != "\r\n")
                    {
                        tdvalue = "";
                        for (int k = 1; k <= TotalColinRow; k++)
                        {
                            if (k == 2)
                                tdvalue += "<td>label</td>";
                            else if (k == 3)
                            {
                                tdvalue += "<td style='text-align:left;'>lblvalue</td>";
                            }
                            else
                                tdvalue += "<td></td>";
                        }
                        valuesplit = arrstr[i].Split(seperatorvalue, StringSplitOptions.None);
                        tdvalue = tdvalue.Replace("label", valuesplit[0]).Replace("lblvalue", valuesplit[1]);

                        tmpstr = tmpstr + "<tr style='text-align:right;'>" + tdvalue + "</tr>";
                    }
                }

                // Amount rows come first, then the property rows, then one row of four blank
                // cells.
                tableheight = tmpstr + tableheight + strarr;
            }
            return tableheight;
        }

        /// <summary>
        /// Unlike GetTableRow, each non-blank entry here is wrapped in a tr rather than a td,
        /// because callers pass whole rows of markup; only the first TotalColinRow entries are
        /// read, so a shorter array throws.
        /// </summary>
        private string GetTableRowrx(string[] arrstr)
        {
            string tmpstr = "";
            int noofblank = 1;
            for (int i = 0; i <= TotalColinRow - 1; i++)
            {
                if (arrstr == null || arrstr[i] == null || string.IsNullOrEmpty(arrstr[i]) || arrstr[i].ToLower().Trim() == "<br>".ToLower())
                {
                    // Blank entries count toward the filler cells: the header call in
                    // SetReportForDetailed passes one row and three empty strings, giving four
                    // NullValue cells after it.
                    noofblank++;
                }
                else
                {
                    tmpstr = tmpstr + "<tr>" + arrstr[i].ToString() + "</tr>";
                }
            }

            for (int i = 0; i <= noofblank - 1; i++)
            {
                tmpstr = tmpstr + "<td>" + NullValue + "</td>";
            }

            return "<tr>" + tmpstr + "</tr>";
        }

        /// <summary>
        /// Reads every entry (TotalColinRow slots when the array is null). Empty or "&lt;br&gt;"
        /// entries are dropped, and one NullValue cell is added for each of them plus one more, so
        /// a row always ends with at least one extra cell.
        /// </summary>
        private string GetTableRow(string[] arrstr)
        {
            string tmpstr = "";
            int noofblank = 1;
            for (int i = 0; i <= (arrstr == null ? TotalColinRow : arrstr.Length) - 1; i++)
            {
                if (arrstr == null || arrstr[i] == null || string.IsNullOrEmpty(arrstr[i]) || arrstr[i].ToLower().Trim() == "<br>".ToLower())
                {
                    noofblank++;
                }
                else
                {
                    tmpstr = tmpstr + "<td>" + arrstr[i].ToString() + "</td>";
                }
            }

            for (int i = 0; i <= noofblank - 1; i++)
            {
                tmpstr = tmpstr + "<td>" + NullValue + "</td>";
            }

            return "<tr>" + tmpstr + "</tr>";
        }
        /// <summary>
        /// Each pass adds TotalColinRow blank cells and wraps everything built so far in a new tr,
        /// so the value 1 used in this form yields one plain row of four blank cells.
        /// </summary>
        private string GetBlankRow(int Totaline)
        {
            string tmpstr = "";
            for (int j = 1; j <= Totaline; j++)
            {
                for (int i = 1; i <= TotalColinRow; i++)
                {
                    tmpstr += "<td>&nbsp;</td>";
                }
                tmpstr = "<tr>" + tmpstr + "</tr>";
            }
            return tmpstr;
        }

        /// <summary>
        /// Returns NullValue for a null or empty value; otherwise the value with a styled,
        /// upper-cased prefix label in front of it, or the bare value when prefix is empty.
        /// </summary>
        private string GetValueWithPrefix( string value, string prefix)
        {
            if (prefix != "")
            {
                prefix="<span " + spanstyle + " >&nbsp;" + prefix.ToUpper().Trim() + "&nbsp;</span>&nbsp;";
            }
            if (string.IsNullOrEmpty(value) || value.Equals( DBNull.Value))
            {
                return NullValue;
            }
            else
            {
                return prefix + SpaceInKeyValue + value;
            }
        }

        /// <summary>
        /// Builds a heading row from the classDisplayName of the first rx_ResponseReport row for
        /// the class; a missing row or an empty display name yields "".
        /// </summary>
        private string GetClassName(string className)
        {
            tempDR = DtResponseReport.Select("class='" + className + "'");
            if (tempDR.Length > 0)
            {
                if (!string.IsNullOrEmpty(tempDR[0]["classDisplayName"].ToString()))
                {
                    temp = new string[] { "<span " + spanstyleForClassName + " >&nbsp;" + tempDR[0]["classDisplayName"].ToString() + "&nbsp;</span>&nbsp;", "&nbsp;", "&nbsp;", "&nbsp;" };
                    return GetTableRow(temp);
                }

            }

            return "";
        }

        /// <summary>
        /// Builds a heading row from the given text itself; the report builders pass "Response", so
        /// every object table starts with that heading.
        /// </summary>
        private string GetClassName1(string className)
        {
            tempDR = DtResponseReport.Select("class='" + className + "'");
            temp = new string[] { "<span " + spanstyleForClassName + " >&nbsp;" + className + "&nbsp;</span>&nbsp;", "&nbsp;", "&nbsp;", "&nbsp;" };
            return GetTableRow(temp);
        }
        /// <summary>
        /// Turns one property value into display text from its rx_ResponseReport row: the field
        /// display name in a span, then each formatted value; fields without a row flagged for
        /// display return "", so they drop out of the report.
        /// </summary>
        private string GetClassProperty(string className, string PropName, string PropValue)
        {
            // The literal "<1D>" markers are removed in either letter case before the value is
            // split.
            PropValue = PropValue.Replace("<1D>", "").Replace("<1d>", "");
            tempDR = DtResponseReport.Select("class='" + className + "' and field='" + PropName + "'");
            if (tempDR.Length > 0)
            {
                string[] DtSearchVal;
                string get_classproperty = "";
                string DTValue = "";
                string seperator = "";
                DtSearchVal = new string[] { Seperator };
                // The break string is set only when the value holds several entries; it is also
                // added before the first entry, so multi-valued fields start on a new line.
                if (PropValue.Contains(Seperator))
                {
                    seperator = "<BR>";
                }
                foreach (string strValue in PropValue.Split(DtSearchVal, StringSplitOptions.None))
                {
                    DTValue = "";
                    if (tempDR[0]["Format"].ToString().ToLower() == "Date".ToLower())
                    {
                        DTValue = FormatDate(strValue, "");
                    }
                    else if (tempDR[0]["Format"].ToString().ToLower() == "QTY".ToLower())
                    {
                        DTValue = FormatQTY(strValue, "");
                    }
                    else if (tempDR[0]["Format"].ToString().ToLower() == "AMOUNT".ToLower())
                    {
                        DTValue = Formatamount(strValue, "",false);
                    }
                    else if (tempDR[0]["Format"].ToString().ToLower() == "Percentage".ToLower())
                    {
                        DTValue = FormatPercentage(strValue, "");
                    }
                    else
                    {
                        DTValue = strValue;
                    }


                    // The MasterDataType column picks how the value is shown: a rejected-code
                    // table gives "code - description", another non-"0" type is looked up in
                    // rx_master, and "0" shows the upper-cased, encoded value.
                    if (tempDR[0]["MasterDataType"].ToString().ToLower() == "mRxRejectedCode".ToLower())
                    {
                        // The raw value is shown before the dash while the description is looked
                        // up with the formatted value; an unknown code gives an empty description.
                        get_classproperty = get_classproperty + seperator + WebUtility.HtmlEncode(strValue) + " - " + SearchField(DtRejectedcodes, "Code", DTValue, "Desc", "");
                    }
                    else if (tempDR[0]["MasterDataType"].ToString().ToLower() != "0".ToLower())
                    {
                        // Searches rx_master rows of this Type for a TransmitCode equal to the
                        // value and shows that row's Code, so a value with no matching row shows
                        // nothing.
                        get_classproperty = get_classproperty + seperator + SearchField(DtRxMaster, "Type", tempDR[0]["MasterDataType"].ToString(), "TransmitCode", DTValue, "Code", "");
                    }
                    else
                    {
                        get_classproperty = get_classproperty + seperator + WebUtility.HtmlEncode(DTValue.ToUpper());
                    }
                }

                // The test asks whether the short class name occurs inside this full name, so
                // "ResponsePricing" matches and label and value are joined with seperatorvalue for
                // the pricing row builders; other classes get a line break between them.
                if ("GARLADOR.ClaimProcess.ResponsePricing".Contains(className))
                {
                    return "<span " + spanstyleForClassProperty + " >&nbsp;" + tempDR[0]["FieldDisplayName"].ToString() + "&nbsp;</span>" + seperatorvalue[0] + get_classproperty;
                }
                else
                {
                    return "<span " + spanstyleForClassProperty + " >&nbsp;" + tempDR[0]["FieldDisplayName"].ToString() + "&nbsp;</span>" + "</br>" + get_classproperty;
                }
            }
            return "";
        }

        /// <summary>
        /// Keeps only the first response object whose full type name equals
        /// GARLADOR.ClaimProcess.ResponseOfDetailedRecordRecords, ignoring case, and replaces arr
        /// with that list; when arr is null or holds no such object, arr becomes an empty list.
        /// </summary>
        private void SortArray()
        {
            ArrayList sortedArr = new ArrayList();
            string ResponseArray = "ResponseOfDetailedRecordRecords";
            string ConstructOrder = "";
            bool IsExists = false;
            foreach (string str in ResponseArray.Split(new string[] { "," }, StringSplitOptions.None))
            {
                if (arr != null)
                {
                    IsExists = false;
                    foreach (object o in arr)
                    {
                        if (o.GetType().ToString().ToUpper().Trim() == ("GARLADOR.ClaimProcess." + str).ToUpper().Trim())
                        {
                            sortedArr.Add(o);
                            ConstructOrder += str;
                            IsExists = true;
                            break;
                        }
                    }
                    if (!IsExists)
                    {
                        ConstructOrder += str;
                    }
                }
            }
            arr = sortedArr;
        }

        /// <summary>
        /// A value ClsGeneral.IsNumeric accepts is parsed as a double and formatted in
        /// three-three-four groups, so "5551234567" becomes "555-123-4567"; any other value is
        /// returned unchanged.
        /// </summary>
        private string formatPhoneNo(string tempPhone)
        {
            if (ClsGeneral.IsNumeric(tempPhone))
            {
                tempPhone = string.Format("{0:###-###-####}", double.Parse(tempPhone));
            }
            return tempPhone;
        }

        /// <summary>
        /// In the report builders' calls, arrstr holds the GetClassProperty display text for each
        /// property, PropLbl the display name alone, and PropValue the raw value; all three arrays
        /// are indexed by property position and empty slots are null.
        /// </summary>
        private string GetAllPropertyRows(string[] arrstr, string[] PropLbl, string[] PropValue, bool IsPricing, string PatientPayAmount, string TotalAmtPaid,string RESPONSECODES,string Response_Status)
        {
            string strarr = "";
            string copayval = "";
            string[] valuesplit;
            string tmpstr = "";
            string tableheight = "";
            int tdcount = 1;
            int colSpan = 2;
            // The pricing branch flows cells into rows of two, wrapping after every two cells, and
            // pads the remainder against the full TotalColinRow width.
            if (IsPricing)
            {
                for (int i = 0; i <= arrstr.Length - 1; i++)
                {
                    if (arrstr != null && arrstr[i] != null && !string.IsNullOrEmpty(arrstr[i]) && arrstr[i].ToString() != "\r\n")
                    {
                        tmpstr += "<td>" + arrstr[i].ToString() + "</td>";
                        tdcount++;
                    }
                    if (tdcount > colSpan)
                    {
                        tmpstr = "<tr>" + tmpstr + "</tr>";
                        tdcount = 1;
                    }
                }
                // With three entries, the first two are wrapped, the third leaves tdcount at 2,
                // and 4 - 1 = 3 blank cells fill a separate padding row.
                if (tdcount >= 2)
                {
                    for (int i = 1; i <= TotalColinRow - (tdcount - 1); i++)
                    {
                        strarr += "<td>&nbsp;</td>";
                    }
                    strarr = "<tr>" + strarr + "</tr>";
                    tableheight = tableheight + tmpstr + strarr;
                }
            }
            else
            {
                tmpstr = "";
                string tdvalue = "";
                strarr = "";
                for (int k = 1; k <= TotalColinRow; k++)
                {
                    strarr += "<td>&nbsp;</td>";
                }
                strarr = "<tr>" + strarr + "</tr>";

                // In this overload the label goes in column 1 and the value in column 2; the
                // builders pass empty amounts, so these amount rows only appear for other callers.
                if (!string.IsNullOrEmpty(PatientPayAmount))
                {
                    tdvalue = "";
                    for (int k = 1; k <= TotalColinRow; k++)
                    {
                        if (k == 1)
                            tdvalue += "<td>label</td>";
                        else if (k == 2)
                        {
                            tdvalue += "<td style='text-align:left;'>lblvalue</td>";
                        }
                        else
                            tdvalue += "<td></td>";
                    }

                    valuesplit = PatientPayAmount.Split(seperatorvalue, StringSplitOptions.None);
                    tdvalue = tdvalue.Replace("label", valuesplit[0]).Replace("lblvalue", "<span " + COPAYValuestyle + " >" + valuesplit[1] + "&nbsp;</span>");
                    copayval = valuesplit[1].Replace("$", "").ToString();
                    tmpstr = tmpstr + "<tr style='text-align:right;'>" + tdvalue + "</tr>";
                }

                if (!string.IsNullOrEmpty(TotalAmtPaid))
                {
                    tdvalue = "";
                    for (int k = 1; k <= TotalColinRow; k++)
                    {
                        if (k == 1)
                            tdvalue += "<td>label</td>";
                        else if (k == 2)
                        {
                            tdvalue += "<td style='text-align:left;'>lblvalue</td>";
                        }
                        else
                            tdvalue += "<td></td>";
                    }

                    valuesplit = TotalAmtPaid.Split(seperatorvalue, StringSplitOptions.None);
                    copayval = !ClsGeneral.IsNumeric(copayval.Trim()) ? "0" : copayval.Trim();
                    copayval = (Convert.ToDecimal(copayval) + Convert.ToDecimal(valuesplit[1].Replace("$", "").ToString().Trim())).ToString();

                    tdvalue = tdvalue.Replace("label", valuesplit[0]).Replace("lblvalue", "<span " + COPAYValuestyle + " >" + valuesplit[1] + "&nbsp;</span>");
                    tmpstr = tmpstr + "<tr style='text-align:right;'>" + tdvalue + "</tr>";
                }
                if (!string.IsNullOrEmpty(copayval))
                {
                    tdvalue = "";
                    for (int k = 1; k <= TotalColinRow; k++)
                    {
                        if (k == 1)
                            tdvalue += "<td>label</td>";
                        else if (k == 2)
                        {
                            tdvalue += "<td style='text-align:left;'>lblvalue</td>";
                        }
                        else
                            tdvalue += "<td></td>";
                    }
                    tdvalue = tdvalue.Replace("label", "Total #").Replace("lblvalue", "--------------<br>$ " + copayval + "<br>--------------");

                    tmpstr = tmpstr + "<tr style='text-align:right;'>" + tdvalue + "</tr>";

                }

                // Each non-empty display entry becomes one label and value row; matching is a
                // case-insensitive substring test on the display text, which includes the field
                // display name.
                for (int i = 0; i <= arrstr.Length - 1; i++)
                {
                    if (arrstr != null && arrstr[i] != null && !string.IsNullOrEmpty(arrstr[i]) && arrstr[i].ToString() != "\r\n")
                    {

                        // Entries mentioning ResponseStatus are left out because the status
                        // already appears in the report header.
                        if (arrstr[i].ToLower().Contains("ResponseStatus".ToLower()))
                            continue;

                            tdvalue = "";

                            // Deposit, reversal-value and fee amounts go through the shared amount
                            // formatter and then a double, so a result of "12.50" is shown as
                            // "12.5" and an empty result as "0"; the raw value array passed by the
                            // caller is changed in place.
                            if (arrstr[i].ToLower().Contains("AmountofDeposit".ToLower()) || arrstr[i].ToLower().Contains("TotalValueofReversals".ToLower()) || arrstr[i].ToLower().Contains("TransactionFees".ToLower()))
                            { string Tempamt = Formatamount(PropValue[i].ToUpper(), "",false).Replace("$", "").Trim();
                                if (Tempamt.Trim() == "")
                                {
                                    Tempamt = "0";
                                }
                                double amt = Convert.ToDouble(Tempamt);
                                PropValue[i] = amt.ToString();
                            }

                            // Every code test that matches appends its description, so display
                            // text containing more than one of these codes gets several
                            // descriptions.
                            if (arrstr[i].ToLower().Contains("TransactionCode".ToLower()))
                            {
                                if (arrstr[i].ToLower().Contains("80".ToLower()))
                                    PropValue[i] = PropValue[i] + ": Response to a Transaction Requesting Accumulated Totals for a Specified Adjudication Date.";

                                if (arrstr[i].ToLower().Contains("81".ToLower()))
                                    PropValue[i] = PropValue[i] + ": Record of Accepted Claims.";

                                if (arrstr[i].ToLower().Contains("82".ToLower()))
                                    PropValue[i] = PropValue[i] + ": Record of Reversals of Same Date Claims.";

                                if (arrstr[i].ToLower().Contains("83".ToLower()))
                                    PropValue[i] = PropValue[i] + ": Record of Reversals of Prior Date Claims.";
                                
                            }

                            // Adjudication and deposit dates are six-digit year-month-day values
                            // shown as month/day/year; a value of any other length becomes empty.
                            if (arrstr[i].ToLower().Contains("AdjudicationDate".ToLower()) || arrstr[i].ToLower().Contains("DateofDeposit".ToLower()))
                            { PropValue[i] = FormatDate1(PropValue[i], "");
                        }

                            // Ordinary fields show the encoded raw value, a TRANSACTION CODE field
                            // shows the Response_Status text passed in, and a RESPONSE CODES field
                            // shows the already built code description list without encoding.
                            if (!arrstr[i].ToLower().Contains("RESPONSE CODES".ToLower()) && !arrstr[i].ToLower().Contains("TRANSACTION CODE".ToLower()))
                            {
                                tdvalue = "";
                                for (int k = 1; k <= TotalColinRow; k++)
                                {
                                    if (k == 1)
                                        tdvalue += "<td style='Valign:top;'>label</td>";
                                    else if (k == 2)
                                    {
                                        tdvalue += "<td style='text-align:left;'>lblvalue</td>";
                                    }
                                    else
                                        tdvalue += "<td></td>";
                                }
                                tdvalue = tdvalue.Replace("label", PropLbl[i]).Replace("lblvalue", WebUtility.HtmlEncode(PropValue[i]));

                                tmpstr = tmpstr + "<tr style='text-align:right;'>" + tdvalue + "</tr>";
                            }
                            else if (arrstr[i].ToLower().Contains("TRANSACTION CODE".ToLower()))
                            {
                                tdvalue = "";
                                for (int k = 1; k <= TotalColinRow; k++)
                                {
                                    if (k == 1)
                                        tdvalue += "<td style='Valign:top;'>label</td>";
                                    else if (k == 2)
                                    {
                                        tdvalue += "<td style='text-align:left;'>lblvalue</td>";
                                    }
                                    else
                                        tdvalue += "<td></td>";
                                }
                                tdvalue = tdvalue.Replace("label", PropLbl[i]).Replace("lblvalue", Response_Status);

                                tmpstr = tmpstr + "<tr style='text-align:right;'>" + tdvalue + "</tr>";
                            }
                            else
                            {
                                tdvalue = "";
                                for (int k = 1; k <= TotalColinRow; k++)
                                {
                                    if (k == 1)
                                        tdvalue += "<td style='Valign:top;'>label</td>";
                                    else if (k == 2)
                                    {
                                        tdvalue += "<td style='text-align:left;'>lblvalue</td>";
                                    }
                                    else
                                        tdvalue += "<td></td>";
                                }
                                tdvalue = tdvalue.Replace("label", PropLbl[i]).Replace("lblvalue", RESPONSECODES);

                                tmpstr = tmpstr + "<tr style='text-align:right;'>" + tdvalue + "</tr>";
                            }
                    }
                }

                // Property rows come first, then anything from the other branch, then one row of
                // four blank cells.
                tableheight = tmpstr + tableheight + strarr;
            }
            return tableheight;
        }

        /// <summary>
        /// Builds the summary report: a header table with pharmacy and plan details plus the status
        /// and totals from the ResponseOfDetailRecords object, then one table per response object
        /// listing its displayable properties.
        /// </summary>
        private void SetReport()
        {
            try
            {
                // Both tables are reloaded on every build; rx_ResponseReport rows with isdisplay=1
                // decide which fields appear and how they are labelled and formatted.
                DtRxMaster = DB.GetData("Select * from rx_master");
                DtResponseReport = DB.GetData("Select * from rx_ResponseReport where isdisplay=1");

                // The plan header needs the rx_insurance row for PlanID; when none exists nothing
                // is written and the browser stays empty.
                DtInsData = DB.GetData("select PlanCode,Phone,* from rx_insurance where recordid='" + SqlValue(PlanID) + "'");
                    if (DtInsData.Rows.Count > 0)
                    {
                        string tempBin = FormatDate1(GetFieldResponse(arr, "ResponseOfDetailRecords", "AdjudicationDate", "", false), "");
                        tempBin = GetValueWithPrefix(tempBin, "AdjudicationDate ");

                        // Each of these calls returns the prefixed, encoded value, or an empty
                        // string when the field is absent or blank.
                        string tempTraceNumber = GetFieldResponse(arr, "ResponseOfDetailRecords", "TraceNumber", "TraceNumber", false);
                        string tempPlanReportingCode = GetFieldResponse(arr, "ResponseOfDetailRecords", "TransactionCode", "TransactionCode", false);
                        string tempPCN = GetFieldResponse(arr, "ResponseOfDetailRecords", "ReferenceNumber", "ReferenceNumber", false);
                        string RESPONSECODES = GetFieldResponse(arr, "ResponseOfDetailRecords", "ResponseCodes", "", false);

                        if (!string.IsNullOrEmpty(RESPONSECODES.Trim()))
                        {
                            // Response codes arrive as one string of two-character codes: "7075M"
                            // has length 5, so the array gets 5 / 2 + 1 = 3 slots holding "70",
                            // "75" and "M".
                            string[] ArrRejecttionCodes = new string[RESPONSECODES.Length / 2 + ((RESPONSECODES.Length % 2) == 0 ? 0 : 1)];
                            string Rejectedcodes = "";
                            for (int i = 0; i < ArrRejecttionCodes.Length; i++)
                            {
                                ArrRejecttionCodes[i] = RESPONSECODES.Substring(i * 2, (((i * 2 + 2) > RESPONSECODES.Length) ? 1 : 2));
                                // Each code and its rejected-code description is put in front of
                                // the text built so far, so the list reads from the last code to
                                // the first.
                                Rejectedcodes = ArrRejecttionCodes[i] + " - " + SearchField(DtRejectedcodes, "Code", ArrRejecttionCodes[i], "Desc", "") + "<br>" + Rejectedcodes;
                            }
                            RESPONSECODES = Rejectedcodes;
                        }

                        string tempGroupID = GetFieldResponse(arr, "ResponseOfDetailRecords", "TotalClaimsApproved", "TotalClaimsApproved", false);
                   
                        string Total_Amt_Paid = GetFieldResponse(arr, "ResponseOfDetailRecords", "TotalPayablebyCarrier", "TotalPayablebyCarrier", false);

                        string Total_Reversals = GetFieldResponse(arr, "ResponseOfDetailRecords", "TotalReversals", "TotalReversals", false);

                        string Total_Value_of_Reversals = GetFieldResponse(arr, "ResponseOfDetailRecords", "TotalValueofReversals", "TotalValueofReversals", false);

                        string Total_Prior_Reversals = GetFieldResponse(arr, "ResponseOfDetailRecords", "TotalPriorReversals", "TotalPriorReversals", false);

                        string Total_Value_of_Prior_Reversals = GetFieldResponse(arr, "ResponseOfDetailRecords", "TotalValueofPriorReversals", "TotalValueofPriorReversals", false);

                        string Total_Claims_Captured_For_B_P = GetFieldResponse(arr, "ResponseOfDetailRecords", "TotalClaimsCapturedforBatchProcessing", "TotalClaimsCapturedforBatchProcessing", false);

                        string Total_Reversal_Captured_For_B_P = GetFieldResponse(arr, "ResponseOfDetailRecords", "TotalReversalsCapturedforBatchProcessing", "TotalReversalsCapturedforBatchProcessing", false);

                        string DateOfDeposit = GetFieldResponse(arr, "ResponseOfDetailRecords", "DateofDeposit", "DateofDeposit", false);

                        string TransactionFees = GetFieldResponse(arr, "ResponseOfDetailRecords", "TransactionFees", "TransactionFees", false);

                        string GSTCharges = GetFieldResponse(arr, "ResponseOfDetailRecords", "GSTChargedforTransactionFees", "GSTChargedforTransactionFees", false);

                        string AmountOfDeposit = GetFieldResponse(arr, "ResponseOfDetailRecords", "AmountofDeposit", "", false);
                        string strAmount = Formatamount(AmountOfDeposit.ToUpper(), "", false).Replace("$", "").Trim();
                        if (strAmount.Trim() == "")
                        {
                            strAmount = "0";
                        }
                        double amt = Convert.ToDouble(strAmount);
                        AmountOfDeposit = "<span " + COPAYLabelstyle + ">&nbsp;INS PLAN&nbsp;</span>&nbsp;" + amt;

                        string TotalClaimsCapturedForReimbursementToCardholder = GetFieldResponse(arr, "ResponseOfDetailRecords", "TotalClaimsCapturedForReimbursementToCardholder", "TotalClaimsCapturedForReimbursementToCardholder", false);

                        string NumberofDetailRecords = GetFieldResponse(arr, "ResponseOfDetailRecords", "NumberofDetailRecords", "NumberofDetailRecords", false);
                       
                        string CurrentRxNumber = GetFieldResponse(arr, "ResponseOfDetailRecords", "CurrentRxNumber", "CurrentRxNumber", false);
                        string AmountPayableReversed = GetFieldResponse(arr, "ResponseOfDetailRecords", "AmountPayableReversed", "AmountPayableReversed", false);
                        // Plan columns from rx_insurance are HTML-encoded; the pharmacy values
                        // from the global settings further down are inserted as they are.
                        string PlanName = "<span " + spanstyle + ">&nbsp;INS PLAN&nbsp;</span>&nbsp;" + WebUtility.HtmlEncode(DtInsData.Rows[0]["PlanName"].ToString());
                 
                        string BIN = "<span " + spanstyle + ">&nbsp;BIN &nbsp;</span>&nbsp;" + WebUtility.HtmlEncode(DtInsData.Rows[0]["Plan_Bin"].ToString());
                        
                        string PROVIDER = "<span " + spanstyle + ">&nbsp;PROVIDER &nbsp;</span>&nbsp;" + WebUtility.HtmlEncode(DtInsData.Rows[0]["Processor_Control"].ToString());
                        
                        string GROUPNO = "<span " + spanstyle + ">&nbsp;GROUP NO&nbsp;</span>&nbsp;" + WebUtility.HtmlEncode(DtInsData.Rows[0]["GroupNo"].ToString());
                        
                        // Y, Z and R get a description and a status style, green for Y and Z and
                        // crimson for R; any other value is shown as the raw text without a label.
                        string ResponseStatusText = GetFieldResponse(arr, "ResponseOfDetailRecords", "ResponseStatus", "", false);
                        if (ResponseStatusText == "Y")
                        {
                            ResponseStatusText = ResponseStatusText + ": Accumulated Daily Totals";
                            ResponseStatusText = "<span " + STATUSLabelstyle + " >&nbsp;RESPONSESTATUS #&nbsp;</span>&nbsp;<span " + STATUSPassedValuestyle + " >" + ResponseStatusText.ToUpper() + "&nbsp;</span>";
                        }
                        else if (ResponseStatusText == "Z")
                        {
                            ResponseStatusText = ResponseStatusText + ": Detailed Record as Requested";
                            ResponseStatusText = "<span " + STATUSLabelstyle + " >&nbsp;RESPONSESTATUS #&nbsp;</span>&nbsp;<span " + STATUSPassedValuestyle + " >" + ResponseStatusText.ToUpper() + "&nbsp;</span>";
                        }
                        else if (ResponseStatusText == "R")
                        {
                            ResponseStatusText = ResponseStatusText + ": Request Rejected";
                            ResponseStatusText = "<span " + STATUSLabelstyle + " >&nbsp;RESPONSESTATUS #&nbsp;</span>&nbsp;<span " + STATUSFaildValuestyle + " >" + ResponseStatusText.ToUpper() + "&nbsp;</span>";
                        }

                        string ReportTable = "";
                        string tableRowStyle = "style=' background-color: LightSeaGreen ; font-weight: bold;color: white;'";

                        string FirstRowName = "<span " + tableRowStyle + ">&nbsp;PH #&nbsp;</span>&nbsp;" + GlobalData.GlobalVariables.PharmacyName;
                        string FirstRowPharmacyAddress = "<span " + tableRowStyle + ">&nbsp;ADD #&nbsp;</span>&nbsp;" + GlobalData.GlobalVariables.PharmacyAddress;
                        string FirstPhisicianPhone = "<span " + tableRowStyle + ">&nbsp;PHONE #&nbsp;</span>&nbsp;" + GlobalData.GlobalVariables.PhPhone;
                        string FirstPhisiacianFax = "<span " + tableRowStyle + ">&nbsp;FAX #&nbsp;</span>&nbsp;" + GlobalData.GlobalVariables.PhFax;


                        temp = new string[] { FirstRowName, FirstRowPharmacyAddress, FirstPhisicianPhone, FirstPhisiacianFax };
                        ReportTable = GetTableRow(temp);

                        // GetTableRow drops the leading empty string and pads one cell for it plus
                        // one more, so this row has four plan cells and two filler cells.
                        temp = new string[] { "", PlanName, PROVIDER, BIN, GROUPNO };
                        ReportTable += GetTableRow(temp);

                        temp = new string[] { "", ResponseStatusText, RESPONSECODES, tempGroupID, Total_Amt_Paid };
                        ReportTable += GetTableRow(temp);

                        temp = new string[] { "", CurrentRxNumber, AmountPayableReversed, "", "" };
                        ReportTable += GetTableRow(temp);

                        ReportTable = "<table " + RequestTableStyle + ">" + ReportTable + "</table>";

                        ReportTable = ReportTable + "<table>" + GetBlankRow(1) + "</table>";

                        string ReturnStr = "";
                        string GetPropName = "";
                        string GetPropValue = "";
                        string[] PropName = new string[TotalColinRow];
                        string[] PropLblName = new string[TotalColinRow];
                        string[] PropValue = new string[TotalColinRow];
                        int propinfoidx = 0;
                        ReturnStr = "";
                        string tableBorder = "";
                        object obj;
                        PropertyInfo[] propinfo;
                        // Each object in arr gets its own table; property arrays are sized to the
                        // object's property count so their indexes match the reflection order.
                        foreach (object o in arr)
                        {
                            obj = Activator.CreateInstance(o.GetType());
                            propinfo = o.GetType().GetProperties();
                            tableBorder = GetClassName1("Response");
                            PropValue = new string[propinfo.Length];
                            propinfoidx = 0;
                            PropName = new string[propinfo.Length];
                            PropLblName = new string[propinfo.Length];
                            foreach (PropertyInfo prop in propinfo)
                            {

                                GetPropValue = "";
                                // Underscore properties are kept out of the table but leave their
                                // slot null, and so do properties with empty values.
                                if (!prop.Name.Contains("_"))
                                {
                                    GetPropValue = prop.GetValue(o, null) == null ? string.Empty : prop.GetValue(o, null).ToString().Trim();
                                }
                                if (!string.IsNullOrEmpty(GetPropValue))
                                {
                                    // GetClassProperty is called twice: once with the value for
                                    // the display text and once with an empty value to get the
                                    // label alone.
                                    PropValue[propinfoidx] = GetClassProperty(o.GetType().Name, prop.Name, GetPropValue);
                                    PropLblName[propinfoidx] = GetClassProperty(o.GetType().Name, prop.Name, "");
                                    PropName[propinfoidx] = GetPropValue; 
                                } 
                                propinfoidx++;
                               
                            }

                            // A non-empty _InValidResponseFor property adds a warning line with
                            // its encoded value before the object's table.
                            PropertyInfo _uprop = o.GetType().GetProperty("_InValidResponseFor");
                            if (_uprop == null)
                            {
                                GetPropName = "";
                            }
                            else
                            {
                                GetPropName = _uprop.GetValue(o, null) == null ? string.Empty : _uprop.GetValue(o, null).ToString().Trim();
                            }

                            if (!string.IsNullOrEmpty(GetPropName))
                            {
                                ReturnStr += "\r\n Warning Repeated Data found for : " + WebUtility.HtmlEncode(_uprop.GetValue(o, null).ToString()) + "\r\n";
                            }
                            // Only ResponseClaimElements objects are laid out with the two-column
                            // pricing branch; the empty strings leave out the copay and paid rows.
                            ReturnStr = ReturnStr + "<table " + classtablestyle + ">" + tableBorder + GetAllPropertyRows(PropValue, PropLblName, PropName,
                                                (o.GetType().ToString() == "GARLADOR.ClaimProcess.ResponseClaimElements"), "",
                                                "", RESPONSECODES,Response_Status) + "</table>" + "<table>" + GetBlankRow(1) + "</table>";
                        }
                        // The header table and all object tables are written as one page in a
                        // single call.
                        webBrowser1.Document.Write("<body>" + ReportTable + ReturnStr + "</body>");
                    }
                
            }
            catch
            {
                throw;
            }
            finally
            {
                // Focus moves to the OK button whether or not the build succeeded.
                btnClose.Focus();
                btnClose.Select();
            }
        }
        /// <summary>
        /// Builds the detailed report: the same header and per-object tables read from
        /// ResponseOfDetailedRecordRecords objects, followed by a table of Rx numbers and plan-paid
        /// amounts decoded from the Repeat field.
        /// </summary>
        private void SetReportForDetailed()
        {
            try
            {
                DtRxMaster = DB.GetData("Select * from rx_master");
                DtResponseReport = DB.GetData("Select * from rx_ResponseReport where isdisplay=1");

                DtInsData = DB.GetData("select PlanCode,Phone,* from rx_insurance where recordid='" + SqlValue(PlanID) + "'");
                if (DtInsData.Rows.Count > 0)
                {
                    string tempBin = FormatDate1(GetFieldResponse(arr, "ResponseOfDetailedRecordRecords", "AdjudicationDate", "", false), "");
                    tempBin = GetValueWithPrefix( tempBin, "AdjudicationDate ");

                    string tempTraceNumber = GetFieldResponse(arr, "ResponseOfDetailedRecordRecords", "TraceNumber", "TraceNumber", false);
                    string tempPlanReportingCode = GetFieldResponse(arr, "ResponseOfDetailedRecordRecords", "TransactionCode", "TransactionCode", false);
                    string tempPCN = GetFieldResponse(arr, "ResponseOfDetailedRecordRecords", "ReferenceNumber", "ReferenceNumber", false);
                    // The response codes are split into two-character codes and listed last to
                    // first, the same way the summary report does it.
                    string RESPONSECODES = GetFieldResponse(arr, "ResponseOfDetailedRecordRecords", "ResponseCodes", "", false);

                    if (!string.IsNullOrEmpty(RESPONSECODES.Trim()))
                    {
                        string[] ArrRejecttionCodes = new string[RESPONSECODES.Length / 2 + ((RESPONSECODES.Length % 2) == 0 ? 0 : 1)];
                        string Rejectedcodes = "";
                        for (int i = 0; i < ArrRejecttionCodes.Length; i++)
                        {
                            ArrRejecttionCodes[i] = RESPONSECODES.Substring(i * 2, (((i * 2 + 2) > RESPONSECODES.Length) ? 1 : 2));
                            Rejectedcodes = ArrRejecttionCodes[i] + " - " + SearchField(DtRejectedcodes, "Code", ArrRejecttionCodes[i], "Desc", "") + "<br>" + Rejectedcodes;
                        }
                        RESPONSECODES = Rejectedcodes;
                    }

                    string NumberofDetailRecords = GetFieldResponse(arr, "ResponseOfDetailedRecordRecords", "NumberOfDetailRecords", "NumberOfDetailRecords", false);


                    // Repeat holds fixed-width groups: a nine-character Rx number followed by a
                    // six-character amount.
                    string Repeat = GetFieldResponse(arr, "ResponseOfDetailedRecordRecords", "Repeat", "", false);

            string PlanName = "<span " + spanstyle + ">&nbsp;INS PLAN&nbsp;</span>&nbsp;" + WebUtility.HtmlEncode(DtInsData.Rows[0]["PlanName"].ToString());

            string BIN = "<span " + spanstyle + ">&nbsp;BIN &nbsp;</span>&nbsp;" + WebUtility.HtmlEncode(DtInsData.Rows[0]["Plan_Bin"].ToString());

            string PROVIDER = "<span " + spanstyle + ">&nbsp;PROVIDER &nbsp;</span>&nbsp;" + WebUtility.HtmlEncode(DtInsData.Rows[0]["Processor_Control"].ToString());

            string GROUPNO = "<span " + spanstyle + ">&nbsp;GROUP NO&nbsp;</span>&nbsp;" + WebUtility.HtmlEncode(DtInsData.Rows[0]["GroupNo"].ToString());
                    
                    string ResponseStatusText = GetFieldResponse(arr, "ResponseOfDetailedRecordRecords", "ResponseStatus", "", false);
                    if (ResponseStatusText == "Y")
                    {
                        ResponseStatusText = ResponseStatusText + ": Accumulated Daily Totals";
                        ResponseStatusText = "<span " + STATUSLabelstyle + " >&nbsp;RESPONSESTATUS #&nbsp;</span>&nbsp;<span " + STATUSPassedValuestyle + " >" + ResponseStatusText.ToUpper() + "&nbsp;</span>";
                    }
                    else if (ResponseStatusText == "Z")
                    {
                        ResponseStatusText = ResponseStatusText + ": Detailed Record as Requested";
                        ResponseStatusText = "<span " + STATUSLabelstyle + " >&nbsp;RESPONSESTATUS #&nbsp;</span>&nbsp;<span " + STATUSPassedValuestyle + " >" + ResponseStatusText.ToUpper() + "&nbsp;</span>";
                    }
                    else if (ResponseStatusText == "R")
                    {
                        ResponseStatusText = ResponseStatusText + ": Request Rejected";
                        ResponseStatusText = "<span " + STATUSLabelstyle + " >&nbsp;RESPONSESTATUS #&nbsp;</span>&nbsp;<span " + STATUSFaildValuestyle + " >" + ResponseStatusText.ToUpper() + "&nbsp;</span>";
                    }
                    string ReportTable = "";
                    string tableRowStyle = "style=' background-color: LightSeaGreen ; font-weight: bold;color: white;'";

                    string FirstRowName = "<span " + tableRowStyle + ">&nbsp;PH #&nbsp;</span>&nbsp;" + GlobalData.GlobalVariables.PharmacyName;
                    string FirstRowPharmacyAddress = "<span " + tableRowStyle + ">&nbsp;ADD #&nbsp;</span>&nbsp;" + GlobalData.GlobalVariables.PharmacyAddress;
                    string FirstPhisicianPhone = "<span " + tableRowStyle + ">&nbsp;PHONE #&nbsp;</span>&nbsp;" + GlobalData.GlobalVariables.PhPhone;
                    string FirstPhisiacianFax = "<span " + tableRowStyle + ">&nbsp;FAX #&nbsp;</span>&nbsp;" + GlobalData.GlobalVariables.PhFax;


                    temp = new string[] { FirstRowName, FirstRowPharmacyAddress, FirstPhisicianPhone, FirstPhisiacianFax };
                    ReportTable = GetTableRow(temp);

                    temp = new string[] { "", PlanName, PROVIDER, BIN, GROUPNO };
                    ReportTable += GetTableRow(temp);

                    // The detailed header carries only status and response codes in its third row
                    // and has no fourth row.
                    temp = new string[] { "", ResponseStatusText, RESPONSECODES, "" , ""};
                    ReportTable += GetTableRow(temp);

                    ReportTable = "<table " + RequestTableStyle + ">" + ReportTable + "</table>";

                    ReportTable = ReportTable + "<table>" + GetBlankRow(1) + "</table>";

                    string ReturnStr = "";
                    string GetPropName = "";
                    string GetPropValue = "";
                    string[] PropName = new string[TotalColinRow];
                    string[] PropLblName = new string[TotalColinRow];
                    string[] PropValue = new string[TotalColinRow];
                    int propinfoidx = 0;
                    ReturnStr = "";
                    string tableBorder = "";
                    object obj;
                    PropertyInfo[] propinfo;

                    foreach (object o in arr)
                    {
                        obj = Activator.CreateInstance(o.GetType());
                        propinfo = o.GetType().GetProperties();
                        tableBorder = GetClassName1("Response");
                        PropValue = new string[propinfo.Length];
                        propinfoidx = 0;
                        PropName = new string[propinfo.Length];
                        PropLblName = new string[propinfo.Length];
                        foreach (PropertyInfo prop in propinfo)
                        {

                            GetPropValue = "";
                            if (!prop.Name.Contains("_"))
                            {
                                GetPropValue = prop.GetValue(o, null) == null ? string.Empty : prop.GetValue(o, null).ToString().Trim();
                            }
                            if (!string.IsNullOrEmpty(GetPropValue))
                            {
                                PropValue[propinfoidx] = GetClassProperty(o.GetType().Name, prop.Name, GetPropValue);
                                PropLblName[propinfoidx] = GetClassProperty(o.GetType().Name, prop.Name, "");
                                PropName[propinfoidx] = GetPropValue;
                            }
                            propinfoidx++;
                        
                        }

                        PropertyInfo _uprop = o.GetType().GetProperty("_InValidResponseFor");
                        if (_uprop == null)
                        {
                            GetPropName = "";
                        }
                        else 
                        {
                            GetPropName = _uprop.GetValue(o, null) == null ? string.Empty : _uprop.GetValue(o, null).ToString().Trim();
                        }

                        if (!string.IsNullOrEmpty(GetPropName))
                        {
                            ReturnStr += "\r\n Warning Repeated Data found for : " + WebUtility.HtmlEncode(_uprop.GetValue(o, null).ToString()) + "\r\n";
                        }
                        ReturnStr = ReturnStr + "<table " + classtablestyle + ">" + tableBorder + GetAllPropertyRows(PropValue, PropLblName, PropName,
                                            (o.GetType().ToString() == "GARLADOR.ClaimProcess.ResponseClaimElements"), "",
                                            "", RESPONSECODES, Response_Status) + "</table>" + "<table>" + GetBlankRow(1) + "</table>";
                    }

                    #region

                    string amter="";
                    string Individualamter="";
                    string ReportTable1 = "";
                    // Each pass takes nine characters as an Rx number and six as an amount,
                    // removing them from Repeat; "000000123001500" gives ",000000123" and
                    // ",001500", and the next pass throws on the short string and the empty catch
                    // ignores it.
                    for (int i = 0; i <= Repeat.Length; i++)
                    {
                        try
                        {
                            String subStrAmt = Repeat.Substring(0, 9);
                            // A group of nine zeros makes the pass skip before anything is
                            // removed, so no row is added for it.
                            if (subStrAmt == "000000000")
                            {
                                continue;
                            }
                            amter = amter + "," + Repeat.Substring(0, 9);
                            Repeat = Repeat.Remove(0, 9);

                            Individualamter = Individualamter + "," + Repeat.Substring(0, 6);
                            Repeat = Repeat.Remove(0, 6);
                        }

                        catch
                        {
                        }
                    }

                    string tableRowStyle12 = "style=' background-color: whitesmoke ; font-weight: bold;text-align: center; color: Black;'";

                    string AmountRows = "";
                    string BlankCell = "";
                    // The header markup carries its own row and cells, which GetTableRowrx wraps
                    // again; the three empty entries add filler cells.
                    temp = new string[] { "<span " + COPAYLabelstyle + "><tr><td style='text-align: center;font-size: 1.5em; background-color: orange;'>Rx</td><td></td><td style='text-align: center;font-size: 1.5em; background-color: orange;'>PlanPays</td><td></td></tr></span>", "", "", "" };
                    ReportTable1 = GetTableRowrx(temp);

                    // Both lists start with a comma, so each split yields an empty first entry and
                    // the first amount row has empty cells.
                    string[] amter1 = amter.Split(',');
                    string[] Individualamter1 = Individualamter.Split(',');

                    // Rows pair the Rx numbers and amounts by position, stopping at the shorter
                    // list; each amount goes through the shared amount formatter with the dollar
                    // sign removed.
                    for (int ik = 0; ik < amter1.Length && ik < Individualamter1.Length; ik++)
                    {
                        AmountRows = AmountRows + "<tr><td " + tableRowStyle12 + ">&nbsp;&nbsp;" + amter1[ik].ToString() + "</span></td><td>" + BlankCell + "<td " + tableRowStyle12 + ">&nbsp;&nbsp;" + Formatamount(Individualamter1[ik].ToUpper(), "", false).Replace("$", "").Trim() + "</span></td><td></td></tr>";
                    }

                    temp = new string[] { AmountRows, "", "", "" };
                    ReportTable1 += GetTableRowrx(temp);
                        #endregion

                    ReportTable1 = "<table " + RequestTableStyle + ">" + ReportTable1 + "</table>";

                    ReportTable1 = ReportTable1 + "<table>" + GetBlankRow(1) + "</table>";
                    // The amount table is written after the header and object tables in one page.
                    webBrowser1.Document.Write("<body>" + ReportTable + ReturnStr + ReportTable1 + "</body>");
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                btnClose.Focus();
                btnClose.Select();
            }
        }
        #endregion

        #region Update Insurance Plan of Patient
        /// <summary>
        /// Function to Validate E-claims Response.
        /// <B>Return Values:<B/> Boolean.
        /// </summary>
        private bool ValidateStatus()
        {
            // Finds the first ResponseStatus object in arr and accepts the response when its
            // TRANSACTIONRESPONSESTATUS, upper-cased, is A, C, D, S, Q or P.
            try
            {
                foreach (object o in arr)
                {
                    if (o.GetType().ToString() == "GARLADOR.ClaimProcess.ResponseStatus")
                    {
                        if (((ResponseStatus)o).TRANSACTIONRESPONSESTATUS.ToUpper() == "A"
                            || ((ResponseStatus)o).TRANSACTIONRESPONSESTATUS.ToUpper() == "C"
                            || ((ResponseStatus)o).TRANSACTIONRESPONSESTATUS.ToUpper() == "D"
                            || ((ResponseStatus)o).TRANSACTIONRESPONSESTATUS.ToUpper() == "S"
                            || ((ResponseStatus)o).TRANSACTIONRESPONSESTATUS.ToUpper() == "Q"
                            || ((ResponseStatus)o).TRANSACTIONRESPONSESTATUS.ToUpper() == "P")
                        {
                            return true;
                        }
                        // Only the first ResponseStatus object is checked; any other status or no
                        // such object returns false.
                        break;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // An exception, for example a null status text, is logged and shown, and the
                // response counts as not accepted.
                Errorlog.WriteError("ShowEligibilityResponse", "ValidateStatus", ex.Message, ex);
                v.MsgBox( ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Collects other-payer fields from the response and calls setPlan once per payer; returns
        /// false when the status is rejected or an exception occurs, and true otherwise, also when
        /// there is no other-payer object.
        /// </summary>
        private bool UpdateInsurance()
        {
            string CardHolderID = "";
            string BIN = "";
            string PCN = "";
            string GroupID = "";
            string HelpNO = "";
            string RelationCode = "";
            string PersonCode = "";
            string PlanType = "";
            bool HasOtherPayer = false;

            try
            {

                if (!ValidateStatus())
                {
                    v.MsgBox("Eligibility Verfication is Rejected..!!\r\n\r\nPlease try again..");
                    return false;
                }
                object obj;
                PropertyInfo[] propinfo;
                foreach (object o in arr)
                {
                    obj = Activator.CreateInstance(o.GetType());
                    propinfo = o.GetType().GetProperties();
                    string GetPropValue = "";
                    int propinfoidx = 0;
                    string ClassName = GetClassName(o.GetType().Name);
                    // Matching is on the short type name containing this text; when several
                    // objects match, a later one overwrites the values taken from an earlier one.
                    if (o.GetType().Name.Contains("ResponseCoordinationOfBenefits_OtherPayers"))
                    {
                        HasOtherPayer = true;
                        propinfoidx = 0;
                        PropInfo = new string[propinfo.Length];
                        PropName = new string[propinfo.Length];
                        // Underscore properties and empty values leave their slots null, and the
                        // loop below compares names exactly, in upper case.
                        foreach (PropertyInfo prop in propinfo)
                        {

                            GetPropValue = "";
                            if (!prop.Name.Contains("_"))
                            {
                                GetPropValue = prop.GetValue(o, null) == null ? string.Empty : prop.GetValue(o, null).ToString().Trim();
                            }
                            if (!string.IsNullOrEmpty(GetPropValue))
                            {
                                PropInfo[propinfoidx] = GetPropValue;
                                PropName[propinfoidx] = prop.Name;

                            }
                            propinfoidx++;
                        }
                        for (int i = 0; i < PropInfo.Length; i++)
                        {
                            if (PropName[i] == "OTHERPAYERCOVERAGETYPE")
                            {
                                PlanType = PropInfo[i];
                            }
                            if (PropName[i] == "OTHERPAYERID")
                            {
                                BIN = PropInfo[i];
                            }
                            if (PropName[i] == "OTHERPAYERPROCESSORCONTROLNUMBER")
                            {
                                PCN = PropInfo[i];
                            }
                            if (PropName[i] == "OTHERPAYERCARDHOLDERID")
                            {
                                CardHolderID = PropInfo[i];
                            }
                            if (PropName[i] == "OTHERPAYERHELPDESKPHONENUMBER")
                            {
                                HelpNO = PropInfo[i];
                            }
                            if (PropName[i] == "OTHERPAYERPATIENTRELATIONSHIPCODE")
                            {
                                RelationCode = PropInfo[i];
                            }
                            if (PropName[i] == "OTHERPAYERGROUPID")
                            {
                                GroupID = PropInfo[i];
                            }
                            if (PropName[i] == "OTHERPAYERPERSONCODE")
                            {
                                PersonCode = PropInfo[i];
                            }
                        }
                    }
                }
                // Each field may hold several payers joined by the multi-value separator; PlanType
                // "01" and "02" joined by it, with two BINs and one PCN, give two setPlan calls
                // with the BIN for each index and an empty PCN.
                string[] PlanTypeInfo = PlanType.Split(new string[] { "#_V_S_#" }, StringSplitOptions.None);
                string[] BINnoInfo = BIN.Split(new string[] { "#_V_S_#" }, StringSplitOptions.None);
                string[] PCNInfo = PCN.Split(new string[] { "#_V_S_#" }, StringSplitOptions.None);
                string[] CardHolderIDInfo = CardHolderID.Split(new string[] { "#_V_S_#" }, StringSplitOptions.None);
                string[] HelpNoInfo = HelpNO.Split(new string[] { "#_V_S_#" }, StringSplitOptions.None);
                string[] RelationCodeInfo = RelationCode.Split(new string[] { "#_V_S_#" }, StringSplitOptions.None);
                string[] GroupIDInfo = GroupID.Split(new string[] { "#_V_S_#" }, StringSplitOptions.None);
                string[] PersonCodeInfo = PersonCode.Split(new string[] { "#_V_S_#" }, StringSplitOptions.None);

                for (int i = 0; HasOtherPayer && i < PlanTypeInfo.Length; i++)
                {

                    // A field whose value count differs from the plan type count is passed as
                    // empty, or as "0" for the relation code.
                    setPlan(PlanTypeInfo.Length != PlanTypeInfo.Length ? "" : PlanTypeInfo[i].Trim(), BINnoInfo.Length != PlanTypeInfo.Length ? "" : BINnoInfo[i].Trim(), PCNInfo.Length != PlanTypeInfo.Length ? "" : PCNInfo[i].Trim(), CardHolderIDInfo.Length != PlanTypeInfo.Length ? "" : CardHolderIDInfo[i].Trim(),
                        HelpNoInfo.Length != PlanTypeInfo.Length ? "" : HelpNoInfo[i].Trim(), RelationCodeInfo.Length != PlanTypeInfo.Length ? "0" : RelationCodeInfo[i].Trim(), GroupIDInfo.Length != PlanTypeInfo.Length ? "" : GroupIDInfo[i].Trim(), PersonCodeInfo.Length != PlanTypeInfo.Length ? "" : PersonCodeInfo[i].Trim());
                }
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ShowEligibilityResponse", "UpdateInsurance", ex.Message, ex);
                v.MsgBox(ex.Message);
                return false;
            }
        }



        /// <summary>
        /// Writes one other payer into the patient's coverage: finds or creates the rx_insurance
        /// row for BIN and PCN, clears the same plan type from the patient's other plans, and
        /// inserts or updates the RX_InsurancePlan link.
        /// </summary>
        private void setPlan(string PlanType, string BIN, string PCN, string CardHolderID, string HelpNO, string RelationCode, string GroupID, string PersonCode)
        {
            try
            {
                string NewPlanID = "";
                string RelationID = "";
                int ExitsPlan = 0;

                DataTable dtMaster = DB.GetData("select * from  rx_master");
                DataTable dtPatient = DB.GetData("select * from rx_patient where recordid='" + SqlValue(PatientID) + "'");
                DataTable dtInsurance = DB.GetData("select * from rx_insurance");
                DataTable dtInsurancePlan = DB.GetData("select * from rx_insuranceplan where patientid='" + SqlValue(PatientID) + "' order by Plan_ID");
                DataRow[] drin;
                DataRow[] drin1, drin3 = null;
                // "01" and "02" map to the exact texts stored in Primaryplan, which the
                // comparisons below rely on; any other code becomes "None".
                if (PlanType == "01")
                {
                    PlanType = "Primary Plan";
                }
                else if (PlanType == "02")
                {
                    PlanType = "Secondry Plan";
                }
                else
                {
                    PlanType = "None";
                }

                if (RelationCode == "")
                    RelationCode = "0";

                // The relation code is matched against the TransmitCode of Relation rows in
                // rx_master; without a match the relation id is "0".
                DataRow[] drRelation = dtMaster.Select("type ='Relation' and TransmitCode='" + RelationCode + "'");

                if (drRelation.Length >= 1)
                {
                    if (drRelation != null && RelationCode != "")
                    {
                        RelationID = drRelation[0]["Recordid"].ToString().Trim();
                    }
                }
                else
                {
                    RelationID = "0";
                }

                DataTable dtIns = dtInsurance; DataRow dr;
                drin = dtIns.Select("Plan_Bin='" + BIN + "' and Processor_Control='" + PCN + "'");
                // Three cases follow: no insurance row for BIN and PCN, an existing row with
                // patient plans, and an existing row without patient plans.
                if (drin.Length == 0)
                {
                    IsNewPlan = true;
                    // The new insurance row takes the help-desk number as Phone and the PCN as
                    // both Processor_Control and PlanCode; scope_identity returns its id, and
                    // NewPlanID stays empty if no row comes back.
                    DataTable dtNewIns = DB.GetData("INSERT INTO RX_Insurance(Phone,Plan_Bin,Processor_Control,Status,Active,Created_Date,Modified_Date,InsuranceID,PlanCode,PlanName,Address" +
                        ",Fax,Alt_Phone_1,EmailID,Provider_ID,Pharmacy_No,Software_Vendor_Id,Precriber_ID_To_Transmit,Cash_Plan,NCPDP_Version,[340B_Plan_Type],Remark" +
                        ",MedicaidAgencyNo,MedicaidSubrogationInternalControlNo,Provider_ID_Qualifier,Multiple_Claim_Transmittals,IsEVP) values('" + SqlValue(HelpNO) + "','" + SqlValue(BIN) + "','" + SqlValue(PCN) + "','" + "1" + "','1',getdate(),getdate(),'','" + SqlValue(PCN) + "','','','','','','','','','','','','','','','','','0','0','0');select scope_identity();");
                    if (dtNewIns.Rows.Count > 0)
                    {
                        NewPlanID = dtNewIns.Rows[0][0].ToString();

                    }
                    // Any other plan of the patient already holding the incoming plan type is
                    // reset to "None", so the patient keeps at most one plan of that type.
                    if (dtInsurancePlan.Rows.Count > 0)
                    {
                        dr = null;
                        foreach (DataRow drInsPlan in dtInsurancePlan.Rows)
                        {
                            dr = drInsPlan;
                            if (dr["Primaryplan"].ToString().ToLower() == "Primary Plan".ToLower())
                            {
                                if (PlanType == "Primary Plan")
                                {
                                    DataTable dtUpdatePlan = DB.GetData("UPDATE RX_InsurancePlan SET " +
                                                       "Primaryplan = 'None' " +
                                                       "WHERE PatientID= '" + SqlValue(PatientID) + "' and Plan_ID = '" + SqlValue(dr["Plan_ID"].ToString().Trim()) + "'");
                                }
                            }
                            else if (dr["Primaryplan"].ToString().ToLower() == "Secondry Plan".ToLower())
                            {
                                if (PlanType == "Secondry Plan")
                                {
                                    DataTable dtUpdatePlan = DB.GetData("UPDATE RX_InsurancePlan SET " +
                                                       "Primaryplan = 'None' " +
                                                       "WHERE PatientID= '" + SqlValue(PatientID) + "' and Plan_ID = '" + SqlValue(dr["Plan_ID"].ToString().Trim()) + "'");
                                }
                            }
                        }
                    }
                    // Links the patient to the new insurance row with the card, person code,
                    // relation and group values from the response; the new link id is kept in the
                    // global InsPlanRID.
                    DataTable dt = DB.GetData("insert into RX_InsurancePlan(PatientID,Plan_ID,PName,PlanName,Primaryplan,CardID,PersonCode,Relation,GroupNo,Status" +
                        ",Active,InsurancePlanID,BIN,PCH,FacilityID,Dept_Eig,Cardholder_Name,OP_ID_quali,Copay_Per_Brand,Copay_Per_Gen,Seconday_Plan" +
                        ",OP_ID,MedigapID,PatientPlanCode,Home_Plan,Remark,Createddate,Modifieddate,CouponType,CouponNumber,CouponvalueAmount" +
                        ",MedicadState,ProviderAssignment,MedicadId,Agency) values('" + SqlValue(PatientID) + "','" + SqlValue(NewPlanID) + "','','','" + SqlValue(PlanType) + "','"
                        + SqlValue(CardHolderID) + "','" + SqlValue(PersonCode) + "','" + SqlValue(RelationID) + "','" + SqlValue(GroupID) + "','1','1','','','','','','','','','','','','','','','','','','','','','','','','');select scope_identity();");
                    if (dt.Rows.Count > 0)
                    {
                        GlobalData.GlobalVariables.InsPlanRID = dt.Rows[0][0].ToString();
                    }
                    System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                    // The plan form is opened inside the parent window with BIN and PCN prefilled,
                    // so this path needs the parent form to be a ProcessRx.
                    objInsurancePlan = new GARLADOR.InsurancePlan();
                    objInsurancePlan.txtInsPlanCode.Text = PCN;
                    objInsurancePlan.txtInsPlanBin.Text = BIN;
                    objInsurancePlan.txtInsPlanProcessorCode.Text = PCN;
                    ClsGeneral.MDIFormSetting((Form)objInsurancePlan);
                    ((ProcessRx)this.ParentForm).LoadForm(objInsurancePlan);
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                }
                else if (drin.Length > 0 && dtInsurancePlan.Rows.Count > 0)
                {
                    // Copies the matching insurance rows; the inserts below link the patient to
                    // the RecordID of the first one.
                    DataTable drnew = dtIns.Select("Plan_Bin='" + BIN + "' and Processor_Control='" + PCN + "'").CopyToDataTable();
                    foreach (DataRow drv in drin)
                    {
                        dr = drv;
                        // Looks for an active patient plan whose Plan_ID equals the first column
                        // of a matching insurance row; when several insurance rows match, drin3
                        // keeps the last one found.
                        drin1 = dtInsurancePlan.Select("Plan_ID='" + dr[0].ToString() + "' and status='1'");
                        if (drin1.Length == 1)
                        {
                            ExitsPlan = 0;
                            drin3 = drin1;
                            ExitsPlan++;
                        }
                    }
                    // With no active link to these insurance rows, other plans of the same type
                    // are reset and a new link row is inserted.
                    if (drin3 == null)
                    {
                        dr = null;
                        foreach (DataRow drInsPlan in dtInsurancePlan.Rows)
                        {
                            dr = drInsPlan;
                            if (dr["Primaryplan"].ToString().ToLower() == "Primary Plan".ToLower())
                            {
                                if (PlanType == "Primary Plan")
                                {
                                    DataTable dtUpdatePlan = DB.GetData("UPDATE RX_InsurancePlan SET " +
                                                       "Primaryplan = 'None' " +
                                                       "WHERE PatientID= '" + SqlValue(PatientID) + "' and Plan_ID = '" + SqlValue(dr["Plan_ID"].ToString().Trim()) + "'");
                                }
                            }
                            else if (dr["Primaryplan"].ToString().ToLower() == "Secondry Plan".ToLower())
                            {
                                if (PlanType == "Secondry Plan")
                                {
                                    DataTable dtUpdatePlan = DB.GetData("UPDATE RX_InsurancePlan SET " +
                                                       "Primaryplan = 'None' " +
                                                       "WHERE PatientID= '" + SqlValue(PatientID) + "' and Plan_ID = '" + SqlValue(dr["Plan_ID"].ToString().Trim()) + "'");
                                }
                            }
                        }

                        DataTable dt = DB.GetData("insert into RX_InsurancePlan(PatientID,Plan_ID,PName,PlanName,Primaryplan,CardID,PersonCode,Relation,GroupNo,Status" +
                        ",Active,InsurancePlanID,BIN,PCH,FacilityID,Dept_Eig,Cardholder_Name,OP_ID_quali,Copay_Per_Brand,Copay_Per_Gen,Seconday_Plan" +
                        ",OP_ID,MedigapID,PatientPlanCode,Home_Plan,Remark,Createddate,Modifieddate,CouponType,CouponNumber,CouponvalueAmount" +
                        ",MedicadState,ProviderAssignment,MedicadId,Agency) values('" + SqlValue(PatientID) + "','" + SqlValue(drnew.Rows[0]["RecordID"].ToString()) + "','','','" + SqlValue(PlanType) + "','"
                        + SqlValue(CardHolderID) + "','" + SqlValue(PersonCode) + "','" + SqlValue(RelationID) + "','" + SqlValue(GroupID) + "','1','1','','','','','','','','','','','','','','','','','','','','','','','','')");
                    }

                    // With an active link, other plans of the same type are reset first and the
                    // found plan is then updated, so it takes the incoming type even if the reset
                    // changed it.
                    if (drin3 != null)
                    {
                        dr = null;
                        foreach (DataRow drInsPlan in dtInsurancePlan.Rows)
                        {
                            dr = drInsPlan;
                            if (dr["Primaryplan"].ToString().ToLower() == "Primary Plan".ToLower())
                            {
                                if (PlanType == "Primary Plan")
                                {
                                    DataTable dtUpdatePlan = DB.GetData("UPDATE RX_InsurancePlan SET " +
                                                       "Primaryplan = 'None' " +
                                                       "WHERE PatientID= '" + SqlValue(PatientID) + "' and Plan_ID = '" + SqlValue(dr["Plan_ID"].ToString().Trim()) + "'");
                                }
                            }
                            else if (dr["Primaryplan"].ToString().ToLower() == "Secondry Plan".ToLower())
                            {
                                if (PlanType == "Secondry Plan")
                                {
                                    DataTable dtUpdatePlan = DB.GetData("UPDATE RX_InsurancePlan SET " +
                                                       "Primaryplan = 'None' " +
                                                       "WHERE PatientID= '" + SqlValue(PatientID) + "' and Plan_ID = '" + SqlValue(dr["Plan_ID"].ToString().Trim()) + "'");
                                }
                            }
                        }

                        // drPlan holds the single plan row found above, so PlanID ends up as that
                        // row's Plan_ID whether or not the card id matches.
                        DataTable drPlan = drin3.CopyToDataTable();
                        drin3 = drPlan.Select("CardID='" + CardHolderID + "'");
                        // A blank person code from the response keeps the value already stored on
                        // the plan.
                        if (PersonCode == "")
                        {
                            PersonCode = drPlan.Rows[0]["PersonCode"].ToString().Trim();
                        }

                        if (drin3.Length > 0)
                        {
                            drPlan = drin3.CopyToDataTable();
                            PlanID = drPlan.Rows[0]["Plan_ID"].ToString().Trim();
                        }
                        else
                        {
                            PlanID = drPlan.Rows[0]["Plan_ID"].ToString().Trim();
                        }


                        // Overwrites type, card id, person code, relation and group on the found
                        // plan and marks it active; the public PlanID now holds this plan's id.
                        DataTable dtUpdate = DB.GetData("UPDATE RX_InsurancePlan SET " +
                            "Primaryplan = '" + SqlValue(PlanType) + "', CardID = '" + SqlValue(CardHolderID) + "', PersonCode = '" + 
                            SqlValue(PersonCode) + "', Relation = '" + SqlValue(RelationID) + "', GroupNo = '" + 
                            SqlValue(GroupID) + "', Status = '1' WHERE PatientID= '" + SqlValue(PatientID) + "' and Plan_ID = '" + SqlValue(PlanID) + "'");
                        System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                    }
                }

                else if (drin.Length > 0 && dtInsurancePlan.Rows.Count == 0)
                {
                    // The patient has no plans, so the reset loop has no rows to visit and a
                    // single new link row is inserted.
                    DataTable drnew = dtIns.Select("Plan_Bin='" + BIN + "' and Processor_Control='" + PCN + "'").CopyToDataTable();
                    foreach (DataRow drInsPlan in dtInsurancePlan.Rows)
                    {
                        dr = drInsPlan;
                        if (dr["Primaryplan"].ToString().ToLower() == "Primary Plan".ToLower())
                        {
                            if (PlanType == "Primary Plan")
                                DB.GetData("UPDATE RX_InsurancePlan SET " +
                                                   "Primaryplan = 'None' where PatientID= '" + SqlValue(PatientID) + "'");
                        }
                        else if (dr["Primaryplan"].ToString().ToLower() == "Secondry Plan".ToLower())
                        {
                            if (PlanType == "Secondry Plan")
                            {
                                DataTable dtUpdatePlan = DB.GetData("UPDATE RX_InsurancePlan SET " +
                                                   "Primaryplan = 'None' " +
                                                   "WHERE PatientID= '" + SqlValue(PatientID) + "' and Plan_ID = '" + SqlValue(dr["Plan_ID"].ToString().Trim()) + "'");
                            }
                        }
                    }
                    DataTable dt = DB.GetData("insert into RX_InsurancePlan(PatientID,Plan_ID,PName,PlanName,Primaryplan,CardID,PersonCode,Relation,GroupNo,Status" +
                    ",Active,InsurancePlanID,BIN,PCH,FacilityID,Dept_Eig,Cardholder_Name,OP_ID_quali,Copay_Per_Brand,Copay_Per_Gen,Seconday_Plan" +
                    ",OP_ID,MedigapID,PatientPlanCode,Home_Plan,Remark,Createddate,Modifieddate,CouponType,CouponNumber,CouponvalueAmount" +
                    ",MedicadState,ProviderAssignment,MedicadId,Agency) values('" + SqlValue(PatientID) + "','" + SqlValue(drnew.Rows[0]["RecordID"].ToString()) + "','','','" + SqlValue(PlanType) + "','"
                    + SqlValue(CardHolderID) + "','" + SqlValue(PersonCode) + "','" + SqlValue(RelationID) + "','" + SqlValue(GroupID) + "','1','1','','','','','','','','','','','','','','','','','','','','','','','','')");

                    System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                }

                // The refresh flags are set only when no exception occurred; after an exception
                // the error is logged and shown instead.
                GlobalData.GlobalVariables.IsPatientToRefresh = true;
                GlobalData.GlobalVariables.IsInsuranceToRefresh = true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ShowEligibilityResponse", "setPlan", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        #endregion



        #region For Print

        /// <summary>
        /// Draws as much of strToPrint as fits in the page margins and keeps the rest for the next
        /// page.
        /// </summary>
        private void thePrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            int indexOfLastLineFit;
            int linesPerPage;

            // The first out value of this MeasureString overload is the number of characters that
            // fit, so linesPerPage holds a character count.
            e.Graphics.MeasureString(strToPrint, this.Font, e.MarginBounds.Size,
                                     StringFormat.GenericTypographic, out linesPerPage, out indexOfLastLineFit);
            e.Graphics.DrawString(strToPrint, this.Font, Brushes.Black, e.MarginBounds,
                                  StringFormat.GenericTypographic);

            // Removing the printed characters and testing the remaining length ends the job once
            // all text has been drawn.
            strToPrint = strToPrint.Substring(linesPerPage);
            e.HasMorePages = strToPrint.Length > 0;
        }
        #endregion

        #region string Formatting

        /// <summary>
        /// Turns a six-character year, month, day value into month/day/year with a two-digit year
        /// and an optional styled prefix; any other length returns an empty string, without the
        /// prefix.
        /// </summary>
        private string FormatDate1(string str, string prefix)
        {
            if (prefix != "")
            {
                prefix = "<span " + spanstyle + " >&nbsp;" + prefix.ToUpper().Trim() + "&nbsp;</span>&nbsp;";
            }
            if (str.Length == 6)
            {
                string stryr = str.Substring(0, 2);
                string strmonth = str.Substring(2, 2);
                string strday = str.Substring(4, 2);
                str = strmonth + "/" + strday + "/" + stryr;
                return prefix + str;
            }
            return string.Empty;
        }
        /// <summary>
        /// Turns an eight-character year, month, day value into month/day/year with a four-digit
        /// year; any other length returns an empty string, without the prefix.
        /// </summary>
        private string FormatDate(string str, string prefix)
        {
            if (prefix != "")
            {
                prefix = "<span " + spanstyle+ " >&nbsp;" + prefix.ToUpper().Trim() + "&nbsp;</span>&nbsp;";
            }
            if (str.Length == 8)
            {
                string stryr = str.Substring(0, 4);
                string strmonth = str.Substring(4, 2);
                string strday = str.Substring(6, 2);
                str = strmonth + "/" + strday + "/" + stryr;
                return prefix + str;
            }
            return string.Empty;
        }

        /// <summary>
        /// The quantity carries three implied decimals; values that already contain a point are
        /// returned as they are. Strings of up to three digits are padded to four. For example, "5"
        /// becomes "0005". "12500" shows as "12.5" and "3000" as "3".
        /// </summary>
        private string FormatQTY(string str, string prefix)
        {
            if (prefix != "")
            {
                prefix = "<span " + spanstyle + " >&nbsp;" + prefix.ToUpper().Trim() + "&nbsp;</span>&nbsp;";
            }
            if(str.Contains("."))
            {
                return prefix + str;
            }
            if (str.Length <= 3)
            {
                str = ClsGeneral.AddStringToLeft(str, 4, "0");
            }

            long afterdecimal = Convert.ToInt64(str.Substring((str.Length - 3)));
            long beforedecimal = Convert.ToInt64(str.Substring(0, (str.Length - 3)));


            if (afterdecimal == 0)
            {
                str = beforedecimal.ToString();
            }
            else
            {
                // Three-digit formatting keeps leading zeros of the fraction: "1005" gives 1 and
                // 5, shown as "1.005", while "1050" gives "1.05".
                str = beforedecimal + "." + afterdecimal.ToString("000").TrimEnd('0');
            }

            return prefix + str;
        }

        /// <summary>
        /// Same eight-character conversion as FormatDate after removing "&lt;1D&gt;" markers, but
        /// the prefix is added as plain text without a span.
        /// </summary>
        private string Formatdob(string str, string prefix)
        {
            str = str.Replace("<1D>", "");
            if (str.Length == 8)
            {
                string stryr = str.Substring(0, 4);
                string strmonth = str.Substring(4, 2);
                string strday = str.Substring(6, 2);
                str = strmonth + "/" + strday + "/" + stryr;
                return prefix + str;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the entry at position after splitting on seperator: "a#b" with "#" gives "b" for
        /// position 1 and "" for position 5.
        /// </summary>
        private string GetSplitData(string str, string seperator, int position)
        {
            string[] ArrData = str.Split(new string[] { seperator }, StringSplitOptions.None);
            if (ArrData.Length > position)
            {
                return ArrData[position] == null ? "" : ArrData[position].ToString();
            }

            return "";

        }

        /// <summary>
        /// Counts the parts after splitting on seperator; an empty string still counts as one part.
        /// </summary>
        private int GetSplitcount(string str, string seperator)
        {
            string[] ArrData = str.Split(new string[] { seperator }, StringSplitOptions.None);
            return ArrData.Length;
        }

        /// <summary>
        /// Filters rows by TypeName, then returns fieldtosearch, upper-cased and prefixed, from the
        /// first row whose FieldToSearch equals FieldValue; "" when nothing matches.
        /// </summary>
        private string SearchField(DataTable DtSource, string TypeName, string TypeValue, string FieldToSearch, string FieldValue, string fieldtosearch, string Prefix)
        {
            string retVal = "";
            // DataTable filter comparisons ignore case unless CaseSensitive is set, so lowercasing
            // the value does not narrow the match.
            DataRow[] dra = DtSource.Select(TypeName + "='" + TypeValue.Trim().ToLower() + "'");
            foreach (DataRow dr in dra)
            {
                // When both sides are numeric they are compared as decimals, so a stored "01"
                // matches "1"; otherwise they are compared as trimmed lower-case text.
                if (
                      ((ClsGeneral.IsNumeric(dr[FieldToSearch].ToString().Trim()) && ClsGeneral.IsNumeric(FieldValue.Trim().ToLower())))
                      ?
                      ((dr[FieldToSearch] == null ? Convert.ToDecimal(0) : Convert.ToDecimal(dr[FieldToSearch].ToString().Trim().ToLower())) == Convert.ToDecimal(FieldValue.Trim().ToLower()))
                      : ((dr[FieldToSearch] == null ? "" : dr[FieldToSearch].ToString().Trim().ToLower()) == FieldValue.Trim().ToLower())
                      )
                {
                    retVal = dr[fieldtosearch] == null ? "" : dr[fieldtosearch].ToString().Trim();
                    break;
                }
            }

            return retVal.Trim() == "" ? "" : Prefix + retVal.Trim().ToUpper();

        }
        /// <summary>
        /// Scans every row in order and returns the requested column of the first row whose
        /// FieldToSearch equals FieldValue, ignoring case and surrounding spaces.
        /// </summary>
        private string SearchField(DataTable DtSource, string FieldToSearch, string FieldValue, string fieldtosearch, string Prefix)
        {
            string retVal = "";
            foreach (DataRow dr in DtSource.Rows)
            {
                if ((dr[FieldToSearch] == null ? "" : dr[FieldToSearch].ToString().Trim().ToLower()) == FieldValue.Trim().ToLower())
                {
                    retVal = dr[fieldtosearch] == null ? "" : dr[fieldtosearch].ToString().Trim();
                    break;
                }
            }

            return retVal.Trim() == "" ? "" : Prefix + retVal.Trim().ToUpper();

        }

        /// <summary>
        /// Doubles single quotes for the hand-built SQL in this form, so "a'b" becomes "a''b"; null
        /// becomes an empty string.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Delegates to the shared formatter with DtRxMaster, which one of the report builders must
        /// have loaded first.
        /// </summary>
        private string Formatamount(string str, string prefix,bool ShowDollerSign)
        {
            return ClsGeneral.Formatamount(str, prefix, DtRxMaster, ShowDollerSign);
        }

        /// <summary>
        /// Reads the formatted amount's last two integer digits as the fraction: "1250.00" gives
        /// "12.50", "5.00" gives "0.5", and "1250.75" gives 12.50 followed by 75, so "12.5075".
        /// </summary>
        private string FormatPercentage(string str, string prefix)
        {
            string temp = Formatamount(str, "", false).Replace("$", "").Trim();
            string beforedecimal = "";
            string afterdecimal = "";
            if (!temp.Contains("."))
            {
                temp += ".00";
            }

            string[] temparr = temp.Split('.');
            beforedecimal = temparr[0].ToString().Trim();
            string massT1 = temparr[1] == "" ? "0" : temparr[1].ToString().Trim();

            if (beforedecimal.Length >= 2)
            {
                temp = beforedecimal.Substring(0, beforedecimal.Length - 2) + "." + beforedecimal.Substring(beforedecimal.Length - 2);
            }
            else
            {
                temp = "0." + beforedecimal;
            }

            massT1 = Convert.ToDecimal(massT1) <= 0 ? "" : massT1;
            temp = temp + massT1.ToString();

            return Convert.ToDecimal(temp).ToString();
        }

        /// <summary>
        /// Inserts "&lt;br&gt;" after the last CharName within each block of digits characters:
        /// "aaaa bbbb cccc dddd" with 10 and a space becomes "aaaa bbbb &lt;br&gt;cccc dddd"; if
        /// CharName is absent, LastIndexOf gives -1 and the break goes at position 0.
        /// </summary>
        private string InsertNewLine(int digits, string InputText, string CharName, bool IsInsert)
        {
            int NoOfLines = 0;

            try
            {
                if (IsInsert)
                {
                    InputText = InputText.Replace("<br>", " ");
                    InputText = InputText.Replace("\r\n", " ");
                    NoOfLines = InputText.Length / digits;

                    for (int i = 1; i <= NoOfLines; i++)
                    {
                        if (InputText.Length > digits * i)
                        {
                            InputText = InputText.Insert(InputText.Substring(0, digits * i).LastIndexOf(CharName) + 1, "<br>");
                        }
                    }
                }
                else
                {
                    InputText = InputText.Replace("<br>", " ");
                }
                return InputText;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                NoOfLines = 0;
            }
        }

        /// <summary>
        /// Asks the report view to print its content and then closes the dialog, ignoring any
        /// exception from Close.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            webBrowser1.Print();
            try
            {
                Close();
            }
            catch
            { }
            finally
            {
            }
        }


        /// <summary>
        /// Steps to the next claim id through RefreshArrays.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            RefreshArrays(true);
        }


        /// <summary>
        /// Steps to the previous claim id through RefreshArrays.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            RefreshArrays(false);
        }

        private void btnSendToPrintQueue_Click(object sender, EventArgs e)
        {
            AddtoPrintQueue(Rxid);
        }

        /// <summary>
        /// Queues the prescription for printing when its Rx_process row has RxStatus "3" and a
        /// non-zero InsurancePlanID, then closes the form; any other state, or a missing row, only
        /// shows a message.
        /// </summary>
        private void AddtoPrintQueue(string recid)
        {
            DataTable DtrxNumber = null;
            try
            {
                objPrintingLog = new PrintingLog();
                DtrxNumber = DB.GetData("Select * from Rx_Process where recordid =" + recid);
                if (DtrxNumber.Rows.Count == 1)
                {
                    if (DtrxNumber.Rows[0]["RxStatus"].ToString().Trim() != "3" || DtrxNumber.Rows[0]["InsurancePlanID"].ToString().Trim() == "0")
                    {
                        v.MsgBox("Invalid Rx# selected for sending Rx# to print queue ..!!");
                        return;
                    }
                    objPrintingLog = new PrintingLog();
                    objPrintingLog.No = recid;
                    objPrintingLog.PatientName = "";
                    objPrintingLog.DrugName = "";
                    // The queue entry is written with status "10", the current user as creator and
                    // the global pharmacist record id.
                    objPrintingLog.RxStatus = "10";
                    objPrintingLog.CreatedBy = GlobalVariables.UserRID;
                    objPrintingLog.RPHID = GlobalVariables.RPH_RecordID;
                    objPrintingLog.AddPrintingLog(objPrintingLog);
                    v.MsgBox("Rx# Send to print queue Successfully..!!");

                    closeform();
                }
                else
                {
                    v.MsgBox("Rx# Send to print queue failed due to invalid Rx# selected..!!");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxProcess", "AddtoPrintQueue", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Parses the stored request text, writes it back through the parser and shows it in a
        /// popup with the multi-value separator replaced by commas.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            ClaimBillingProcess CBP = new ClaimBillingProcess(BillingType.ECLAIMS, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
            ClsGeneral.BackGroundPopup(new TestReadData() { textBox1 = { Text = CBP.WriteResponse(CBP.ExtactRequest(request)).Replace("#_V_S_#", ",") } });


        }

        /// <summary>
        /// Does the same for the stored response text.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            ClaimBillingProcess CBP = new ClaimBillingProcess(BillingType.ECLAIMS, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
            ClsGeneral.BackGroundPopup(new TestReadData() { textBox1 = { Text = CBP.WriteResponse(CBP.ExtactResponse(response)).Replace("#_V_S_#", ",") } });


        }

        /// <summary>
        /// Keyboard focus reuses the hover styling, so tabbing onto a button looks the same as
        /// pointing at it; the designer wires all three buttons to these four handlers.
        /// </summary>
        private void button3_Enter(object sender, EventArgs e)
        {
            button3_MouseEnter(sender, e);
        }

        private void button3_Leave(object sender, EventArgs e)
        {
            button3_MouseLeave(sender, e);
        }

        private void button3_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }


        /// <summary>
        /// Restores the button's normal look according to its current Enabled state.
        /// </summary>
        private void button3_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Nothing happens without an Rxid; an accepted reversal reopens the Rx form in edit mode
        /// as the dialog closes.
        /// </summary>
        private void ShowResponse2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Rxid == "")
                return;

            if (ClaimType == "Reversal" && IsAccepted)
            {
                openRxForm();
            }
        }

        /// <summary>
        /// ClaimType is cleared first so FormClosing does not open the Rx form a second time while
        /// this handler closes the form.
        /// </summary>
        private void btnReturnToRx_Click(object sender, EventArgs e)
        {
            ClaimType = "";
            openRxForm();
                closeform();
            
        }

        /// <summary>
        /// Closes the dialog and reloads the parent ProcessRx window in edit mode for Rxid; the
        /// parent must be a ProcessRx or the cast throws.
        /// </summary>
        private void openRxForm()
        {
            closeform();
            RefillAction[] rfa = new RefillAction[1];
            rfa[0] = new RefillAction();
            rfa[0].OpenMode = "2";
            rfa[0].RxRecordIDForEdit = Rxid;

            ProcessRx p = (ProcessRx)this.ParentForm;
            p.OpenMode = 2;
            p.FromProfile = 1;
            p.RxRecordIDForEdit = rfa[0].RxRecordIDForEdit;
            p.ArrRxIDs = rfa;
            p.RxRecordIDForCompare = rfa[0].RxRecordIDForEdit;
            GlobalData.GlobalVariables.ControlRemoved = false;
            p.LoadRxForm();
            p.SetCursor(false);
        }

        /// <summary>
        /// Closes the dialog and reloads the parent's Rx form without setting any edit record.
        /// </summary>
        private void openRxFormAddMode()
        {
            closeform();
            GlobalData.GlobalVariables.ControlRemoved = false;
            ((ProcessRx)this.ParentForm).LoadRxForm();
        }

        private void btnReturnToRx_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Picks the label printer from the patient's labellanguage: "2" and "3" use their own
        /// label settings classes, and any other value, or no patient row, prints the retail label.
        /// </summary>
        private void btnLablePrint_Click(object sender, EventArgs e)
        {
            if (Rxid == "")
                return;
            string pid = DB.GetData("select patientid from rx_process where recordid=" + Rxid).Rows[0]["patientid"].ToString().Trim();
            DataTable Dtlabel = DB.GetData("select labellanguage from rx_patient where recordid =" + pid);
            if (Dtlabel.Rows.Count > 0)
            {
                if (Dtlabel.Rows[0]["labellanguage"].ToString().Trim() == "2")
                {
                    try
                    {
                        BelmeRix.Administration.NHLabelDesignSetting p = new BelmeRix.Administration.NHLabelDesignSetting(true);
                        p.printNHLabel(Rxid, "", "");
                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("ShowEligibilityResponse", "btnLablePrint_Click", ex.Message, ex);
                        v.MsgBox(ex.Message);
                    }
                }
                else if (Dtlabel.Rows[0]["labellanguage"].ToString().Trim() == "3")
                {
                    try
                    {
                        BelmeRix.Administration.RxOPUSLabelSetting p = new BelmeRix.Administration.RxOPUSLabelSetting();
                        p.printRxOpusLabel("", Rxid, false, "");
                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("ShowEligibilityResponse", "btnLablePrint_Click", ex.Message, ex);
                        v.MsgBox(ex.Message);
                    }
                }
                else
                {
                    try
                    {
                        PrintQueue pq = new PrintQueue(false);
                        pq.printRetailLabel("", Rxid, false, "");
                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("ShowEligibilityResponse", "btnLablePrint_Click2", ex.Message, ex);
                        v.MsgBox(ex.Message);
                    }
                }
            }
            else
            {
                try
                {
                    PrintQueue pq = new PrintQueue(false);
                    pq.printRetailLabel("", Rxid, false, "");
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("ShowEligibilityResponse", "btnLablePrint_Click2", ex.Message, ex);
                    v.MsgBox(ex.Message);
                }
            }
        }

        private void btnSendToPrintQueue_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the insurance update with a wait cursor; on success the dialog closes, showing a
        /// message first unless a new plan form was opened.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    if (UpdateInsurance())
                    {
                        if (IsNewPlan == false)
                        {
                            v.MsgBox("Patient Insurance updated successfully.");
                        }
                        Close();
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("ShowEligibilityResponse", "btnUpdate_Click", ex.Message, ex);
                    v.MsgBox(ex.Message);
                }
                finally
                {
                    Cursor.Current = Cursors.Arrow;
                }
                Cursor.Current = Cursors.Arrow;
            }
            catch
            { }
        }

        #endregion

        #endregion
    }
}
