/*
 * Shows the stored response of one transmitted claim as an HTML report inside an embedded browser
 * view. On load it reads the claim transmission row named by ClaimIDs, has ClaimBillingProcess
 * turn the saved request and response text into lists of segment objects, and then SetReport walks
 * each response segment by reflection. Each filled property is labelled and formatted by the
 * rx_ResponseReport display rules, decoded against the Rx master and rejected-code tables, and
 * laid out as label/value rows by GetAllPropertyRows. The parsed segments and lookup tables are
 * kept in fields, so SetReport only works after Load has filled arr. Other handlers open the Rx
 * for editing in the parent ProcessRx form or open ReadyToSubmitClaim for it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Collections;
using System.Reflection;
using System.Configuration;
using GARLADOR.ClaimProcess;

namespace BelmeRix.RxTransmit
{
    /// <summary>
    /// Borderless form. Callers set RxID, InsurancePlanID, ClaimIDs and, if needed, mdiparent
    /// before showing it, because the Load handler reads ClaimIDs at once.
    /// </summary>
    public class TransmitRejected : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// ClaimIDs must hold a single whole number; RxID and InsurancePlanID are only passed on to
        /// the edit and transmit screens.
        /// </summary>
        public string RxID = "";
        public string InsurancePlanID = "";
        public string ClaimIDs = "";
        /// <summary>
        /// Created fresh on every load from the "DSN" connection string after it passes through
        /// ClsGeneral.DecodePassword.
        /// </summary>
        ClaimBillingProcess CBP;
        /// <summary>
        /// Copy of the global Rx master table, searched by Type and TransmitCode to turn
        /// transmitted codes into their Code text.
        /// </summary>
        DataTable DtRxMaster;
        /// <summary>
        /// Display rules with isdisplay=1: which class and field to show, display names, a Format
        /// and a MasterDataType per field.
        /// </summary>
        DataTable DtResponseReport;
        /// <summary>
        /// Rejected-code table searched by its Code column for the Desc text.
        /// </summary>
        DataTable DtRejectedcodes;

        /// <summary>
        /// Raw stored request and response text for the loaded transmission; they are reset before
        /// each read.
        /// </summary>
        string Request = "";
        string Response = "";
        /// <summary>
        /// Scratch result of the control search in the focus handlers, overwritten on every call.
        /// </summary>
        private Control[] Allctrls;
        private string[] CtrlNames;
        /// <summary>
        /// Scratch rows and cells shared by GetClassName and GetClassProperty; each call overwrites
        /// them.
        /// </summary>
        DataRow[] tempDR;
        string[] temp;

        string NullValue = "";
        /// <summary>
        /// Splits one property value into several pieces, which GetClassProperty formats one by
        /// one.
        /// </summary>
        string Seperator = "#_V_S_#";
        /// <summary>
        /// Parsed response segment objects that SetReport renders; it stays null until a
        /// transmission row is found.
        /// </summary>
        public ArrayList arr;
        public ArrayList arrRequest;
        /// <summary>
        /// Splits a "label|[##]|value" pair for the pay and total rows in GetAllPropertyRows.
        /// </summary>
        string[] seperatorvalue = new string[] { "|[##]|" };

        /// <summary>
        /// Inline style attributes pasted into the generated HTML; the COPAY value style colours
        /// the pay and total amounts.
        /// </summary>
        string COPAYLabelstyle = @"style=' background-color: orange ; font-weight: bold;color: white;'";
        string COPAYValuestyle = @"style=' background-color: whitesmoke ; font-weight: bold;color: red;'";

        string STATUSLabelstyle = @"style=' background-color: orange ; font-weight: bold;color: white;'";
        string STATUSFaildValuestyle = @"style=' background-color: whitesmoke ; font-weight: bold;color: crimson;'";
        string STATUSPassedValuestyle = @"style=' background-color: whitesmoke ; font-weight: bold;color: Green;'";

        /// <summary>
        /// Styles the optional prefix spans built by FormatQTY and GetFieldResponse.
        /// </summary>
        string spanstyle = @"style=' background-color: lightskyblue ; font-weight: bold;color: white;'";
        string Pharmacyspanstyle = @"style=' background-color: LightSeaGreen ; font-weight: bold;color: white;'";

        /// <summary>
        /// Header span for a segment's display name, then the span around each field label.
        /// </summary>
        string spanstyleForClassName = @"style=' background-color: gold ; font-weight: bold;font-size:13px;color: black;'";
        string spanstyleForClassProperty = "style=' background-color: \tdodgerblue  ; font-weight: bold;color: white;'";

        /// <summary>
        /// Wraps each response segment in its own table.
        /// </summary>
        string classtablestyle = @"bgcolor = 'whitesmoke' style='font-size:11px; font-weight:bold;font-family:palatino linotype;  color:black; width:100%'";

        string RequestTableStyle = @"bgcolor = 'whitesmoke' style='font-size:11px; font-weight:bold;font-family:palatino linotype;  color:navy; width:100%'";
        /// <summary>
        /// Number of columns per report row; every row builder below loops up to this count.
        /// </summary>
        int TotalColinRow = 2;
        /// <summary>
        /// Fallback host for the edit handler when the form has no ParentForm.
        /// </summary>
        public GARLADOR.ProcessRx mdiparent;
        public TransmitRejected()
        {
            Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Finds the sender by name anywhere in the form's control tree and colours only the first
        /// match; Leave undoes it the same way.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
                
        /// <summary>
        /// Keyboard focus on Exit reuses the mouse hover look, so tabbing and hovering look the
        /// same.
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
            GARLADOR.ClsGeneral.MouseHoverSelect(((Button)sender));
        }

        /// <summary>
        /// Resets the hover look through EnabledButton, passing the button's current Enabled state
        /// so a disabled button stays looking disabled.
        /// </summary>
        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Loads the transmission named by ClaimIDs and renders it. Any failure, including one
        /// rethrown by SetReport, ends in a message box, and focus always returns to Exit.
        /// </summary>
        private void TransmitRejected_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                CBP = new ClaimBillingProcess(BillingType.TransmitClaim, GARLADOR.ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));

                long claimID;
                // Only a non-empty, non-"0" value that parses as a long goes on; "12,13" or "abc"
                // fails TryParse and the form shows the message and closes.
                if (ClaimIDs.Trim() != "" && ClaimIDs.Trim() != "0" && long.TryParse(ClaimIDs.Trim(), out claimID))
                {
                    arrRequest = null;
                    arr = null;
                    Request = "";
                    Response = "";

                    // Only the first matching row is used, and its Request and Response columns
                    // feed the parsers.
                    DataTable dtTransmission = GARLADOR.BLL.DB.GetData("Select * from rx_claimtransmission where RecordID = " + claimID.ToString());
                    if (dtTransmission.Rows.Count > 0)
                    {
                        GARLADOR.BLL.DB.GetData("select I.PlanCode,I.Phone,IP.CardID from rx_insurance I left join rx_insuranceplan IP on I.recordid = IP.Plan_ID left join rx_claimtransmission P on IP.RecordID = P.PatInsPlanID where P.recordid =" + dtTransmission.Rows[0]["RecordID"].ToString());

                        Request = dtTransmission.Rows[0]["Request"].ToString();
                        // The request is parsed too, but only the response list arr drives the
                        // report below.
                        arrRequest = CBP.ExtactRequest(Request);

                        Response = dtTransmission.Rows[0]["Response"].ToString();
                        arr = CBP.ExtactResponse(Response);

                        // SetReport reads arr, so it must follow ExtactResponse; if arr is null
                        // its loop throws and the error comes back here.
                        SetReport();
                    }
                    else
                    {
                        GARLADOR.Validation.v.MsgBox("No Response Found.");
                        Close();
                    }
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("No Response Found.");
                    Close();
                }
            }
            catch (Exception ex)
            {
                // The form stays open after an error here; only the "not found" paths close it.
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }
        }

        /// <summary>
        /// Puts a decimal point before the last two digits of an implied-decimal amount: "12345"
        /// becomes "123" + ".4" + "5", parsed as 123.45 and returned as "123.45".
        /// </summary>
        private string formatNumericValue(string str)
        {
            string lastCh;
            string comma;
            string ch;
            try
            {

                // A one-character or empty string makes Substring throw, as does any non-numeric
                // text, so the catch returns the trimmed input as it stands.
                lastCh = str.Substring(str.Length - 1, 1);
                comma = "." + str.Substring(str.Length - 2, 1);
                ch = Convert.ToDecimal(str.Substring(0, str.Length - 2) + comma + lastCh).ToString();
            }
            catch
            {
                ch = str.Trim();
            }
            return ch;
        }

        /// <summary>
        /// Builds one HTML table per response segment: a header row from GetClassName, then one row
        /// per filled property, then a blank spacer table. The whole page is written to the browser
        /// in one call. Failures in a single property or segment are logged and skipped; anything
        /// else is logged and rethrown.
        /// </summary>
        private void SetReport()
        {
            try
            {
                object var;
                PropertyInfo[] aPropertyInfo;
                PropertyInfo pname;
                string sdetails = "";
                string str = "";
                string InvalidReport = "";
                string[] arrstr = new string[TotalColinRow];
                string[] arrLabel = new string[TotalColinRow];
                string[] arrvalue = new string[TotalColinRow];
                int i = 0;
                sdetails = "";

                string s = "";
                // The lookup tables are loaded on every call, before the loop, because
                // GetClassName, GetClassProperty and SearchField read them from fields.
                DtRxMaster = GlobalData.GlobalVariables.DTRxMaster.Copy();
                DtResponseReport = GARLADOR.BLL.DB.GetData("Select * from rx_ResponseReport where isdisplay=1");
                DtRejectedcodes = GARLADOR.BLL.DB.GetData("Select * from mRxRejectedCode");

                foreach (object mainobj in arr)
                {
                    //set class
                    try
                    {
                        // CreateInstance needs a public parameterless constructor; if a segment
                        // type has none, this throws and the whole segment is skipped by the catch
                        // below.
                        var = Activator.CreateInstance(mainobj.GetType());
                        aPropertyInfo = mainobj.GetType().GetProperties();

                        s = GetClassName(mainobj.GetType().Name);
                        // The three arrays are sized to the property count and share index i, so a
                        // label, its value and its full rendering always sit at the same slot.
                        arrstr = new string[aPropertyInfo.Length];
                        arrLabel = new string[aPropertyInfo.Length];
                        arrvalue = new string[aPropertyInfo.Length];
                        i = 0;


                        //set class value
                        foreach (PropertyInfo pinfo in aPropertyInfo)
                        {
                            try
                            {
                                str = "";
                                // Properties with an underscore in their name are never shown;
                                // their slot stays null and GetAllPropertyRows skips it.
                                if (!pinfo.Name.Contains("_"))
                                {
                                    str = pinfo.GetValue(mainobj, null) == null ? string.Empty : pinfo.GetValue(mainobj, null).ToString().Trim();
                                }
                                if (!string.IsNullOrEmpty(str))
                                {
                                    // arrstr holds the full rendering (label and decoded value)
                                    // and is used only to decide whether a row is shown and which
                                    // kind it is; arrLabel gets the label alone, because the value
                                    // passed is empty.
                                    arrstr[i] = GetClassProperty(mainobj.GetType().Name, pinfo.Name, str);
                                    arrLabel[i] = GetClassProperty(mainobj.GetType().Name, pinfo.Name, "");

                                    // These money fields carry implied decimals, so their
                                    // displayed value goes through formatNumericValue; any other
                                    // field shows its trimmed raw text.
                                    if (pinfo.Name.ToLower().Trim() == "DRUGCOST".ToLower().Trim())
                                        str = formatNumericValue(str.Trim());
                                    else if (pinfo.Name.ToLower().Trim() == "COSTUPCHARGE".ToLower().Trim())
                                        str = formatNumericValue(str.Trim());
                                    else if (pinfo.Name.ToLower().Trim() == "GENERICINCENTIVE".ToLower().Trim())
                                        str = formatNumericValue(str.Trim());
                                    else if (pinfo.Name.ToLower().Trim() == "PROFESSIONALFEE".ToLower().Trim())
                                        str = formatNumericValue(str.Trim());
                                    else if (pinfo.Name.ToLower().Trim() == "COMPOUNDINGCHARGE".ToLower().Trim())
                                        str = formatNumericValue(str.Trim());
                                    else if (pinfo.Name.ToLower().Trim() == "SPECIALSERVICESFEE".ToLower().Trim())
                                        str = formatNumericValue(str.Trim());
                                    else if (pinfo.Name.ToLower().Trim() == "COPAYTOCOLLECT".ToLower().Trim())
                                        str = formatNumericValue(str.Trim());
                                    else if (pinfo.Name.ToLower().Trim() == "DEDUCTIBLETOCOLLECT".ToLower().Trim())
                                        str = formatNumericValue(str.Trim());
                                    else if (pinfo.Name.ToLower().Trim() == "COINSURANCETOCOLLECT".ToLower().Trim())
                                        str = formatNumericValue(str.Trim());
                                    else if (pinfo.Name.ToLower().Trim() == "PLANPAYS".ToLower().Trim())
                                        str = formatNumericValue(str.Trim());
                                    arrvalue[i] = str;
                                }

                                // The increment sits inside the try, so after an exception the
                                // next property reuses the same slot.
                                i++;
                            }
                            catch (Exception exinner)
                            {
                                GARLADOR.BLL.Errorlog.WriteError("TransmitRejected", "setreport-ResponseSegment", pinfo.Name + ":" + mainobj.GetType().ToString() + exinner.Message, exinner);
                            }
                        }

                        // A non-empty _InValidResponseFor adds a plain-text warning line before
                        // this segment's table.
                        pname = mainobj.GetType().GetProperty("_InValidResponseFor");
                        if (pname == null)
                        {
                            InvalidReport = "";
                        }
                        else
                        {
                            InvalidReport = pname.GetValue(mainobj, null) == null ? string.Empty : pname.GetValue(mainobj, null).ToString().Trim();
                        }

                        if (!string.IsNullOrEmpty(InvalidReport))
                        {
                            sdetails = sdetails + "\r\n Warning Repeated Data found for : " + pname.GetValue(mainobj, null).ToString() + "\r\n";
                        }


                        // Response codes are read in two-character pairs, with a last odd
                        // character kept on its own: "ABCDE" gives "AB", "CD", "E". Each is
                        // prepended, so the text lists them in reverse order: "E - …<br>CD -
                        // …<br>AB - …<br>".
                        string ResponseCodes = GetFieldResponse(arr, "ResponseClaimElements", "RESPONSECODES", "", false);
                        if (!string.IsNullOrEmpty(ResponseCodes.Trim()))
                        {
                            string[] strspt = ResponseCodes.Length % 2 == 0 ? new string[ResponseCodes.Length / 2] : new string[ResponseCodes.Length / 2 + 1];
                            string ResponseCodeText = "";
                            for (int l = 0; l < strspt.Length; l++)
                            {
                                strspt[l] = ResponseCodes.Substring(l * 2, (l * 2 + 2) > ResponseCodes.Length ? 1 : 2);
                                ResponseCodeText = strspt[l] + " - " + SearchField(DtRejectedcodes, "Code", strspt[l], "Desc", "") + "<br>" + ResponseCodeText;
                            }
                            ResponseCodes = ResponseCodeText;
                        }

                        // The transaction code is turned into master text by matching Type
                        // TRANSACTIONCODE and TransmitCode, and returning that row's Code.
                        string Response_Status = GetFieldResponse(arr, "ResponseClaimElements", "TRANSACTIONCODE", "", false);
                        Response_Status = SearchField(DtRxMaster, "Type", "TRANSACTIONCODE", "TransmitCode", Response_Status, "Code", "");
                        // Every segment uses the label/value layout, where the ResponseClaimElements
                        // segment's response codes and transaction code rows show the decoded
                        // codes and status above.
                        sdetails = sdetails + "<table " + classtablestyle + ">" + s + GetAllPropertyRows(arrstr, arrLabel, arrvalue, false, "", "", ResponseCodes, Response_Status) + "</table>" + "<table>" + GetBlankRow(1) + "</table>";
                    }
                    catch (Exception exloop)
                    {
                        // A failed segment is logged and dropped, and the loop goes on with the
                        // next one.
                        GARLADOR.BLL.Errorlog.WriteError("showresponse", "setreport-forloop", mainobj.GetType().ToString() + exloop.Message, exloop);
                    }
                }


                webBrowser1.Document.Write("<body>" + sdetails + "</body>");

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("showresponse", "setreport", ex.Message, ex);
                // Rethrown so the Load handler shows the message to the user.
                throw;
            }
            finally
            {
                btnClose.Focus();
                btnClose.Select();
            }
        }

        /// <summary>
        /// Returns a header row with the class's display name, or nothing when the class has no
        /// rule or the display name is blank.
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
        /// Turns one property into "label span + value" using its rx_ResponseReport rule, or
        /// returns an empty string when there is no rule, which hides the field.
        /// </summary>
        private string GetClassProperty(string className, string PropName, string PropValue)
        {
            // The "<1D>" markers are dropped before splitting or looking up.
            PropValue = PropValue.Replace("<1D>", "").Replace("<1d>", "");

            tempDR = DtResponseReport.Select("class='" + className + "' and field='" + PropName + "'");
            if (tempDR.Length > 0)
            {
                string[] str = new string[] { Seperator };
                string s = "", s2 = "", prfix = "";

                // Pieces split on Seperator are each formatted and decoded, then joined with
                // nothing between them.
                string[] arrstr = PropValue.Split(str, StringSplitOptions.None);

                for (int i = 0; i < arrstr.Length; i++)
                {
                    string txt = arrstr[i];
                    s2 = "";
                    // The Format column picks the formatter; Date and any unknown format keep the
                    // text as it is.
                    if (tempDR[0]["Format"].ToString().ToLower() == "Date".ToLower())
                    {
                        s2 = txt;
                    }
                    else if (tempDR[0]["Format"].ToString().ToLower() == "QTY".ToLower())
                    {
                        s2 = FormatQTY(txt, "");
                    }
                    else if (tempDR[0]["Format"].ToString().ToLower() == "AMOUNT".ToLower())
                    {
                        s2 = Formatamount(txt, "", false);
                    }
                    else if (tempDR[0]["Format"].ToString().ToLower() == "Percentage".ToLower())
                    {
                        s2 = FormatPercentage(txt, "");
                    }
                    else
                    {
                        s2 = txt;
                    }

                    // Rejected codes show the raw code, then its description looked up with the
                    // formatted piece. Any other non-"0" MasterDataType is replaced by its master
                    // Code, and "0" shows the formatted text in upper case.
                    if (tempDR[0]["MasterDataType"].ToString().ToLower() == "mRxRejectedCode".ToLower())
                    {
                        s = s + prfix + txt + " - " + SearchField(DtRejectedcodes, "Code", s2, "Desc", "");
                    }
                    else if (tempDR[0]["MasterDataType"].ToString().ToLower() != "0".ToLower())
                    {
                        s = s + prfix + SearchField(DtRxMaster, "Type", tempDR[0]["MasterDataType"].ToString(), "TransmitCode", s2, "Code", "");
                    }
                    else
                    {
                        s = s + prfix + s2.ToUpper();
                    }
                }

                // MESSAGEDATALINE1 always gets a "Message :" label instead of its display name.
                if (tempDR[0]["Field"].ToString().ToLower() == "MESSAGEDATALINE1".ToLower())
                {
                    return "<span " + spanstyleForClassProperty + " >&nbsp;Message : &nbsp;</span>" + s.Replace("|[##]|", "");
                }
                return "<span " + spanstyleForClassProperty + " >&nbsp;" + tempDR[0]["FieldDisplayName"].ToString() + "&nbsp#</span>" + s.Replace("|[##]|", "");
            }
            else return "";
        }

        /// <summary>
        /// Writes up to TotalColinRow cells and skips null, empty or "&lt;br&gt;" entries, then
        /// adds one filler cell per skipped entry plus one more. So a row always has TotalColinRow
        /// + 1 cells: two filled entries give 2 + 1, and one filled entry gives 1 + 2.
        /// </summary>
        private string GetTableRow(string[] arrstr)
        {
            string str = "";
            int testvar = 1;
            for (int i = 0; i <= TotalColinRow - 1; i++)
            {
                if (arrstr == null || arrstr[i] == null || string.IsNullOrEmpty(arrstr[i]) || arrstr[i].ToLower().Trim() == "<br>".ToLower())
                {
                    testvar = testvar + 1;
                    continue;
                }
                str = str + "<td>" + arrstr[i].ToString() + "</td>";
            }

            for (int cnt = 0; cnt <= testvar - 1; cnt++)
            {
                str = str + "<td>" + NullValue + "</td>";
            }

            return "<tr>" + str + "</tr>";
        }

        /// <summary>
        /// Called with 1 here, giving one row of TotalColinRow non-breaking-space cells.
        /// </summary>
        private string GetBlankRow(int Totaline)
        {
            string str = "";
            for (int c = 1; c <= Totaline; c++)
            {
                for (int r = 1; r <= TotalColinRow; r++)
                {
                    str += "<td>&nbsp;</td>";
                }

                str = "<tr>" + str + "</tr>";
            }
            return str;
        }

        /// <summary>
        /// Reads the last three digits as the fraction: "5250" gives "5.250", and "5000" gives "5"
        /// because the fraction is zero.
        /// </summary>
        private string FormatQTY(string str, string prefix)
        {
            try
            {
                if (prefix != "") { prefix = "<span " + spanstyle + " >&nbsp;" + prefix.ToUpper().Trim() + "&nbsp;</span>&nbsp;"; }

                // Text that already contains a point is returned unchanged; strings of three
                // characters or fewer are first passed through ClsGeneral.AddStringToLeft before
                // the split.
                if (str.Contains(".")) { return prefix + str; }

                if (str.Length <= 3) { str = GARLADOR.ClsGeneral.AddStringToLeft(str, 4, "0"); }

                long c1, c2;

                // Non-numeric text makes Convert throw, and the catch returns the text without
                // scaling.
                c1 = Convert.ToInt64(str.Substring(str.Length - 3));
                c2 = Convert.ToInt64(str.Substring(0, str.Length - 3));

                if (c1 > 0)
                {
                    str = c2 + "." + str.Substring(str.Length - 3);
                }
                else
                {
                    str = c2.ToString();
                }
                return prefix + str;
            }
            catch
            {
                return prefix + str;
            }
        }

        /// <summary>
        /// Uses the shared ClsGeneral formatter with this form's master table copy.
        /// </summary>
        private string Formatamount(string str, string prefix, bool ShowDollerSign)
        {
            return GARLADOR.ClsGeneral.Formatamount(str, prefix, DtRxMaster, ShowDollerSign);
        }

        /// <summary>
        /// Moves the decimal point two places to the left of the formatted amount: "1250.00" gives
        /// first "1250" and last "00"; the zero fraction is dropped, which gives "12.50". A
        /// one-digit whole part such as "5" gives "0.5". Parse errors are not caught here.
        /// </summary>
        private string FormatPercentage(string str, string prefix)
        {
            string amount = Formatamount(str, "", false).Replace("$", "").Trim();
            string percent = "";
            string first = "";

            if (!amount.Contains(".")) { amount = amount + ".00"; }
            string[] amountParts = amount.Split('.');

            first = amountParts[0].ToString().Trim();
            string last = amountParts[1] == "" ? "0" : amountParts[1].ToString().Trim();


            if (first.Length >= 2)
            {
                percent = first.Substring(0, first.Length - 2) + "." + first.Substring(first.Length - 2);
            }
            else
            {
                percent = "0." + first;
            }

            last = Convert.ToDecimal(last) <= 0 ? "" : last;
            amount = percent + last.ToString();

            return Convert.ToDecimal(amount).ToString();
        }

        /// <summary>
        /// Limits rows to those whose TypeName equals the trimmed, lower-cased TypeValue, then
        /// returns Prefix plus the upper-cased fieldtosearch of the first row whose FieldToSearch
        /// matches FieldValue, or an empty string when nothing matches or the found value is blank.
        /// </summary>
        private string SearchField(DataTable DtSource, string TypeName, string TypeValue, string FieldToSearch, string FieldValue, string fieldtosearch, string Prefix)
        {
            string str = "";
            DataRow[] tempDr = DtSource.Select(TypeName + "='" + TypeValue.Trim().ToLower() + "'");

            foreach (DataRow dr in tempDr)
            {
                // When both sides are numeric they are compared as decimals, so "01" matches "1";
                // conversion failures are swallowed and the row is passed over.
                if (GARLADOR.ClsGeneral.IsNumeric(dr[FieldToSearch].ToString().Trim()) && GARLADOR.ClsGeneral.IsNumeric(FieldValue.Trim().ToLower()))
                {
                    try
                    {
                        if ((dr[FieldToSearch] == null ? Convert.ToDecimal(0) : Convert.ToDecimal(dr[FieldToSearch].ToString().Trim().ToLower())) == Convert.ToDecimal(FieldValue.Trim().ToLower()))
                        {
                            str = dr[fieldtosearch] == null ? "" : dr[fieldtosearch].ToString().Trim();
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
                        str = dr[fieldtosearch] == null ? "" : dr[fieldtosearch].ToString().Trim();
                        break;
                    }
                }
            }

            return str.Trim() == "" ? "" : Prefix + str.Trim().ToUpper();
        }

        /// <summary>
        /// Same lookup without the type filter: it scans every row and compares trimmed text
        /// without regard to case.
        /// </summary>
        private string SearchField(DataTable DtSource, string FieldToSearch, string FieldValue, string fieldtosearch, string Prefix)
        {
            string str = "";

            foreach (DataRow dr in DtSource.Rows)
            {
                if ((dr[FieldToSearch] == null ? "" : dr[FieldToSearch].ToString().Trim().ToLower()) == FieldValue.Trim().ToLower()) { str = dr[fieldtosearch] == null ? "" : dr[fieldtosearch].ToString().Trim(); break; }
            }

            return str.Trim() == "" ? "" : Prefix + str.Trim().ToUpper();
        }

        /// <summary>
        /// Finds the first segment whose full type name contains classname (a substring match that
        /// ignores case) and that has a property named fieldname, then returns prefix plus the
        /// value with line breaks and "&lt;1D&gt;" removed.
        /// </summary>
        public string GetFieldResponse(ArrayList MyArr, string classname, string fieldname, string prefix, bool IsPhone)
        {
            if (prefix != "") { prefix = "<span " + spanstyle + ">&nbsp;" + prefix.ToUpper().Trim() + "&nbsp;</span>&nbsp;"; }
            object var;
            PropertyInfo[] aPropertyInfo;
            string str = "";
            foreach (object mainobj in MyArr)
            {
                if (mainobj.GetType().ToString().Trim().ToLower().Contains(classname.Trim().ToLower()))
                {
                    var = Activator.CreateInstance(mainobj.GetType());
                    aPropertyInfo = mainobj.GetType().GetProperties();
                    foreach (PropertyInfo pinfo in aPropertyInfo)
                    {
                        str = "";
                        if (!pinfo.Name.Contains("_") && pinfo.Name.Trim().ToLower() == fieldname.Trim().ToLower())
                        {
                            str = pinfo.GetValue(mainobj, null) == null ? string.Empty : pinfo.GetValue(mainobj, null).ToString().Trim();
                            if (!string.IsNullOrEmpty(str))
                            {
                                // In phone mode only the styled prefix is returned, never the
                                // value.
                                if (IsPhone) { return prefix; }
                                return prefix + str.Replace("\r\n", "").Replace("<1D>", "");
                            }
                            // A matching property that is empty ends the search with an empty
                            // result; later segments are not checked.
                            return "";
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Builds the rows for one segment. The pricing mode packs entries two to a row; the other
        /// mode adds optional pay and total rows, then one label/value row per shown property, and
        /// ends with a blank row.
        /// </summary>
        private string GetAllPropertyRows(string[] arrstr, string[] PropLbl, string[] PropValue, bool IsPricing, string PatientPayAmount, string TotalAmtPaid, string RESPONSECODES, string Response_Status)
        {
            string rows = "";
            string TotalAMt = "";
            string[] labelAndValue;
            string ss = "";
            string emptyspace = "";
            int CurrentcolIndex = 1, RowBreakpoint = 2;
            // Non-empty entries are packed two to a row, and blank cells are added after a
            // half-filled last row.
            if (IsPricing)
            {
                for (int p = 0; p <= arrstr.Length - 1; p++)
                {
                    if (arrstr != null && arrstr[p] != null && !string.IsNullOrEmpty(arrstr[p]) && arrstr[p].ToString() != "\r\n")
                    {
                        ss = ss + "<td>" + arrstr[p].ToString() + "</td>"; CurrentcolIndex++;
                    }

                    // A full row is closed and added to the rows.
                    if (CurrentcolIndex > RowBreakpoint) { rows = rows + "<tr>" + ss + "</tr>"; ss = ""; CurrentcolIndex = 1; }
                }
                if (CurrentcolIndex >= 2)
                {
                    for (int cnt = 1; cnt <= TotalColinRow - (CurrentcolIndex - 1); cnt++)
                    {
                        emptyspace += "<td>&nbsp;</td>";
                    }

                    emptyspace = "<tr>" + emptyspace + "</tr>";
                }
                rows = rows + ss + emptyspace;
            }

            else
            {
                // SetReport passes empty pay amounts, so only the property rows and the blank row
                // are produced there.
                ss = "";
                string tempstr = "";
                emptyspace = "";
                for (int cnt = 1; cnt <= TotalColinRow; cnt++)
                {
                    emptyspace += "<td>&nbsp;</td>";
                }
                emptyspace = "<tr>" + emptyspace + "</tr>";

                //Patient Pay Amount
                if (!string.IsNullOrEmpty(PatientPayAmount))
                {
                    // Each row template has "label" and "lblvalue" placeholders that are swapped
                    // for the real text, label first.
                    tempstr = "";
                    for (int i = 1; i <= TotalColinRow; i++)
                    {
                        if (i == 1) tempstr += "<td>label</td>";
                        else if (i == 2) tempstr += "<td style='text-align:left;'>lblvalue</td>";
                        else tempstr += "<td></td>";
                    }

                    // Expects "label|[##]|value"; a value with no separator leaves labelAndValue
                    // with one entry, and reading labelAndValue[1] then throws.
                    labelAndValue = PatientPayAmount.Split(seperatorvalue, StringSplitOptions.None);
                    // The patient pay amount without "$" seeds the running total.
                    tempstr = tempstr.Replace("label", labelAndValue[0]).Replace("lblvalue", "<span " + COPAYValuestyle + " >" + labelAndValue[1] + "&nbsp;</span>");
                    TotalAMt = labelAndValue[1].Replace("$", "").ToString();

                    ss = ss + "<tr style='text-align:right;'>" + tempstr + "</tr>";
                }
                //Patient Pay Amount

                //Total Amt Paid
                if (!string.IsNullOrEmpty(TotalAmtPaid))
                {
                    tempstr = "";
                    for (int i = 1; i <= TotalColinRow; i++)
                    {
                        if (i == 1) tempstr += "<td>label</td>";
                        else if (i == 2) tempstr += "<td style='text-align:left;'>lblvalue</td>";
                        else tempstr += "<td></td>";
                    }

                    labelAndValue = TotalAmtPaid.Split(seperatorvalue, StringSplitOptions.None);
                    // A non-numeric running total counts as 0, so "Patient Pay|[##]|$10.00" plus
                    // "Plan Paid|[##]|$25.50" gives 10.00 + 25.50 = 35.50.
                    TotalAMt = !GARLADOR.ClsGeneral.IsNumeric(TotalAMt.Trim()) ? "0" : TotalAMt.Trim();
                    TotalAMt = (Convert.ToDecimal(TotalAMt) + Convert.ToDecimal(labelAndValue[1].Replace("$", "").ToString().Trim())).ToString();

                    tempstr = tempstr.Replace("label", labelAndValue[0]).Replace("lblvalue", "<span " + COPAYValuestyle + " >" + labelAndValue[1] + "&nbsp;</span>");

                    ss = ss + "<tr style='text-align:right;'>" + tempstr + "</tr>";
                }
                //Total Amt Paid

                //Total
                if (!string.IsNullOrEmpty(TotalAMt))
                {
                    tempstr = "";
                    for (int i = 1; i <= TotalColinRow; i++)
                    {
                        if (i == 1) tempstr += "<td>label</td>";
                        else if (i == 2) tempstr += "<td style='text-align:left;'>lblvalue</td>";
                        else tempstr += "<td></td>";
                    }

                    // The total row shows the sum between dashed rules, prefixed by "$ ".
                    tempstr = tempstr.Replace("label", "Total #").Replace("lblvalue", "--------------<br>$ " + TotalAMt + "<br>--------------");

                    ss = ss + "<tr style='text-align:right;'>" + tempstr + "</tr>";
                }
                //Total

                for (int p = 0; p <= arrstr.Length - 1; p++)
                {
                    // Only slots with a full rendering become rows; null, empty and bare
                    // line-break entries are skipped.
                    if (arrstr != null && arrstr[p] != null && !string.IsNullOrEmpty(arrstr[p]) && arrstr[p].ToString() != "\r\n")
                    {
                        tempstr = "";

                        // The kind of row is chosen by searching the full rendering (label and
                        // value) for "RESPONSE CODES" or "TRANSACTION CODE", ignoring case.
                        if (!arrstr[p].ToLower().Contains("RESPONSE CODES".ToLower()) && !arrstr[p].ToLower().Contains("TRANSACTION CODE".ToLower()))
                        {
                            tempstr = "";
                            for (int i = 1; i <= TotalColinRow; i++)
                            {
                                if (i == 1) tempstr += "<td style='Valign:top;'>label</td>";
                                else if (i == 2) tempstr += "<td style='text-align:left;'>lblvalue</td>";
                                else tempstr += "<td></td>";
                            }
                            tempstr = tempstr.Replace("label", PropLbl[p]).Replace("lblvalue", PropValue[p]);

                            ss = ss + "<tr style='text-align:right;'>" + tempstr + "</tr>";
                        }
                        else if (arrstr[p].ToLower().Contains("TRANSACTION CODE".ToLower()))
                        {
                            tempstr = "";
                            for (int i = 1; i <= TotalColinRow; i++)
                            {
                                if (i == 1) tempstr += "<td style='Valign:top;'>label</td>";
                                else if (i == 2) tempstr += "<td style='text-align:left;'>lblvalue</td>";
                                else tempstr += "<td></td>";
                            }
                            tempstr = tempstr.Replace("label", PropLbl[p]).Replace("lblvalue", Response_Status);

                            ss = ss + "<tr style='text-align:right;'>" + tempstr + "</tr>";
                        }
                        else
                        {
                            tempstr = "";
                            for (int i = 1; i <= TotalColinRow; i++)
                            {
                                if (i == 1) tempstr += "<td style='Valign:top;'>label</td>";
                                else if (i == 2) tempstr += "<td style='text-align:left;'>lblvalue</td>";
                                else tempstr += "<td></td>";
                            }

                            tempstr = tempstr.Replace("label", PropLbl[p]).Replace("lblvalue", RESPONSECODES);

                            ss = ss + "<tr style='text-align:right;'>" + tempstr + "</tr>";
                        }
                    }
                }
                // The blank row closes the segment's rows.
                rows = ss + rows + emptyspace;
            }

            return rows;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the Rx for editing in the host ProcessRx form, using ParentForm first and
        /// mdiparent second; it does nothing when neither is set.
        /// </summary>
        private void btnEditRx_Click(object sender, EventArgs e)
        {
            try
            {
                Form FPop = this.ParentForm;
                if (FPop == null) { if (mdiparent != null) FPop = mdiparent; }
                if (FPop == null) return;

                GARLADOR.RefillAction[] rfa = new GARLADOR.RefillAction[1];
                rfa[0] = new GARLADOR.RefillAction();
                rfa[0].OpenMode = "2";
                rfa[0].RxRecordIDForEdit = RxID;
                if (FPop != null)
                {
                    // A host that is not a ProcessRx makes the cast throw, and the error is only
                    // logged.
                    GARLADOR.ProcessRx p = (GARLADOR.ProcessRx)FPop;
                    p.OpenMode = 2;
                    p.FromProfile = 1;
                    p.RxRecordIDForEdit = rfa[0].RxRecordIDForEdit;
                    p.ArrRxIDs = rfa;
                    p.RxRecordIDForCompare = rfa[0].RxRecordIDForEdit;
                    // The global flag is cleared before LoadRxForm runs with the edit settings
                    // above.
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    p.LoadRxForm();
                    p.SetCursor(true);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ShowResponse2", "openRxForm", ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens ReadyToSubmitClaim as a modal dialog for the same Rx and insurance plan, with the
        /// shared form settings applied first.
        /// </summary>
        private void btnTransmit_Click(object sender, EventArgs e)
        {
            ReadyToSubmitClaim f = new ReadyToSubmitClaim();
            f.RxID = RxID.Trim();
            f.InsurancePlanID = InsurancePlanID.Trim();
            GARLADOR.ClsGeneral.MDIFormSetting(f);
            GARLADOR.ClsGeneral.FormSetting(f);
            f.ShowDialog();

        }

        private void btnSendToTransmitQ_Click(object sender, EventArgs e)
        {

        }

        #region Designer

        private Panel panel1;
        public Label label30;
        private Panel panel2;
        private GARLADOR.Controls.HtmlView webBrowser1;
        private Button btnClose;

        /// <summary>
        /// Releases designer components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: a title panel, a panel hosting the HTML view with navigation,
        /// drag-and-drop and the context menu turned off, and Exit, which is also the CancelButton
        /// so Esc closes the form. It also hooks up the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new GARLADOR.Controls.HtmlView();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label30);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(678, 38);
            this.panel1.TabIndex = 0;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(193, 9);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(290, 20);
            this.label30.TabIndex = 767564975;
            this.label30.Text = "Transmit Rejected Claim Response";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.webBrowser1);
            this.panel2.Location = new System.Drawing.Point(3, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(678, 459);
            this.panel2.TabIndex = 1;
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowNavigation = false;
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(1, 1);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(674, 455);
            this.webBrowser1.TabIndex = 21;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(297, 503);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "&Exit [ESC]";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // TransmitRejected
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(685, 532);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TransmitRejected";
            this.Text = "TransmitRejected";
            this.Load += new System.EventHandler(this.TransmitRejected_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }

}
