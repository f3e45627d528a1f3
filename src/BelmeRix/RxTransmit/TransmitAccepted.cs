/*
 * Shows the payer's response to one claim transmission of an Rx as an HTML report in an embedded
 * browser, with buttons to switch claims, see plan details, edit the Rx, start a secondary claim
 * or reverse the newest accepted claim. SetReport reads the stored request and response for a
 * claim record and has ClaimBillingProcess parse the response into segment objects. It then reads
 * each segment's public properties by reflection and builds its table rows through GetClassName,
 * GetClassProperty and GetAllPropertyRows. Labels, formats and code descriptions come from the
 * rx_ResponseReport, mRxRejectedCode and master tables, which SetReport reloads into shared fields
 * before any row is built. The helpers depend on those fields and on the scratch fields tempDR and
 * temp, so they only give results after SetReport has loaded the tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Utils;
using System.Collections;
using GARLADOR.ClaimProcess;
using static GARLADOR.Validation;
using System.Reflection;
using System.Configuration;
namespace BelmeRix.RxTransmit
{
    public partial class TransmitAccepted : Form
    {
        #region Variables

        private System.ComponentModel.IContainer components = null;
        /// <summary>The Rx whose accepted claims are shown; set before the form loads.</summary>
        public string RxID = "";
        /// <summary>Set when the user chose a payment option or the secondary claim asked for a new Rx.</summary>
        public bool OpenNewRxMode = false;
        /// <summary>When true, Close only closes; otherwise it also reopens the Rx form in add mode.</summary>
        public bool fromRunQ = false;
        /// <summary>
        /// Fallback host used by openRxFormAddMode and btnEditRx_Click when ParentForm is null;
        /// both cast it to ProcessRx.
        /// </summary>
        public GARLADOR.ProcessRx mdiparent;

        /// <summary>
        /// Rebuilt on every SetReport call from the decoded "DSN" connection string.
        /// </summary>
        ClaimBillingProcess CBP;
        /// <summary>
        /// Parsed response segments, one object per segment; SetReport renders each in turn and
        /// GetFieldResponse searches them by class name.
        /// </summary>
        ArrayList arr;
        /// <summary>
        /// Parsed request segments from ExtactRequest, rebuilt on each SetReport call.
        /// </summary>
        ArrayList arrRequest;
        /// <summary>
        /// Raw Request and Response columns of the claim record being shown.
        /// </summary>
        string Request = "";
        string Response = "";
        /// <summary>
        /// Copy of GlobalVariables.DTRxMaster taken on each report; used for master-code lookups in
        /// GetClassProperty and for amount formatting.
        /// </summary>
        DataTable DtRxMaster;
        /// <summary>
        /// Only rows with isdisplay=1; a class or field with no row here gets no header and no row
        /// in the report, because GetClassName and GetClassProperty return "".
        /// </summary>
        DataTable DtResponseReport;
        /// <summary>
        /// Code-to-description rows used to spell out reject and response codes.
        /// </summary>
        DataTable DtRejectedcodes;
        /// <summary>
        /// Scratch results shared by GetClassName and GetClassProperty; each call overwrites them.
        /// </summary>
        DataRow[] tempDR;
        string[] temp;

        // Running totals of the accepted claims: submitted (S), received (R) and deductible.
        double SCost = 0;
        double SMarkup = 0;
        double SFee = 0;
        double SSSFee = 0;
        double SCompoundFee = 0;
        double STotal = 0;
        double TDeduct = 0;
        double RCost = 0;
        double RMarkup = 0;
        double RFee = 0;
        double RCompoundFee = 0;
        double RSSFee = 0;
        double RTotal = 0;

        /// <summary>
        /// Text written into the padding cells that GetTableRow appends.
        /// </summary>
        string NullValue = "";
        /// <summary>Splits one property value into several parts in GetClassProperty.</summary>
        string Seperator = "#_V_S_#";
        /// <summary>Separates label from value in the PatientPayAmount and TotalAmtPaid arguments of GetAllPropertyRows.</summary>
        string[] seperatorvalue = new string[] { "|[##]|" };
        /// <summary>
        /// Inline style for the amount values in the pay-amount rows of GetAllPropertyRows.
        /// </summary>
        string COPAYValuestyle = @"style=' background-color: whitesmoke ; font-weight: bold;color: red;'";
        /// <summary>
        /// Style of the prefix badge that FormatQTY and GetFieldResponse put before a value when a
        /// prefix is given.
        /// </summary>
        string spanstyle = @"style=' background-color: lightskyblue ; font-weight: bold;color: white;'";
        /// <summary>
        /// Style of the segment heading built by GetClassName.
        /// </summary>
        string spanstyleForClassName = @"style=' background-color: gold ; font-weight: bold;font-size:13px;color: black;'";
        /// <summary>
        /// Style of the field label span built by GetClassProperty.
        /// </summary>
        string spanstyleForClassProperty = "style=' background-color: \tdodgerblue  ; font-weight: bold;color: white;'";
        /// <summary>
        /// Table attributes used for every segment table that SetReport writes.
        /// </summary>
        string classtablestyle = @"bgcolor = 'whitesmoke' style='font-size:11px; font-weight:bold;font-family:palatino linotype;  color:black; width:100%'";
        /// <summary>Number of cells per HTML table row.</summary>
        int TotalColinRow = 2;

        #endregion

        #region Constructor

        public TransmitAccepted()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Load

        /// <summary>
        /// Shows the Rx's accepted claims by plan with the totals, and the plan's response to the
        /// newest of them.
        /// </summary>
        private void TransmitRejected_Load(object sender, EventArgs e)
        {
            // Any failure, including one that SetReport rethrows, is shown to the user and logged
            // instead of stopping the form from opening.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                LoadAcceptedPlan(RxID);
                // Slots are checked from 4 down to 1 and only the first non-blank claim ID is
                // reported; if all are blank, nothing is written to the browser.
                Label[] claimIds = new Label[] { lblClaimID4, lblClaimID3, lblClaimID2, lblClaimID1 };
                foreach (Label claimId in claimIds)
                {
                    if (claimId.Text.Trim() != "")
                    {
                        SetReport(claimId.Text.Trim());
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("TransmitAccepted", "TransmitRejected_Load", ex.Message, ex);
            }
            finally
            {
                // Runs on success and failure alike, so the cursor is always restored and keyboard
                // focus ends on Close.
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover handlers, so tabbing onto Close highlights it the
        /// same way hovering does.
        /// </summary>
        private void btnClose_Enter(object sender, EventArgs e)
        {
            btnClose_MouseEnter(sender, e);
        }

        private void btnClose_Leave(object sender, EventArgs e)
        {
            btnClose_MouseLeave(sender, e);
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            // The normal look is restored according to the button's current Enabled state, so a
            // disabled button stays drawn as disabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Inserts an implied decimal point before the last two characters, e.g. "12345" becomes
        /// 123.45; a value that does not convert (one with a point already) is returned trimmed.
        /// </summary>
        private string formatNumericValue(string str)
        {
            string lastCh;
            string comma;
            string ch;
            try
            {
                // A string shorter than two characters throws here and falls through to the catch,
                // so it is returned trimmed; "45" becomes 0.45 because the whole part is empty.
                lastCh = str.Substring(str.Length - 1, 1);
                comma = "." + str.Substring(str.Length - 2, 1);
                // For "12.5" the second-to-last character is the point, giving "12..5", which
                // fails to convert, so the catch returns "12.5" unchanged.
                ch = Convert.ToDecimal(str.Substring(0, str.Length - 2) + comma + lastCh).ToString();
            }
            catch
            {
                ch = str.Trim();
            }
            return ch;
        }

        #endregion

        /// <summary>
        /// Builds the report for one claim record ID and writes it into webBrowser1: it looks up
        /// the record, maps its status letter to a title, then renders one table per response
        /// segment. A failure inside one segment is logged and that segment is skipped; a failure
        /// outside the loop is logged and rethrown to the caller.
        /// </summary>
        private void SetReport(string ClaimIDs)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                webBrowser1.Refresh();
                string Title = "Claim Transmission Response";
                // A new billing processor is created each time, so parsing never reuses state from
                // the previous report.
                CBP = new ClaimBillingProcess(BillingType.Real_time, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                // A blank slot or "0" means there is no claim to show; the early returns still run
                // the finally block, so the cursor is restored.
                if (ClaimIDs.Trim() != "" && ClaimIDs.Trim() != "0")
                {
                    // Cleared so nothing from the previously shown claim survives into this one.
                    arrRequest = null;
                    arr = null;
                    Request = "";
                    Response = "";
                    long claimRecordID;
                    // Non-numeric label text is rejected here, so only a parsed number is placed
                    // into the SQL text.
                    if (!long.TryParse(ClaimIDs.Trim(), out claimRecordID))
                    {
                        v.MsgBox("No Response Found.");
                        return;
                    }
                    DataTable DT = DB.GetData("Select * from rx_claimtransmission where RecordID = " + claimRecordID);
                    if (DT.Rows.Count > 0)
                    {
                        // Joins the transmission to its patient insurance plan and insurance rows
                        // to read plan code, phone and card ID.
                        DataTable _dt = DB.GetData("select I.PlanCode,I.Phone,IP.CardID from rx_insurance I left join rx_insuranceplan IP on I.recordid = IP.Plan_ID left join rx_claimtransmission P on IP.RecordID = P.PatInsPlanID where P.recordid =" + DT.Rows[0]["RecordID"].ToString());
                        Request = DT.Rows[0]["Request"].ToString();
                        arrRequest = CBP.ExtactRequest(Request);
                        Response = DT.Rows[0]["Response"].ToString();
                        arr = CBP.ExtactResponse(Response);
                        // The status letter is compared after upper-casing, so "b" gives "B -
                        // Accepted With Rx Price Adjustment"; any other letter keeps the generic
                        // title. The title later fills the TRANSACTION CODE row.
                        Title = CBP.GetResponseCode(Response, "01", RxID, false, DT.Rows[0]["PatInsPlanID"].ToString());
                        if (Title.ToUpper() == "A") Title = "A - Accepted Ss Transmitted - No Adjustments";
                        else if (Title.ToUpper() == "B") Title = "B - Accepted With Rx Price Adjustment";
                        else if (Title.ToUpper() == "C") Title = "C - Claim Captured For Batch Processing";
                        else if (Title.ToUpper() == "D") Title = "D - Pay Cardholder Claim Accepted";
                        else if (Title.ToUpper() == "R") Title = "R - Rejected Claim/Reversal";
                        else if (Title.ToUpper() == "V") Title = "V - Reversal Accepted";
                        else Title = "Claim Transmission Response";
                    }
                    else
                    {
                        v.MsgBox("No Response Found.");
                        return;
                    }
                }
                else
                {
                    v.MsgBox("No Response Found.");
                    return;
                }

                // Reloaded per report so the formatting and lookup helpers see current rows; they
                // read these fields, not parameters.
                DtRxMaster = GlobalVariables.DTRxMaster.Copy();
                DtResponseReport = DB.GetData("Select * from rx_ResponseReport where isdisplay=1");
                DtRejectedcodes = DB.GetData("Select * from mRxRejectedCode");

                string str = "";
                string s = "";
                string InvalidResponseFor = "";
                string[] stringHeader = new string[TotalColinRow];
                string[] stringProperties = new string[TotalColinRow];
                string[] stringVales = new string[TotalColinRow];

                int count = 0;
                str = "";
                string Response_Status = "";
                // Each response segment becomes its own table; an error in one segment is caught
                // below so the remaining segments still render.
                foreach (object itemdt in arr)
                {
                    try
                    {
                        // Needs a public parameterless constructor on the segment type; without
                        // one this throws and the segment is skipped by the catch below.
                        object objinstance = Activator.CreateInstance(itemdt.GetType());
                        PropertyInfo[] propInfo = itemdt.GetType().GetProperties();
                        // Heading row from the segment's display name, or "" when
                        // rx_ResponseReport has no display name for the class.
                        Response_Status = GetClassName(itemdt.GetType().Name);
                        // The three arrays are sized to the property count and stay index-aligned
                        // with propInfo; properties that are not shown leave null entries.
                        stringHeader = new string[propInfo.Length];
                        stringProperties = new string[propInfo.Length];
                        stringVales = new string[propInfo.Length];
                        count = 0;
                        foreach (PropertyInfo p in propInfo)
                        {
                            try
                            {
                                s = "";
                                // Properties whose names contain an underscore are internal
                                // markers such as _InValidResponseFor; they get no value, so they
                                // never become rows.
                                if (!p.Name.Contains("_"))
                                {
                                    s = p.GetValue(itemdt, null) == null ? string.Empty : p.GetValue(itemdt, null).ToString().Trim();
                                }
                                if (!string.IsNullOrEmpty(s))
                                {
                                    // stringHeader holds label and formatted value and is what
                                    // GetAllPropertyRows tests for "RESPONSE CODES" and
                                    // "TRANSACTION CODE"; stringProperties is called with an empty
                                    // value, so it holds the label only and fills the label cell.
                                    stringHeader[count] = GetClassProperty(itemdt.GetType().Name, p.Name, s);
                                    stringProperties[count] = GetClassProperty(itemdt.GetType().Name, p.Name, "");

                                    //Formating of Numeric Values
                                    if (p.Name.ToLower().Trim() == "DRUGCOST".ToLower().Trim()) s = formatNumericValue(s.Trim());
                                    else if (p.Name.ToLower().Trim() == "COSTUPCHARGE".ToLower().Trim()) s = formatNumericValue(s.Trim());
                                    else if (p.Name.ToLower().Trim() == "GENERICINCENTIVE".ToLower().Trim()) s = formatNumericValue(s.Trim());
                                    else if (p.Name.ToLower().Trim() == "PROFESSIONALFEE".ToLower().Trim()) s = formatNumericValue(s.Trim());
                                    else if (p.Name.ToLower().Trim() == "COMPOUNDINGCHARGE".ToLower().Trim()) s = formatNumericValue(s.Trim());
                                    else if (p.Name.ToLower().Trim() == "SPECIALSERVICESFEE".ToLower().Trim()) s = formatNumericValue(s.Trim());
                                    else if (p.Name.ToLower().Trim() == "COPAYTOCOLLECT".ToLower().Trim()) s = formatNumericValue(s.Trim());
                                    else if (p.Name.ToLower().Trim() == "DEDUCTIBLETOCOLLECT".ToLower().Trim()) s = formatNumericValue(s.Trim());
                                    else if (p.Name.ToLower().Trim() == "COINSURANCETOCOLLECT".ToLower().Trim()) s = formatNumericValue(s.Trim());
                                    else if (p.Name.ToLower().Trim() == "PLANPAYS".ToLower().Trim()) s = formatNumericValue(s.Trim());

                                    // Encoded because the value is written straight into the HTML
                                    // document.
                                    stringVales[count] = System.Net.WebUtility.HtmlEncode(s);
                                }
                                // Counted for shown and skipped properties alike, keeping the
                                // array slot equal to the property's position.
                                count++;
                            }
                            catch (Exception ex_pro)
                            {
                                Errorlog.WriteError("TransmitRejected", "setreport-ResponseSegment", p.Name + ":" + itemdt.GetType().ToString() + ex_pro.Message, ex_pro);
                            }
                        }
                        PropertyInfo pinfo = itemdt.GetType().GetProperty("_InValidResponseFor");
                        if (pinfo == null)
                        {
                            InvalidResponseFor = "";
                        }
                        else
                        {
                            InvalidResponseFor = pinfo.GetValue(itemdt, null) == null ? string.Empty : pinfo.GetValue(itemdt, null).ToString().Trim();
                        }
                        // A segment that reports repeated data gets a warning line placed ahead of
                        // its table.
                        if (!string.IsNullOrEmpty(InvalidResponseFor))
                        {
                            str = str + "\r\n Warning Repeated Data found for : " + System.Net.WebUtility.HtmlEncode(pinfo.GetValue(itemdt, null).ToString()) + "\r\n";
                        }

                        // Taken from the first segment whose type name contains
                        // ResponseClaimElements, not from the current segment, so every table gets
                        // the same decoded list.
                        string RESPONSECODES = GetFieldResponse(arr, "ResponseClaimElements", "RESPONSECODES", "", false);
                        if (!string.IsNullOrEmpty(RESPONSECODES.Trim()))
                        {
                            // Codes are two characters each and an odd last character becomes its
                            // own code: "7075A" has length 5, so 3 entries, "70", "75" and "A".
                            string[] arrCodes = new string[(RESPONSECODES.Length / 2) + (RESPONSECODES.Length % 2 == 0 ? 0 : 1)];
                            string Desc1 = "";
                            for (int index = 0; index < arrCodes.Length; index++)
                            {
                                arrCodes[index] = RESPONSECODES.Substring(index * 2, (index * 2 + 2) > RESPONSECODES.Length ? 1 : 2);
                                // Each description is put in front of the earlier ones, so the
                                // list shows the last code first: "A - …<br>75 - …<br>70 - …<br>".
                                // An unknown code shows with an empty description.
                                Desc1 = System.Net.WebUtility.HtmlEncode(arrCodes[index]) + " - " + SearchField(DtRejectedcodes, "Code", arrCodes[index], "Desc", "") + "<br>" + Desc1;

                            }
                            RESPONSECODES = Desc1;
                        }

                        string RESPONSE_STATUS = GetFieldResponse(arr, "ResponseClaimElements", "TRANSACTIONCODE", "", false);

                        // IsPricing is true only for the ResponseClaimElements type, which gets
                        // the two-per-row grid; other segments get label/value rows. Both
                        // pay-amount arguments are empty here, so no amount or total rows appear.
                        str = str + "<table " + classtablestyle + ">" + Response_Status +
                            GetAllPropertyRows(stringHeader, stringProperties, stringVales,
                            itemdt.GetType().ToString() == "GARLADOR.ClaimProcess.ResponseClaimElements", "", "",
                            RESPONSECODES, Title)
                            + "</table><table>"
                            + GetBlankRow(1) + "</table>";
                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("showresponse", "setreport-forloop", itemdt.GetType().ToString() + ex.Message, ex);
                    }

                }
                // The whole report is written in one call, after every segment has been built.
                webBrowser1.Document.Write("<body>" + str + "</body>");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("showresponse", "setreport", ex.Message, ex);
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Returns a heading row holding the class display name in the gold span, or "" when the
        /// class has no row or an empty display name. Only the first two of the four cells are
        /// read, because GetTableRow reads TotalColinRow entries.
        /// </summary>
        private string GetClassName(string className)
        {
            tempDR = DtResponseReport.Select(("class='" + className + "'"));
            if (tempDR.Length > 0)
            {
                if (!string.IsNullOrEmpty(tempDR[0]["classDisplayName"].ToString()))
                {
                    temp = new string[4] { "<span " + spanstyleForClassName + " >&nbsp;" + tempDR[0]["classDisplayName"].ToString() + "&nbsp;</span>&nbsp;", "&nbsp;", "&nbsp;", "&nbsp;" };
                    return GetTableRow(temp);
                }
            }
            return "";
        }

        /// <summary>
        /// Returns a styled label followed by the formatted value for one field, or "" when the
        /// class and field have no rx_ResponseReport row. A value may hold several parts split by
        /// Seperator; each part is formatted by the row's Format and then resolved by its
        /// MasterDataType.
        /// </summary>
        private string GetClassProperty(string className, string PropName, string PropValue)
        {
            // Literal "<1D>" text in either case is removed before the value is split and
            // formatted.
            PropValue = PropValue.Replace("<1D>", "").Replace("<1d>", "");
            tempDR = DtResponseReport.Select("class='" + className + "' and field='" + PropName + "'");
            string[] seperatorval;
            string s = "";
            string Desc = "";
            string prefix = "";
            string Val2 = "";
            if (tempDR.Length > 0)
            {
                seperatorval = new string[1] { Seperator };
                // prefix stays empty, so multiple parts are joined with nothing between them.
                s = ""; Desc = ""; prefix = "";
                string[] ArrayPropValue = PropValue.Split(seperatorval, StringSplitOptions.None);
                foreach (string ss in ArrayPropValue)
                {
                    Val2 = ss;
                    Desc = "";
                    if (tempDR[0]["Format"].ToString().ToLower() == "Date".ToLower()) { Desc = Val2; }
                    else if (tempDR[0]["Format"].ToString().ToLower() == "QTY".ToLower()) { Desc = FormatQTY(Val2, ""); }
                    else if (tempDR[0]["Format"].ToString().ToLower() == "AMOUNT".ToLower()) { Desc = Formatamount(Val2, "", false); }
                    else if (tempDR[0]["Format"].ToString().ToLower() == "Percentage".ToLower()) { Desc = FormatPercentage(Val2, ""); }
                    else { Desc = Val2; }

                    // "mRxRejectedCode" shows the raw code plus its description; any other type
                    // except "0", including an empty one, is replaced by the Code of the master
                    // row of that Type whose TransmitCode matches, or "" if none matches; "0"
                    // shows the value upper-cased.
                    if (tempDR[0]["MasterDataType"].ToString().ToLower() == "mRxRejectedCode".ToLower())
                    {
                        s = s + prefix + System.Net.WebUtility.HtmlEncode(Val2) + " - " + SearchField(DtRejectedcodes, "Code", Desc, "Desc", "");
                    }
                    else if (tempDR[0]["MasterDataType"].ToString().ToLower() != "0".ToLower())
                    {
                        s = s + prefix + SearchField(DtRxMaster, "Type", tempDR[0]["MasterDataType"].ToString(), "TransmitCode", Desc, "Code", "");
                    }
                    else
                    {
                        s = s + prefix + System.Net.WebUtility.HtmlEncode(Desc.ToUpper());
                    }
                }
                // MESSAGEDATALINE1 gets the fixed label "Message :" rather than its
                // FieldDisplayName.
                if (tempDR[0]["Field"].ToString().ToLower() == "MESSAGEDATALINE1".ToLower())
                {
                    return "<span " + spanstyleForClassProperty + " >&nbsp;Message : &nbsp;</span>" + s.Replace("|[##]|", ""); ;
                }
                // The "|[##]|" separator used by the pay-amount rows is removed from displayed
                // values.
                return "<span " + spanstyleForClassProperty + " >&nbsp;" + tempDR[0]["FieldDisplayName"].ToString() + "&nbsp#</span>" + s.Replace("|[##]|", "");
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Builds one row from the first TotalColinRow entries; null, empty or "&lt;br&gt;" entries
        /// are dropped and counted. The count starts at 1, so the row always ends with at least one
        /// NullValue cell: ["x", null] gives "x" plus two padding cells, and a null array gives
        /// three. A non-null array shorter than TotalColinRow throws.
        /// </summary>
        private string GetTableRow(string[] arrstr)
        {
            string str = "";
            int emptycolcount = 1;
            for (int i = 0; i <= TotalColinRow - 1; i++)
            {
                if (arrstr == null || arrstr[i] == null || string.IsNullOrEmpty(arrstr[i]) || arrstr[i].ToLower().Trim() == "<br>".ToLower())
                {
                    emptycolcount++;
                }
                else
                { str = str + "<td>" + arrstr[i].ToString() + "</td>"; }

            }
            for (int i = 0; i <= emptycolcount - 1; i++)
            { str = str + "<td>" + NullValue + "</td>"; }
            return "<tr>" + str + "</tr>";
        }
        /// <summary>
        /// Called with 1, it returns one row of TotalColinRow non-breaking-space cells, used as the
        /// spacer after each segment table.
        /// </summary>
        private string GetBlankRow(int Totaline)
        {
            string str = "";
            for (int j = 1; j <= Totaline; j++)
            {
                for (int i = 1; i <= TotalColinRow; i++)
                {
                    str = str + "<td>&nbsp;</td>";
                }
                str = "<tr>" + str + "</tr>";
            }


            return str;
        }

        /// <summary>
        /// Treats a value without a point as having three implied decimals: "1500" gives 1 and 500,
        /// so "1.500"; "2000" has a zero fraction and gives "2". A value that already contains a
        /// point is returned as is, and any conversion failure returns prefix plus the text.
        /// </summary>
        private string FormatQTY(string str, string prefix)
        {
            try
            {
                if (prefix != "")
                {
                    prefix = "<span " + spanstyle + " >&nbsp;" + prefix.ToUpper().Trim() + "&nbsp;</span>&nbsp;";
                }
                if (str.Contains("."))
                {
                    return prefix + str;
                }
                else
                {
                    if (str.Length <= 3)
                    {
                        // Values of three characters or fewer go through
                        // ClsGeneral.AddStringToLeft with a length of 4 and "0" before being
                        // split.
                        str = ClsGeneral.AddStringToLeft(str, 4, "0");
                    }
                    Int64 a1 = Convert.ToInt64(str.Substring(str.Length - 3));
                    Int64 a2 = Convert.ToInt64(str.Substring(0, str.Length - 3));
                    if (a1 > 0)
                    {
                        str = a2 + "." + str.Substring(str.Length - 3);
                    }
                    else
                    {
                        str = a2.ToString();
                    }
                    return prefix + str;
                }

            }
            catch
            {
                return prefix + str;
            }
        }

        /// <summary>
        /// Passes DtRxMaster, so it relies on SetReport having loaded that table.
        /// </summary>
        private string Formatamount(string str, string prefix, bool ShowDollerSign)
        {
            return ClsGeneral.Formatamount(str, prefix, DtRxMaster, ShowDollerSign);
        }

        /// <summary>
        /// Moves the decimal point two places left within the whole part of the amount text and
        /// then appends any non-zero decimals. For wholeval "1250" the decimals are "00" and are
        /// dropped, giving 12.50. For "5.25" the whole part "5" becomes "0.5" and the decimals are
        /// appended, giving 0.525.
        /// </summary>
        private string FormatPercentage(string str, string prefix)
        {
            string wholeval = Formatamount(str, "", false).Replace("$", "").Trim();
            string s = "";
            string whole = "";
            if (!wholeval.Contains("."))
            {
                wholeval = wholeval + ".00";
            }
            string[] arr = wholeval.Split(new char[] { '.' });
            whole = arr[0].ToString().Trim();
            string decimals = arr[1] == "" ? "0" : arr[1].ToString().Trim();
            // A two-digit whole part has an empty left side, so "50" becomes ".50", which converts
            // to 0.50.
            if (whole.Length >= 2)
            {
                s = whole.Substring(0, whole.Length - 2) + "." + whole.Substring(whole.Length - 2);
            }
            else
            {
                s = "0." + whole;
            }
            decimals = Convert.ToDecimal(decimals) <= 0 ? "" : decimals;
            wholeval = s + decimals.ToString();
            return Convert.ToDecimal(wholeval).ToString();
        }

        /// <summary>
        /// Narrows the rows to those whose TypeName equals TypeValue, then returns the
        /// fieldtosearch column of the first row whose FieldToSearch matches FieldValue,
        /// upper-cased and with Prefix; no match gives "".
        /// </summary>
        private string SearchField(DataTable DtSource, string TypeName, string TypeValue, string FieldToSearch, string FieldValue, string fieldtosearch, string Prefix)
        {
            string result = "";
            DataRow[] DR = DtSource.Select(TypeName + "='" + TypeValue.Trim().ToLower() + "'");
            foreach (DataRow dr in DR)
            {
                // When both sides are numeric they are compared as decimals, so "05" matches "5";
                // otherwise the comparison uses trimmed, lower-cased text.
                if (ClsGeneral.IsNumeric(dr[FieldToSearch].ToString().Trim()) && ClsGeneral.IsNumeric(FieldValue.Trim().ToLower()))
                {
                    try
                    {
                        if ((dr[FieldToSearch] == null ? Convert.ToDecimal(0) : Convert.ToDecimal(dr[FieldToSearch].ToString().Trim().ToLower())) == Convert.ToDecimal(FieldValue.Trim().ToLower()))
                        {
                            result = dr[fieldtosearch] == null ? "" : dr[fieldtosearch].ToString().Trim();
                            break;
                        }
                    }
                    catch
                    { }
                }
                else
                {
                    if ((dr[FieldToSearch] == null ? "" : dr[FieldToSearch].ToString().Trim().ToLower()) == FieldValue.Trim().ToLower())
                    {
                        result = dr[fieldtosearch] == null ? "" : dr[fieldtosearch].ToString().Trim();
                        break;
                    }
                }
            }
            return result.Trim() == "" ? "" : Prefix + result.Trim().ToUpper();
        }

        /// <summary>
        /// Scans every row in order with a trimmed, case-insensitive text comparison and returns
        /// the first match's column upper-cased with Prefix, or "" when nothing matches.
        /// </summary>
        private string SearchField(DataTable DtSource, string FieldToSearch, string FieldValue, string fieldtosearch, string Prefix)
        {
            string result = "";

            foreach (DataRow dr in DtSource.Rows)
            {
                if ((dr[FieldToSearch] == null ? "" : dr[FieldToSearch].ToString().Trim().ToLower()) == FieldValue.Trim().ToLower())
                {
                    result = dr[fieldtosearch] == null ? "" : dr[fieldtosearch].ToString().Trim();
                    break;
                }
            }

            return result.Trim() == "" ? "" : Prefix + result.Trim().ToUpper();
        }

        /// <summary>
        /// Returns the value of property fieldname on the first segment whose full type name
        /// contains classname, case-insensitively. It stops at that first matching property even
        /// when the value is empty, so later segments of the same class are not consulted.
        /// </summary>
        public string GetFieldResponse(ArrayList MyArr, string classname, string fieldname, string prefix, bool IsPhone)
        {
            if (prefix != "")
            {
                prefix = "<span " + spanstyle + ">&nbsp;" + prefix.ToUpper().Trim() + "&nbsp;</span>&nbsp;";
            }

            object objinstance;
            PropertyInfo[] propInfo;
            string s = "";
            foreach (object itemdt in MyArr)
            {
                if (itemdt.GetType().ToString().Trim().ToLower().Contains(classname.Trim().ToLower()))
                {
                    objinstance = Activator.CreateInstance(itemdt.GetType());
                    propInfo = itemdt.GetType().GetProperties();

                    foreach (PropertyInfo p in propInfo)
                    {
                        s = "";
                        if (!p.Name.Contains("_") && p.Name.Trim().ToLower() == fieldname.Trim().ToLower())
                        {
                            s = p.GetValue(itemdt, null) == null ? string.Empty : p.GetValue(itemdt, null).ToString().Trim();
                            if (!string.IsNullOrEmpty(s))
                            {
                                // With IsPhone set, only the prefix badge is returned, never the
                                // value.
                                if (IsPhone) { return prefix; }
                                return prefix + s.Replace("\r\n", "").Replace("<1D>", "");
                            }
                            else
                            {
                                return "";
                            }
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Builds the rows of one segment table. Pricing segments pack the label-and-value texts of
        /// arrstr two to a row. Other segments list any pay amounts and their total first, then one
        /// label/value row per shown property, then a blank row.
        /// </summary>
        private string GetAllPropertyRows(string[] arrstr, string[] PropLbl, string[] PropValue, bool IsPricing, string PatientPayAmount, string TotalAmtPaid, string RESPONSECODES, string Response_Status)
        {
            string s = "";
            string Pat = "";
            string[] seperatorval;
            string strtmp = "";
            string str = "";
            int ColCount = 1;
            int MaxCol = 2;

            if (IsPricing)
            {
                for (int i = 0; i <= arrstr.Length - 1; i++)
                {
                    if (arrstr != null && arrstr[i] != null && !string.IsNullOrEmpty(arrstr[i]) && arrstr[i].ToString() != "\r\n")
                    {
                        strtmp = strtmp + "<td>" + arrstr[i].ToString() + "</td>";
                        ColCount++;
                    }

                    // ColCount starts at 1 and passes MaxCol after two cells, so each row gets two
                    // cells. With three entries, one full row is written and the third cell is
                    // followed by a one-cell padding row.
                    if (ColCount > MaxCol)
                    {
                        str = str + "<tr>" + strtmp + "</tr>";
                        strtmp = "";
                        ColCount = 1;
                    }
                }
                if (ColCount > 1)
                {
                    for (int ii = 1; ii <= TotalColinRow - (ColCount - 1); ii++)
                    {
                        s = s + "<td>&nbsp;</td>";
                    }
                    s = "<tr>" + s + "</tr>";
                }
                str = str + strtmp + s;
            }
            else
            {
                strtmp = "";
                s = "";
                for (int ii = 1; ii <= TotalColinRow; ii++)
                {
                    s = s + "<td>&nbsp;</td>";
                }
                s = "<tr>" + s + "</tr>";


                string amt = "";
                // PatientPayAmount and TotalAmtPaid have the form "label|[##]|value"; each gives a
                // row with the value in the copay style.
                if (!string.IsNullOrEmpty(PatientPayAmount))
                {
                    amt = "";
                    for (int ii = 1; ii <= TotalColinRow; ii++)
                    {
                        if (ii == 1) amt = amt + "<td>label</td>";
                        else if (ii == 2) amt = amt + "<td style='text-align:left;'>lblvalue</td>";
                        else amt = amt + "<td></td>";
                    }
                    seperatorval = PatientPayAmount.Split(seperatorvalue, StringSplitOptions.None);
                    amt = amt.Replace("label", seperatorval[0]).Replace("lblvalue", "<span " + COPAYValuestyle + " >" + seperatorval[1] + "&nbsp;</span>");
                    Pat = seperatorval[1].Replace("$", "").ToString();
                    strtmp = strtmp + "<tr style='text-align:right;'>" + amt + "</tr>";
                }
                if (!string.IsNullOrEmpty(TotalAmtPaid))
                {
                    amt = "";
                    for (int ii = 1; ii <= TotalColinRow; ii++)
                    {
                        if (ii == 1) amt = amt + "<td>label</td>";
                        else if (ii == 2) amt = amt + "<td style='text-align:left;'>lblvalue</td>";
                        else amt = amt + "<td></td>";
                    }

                    seperatorval = TotalAmtPaid.Split(seperatorvalue, StringSplitOptions.None);
                    // Pat becomes the sum of both amounts with "$" removed: "$5.00" and "$20.00"
                    // give 25.00 and a "Total #" row showing "$ 25.00". When PatientPayAmount is
                    // empty, Pat starts as "0".
                    Pat = !ClsGeneral.IsNumeric(Pat.Trim()) ? "0" : Pat.Trim();

                    Pat = (Convert.ToDecimal(Pat) + Convert.ToDecimal(seperatorval[1].Replace("$", "").ToString().Trim())).ToString();

                    amt = amt.Replace("label", seperatorval[0]).Replace("lblvalue", "<span " + COPAYValuestyle + " >" + seperatorval[1] + "&nbsp;</span>");
                    strtmp = strtmp + "<tr style='text-align:right;'>" + amt + "</tr>";

                }
                if (!string.IsNullOrEmpty(Pat))
                {
                    amt = "";
                    for (int ii = 1; ii <= TotalColinRow; ii++)
                    {
                        if (ii == 1) amt = amt + "<td>label</td>";
                        else if (ii == 2) amt = amt + "<td style='text-align:left;'>lblvalue</td>";
                        else amt = amt + "<td></td>";
                    }
                    amt = amt.Replace("label", "Total #").Replace("lblvalue", "--------------<br>$ " + Pat + "<br>--------------");
                    strtmp = strtmp + "<tr style='text-align:right;'>" + amt + "</tr>";
                }


                for (int i = 0; i <= arrstr.Length - 1; i++)
                {
                    if (arrstr != null && arrstr[i] != null && !string.IsNullOrEmpty(arrstr[i]) && arrstr[i].ToString() != "\r\n")
                    {
                        amt = "";
                        // The special rows are detected from the label-and-value text, so they
                        // depend on the display name containing "TRANSACTION CODE" or "RESPONSE
                        // CODES". The first gets the status title as its value and the second the
                        // decoded code list.
                        if (!arrstr[i].ToLower().Contains("RESPONSE CODES".ToLower()) && !arrstr[i].ToLower().Contains("TRANSACTION CODE".ToLower()))
                        {
                            amt = "";
                            for (int ii = 1; ii <= TotalColinRow; ii++)
                            {
                                if (ii == 1) amt = amt + "<td style='Valign:top;'>label</td>";
                                else if (ii == 2) amt = amt + "<td style='text-align:left;'>lblvalue</td>";
                                else amt = amt + "<td></td>";
                            }
                            amt = amt.Replace("label", PropLbl[i]).Replace("lblvalue", PropValue[i]);
                            strtmp = strtmp + "<tr style='text-align:right;'>" + amt + "</tr>";
                        }
                        else if (arrstr[i].ToLower().Contains("TRANSACTION CODE".ToLower()))
                        {
                            amt = "";
                            for (int ii = 1; ii <= TotalColinRow; ii++)
                            {
                                if (ii == 1) amt = amt + "<td style='Valign:top;'>label</td>";
                                else if (ii == 2) amt = amt + "<td style='text-align:left;'>lblvalue</td>";
                                else amt = amt + "<td></td>";
                            }
                            amt = amt.Replace("label", PropLbl[i]).Replace("lblvalue", Response_Status);
                            strtmp = strtmp + "<tr style='text-align:right;'>" + amt + "</tr>";
                        }
                        else
                        {
                            amt = "";
                            for (int ii = 1; ii <= TotalColinRow; ii++)
                            {
                                if (ii == 1) amt = amt + "<td style='Valign:top;'>label</td>";
                                else if (ii == 2) amt = amt + "<td style='text-align:left;'>lblvalue</td>";
                                else amt = amt + "<td></td>";
                            }
                            amt = amt.Replace("label", PropLbl[i]).Replace("lblvalue", RESPONSECODES);
                            strtmp = strtmp + "<tr style='text-align:right;'>" + amt + "</tr>";
                        }
                    }
                }
                // In this branch str is still empty, so the result is the amount and property rows
                // followed by the blank row.
                str = strtmp + str + s;
            }
            

            return str;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (fromRunQ)
            {
                closeform();
            }
            else
            {
                openRxFormAddMode();
            }
        }

        /// <summary>
        /// Closes this form first and then asks the host ProcessRx to reload the Rx form; any
        /// error, including a host that is not ProcessRx, is silently ignored.
        /// </summary>
        private void openRxFormAddMode()
        {
            try
            {
                // ParentForm is the form this one is embedded in; when it is null, the mdiparent
                // field is used instead.
                Form objForm = this.ParentForm;
                if (objForm == null)
                {
                    if (mdiparent != null)
                        objForm = mdiparent;
                }
                closeform();
                if (objForm != null)
                {
                    // ControlRemoved is reset before each LoadRxForm call, as btnEditRx_Click also
                    // does.
                    GlobalVariables.ControlRemoved = false;
                    ((ProcessRx)objForm).LoadRxForm();
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Errors raised while closing are swallowed.
        /// </summary>
        private void closeform()
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Sets up the host ProcessRx to edit this Rx, with OpenMode 2, FromProfile 1 and the same
        /// RxID as both the edit and compare record, then reloads its form. Unlike Close, this form
        /// is not closed here. Errors are logged.
        /// </summary>
        private void btnEditRx_Click(object sender, EventArgs e)
        {
            try
            {
                Form objForm = this.ParentForm;
                if (objForm == null)
                {
                    if (mdiparent != null)
                        objForm = mdiparent;
                }
                if (objForm != null)
                {
                    RefillAction[] objRefillAction1 = new RefillAction[1];
                    objRefillAction1[0] = new RefillAction();
                    objRefillAction1[0].OpenMode = "2";
                    objRefillAction1[0].RxRecordIDForEdit = RxID;
                    ProcessRx p = ((ProcessRx)objForm);
                    p.OpenMode = 2;
                    p.FromProfile = 1;
                    p.RxRecordIDForEdit = objRefillAction1[0].RxRecordIDForEdit;
                    p.ArrRxIDs = objRefillAction1;
                    p.RxRecordIDForCompare = objRefillAction1[0].RxRecordIDForEdit;
                    GlobalVariables.ControlRemoved = false;
                    p.LoadRxForm();
                    p.SetCursor(true);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("TransmitAccepted", "openRxForm", ex.Message, ex);
            }

        }

        /// <summary>
        /// Copies the billed amounts shown here into a new secondary-claim form and shows it
        /// modally.
        /// </summary>
        private void btnTransmit_Click(object sender, EventArgs e)
        {
            SendToSecondaryClaim objtrnsmit = new SendToSecondaryClaim();
            objtrnsmit.RxID = RxID.Trim();
            objtrnsmit.txtCost.textBox1.Text = txtBCost.Text.Trim();
            objtrnsmit.txtmarkup.textBox1.Text = txtBMarkup.Text.Trim();
            objtrnsmit.txtFees.textBox1.Text = txtBFee.Text.Trim();
            objtrnsmit.txtssFee.textBox1.Text = txtBSSFee.Text.Trim();
            objtrnsmit.txtCompoundFee.textBox1.Text = txtBMixture.Text.Trim();
            objtrnsmit.txtTotal.textBox1.Text = txtBTotal.Text.Trim();
            ClsGeneral.MDIFormSetting(objtrnsmit);

            ClsGeneral.FormSetting(objtrnsmit);
            objtrnsmit.ShowDialog();
            // ShowDialog blocks until the secondary form closes, so its OpenNewRxMode is read only
            // after the user has finished there.
            if (objtrnsmit.OpenNewRxMode)
            {
                this.OpenNewRxMode = objtrnsmit.OpenNewRxMode;
                this.Close();
            }
        }

        /// <summary>
        /// Reverses the newest accepted, not-yet-reversed claim of this Rx through RxReveverse and
        /// then reloads the plan list. A null isreversed counts as not reversed, and quotes in RxID
        /// are doubled for the SQL literal.
        /// </summary>
        private void btnSendToTransmitQ_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtaccepted = DB.GetData("select top 1 * from Rx_ClaimTransmission where IsClaimAccepted= 1  and isnull(isreversed,0)=0 and rxid ='" + (RxID ?? "").Replace("'", "''") + "' order by recordid desc ");
                if (dtaccepted.Rows.Count > 0)
                {
                    RxReveverse objrvrs = new RxReveverse();
                    objrvrs.FromAccpted = true;
                    objrvrs.TransmitRx(dtaccepted.Rows[0]["Recordid"].ToString().Trim(), true);
                    LoadAcceptedPlan(RxID);
                }
                else
                {
                    v.MsgBox("Claim was not originally transmitted..!!\r\n\r\n Reverse can not be processed.");
                   btnClose.Focus(); btnClose.Select();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }
        #region Response Button Events
        private void btnResponse1_Click(object sender, EventArgs e)
        {
            SetReport(lblClaimID1.Text.Trim());
        }

        private void btnResponse2_Click(object sender, EventArgs e)
        {
            SetReport(lblClaimID2.Text.Trim());
        }

        /// <summary>
        /// The button numbers differ from the slots: btnResponse4 shows the third claim slot and
        /// btnResponse5 the fourth.
        /// </summary>
        private void btnResponse4_Click(object sender, EventArgs e)
        {
            SetReport(lblClaimID3.Text.Trim());
        }

        private void btnResponse5_Click(object sender, EventArgs e)
        {
            SetReport(lblClaimID4.Text.Trim());
        }
        #endregion

        /// <summary>
        /// Shows the plan, BIN, provider, card, group, carrier and person code of one patient
        /// insurance plan in a message box; when no row matches, nothing is shown. A blank ID is
        /// sent as "0" and quotes are doubled for the SQL literal.
        /// </summary>
        private void ShowInsurancePlanDetail(string InsPlanID)
        {
            try
            {
                string _Message = "";
                if (InsPlanID.Trim() == "") InsPlanID = "0";
                DataTable dtInsurancePlan = DB.GetData(" " +
                    "SELECT " +
                    "ins.PlanCode,ins.PlanName,ins.Plan_Bin BIN,ins.Processor_Control Provider," +
                    "insp.RecordID,insp.PatientID,insp.Plan_ID,insp.Primaryplan,insp.GroupNo,insp.CardID," +
                    "insp.CarrierID,insp.PersonCode,mr.Code Relation,insp.Cardholder_Name,insp.ExpiryDate,insp.LNameOnCard," +
                    "insp.FNameOnCard,insp.DOBOnCard," +
                    "case insp.Status when 1 then 'Active' else 'In-Active' end Status " +
                    "FROM dbo.RX_InsurancePlan insp " +
                    "left outer join rx_insurance ins on ins.recordid = insp.Plan_id " +
                    "left outer join rx_master mr on mr.recordid = insp.Relation " +
                    "WHERE insp.recordid='" + InsPlanID.Replace("'", "''") + "' ");
                if (dtInsurancePlan.Rows.Count > 0)
                {
                    _Message = _Message + "\r\nPlan#  " + dtInsurancePlan.Rows[0]["PlanCode"].ToString().ToUpper().Trim();
                    _Message = _Message + "\r\nBIN#  " + dtInsurancePlan.Rows[0]["BIN"].ToString().Trim();
                    _Message = _Message + "\r\nProvider#  " + dtInsurancePlan.Rows[0]["Provider"].ToString().Trim();
                    _Message = _Message + "\r\nCard#  " + dtInsurancePlan.Rows[0]["CardID"].ToString().Trim();
                    _Message = _Message + "\r\nGroup#  " + dtInsurancePlan.Rows[0]["GroupNo"].ToString().Trim();
                    _Message = _Message + "\r\nCarrier#  " + dtInsurancePlan.Rows[0]["CarrierID"].ToString().Trim();
                    _Message = _Message + "\r\nPersonCode#  " + dtInsurancePlan.Rows[0]["PersonCode"].ToString().Trim();

                    v.MsgBox(_Message);
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Each plan button shows the plan whose ID is held in the matching slot's label.
        /// </summary>
        private void btnPlan1_Click(object sender, EventArgs e)
        {
            ShowInsurancePlanDetail(lblInsurancePlanID1.Text.Trim());
        }

        private void btnPlan2_Click(object sender, EventArgs e)
        {
            ShowInsurancePlanDetail(lblInsurancePlanID2.Text.Trim());
        }

        private void btnPlan3_Click(object sender, EventArgs e)
        {
            ShowInsurancePlanDetail(lblInsurancePlanID3.Text.Trim());
        }

        private void btnPlan4_Click(object sender, EventArgs e)
        {
            ShowInsurancePlanDetail(lblInsurancePlanID4.Text.Trim());
        }
    }
}
