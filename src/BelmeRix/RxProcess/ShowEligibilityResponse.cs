/*
 * Displays a pharmacy eligibility-verification response as an HTML report in the embedded
 * HtmlView, and lets the user copy the other-payer coverage it returns into the patient's
 * insurance records. On load the form does one of two things. For EVP transactions it renders the
 * response array a caller placed in arr. Otherwise it reads the claim row for the current claim
 * ID, parses its request and response through ClaimBillingProcess, and renders that. SetReport
 * builds the page from patient, plan and insurance rows plus fields pulled from the response
 * objects by reflection, and decides whether Update is shown. btnUpdate_Click runs
 * UpdateInsurance, which accepts only certain transaction statuses and then calls setPlan once per
 * other-payer entry to insert or update insurance and patient-plan rows; public fields such as
 * PatientID, Rxid, TransType, ClaimIDs and IsMultiTransaction must be set before the form is
 * shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using System.Data.SqlClient;
using GlobalData;
using System.Collections;
using System.Reflection;
using System.Net.Mail;
using System.Configuration;
namespace BelmeRix.RxProcess
{
    public partial class ShowEligibilityResponse : Form
    {
        /// <summary>
        /// Position in AllClaimIDs of the claim being shown. It starts at -1 so the first forward
        /// RefreshArrays lands on index 0, and RefreshArrays clamps it to the array bounds.
        /// </summary>
        private int currentindex = -1;
        /// <summary>
        /// Together with ClaimType equal to "Reversal", a true value makes
        /// ShowResponse2_FormClosing reopen the Rx form when this form closes.
        /// </summary>
        public bool IsAccepted = false;
        public bool IsFromRx = false;
        public string ClaimType = "";
        /// <summary>
        /// Comma-separated claim record IDs. They are split into AllClaimIDs on load for every
        /// transaction type except EVP.
        /// </summary>
        public string ClaimIDs = "";

        /// <summary>
        /// Text consumed page by page by thePrintDocument_PrintPage, which removes what each page
        /// drew.
        /// </summary>
        private string strToPrint = string.Empty;
        private DataTable DtClaim = null;

        //Request and Response
        private string request;
        private string response;
        private string[] AllClaimIDs;
        /// <summary>
        /// When this is "EVP", the load path renders arr directly instead of reading a stored claim
        /// row.
        /// </summary>
        public string TransType = "";
        public string Rxid = "";
        public bool IsCOB = false;
        /// <summary>
        /// When true, RefreshArrays takes the request from the ParticularRequest column and the
        /// parsed response from RxResponseArray, instead of re-parsing the stored Response column.
        /// </summary>
        public bool IsMultiTransaction = false;
        public bool IsTesting = false;

        //CSS STYLES
        private string COPAYLabelstyle = "style=' background-color: orange ; font-weight: bold;color: white;'";
        private string COPAYValuestyle = "style=' background-color: whitesmoke ; font-weight: bold;color: red;'";
        private string STATUSLabelstyle = "style=' background-color: orange ; font-weight: bold;color: white;'";
        private string STATUSFaildValuestyle = "style=' background-color: whitesmoke ; font-weight: bold;color: crimson;'";
        private string STATUSPassedValuestyle = "style=' background-color: whitesmoke ; font-weight: bold;color: Green;'";
        private string spanstyle = "style=' background-color: lightskyblue ; font-weight: bold;color: white;'";
        private string spanstyleForClassName = "style=' background-color: gold ; font-weight: bold;font-size:13px;color: black;'";
        private string spanstyleForClassProperty = "style=' background-color: " + "\t" + "dodgerblue" + "  ; font-weight: bold;color: white;'";
        private string classtablestyle = "bgcolor = 'whitesmoke' style='font-size:11px; font-weight:bold;font-family:palatino linotype;  color:black; width:100%'";
        private string RequestTableStyle = "bgcolor = 'whitesmoke' style='font-size:11px; font-weight:bold;font-family:palatino linotype;  color:navy; width:100%'";

        /// <summary>
        /// Set by SetReport to the ResStatus master-table translation of the transaction response
        /// status code.
        /// </summary>
        public string Response_Status = "";
        public string RejectCodes = "";

        public double TotalAmountPaid = 0;

        public string Amount_str = "0";
        public string RxPrintID = "0";

        public double CopayAmount = 0;
        public string TransationCode = "";

        string ColmnFontColor = "#808000";

        string RxBColor = "#F0E68C";
        string InsBColor = "#F5F5DC";
        string PriceHBColor = "#F5F5DC";
        string PriceBColor = "#E6E6FA";
        string AddMsgBColor = "#F5DEB3";
        string AmtBColor = "#D8BFD8";
        string othercolor = "#AFEEEE";

        /// <summary>
        /// Returned by GetValueWithPrefix for empty values and written into the filler cells of
        /// GetTableRow, so changing it changes every blank cell of the report.
        /// </summary>
        string NullValue = "";

        string SpaceInKeyValue = "";

        /// <summary>
        /// Column count of a report row. GetAllPropertyRows, GetTableRow and GetBlankRow pad and
        /// template their rows to this number.
        /// </summary>
        int TotalColinRow = 4;

        /// <summary>
        /// Label/value separator inside a single pricing entry. GetClassProperty writes it between
        /// a pricing field's label and its value, and GetAllPropertyRows splits on it.
        /// </summary>
        string[] seperatorvalue = { "|[##]|" };

        /// <summary>
        /// Separator between repeated values inside one response field. GetClassProperty and
        /// UpdateInsurance both split on this same text.
        /// </summary>
        string Seperator = "#_V_S_#";
        string TRANSACTIONRESPONSESTATUS = "";

        /// <summary>
        /// Parsed response objects that the report and the insurance update read by reflection. For
        /// EVP transactions the caller must fill it before the form loads.
        /// </summary>
        public System.Collections.ArrayList arr;
        public System.Collections.ArrayList arrRequest;

        //Rx Master Data
        private DataTable DtRxMaster;

        //Reject Codes
        private DataTable DtRejectedcodes;

        /// <summary>
        /// Billing helper created on load for non-EVP transactions. RefreshArrays uses it to parse
        /// the stored request and response text.
        /// </summary>
        private ClaimBillingProcess CBP;

        //Response
        public ArrayList RxResponseArray = null;
        private DataTable dttemp;

        /// <summary>
        /// Scratch fields shared between methods. GetClassName and GetClassProperty overwrite
        /// tempDR, and GetClassName also overwrites temp, so any value held in them across those
        /// calls is replaced.
        /// </summary>
        private string[] temp;
        private DataRow[] tempDR;
        private DataTable DtResponseReport;
        private DataTable DtInsData;
        public string PlanID = "";
        public string PatientID = "";
        public string PrescriberID = "";
        private DataTable DtPatient;
        private GARLADOR.InsurancePlan objInsurancePlan;
        /// <summary>
        /// Set by setPlan when it had to create a new insurance row. btnUpdate_Click then skips its
        /// success message, because the InsurancePlan form is opened instead.
        /// </summary>
        public bool IsNewPlan = false;

        /// <summary>
        /// Per-property value and name arrays that UpdateInsurance fills for each other-payer
        /// object. They are index-aligned with that type's properties.
        /// </summary>
        private string[] PropInfo;
        private string[] PropName;
        private GARLADOR.BLL.PrintingLog objPrintingLog;



        #region [Construtor]
        public ShowEligibilityResponse()
        {
            this.Tag = true;
            if (!(bool)this.Tag)
            {
                this.Close();
                return;
            }

            // Reset before InitializeComponent so that a new instance always begins before the
            // first claim.
            currentindex = -1;
            InitializeComponent();
        }

        #endregion

        #region [Events]

        /// <summary>
        /// Closing also raises ShowResponse2_FormClosing, which may reopen the Rx form for an
        /// accepted reversal.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch { }
            finally { }
        }

        /// <summary>
        /// Close wrapper used by paths that want any exception raised while closing to be
        /// swallowed.
        /// </summary>
        private void closeform()
        {
            try
            {
                this.Close();
            }
            catch { }
        }

        /// <summary>
        /// Chooses between rendering a caller-supplied response (EVP) and loading the first stored
        /// claim. Either way SetReport builds the page, and focus is moved to Update afterwards.
        /// </summary>
        private void ShowResponse_Load(object sender, EventArgs e)
        {
            // Reject-code descriptions are loaded once per form instance and reused by every later
            // SetReport call and lookup.
            if (DtRejectedcodes == null)
            {
                //Load RejectedCodes
                DtRejectedcodes = DB.GetData("Select * from mRxRejectedCode");
            }   

            Icon = Properties.Resources.logo;
            if (TransType == "EVP")
            {
                // Works on a copy of the global master table, so the report's lookups read their
                // own snapshot.
                DtRxMaster = GlobalVariables.DTRxMaster.Copy();
                SetReport();
            }
            else
            {
                // The billing helper is built with the DSN connection string after it passes
                // through DecodePassword. RefreshArrays needs it to parse the stored request and
                // response.
                CBP = new ClaimBillingProcess(GARLADOR.ClaimProcess.BillingType.WC, GARLADOR.ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                // Claim IDs arrive comma separated. For example "11,12" gives two entries, and the
                // form starts on the first.
                AllClaimIDs = ClaimIDs.Split(Convert.ToChar(","));
                if (AllClaimIDs.Length > 0)
                {
                    DtRxMaster = GlobalVariables.DTRxMaster.Copy();                   
                    // Moves currentindex from -1 to 0 and renders that claim.
                    RefreshArrays(true);

                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("No Response Generated..!!");
                    closeform();
                    return;
                }
            }


            btnUpdate.Focus();
            btnUpdate.Select();
        }

        /// <summary>
        /// Steps to the next or previous claim ID, reloads its stored transmission row and
        /// re-renders the report. It clears arr, arrRequest and DtClaim first, so nothing from the
        /// previous claim survives a failed lookup.
        /// </summary>
        private void RefreshArrays(bool IsForwared)
        {
            if (AllClaimIDs == null)
                return;

            arrRequest = null;
            arr = null;
            DtClaim = null;

            // With three IDs, going forward from index 2 gives 3, which is clamped back to 2.
            // Going back from 0 gives -1, which is clamped to 0, so stepping past either end shows
            // the same claim again.
            if (IsForwared)
                currentindex++;
            else
                currentindex--;

            if (currentindex > AllClaimIDs.Length - 1)
            {
                currentindex = AllClaimIDs.Length - 1;
            }
            else if (currentindex < 0)
            {
                currentindex = 0;
            }

            // RxPrintID is cleared and then refilled from the Rx_process row of Rxid. It stays
            // empty when no row is found.
            RxPrintID = "";
            // SqlText doubles single quotes so the ID can sit inside the quoted literal.
            dttemp = DB.GetData("Select RxPrintID from Rx_process where recordid = '" + SqlText(Rxid) + "'");
            if (dttemp != null && dttemp.Rows.Count > 0)
            {
                RxPrintID = dttemp.Rows[0][0].ToString();
            }

            DtClaim = DB.GetData("Select  * from rx_claimtransmission  where RecordID = '" + SqlText(AllClaimIDs[currentindex]) + "'");
            // Exactly one transmission row must match. Zero or several rows show a message and
            // close the form.
            if (DtClaim.Rows.Count == 1)
            {
                // Multi-transaction claims keep their own request in ParticularRequest. They take
                // the already parsed response from RxResponseArray rather than the stored Response
                // column.
                if (IsMultiTransaction)
                {
                    arrRequest = CBP.ExtactRequest(DtClaim.Rows[0]["ParticularRequest"].ToString());
                }
                else
                {
                    arrRequest = CBP.ExtactRequest(DtClaim.Rows[0]["Request"].ToString());
                }
                if (IsMultiTransaction)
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
                // The raw Response text is kept for the response dump popup, even when arr came
                // from RxResponseArray.
                response = DtClaim.Rows[0]["Response"].ToString();

                SetReport();

            }
            else
            {
                GARLADOR.Validation.v.MsgBox("No Report Found..!!");
                closeform();
            }
        }

        /// <summary>
        /// Finds the first object in MyArr whose type name contains classname (case-insensitive)
        /// and that has a property named fieldname. Property names containing an underscore are
        /// ignored. It returns the trimmed value with line breaks and "&lt;1D&gt;" markers removed.
        /// A non-empty prefix becomes a badge span in front of the value, and IsPhone passes the
        /// value through formatPhoneNo. Returns an empty string when nothing matches; a matched but
        /// empty value also ends the search at once without checking later objects.
        /// </summary>
        public string GetFieldResponse(ArrayList MyArr, string classname, string fieldname, string prefix, bool IsPhone)
        {
            if (prefix != "")
            {
                prefix = "<span " + spanstyle + ">&nbsp;" + prefix.ToUpper().Trim() + "&nbsp;</span>&nbsp;";
            }

            // Iterate through the array of objects
            object myObject;
            PropertyInfo[] obProperties = null;
            string myValue = "";
            foreach (object o in MyArr)
            {
                // The match uses containment, not equality, so "ResponseStatus" also matches any
                // type whose full name contains that text, and the first such object in array
                // order wins.
                if (o.GetType().ToString().Trim().ToLower().Contains(classname.Trim().ToLower()))
                {
                    myObject = Activator.CreateInstance(o.GetType());
                    // get list of all the properties in the class, also
                    // known as the fields
                    obProperties = o.GetType().GetProperties();

                    // loop through the properties and display the name and
                    // value of each
                    foreach (PropertyInfo prop in obProperties)
                    {
                        myValue = "";
                        // Underscore-named properties such as _InValidResponseFor are never
                        // returned by this lookup.
                        if (!prop.Name.Contains("_"))
                            if (prop.Name.Trim().ToLower() == fieldname.Trim().ToLower())
                            {

                                // A null property value reads as an empty string, which ends the
                                // search with an empty result.
                                myValue = (prop.GetValue(o, null) == null ? String.Empty : prop.GetValue(o, null).ToString().Trim());
                                if (!string.IsNullOrEmpty(myValue))
                                {
                                    if (IsPhone)
                                    {
                                        return prefix + formatPhoneNo(myValue.Replace("\r\n", "").Replace("<1D>", ""));
                                    }
                                    else
                                    {
                                        return prefix + myValue.Replace("\r\n", "").Replace("<1D>", "");
                                    }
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
        /// Turns a separator-delimited list of reject codes into "code - description" lines looked
        /// up in DtRejectedcodes. Each line is prepended, so codes X1 then X2 come out as "X2 -
        /// ...&lt;br&gt;X1 - ...&lt;br&gt;". M/I is spelled out, the text gets a "Reject Code : "
        /// badge, and blank input returns an empty string.
        /// </summary>
        private string GetRejectedCodeDescription(string RejectCodes, string seperator)
        {
            if (!string.IsNullOrEmpty(RejectCodes.Trim()))
            {
                string dampdata = "";
                string[] splitCodevalues = RejectCodes.Split(new string[] { seperator }, StringSplitOptions.None);

                for (int i = 0; i <= splitCodevalues.Length - 1; i++)
                {
                    string RejectCode = splitCodevalues[i];

                    dampdata = RejectCode + " - " + SearchField(DtRejectedcodes, "Code", RejectCode, "Desc", "") + "<br>" + dampdata;

                }

                return GetChangeFontColor("Reject Code : ", dampdata.Replace("M/I", "Missing/Invalid"));
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// Wraps Name in a span styled with spanstyle and appends value without styling.
        /// </summary>
        private string GetChangeFontColor(string Name, string value)
        {
            return "<span " + spanstyle + " >" + Name + "</span> " + value;
        }

        /// <summary>
        /// Renders a column caption in ColmnFontColor at 15px bold.
        /// </summary>
        private string GetChangeColumnColor(string Name)
        {
            return "<span style='color: " + ColmnFontColor + ";font-size:15px;font:bold;'>" + Name + "</span>";
        }

        /// <summary>
        /// Each of these cell helpers writes a background-color declaration, built from one of the
        /// section colour fields, into the cell's CssClass attribute.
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

        /// <summary>
        /// Lays a list of pre-rendered cell strings into report rows TotalColinRow wide. Without
        /// IsPricing, cells are emitted in order and the last row is padded with blank cells. With
        /// IsPricing, each entry is a label and value joined by seperatorvalue[0] and becomes its
        /// own right-aligned row, with the label in column 2 and the value in column 3. Those rows
        /// are preceded by patient pay, total paid and their sum when given.
        /// </summary>
        private string GetAllPropertyRows(string[] arrstr, bool IsPricing, string PatientPayAmount, string TotalAmtPaid)
        {
            string returnstr = "";
            string rowdata = "";
            string CopayData = "";
            string AmountData = "";
            string tempstr;
            string[] splitdata;

            string ResidualRow = "";
            string TotalData = "";


            // The counter starts at 1, so a value above TotalColinRow means four real cells have
            // been collected.
            int TotalINARow = 1;

            if (!IsPricing)
            {
                for (int i = 0; i <= arrstr.Length - 1; i++)
                {
                    if (arrstr != null)
                    {
                        // Null, empty and bare line-break entries are skipped and do not use up a
                        // column.
                        if ((arrstr[i] != null) && (!string.IsNullOrEmpty(arrstr[i])) && (arrstr[i].ToString() != "\r\n"))
                        {
                            rowdata = rowdata + "<td>" + arrstr[i].ToString() + "</td>";
                            TotalINARow = TotalINARow + 1;
                        }
                    }
                    // For example, after the fourth real cell the counter is 5, the collected text
                    // is wrapped in tr tags and the counter returns to 1.
                    if (TotalINARow > TotalColinRow)
                    {
                        rowdata = "<tr>" + rowdata + "</tr>";
                        TotalINARow = 1;

                    }

                }


                // This is always true, so padding is always added. Six cells leave the counter at
                // 3 and give 4 - 2 = 2 blank cells; an exact multiple of four leaves it at 1 and
                // adds a full blank row of four cells.
                if (TotalINARow >= 1)
                {
                    for (int i = 1; i <= (TotalColinRow - (TotalINARow - 1)); i++)
                    {
                        ResidualRow = ResidualRow + "<td>&nbsp;</td>";
                    }

                    ResidualRow = "<tr>" + ResidualRow + "</tr>";

                    TotalData = TotalData + rowdata + ResidualRow;

                }
            }
            else
            {
                rowdata = "";
                string firstdata = "";
                ResidualRow = "";
                // Pricing mode ends with one blank row of TotalColinRow cells.
                for (int i = 1; i <= TotalColinRow; i++)
                {
                    ResidualRow = ResidualRow + "<td>&nbsp;</td>";
                }
                ResidualRow = "<tr>" + ResidualRow + "</tr>";
                int lbl;
                if (!string.IsNullOrEmpty(PatientPayAmount))
                {
                    tempstr = "";
                    // Template row with the placeholder "label" in column 2 and "lblvalue" in
                    // column 3, filled by Replace after the split. The same template is rebuilt
                    // for every pricing row below.
                    for (int j = 1; j <= TotalColinRow; j++)
                    {
                        if (j == 2)
                            tempstr = tempstr + "<td>label</td>";
                        else if (j == 3)
                            tempstr = tempstr + "<td style='text-align:left;'>lblvalue</td>";
                        else
                            tempstr = tempstr + "<td></td>";

                    }

                    // PatientPayAmount must contain the separator. Without it splitdata has a
                    // single element and reading splitdata[1] throws.
                    splitdata = PatientPayAmount.Split(seperatorvalue, StringSplitOptions.None);

                    tempstr = tempstr.Replace("label", splitdata[0]).Replace("lblvalue", "<span " + COPAYValuestyle + " >" + splitdata[1] + "&nbsp;</span>");
                    firstdata = firstdata + "<tr style='text-align:right;'>" + tempstr + "</tr>";
                    // CopayData starts as the patient pay figure without its dollar sign, so it
                    // can be added to the total paid below.
                    CopayData = splitdata[1].Replace("$", "").ToString();
                }

                if (!string.IsNullOrEmpty(TotalAmtPaid))
                {
                    tempstr = "";
                    for (lbl = 1; lbl <= TotalColinRow; lbl++)
                    {
                        if (lbl == 2)
                            tempstr = tempstr + "<td>label</td>";
                        else if (lbl == 3)
                            tempstr = tempstr + "<td style='text-align:left;'>lblvalue</td>";
                        else
                            tempstr = tempstr + "<td></td>";

                    }

                    splitdata = TotalAmtPaid.Split(seperatorvalue, StringSplitOptions.None);


                    // A non-numeric copay counts as 0 so the sum still works. For example "$12.50"
                    // and "$30.00" give CopayData "42.50" for the Total row.
                    CopayData = (!ClsGeneral.IsNumeric(CopayData.Trim()) ? "0" : CopayData.Trim());

                    CopayData = (Convert.ToDecimal(CopayData) + Convert.ToDecimal(splitdata[1].Replace("$", "").ToString().Trim())).ToString();

                    tempstr = tempstr.Replace("label", splitdata[0]).Replace("lblvalue", "<span " + COPAYValuestyle + " >" + splitdata[1] + "&nbsp;</span>");

                    firstdata = firstdata + "<tr style='text-align:right;'>" + tempstr + "</tr>";
                }

                // The Total row appears whenever either amount produced a CopayData value. With
                // only PatientPayAmount given, it repeats that amount.
                if (!string.IsNullOrEmpty(CopayData))
                {
                    tempstr = "";
                    for (lbl = 1; lbl <= TotalColinRow; lbl++)
                    {
                        if (lbl == 2)
                            tempstr = tempstr + "<td>label</td>";
                        else if (lbl == 3)
                            tempstr = tempstr + "<td style='text-align:left;'>lblvalue</td>";
                        else
                            tempstr = tempstr + "<td></td>";

                    }

                    tempstr = tempstr.Replace("label", "Total #").Replace("lblvalue", "--------------<br>$ " + CopayData + "<br>--------------");
                    firstdata = firstdata + "<tr style='text-align:right;'>" + tempstr + "</tr>";
                }

                // The remaining pricing entries each become one row. Every entry must contain the
                // separator for splitdata[1] to exist.
                for (int i = 0; i <= arrstr.Length - 1; i++)
                {
                    if (arrstr != null)
                    {
                        if ((arrstr[i] != null) && (!string.IsNullOrEmpty(arrstr[i])) && (arrstr[i].ToString() != "\r\n"))
                        {
                            tempstr = "";
                            for (lbl = 1; lbl <= TotalColinRow; lbl++)
                            {
                                if (lbl == 2)
                                    tempstr = tempstr + "<td>label</td>";
                                else if (lbl == 3)
                                    tempstr = tempstr + "<td style='text-align:left;'>lblvalue</td>";
                                else
                                    tempstr = tempstr + "<td></td>";

                            }

                            splitdata = arrstr[i].Split(seperatorvalue, StringSplitOptions.None);

                            tempstr = tempstr.Replace("label", splitdata[0]).Replace("lblvalue", splitdata[1]);

                            firstdata = firstdata + "<tr style='text-align:right;'>" + tempstr + "</tr>";

                        }
                    }
                }


                // Pricing rows come first, then the still-empty TotalData, then the closing blank
                // row.
                TotalData = firstdata + TotalData + ResidualRow;

            }


            returnstr = TotalData;
            return returnstr;

        }

        /// <summary>
        /// Builds one tr from the non-empty entries of arrstr, then appends blank cells: one for
        /// every empty or "&lt;br&gt;" entry, plus one extra because the count starts at 1. For
        /// example {"a", "", "b", "&lt;br&gt;"} gives cells a and b followed by three blank cells.
        /// A null array gives TotalColinRow + 1 blank cells, so row width follows the entry count
        /// rather than a fixed width.
        /// </summary>
        private string GetTableRow(string[] arrstr)
        {
            string dampdata = "";
            int TotalNullValue = 1;
            for (int i = 0; i <= (arrstr == null ? TotalColinRow : arrstr.Length) - 1; i++)
            {
                if (arrstr == null || arrstr[i] == null || string.IsNullOrEmpty(arrstr[i]) || arrstr[i].ToLower().Trim() == ("<br>").ToLower())
                {
                    TotalNullValue = TotalNullValue + 1;
                }
                else
                {
                    dampdata = dampdata + "<td>" + arrstr[i].ToString() + "</td>";
                }
            }


            for (int i = 0; i <= TotalNullValue - 1; i++)
            {
                dampdata = dampdata + "<td>" + NullValue + "</td>";
            }

            return "<tr>" + dampdata + "</tr>";
        }

        /// <summary>
        /// Builds Totaline rows of TotalColinRow non-breaking-space cells; with 1 it returns a
        /// single row of four blank cells. Each later pass adds to and re-wraps the text built so
        /// far.
        /// </summary>
        private string GetBlankRow(int Totaline)
        {
            string dampdata = "";
            for (int j = 1; j <= Totaline; j++)
            {
                for (int i = 1; i <= TotalColinRow; i++)
                {
                    dampdata += "<td>&nbsp;</td>";
                }
                dampdata = "<tr>" + dampdata + "</tr>";
            }
            return dampdata;
        }

        /// <summary>
        /// Returns NullValue for an empty value, so GetTableRow treats that cell as empty.
        /// Otherwise it puts the prefix in front as an upper-case badge, followed by
        /// SpaceInKeyValue.
        /// </summary>
        private string GetValueWithPrefix(string value, string prefix)
        {
            if (prefix != "")
            {
                prefix = "<span " + spanstyle + " >&nbsp;" + prefix.ToUpper().Trim() + "&nbsp;</span>&nbsp;";
            }
            if (string.IsNullOrEmpty(value) || value.Equals(DBNull.Value))
            {
                return NullValue;
            }
            else
            {
                return prefix + SpaceInKeyValue + value;
            }
        }

        /// <summary>
        /// Looks up the display name configured for a response class in rx_ResponseReport and
        /// renders it as a four-cell heading row, with the name in the first cell. A class with no
        /// configured row, or an empty display name, gives an empty string. Overwrites the shared
        /// tempDR and temp fields.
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
        /// Renders one response field as a labelled HTML fragment using its rx_ResponseReport row.
        /// The Format column picks the formatter, and MasterDataType picks how codes are
        /// translated. A field with no configuration row gives an empty string, which leaves it off
        /// the page.
        /// </summary>
        private string GetClassProperty(string className, string PropName, string PropValue)
        {
            PropValue = PropValue.Replace("<1D>", "").Replace("<1d>", "");
            tempDR = DtResponseReport.Select("class='" + className + "' and field='" + PropName + "'");

            if (tempDR.Length > 0)
            {

                string[] SplitData;
                SplitData = new string[] { Seperator };
                string datavalue = "";
                string value = "";
                string breaktag = "";
                // Repeated values get a "<BR>" in front of every piece, the first included. A
                // single value gets no break.
                if (PropValue.Contains(Seperator))
                {
                    breaktag = "<BR>";
                }
                string[] multiplevalue = PropValue.Split(SplitData, StringSplitOptions.None);

                foreach (string str in multiplevalue)
                {

                    value = "";
                    // Format values compare case-insensitively. Date uses FormatDate (YYYYMMDD),
                    // QTY uses FormatQTY, AMOUNT uses Formatamount without a dollar sign, and
                    // Percentage uses FormatPercentage; any other format passes the text through
                    // unchanged.
                    if (tempDR[0]["Format"].ToString().ToLower() == "Date".ToLower())
                    {
                        value = FormatDate(str, "");
                    }
                    else if (tempDR[0]["Format"].ToString().ToLower() == "QTY".ToLower())
                    {
                        value = FormatQTY(str, "");
                    }
                    else if (tempDR[0]["Format"].ToString().ToLower() == "AMOUNT".ToLower())
                    {
                        value = Formatamount(str, "", false);


                    }
                    else if (tempDR[0]["Format"].ToString().ToLower() == "Percentage".ToLower())
                    {
                        value = FormatPercentage(str, "");
                    }
                    else
                    {
                        value = str;
                    }


                    //fetch readable reject codes if property is rejectcode:
                    if (tempDR[0]["MasterDataType"].ToString().ToLower() == "mRxRejectedCode".ToLower())
                    {

                        // Reject codes show the raw piece followed by its description, which is
                        // looked up using the formatted value.
                        datavalue = datavalue + breaktag + str + " - " + SearchField(DtRejectedcodes, "Code", value, "Desc", "");
                    }
                    else if (tempDR[0]["MasterDataType"].ToString().ToLower() != "0".ToLower())
                    {
                        // Other master types translate the value through DtRxMaster rows of that
                        // Type, matching TransmitCode and showing Code. A MasterDataType of "0"
                        // means no translation, and the value is upper-cased.
                        datavalue = datavalue + breaktag + SearchField(DtRxMaster, "Type", tempDR[0]["MasterDataType"].ToString(), "TransmitCode", value, "Code", "");
                    }
                    else
                    {
                        datavalue = datavalue + breaktag + value.ToUpper();
                    }
                }
                // The test runs on the full pricing type name, so any className that is a
                // substring of it gets the pricing layout. There the label and value are joined by
                // seperatorvalue[0] for GetAllPropertyRows to split; other classes put the value
                // on a new line under the label.
                if ("GARLADOR.ClaimProcess.ResponsePricing".Contains(className))
                {
                    return "<span " + spanstyleForClassProperty + " >&nbsp;" + tempDR[0]["FieldDisplayName"].ToString() + "&nbsp;</span>" + seperatorvalue[0] + datavalue;
                }
                else
                {
                    return "<span " + spanstyleForClassProperty + " >&nbsp;" + tempDR[0]["FieldDisplayName"].ToString() + "&nbsp;</span></br>" + datavalue;
                }
            }
            else return "";
        }

        /// <summary>
        /// Rebuilds arr in the fixed display order listed in objlist. It keeps at most one object
        /// per listed type: the first in arr whose full type name matches case-insensitively.
        /// Objects of unlisted types are dropped, and a null arr yields an empty list.
        /// </summary>
        private void SortArray()
        {
            ArrayList sortedarray = new ArrayList();

            //Change Postion of object for best dispaly

            string objlist = "ResponsePricing,ResponseStatus,ResponseMessage,ResponseClaim,ResponseInsurance,ResponseInsuranceAdditionalInfo," +
                "ResponsePriorAuthorization,Response_DUR_PPS,ResponseCoordinationOfBenefits_OtherPayers,ResponseHeader,ResponsePatient";

            string donelist = "";
            bool finishedloop = false;
            string [] objlistSplit =  objlist.Split(new string[] { "," }, StringSplitOptions.None);
            foreach (string sort in objlistSplit)
            {
                // donelist is a plain concatenation checked with Contains, so a name already
                // covered is skipped. Each listed name is marked done whether or not an object was
                // found for it.
                if (donelist.Contains(sort))
                {
                    continue;
                }
                else 
                {
                    if (arr == null)
                        continue;
                    finishedloop = false;
                    foreach (object o in arr)
                    {
                        if (o.GetType().ToString().ToUpper().Trim() == ("GARLADOR.ClaimProcess." + sort).ToUpper().Trim())
                        {
                            sortedarray.Add(o);
                            donelist = donelist + sort;
                            finishedloop = true;
                            break;
                        }
                    }

                    if (!finishedloop)
                    {
                        donelist = donelist + sort;
                    }
                    else
                    {
                    }
                } 
            }
            arr = sortedarray;
        }

        /// <summary>
        /// Digits-only input is reformatted as ###-###-####, so 1234567890 becomes 123-456-7890.
        /// Non-numeric input is returned unchanged.
        /// </summary>
        private string formatPhoneNo(string tempPhone)
        {
            if (ClsGeneral.IsNumeric(tempPhone))
            {
                tempPhone = System.String.Format("{0:###-###-####}", double.Parse(tempPhone));
            }   
            return tempPhone;
        }

        /// <summary>
        /// Converts a six-character YYMMDD value to MM/DD/YY behind an optional badge, so 240315
        /// becomes 03/15/24. Any other length gives an empty string, which drops the prefix as
        /// well.
        /// </summary>
        private string FormatDate1(string str, string prefix)
        {
            string year, month, day;
            if (prefix != "")
            {
                prefix = "<span " + spanstyle + " >&nbsp;" + prefix.ToUpper().Trim() + "&nbsp;</span>&nbsp;";
            }

            if (str.Length == 6)
            {
                year = str.Substring(0, 2);
                month = str.Substring(2, 2);
                day = str.Substring(4, 2);

                str = month + "/" + day + "/" + year;
                return prefix + str;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Builds the whole report. It loads display configuration, the patient, the patient's
        /// first insurance plan and that plan's insurance row, then reads header and eligibility
        /// fields from arr. It assembles a six-row summary table and writes it into the HtmlView.
        /// Exceptions are rethrown, and the finally block still moves focus to Update or OK
        /// depending on which one is visible.
        /// </summary>
        private void SetReport()
        {
            try
            {
                // Only fields flagged isdisplay=1 are configured. GetClassName and
                // GetClassProperty read this table.
                DtResponseReport = DB.GetData("Select * from rx_ResponseReport where isdisplay=1");



                DtPatient = DB.GetData("Select * from rx_Patient where recordid='" + SqlText(PatientID) + "'");
                // The first plan row returned supplies the Plan_ID that selects the insurance row.
                // With no plan, the insurance lookup uses an empty ID.
                DataTable DtPlan = DB.GetData("select top 1 * from rx_insuranceplan where patientID='" + SqlText(PatientID) + "'");


                DtInsData = DB.GetData("select PlanCode,Phone,* from rx_insurance where recordid='" + SqlText(DtPlan.Rows.Count > 0 ? DtPlan.Rows[0]["Plan_ID"].ToString() : "") + "'");

                string serviceDate = FormatDate(this.GetFieldResponse(arr, "ResponseHeader", "DATEOFSERVICE", "", false), "Date # ");

                TRANSACTIONRESPONSESTATUS = GetFieldResponse(arr, "ResponseStatus", "TRANSACTIONRESPONSESTATUS", "", false);
                // The response status code is translated through DtRxMaster rows of type ResStatus
                // and kept in the public Response_Status field.
                Response_Status = SearchField(DtRxMaster, "Type", "ResStatus", "TransmitCode", TRANSACTIONRESPONSESTATUS, "Code", "");


                // The patient row must exist. An empty result throws here, and SetReport rethrows
                // the exception.
                string patientname = DtPatient.Rows[0]["FName"].ToString();
                string patientLastName = DtPatient.Rows[0]["LName"].ToString();
                if (!string.IsNullOrEmpty(patientLastName))
                {
                    // The name is shown as First,Last, or just First when the last name is empty.
                    patientname = patientname + "," + patientLastName;
                }
                patientname = GetValueWithPrefix(patientname, "Patient # ");

                string patienDOB = DtPatient.Rows[0]["DOB"].ToString();
                // A non-empty DOB must parse as a date and is shown as MM/dd/yyyy.
                if (patienDOB != "")
                    patienDOB = Convert.ToDateTime(patienDOB).ToString("MM/dd/yyyy");

                patienDOB = GetValueWithPrefix(patienDOB, "Dob # ");

                // Line breaks become spaces, and runs of two to five spaces are collapsed longest
                // first, so "a     b" ends as "a b".
                string patienAddress = DtPatient.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                string city = DtPatient.Rows[0]["City"].ToString();
                string state = DtPatient.Rows[0]["State"].ToString();
                string zip = DtPatient.Rows[0]["Zip"].ToString();

                // Parts are appended as address,city-zip,state. For example "1 Main St", "Town",
                // "12345" and "ST" give "1 Main St,Town-12345,ST".
                if (!string.IsNullOrEmpty(city))
                {
                    patienAddress = patienAddress + "," + city;
                }
                if (!string.IsNullOrEmpty(zip))
                {
                    patienAddress = patienAddress + "-" + zip;
                }
                if (!string.IsNullOrEmpty(state))
                {
                    patienAddress = patienAddress + "," + state;
                }
                patienAddress = GetValueWithPrefix(patienAddress, " Add # ");


                string patienPhone = ClsGeneral.formatPhoneNo(DtPatient.Rows[0]["Phone"].ToString());

                patienPhone = GetValueWithPrefix(patienPhone, " Ph # ");

                // AdjudicationDate is a six-character date, so FormatDate1 is used here.
                // GetValueWithPrefix then adds the badge, and an empty date leaves the cell empty.
                string AdjestionDate = FormatDate1(this.GetFieldResponse(arr, "ResponseEligibility", "AdjudicationDate", "", false), "");
                AdjestionDate = GetValueWithPrefix(AdjestionDate, "AdjudicationDate ");

                string TraceNumber = this.GetFieldResponse(arr, "ResponseEligibility", "TraceNumber", "TraceNumber", false);
                string TransactionCode = this.GetFieldResponse(arr, "ResponseEligibility", "TransactionCode", "", false);
                // Transaction code 90 is expanded to its description. Other codes are shown as
                // received.
                if (TransactionCode == "90")
                    TransactionCode = "90: response to an information update";
                TransactionCode = GetValueWithPrefix(TransactionCode, " TransactionCode ");
                string ReferenceNumber = this.GetFieldResponse(arr, "ResponseEligibility", "ReferenceNumber", "ReferenceNumber", false);
                string ResponseStatus = this.GetFieldResponse(arr, "ResponseEligibility", "ResponseStatus", "ResponseStatus", false);
                string ResponseCode = this.GetFieldResponse(arr, "ResponseEligibility", "ResponseCodes", "", false);

                // ResponseCodes is a run of two-character codes. Each chunk is looked up in
                // DtRejectedcodes and prepended, so the list appears in reverse order. For example
                // "AABBC" has length 5, which gives 3 slots: "AA", "BB" and the single character
                // "C".
                if (!string.IsNullOrEmpty(ResponseCode.Trim()))
                {
                    string[] arrresponseCode = new string[(ResponseCode.Length / 2) + (ResponseCode.Length % 2 == 0 ? 0 : 1)];

                    string dampdata = "";

                    for (int i = 0; i < arrresponseCode.Length; i++)
                    {
                        arrresponseCode[i] = ResponseCode.Substring(i * 2, (i * 2) + 2 > ResponseCode.Length ? 1 : 2);


                        dampdata = arrresponseCode[i] + " - " + SearchField(DtRejectedcodes, "Code", arrresponseCode[i], "Desc", "") + "<br>" + dampdata;

                    }

                    ResponseCode = dampdata;
                }

                ResponseCode = GetValueWithPrefix(ResponseCode, "ResponseCodes ");
                // Processor control comes from the insurance row, or is empty when no insurance
                // row was found.
                string Processor_Control = DtInsData.Rows.Count > 0 ? DtInsData.Rows[0]["Processor_Control"].ToString() : "";
                Processor_Control = GetValueWithPrefix(Processor_Control, " Provider #");
                string ServiceDate = FormatDate(this.GetFieldResponse(arr, "ResponseHeader", "DATEOFSERVICE", "", false), "Service Date # ");

                string AuthorizationNumber = this.GetFieldResponse(arr, "ResponseStatus", "AUTHORIZATIONNUMBER", "Auth #", false);


                string insuranceplan = "";
                string BIN = "";
                string PCN = "";
                string CardHolderID = "";
                string GroupNo = "";
                // Insurance plan code, BIN and PCN need an insurance row. Card ID and group number
                // also need the plan row.
                if (DtInsData != null && DtInsData.Rows.Count > 0)
                {
                    insuranceplan = "<span " + spanstyle + ">&nbsp;INS PLAN&nbsp;</span>&nbsp;" + DtInsData.Rows[0]["PlanCode"].ToString();
                    BIN = "<span " + spanstyle + ">&nbsp;BIN #&nbsp;</span>&nbsp;" + DtInsData.Rows[0]["Plan_Bin"].ToString();
                    PCN = "<span " + spanstyle + ">&nbsp;PCN #&nbsp;</span>&nbsp;" + DtInsData.Rows[0]["processor_control"].ToString();

                    if (DtPlan != null && DtPlan.Rows.Count > 0)
                    {
                        CardHolderID = "<span " + spanstyle + ">&nbsp;CardID&nbsp;</span>&nbsp;" + DtPlan.Rows[0]["CardID"].ToString();
                        GroupNo = "<span " + spanstyle + ">&nbsp;GroupNo #&nbsp;</span>&nbsp;" + DtPlan.Rows[0]["GroupNo"].ToString();
                    }
                }



                // Status "K" (any case) is the only value shown in green, and the only one that
                // reveals Update. Every other status, empty included, hides the button and is
                // shown upper-cased in crimson.
                string STATUS = GetFieldResponse(arr, "ResponseEligibility", "ResponseStatus", "", false);
                if (STATUS.ToString().ToLower().Trim() == "K".ToString().ToLower().Trim())
                {
                    btnUpdate.Visible = true;
                    STATUS = "<span " + STATUSLabelstyle + " >&nbsp;STATUS #&nbsp;</span>&nbsp;<span " + STATUSPassedValuestyle + " >K: Update Received, Thank You.&nbsp;</span>";
                }
                else
                {
                    btnUpdate.Visible = false;
                    STATUS = "<span " + STATUSLabelstyle + " >&nbsp;STATUS #&nbsp;</span>&nbsp;<span " + STATUSFaildValuestyle + " >" + STATUS.ToUpper() + "&nbsp;</span>";
                }

                string QtyRow = "";

                string pharmacyname = "<span style=' background-color: LightSeaGreen ; font-weight: bold;color: white;'>&nbsp;PH #&nbsp;</span>&nbsp;" + GlobalData.GlobalVariables.PharmacyName;
                string pharmacyaddress = "<span style=' background-color: LightSeaGreen ; font-weight: bold;color: white;'>&nbsp;ADD #&nbsp;</span>&nbsp;" + GlobalData.GlobalVariables.PharmacyAddress;
                string pharmacyphone = "<span style=' background-color: LightSeaGreen ; font-weight: bold;color: white;'>&nbsp;PHONE #&nbsp;</span>&nbsp;" + GlobalData.GlobalVariables.PhPhone;
                string pharmacyfax = "<span style=' background-color: LightSeaGreen ; font-weight: bold;color: white;'>&nbsp;FAX #&nbsp;</span>&nbsp;" + GlobalData.GlobalVariables.PhFax;

                // Rows of the summary are: pharmacy, patient, insurance, dates and provider,
                // status and references, and response codes. Empty entries are padded by
                // GetTableRow, so the rows differ in cell count.
                QtyRow = GetTableRow(new string[] { pharmacyname, pharmacyaddress, pharmacyphone, pharmacyfax });

                QtyRow = QtyRow + GetTableRow(new string[] { patientname, patienDOB, patienAddress, patienPhone });


                QtyRow = QtyRow + GetTableRow(new string[] { "", insuranceplan, PCN, BIN ,CardHolderID,GroupNo});


                QtyRow = QtyRow + GetTableRow(new string[] { AdjestionDate, ServiceDate, Processor_Control, "" });
                QtyRow = QtyRow + GetTableRow(new string[] { "", STATUS, TraceNumber, TransactionCode, ReferenceNumber });


                QtyRow = QtyRow + GetTableRow(new string[] { "", "", ResponseCode, "", "" });

                QtyRow = "<table " + RequestTableStyle + ">" + QtyRow + "</table>";
                // A separate one-row blank table spaces the summary from what follows it.
                QtyRow = QtyRow + "<table>" + GetBlankRow(1) + "</table>";


                string myValue = "";
                // Iterate through the array of objects
                object myObject;
                PropertyInfo[] obProperties = null;

                string qualifierCode = "";
                string sbrepeateddata = "";

                // Iterate through the array of objects
                foreach (object o in arr)
                {

                    myObject = Activator.CreateInstance(o.GetType());
                    // get list of all the properties in the class, also
                    // known as the fields
                    obProperties = o.GetType().GetProperties();
                    // GetClassName runs before temp is reallocated on the next line, because it
                    // overwrites the shared temp field itself.
                    qualifierCode = GetClassName(o.GetType().Name);

                    temp = new string[obProperties.Length];

                    int arrIndex = 0;
                    // arrIndex advances for every property, so temp stays index-aligned with
                    // obProperties, and skipped properties leave null slots.
                    foreach (PropertyInfo prop in obProperties)
                    {
                        myValue = "";
                        if (!prop.Name.Contains("_"))
                        {
                            myValue = (prop.GetValue(o, null) == null ? String.Empty : prop.GetValue(o, null).ToString().Trim());
                        }

                        if (!string.IsNullOrEmpty(myValue))
                        {
                            temp[arrIndex] = GetClassProperty(o.GetType().Name, prop.Name, myValue);
                        }
                        arrIndex++;
                    }

                    // Any response object with a non-empty _InValidResponseFor adds a
                    // repeated-data warning line naming that value to the page.
                    PropertyInfo myPropInfo = o.GetType().GetProperty("_InValidResponseFor");


                    if (myPropInfo == null)
                    {
                        myValue = "";
                    }
                    else
                    {
                        myValue = (myPropInfo.GetValue(o, null) == null ? String.Empty : myPropInfo.GetValue(o, null).ToString().Trim());
                    }
                    if (!string.IsNullOrEmpty(myValue))
                    {
                        sbrepeateddata = sbrepeateddata + "\r\n Warning Repeated Data found for : " + myPropInfo.GetValue(o, null).ToString() + "\r\n";
                    }
                }


                // The page body is the summary tables followed by any warning lines, written into
                // the control's document.
                webBrowser1.Document.Write("<body>" + QtyRow + sbrepeateddata + "</body>");

            }
            catch
            {
                throw;
            }
            finally
            {

                // Focus goes to Update when the response allowed it and to OK otherwise; this also
                // happens when building the report failed.
                if (btnUpdate.Visible)
                {
                    btnUpdate.Focus();
                    btnUpdate.Select();
                }
                else
                {
                    btnClose.Focus();
                    btnClose.Select();
                }
            }
        }

        /// <summary>
        /// Checks the first ResponseStatus object in arr. A TRANSACTIONRESPONSESTATUS of A, C, D,
        /// S, Q or P (any case) passes. The loop stops at that first object either way, and an
        /// array with no such object fails. Errors, such as a null status, are logged, shown and
        /// reported as false.
        /// </summary>
        private bool ValidateStatus()
        {
            try
            {
                foreach (object o in arr)
                {
                    if (o.GetType().ToString() == "GARLADOR.ClaimProcess.ResponseStatus")
                    {
                        if (((ResponseStatus)o).TRANSACTIONRESPONSESTATUS.ToUpper() == "A" || ((ResponseStatus)o).TRANSACTIONRESPONSESTATUS.ToUpper() == "C" || ((ResponseStatus)o).TRANSACTIONRESPONSESTATUS.ToUpper() == "D" || ((ResponseStatus)o).TRANSACTIONRESPONSESTATUS.ToUpper() == "S" || ((ResponseStatus)o).TRANSACTIONRESPONSESTATUS.ToUpper() == "Q" || ((ResponseStatus)o).TRANSACTIONRESPONSESTATUS.ToUpper() == "P")
                        {
                           return true;
                        }
                        break;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ShowEligibilityResponse", "ValidateStatus", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Copies the other-payer coverage in the response into the patient's insurance records.
        /// After ValidateStatus passes, it reads every property of the coordination-of-benefits
        /// other-payer objects, splits each value on the multi-value separator, and calls setPlan
        /// once per coverage entry. It returns true when it reaches the end, even when there was no
        /// other-payer object and nothing was written. Failures are logged, shown and return false.
        /// </summary>
        private bool UpdateInsurance()
        {
            string cardid = "";
            string planID = "";
            string bin = "";
            string pcn = "";
            string groupid = "";
            string help = "";
            string relationCode = "";
            string personCode = "";
            bool hasOtherPayer = false;

            try
            {
                if (!ValidateStatus())
                {
                    GARLADOR.Validation.v.MsgBox("Eligibility Verfication is Rejected..!!\r\n\r\nPlease try again..");
                    return false;
                }

                // Iterate through the array of objects
                object myObject;
                PropertyInfo[] obProperties = null;

                string myValue = "";


                int index = 0;
                string qualifierCode = "";
                foreach (object o in arr)
                {

                    myObject = Activator.CreateInstance(o.GetType());
                    // get list of all the properties in the class, also
                    // known as the fields
                    obProperties = o.GetType().GetProperties();
                    qualifierCode = GetClassName(o.GetType().Name);



                    // With several such objects, each one overwrites the collected values, so the
                    // last object wins.
                    if (o.GetType().Name.Contains("ResponseCoordinationOfBenefits_OtherPayers"))
                    {
                        hasOtherPayer = true;
                        index = 0;
                        PropInfo = new string[obProperties.Length];
                        PropName = new string[obProperties.Length];
                        foreach (PropertyInfo prop in obProperties)
                        {
                            myValue = "";
                            if (!prop.Name.Contains("_"))
                            {
                                myValue = (prop.GetValue(o, null) == null ? String.Empty : prop.GetValue(o, null).ToString().Trim());
                            }

                            // Empty properties leave null slots in PropInfo and PropName, which
                            // match none of the names below.
                            if (!string.IsNullOrEmpty(myValue))
                            {
                                PropInfo[index] = myValue;
                                PropName[index] = prop.Name;
                            }
                            index++;
                        }

                        for (int i = 0; i < PropInfo.Length; i++)
                        {
                            // Property names are compared exactly, in upper case.
                            if (PropName[i] == "OTHERPAYERCOVERAGETYPE")
                            {
                                planID = PropInfo[i];
                            }
                            if (PropName[i] == "OTHERPAYERID")
                            {
                                bin = PropInfo[i];
                            }
                            if (PropName[i] == "OTHERPAYERPROCESSORCONTROLNUMBER")
                            {
                                pcn = PropInfo[i];
                            }
                            if (PropName[i] == "OTHERPAYERCARDHOLDERID")
                            {
                                cardid = PropInfo[i];
                            }
                            if (PropName[i] == "OTHERPAYERHELPDESKPHONENUMBER")
                            {
                                help = PropInfo[i];
                            }
                            if (PropName[i] == "OTHERPAYERPATIENTRELATIONSHIPCODE")
                            {
                                relationCode = PropInfo[i];
                            }
                            if (PropName[i] == "OTHERPAYERGROUPID")
                            {
                                groupid = PropInfo[i];
                            }
                            if (PropName[i] == "OTHERPAYERPERSONCODE")
                            {
                                personCode = PropInfo[i];
                            }
                        }

                    }
                }

                string[] SplitPlanID;
                SplitPlanID = new string[] { "#_V_S_#" };

                string[] CardHolderID;
                string[] BINNOArray;
                string[] PCNArray;


                string[] PlanIDArray;
                string[] GroupIDArray;
                string[] HelpNOArray;
                string[] RelationCodeArray;
                string[] PersonCodeArray;


                // The coverage-type list drives the loop and is passed as setPlan's PlanType,
                // while the card holder IDs travel in cardid and PlanIDArray. For example,
                // coverage "01" and "02" with two BINs give two setPlan calls, one per index.
                CardHolderID = planID.Split(SplitPlanID, StringSplitOptions.None);
                BINNOArray = bin.Split(SplitPlanID, StringSplitOptions.None);
                PCNArray = pcn.Split(SplitPlanID, StringSplitOptions.None);
                PlanIDArray = cardid.Split(SplitPlanID, StringSplitOptions.None);
                GroupIDArray = groupid.Split(SplitPlanID, StringSplitOptions.None);
                HelpNOArray = help.Split(SplitPlanID, StringSplitOptions.None);
                RelationCodeArray = relationCode.Split(SplitPlanID, StringSplitOptions.None);
                PersonCodeArray = personCode.Split(SplitPlanID, StringSplitOptions.None);


                // A list whose length differs from the coverage-type list is not indexed. An empty
                // string is passed for every entry instead, or "0" for the relationship code.
                for (int i = 0; hasOtherPayer && i < CardHolderID.Length; i++)
                {
                    setPlan(
                         (CardHolderID.Length != CardHolderID.Length ? "" : CardHolderID[i].Trim()),
                         (BINNOArray.Length != CardHolderID.Length ? "" : BINNOArray[i].Trim()),
                         (PCNArray.Length != CardHolderID.Length ? "" : PCNArray[i].Trim()),
                         (PlanIDArray.Length != CardHolderID.Length ? "" : PlanIDArray[i].Trim()),
                         (HelpNOArray.Length != CardHolderID.Length ? "" : HelpNOArray[i].Trim()),
                         (RelationCodeArray.Length != CardHolderID.Length ? "0" : RelationCodeArray[i].Trim()),
                         (GroupIDArray.Length != CardHolderID.Length ? "" : GroupIDArray[i].Trim()),
                         (PersonCodeArray.Length != CardHolderID.Length ? "" : PersonCodeArray[i].Trim()));
                }


                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ShowEligibilityResponse", "UpdateInsurance", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can be embedded inside a quoted SQL literal. Null is
        /// returned as null.
        /// </summary>
        private string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Records one payer from the response. PlanType "01" becomes Primary Plan, "02" becomes
        /// Secondry Plan and anything else None, and the relationship code is translated to an
        /// rx_master record ID. If no insurance row has this BIN and PCN, new insurance and
        /// patient-plan rows are inserted and the InsurancePlan form is opened. Otherwise an
        /// existing patient plan on that insurance is updated, or a new patient plan is inserted.
        /// Errors are logged and shown but not rethrown.
        /// </summary>
        private void setPlan(string PlanType, string BIN, string PCN, string CardHolderID, string HelpNO, string RelationCode, string GroupID, string PersonCode)
        {
            try
            {
                String outrecid = "";
                String prePlanID = "";
                int rowcount = 0;
                // This local DtRxMaster hides the field, so the relation lookup uses a fresh read
                // of rx_master.
                DataTable DtRxMaster = DB.GetData("select * from rx_master");
                DataTable Dtpatient = DB.GetData("select * from rx_patient where recordid='" + SqlText(PatientID) + "'");
                DataTable DtInsPlane = DB.GetData("select * from rx_insurance");
                DataTable DtPatientPlan = DB.GetData("select * from rx_insuranceplan where patientid='" + SqlText(PatientID) + "' order by Plan_ID");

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

                // An empty relationship code is treated as 0 before the master lookup.
                if (RelationCode == "") RelationCode = "0";

                string sql;

                // BIN and PCN go into the Select filter as given and are matched against existing
                // insurance rows.
                DataRow[] curPlanresults = DtInsPlane.Select("Plan_Bin='" + BIN + "' and Processor_Control='" + PCN + "'");

                DataRow[] curRelationValue = DtRxMaster.Select("type ='Relation' and TransmitCode='" + RelationCode + "'");

                // A matching Relation row supplies prePlanID. When none is found it becomes "0".
                if (curRelationValue.Length >= 1)
                {
                    if (curRelationValue != null && RelationCode != "")
                    {
                        prePlanID = curRelationValue[0]["Recordid"].ToString().Trim();
                    }
                }
                else
                {
                    prePlanID = "0";
                }

                // Branch 1: no insurance row has this BIN and PCN.
                if (curPlanresults.Length == 0)
                {
                    IsNewPlan = true;
                    //Plan does not eixst, so insert Plan
                    sql = "INSERT INTO RX_Insurance(Phone,Plan_Bin,Processor_Control,Status,Active,Created_Date,Modified_Date,InsuranceID,PlanCode,PlanName,Address,Fax,Alt_Phone_1,EmailID,Provider_ID,Pharmacy_No,Software_Vendor_Id,Precriber_ID_To_Transmit,Cash_Plan,NCPDP_Version,[340B_Plan_Type],Remark,MedicaidAgencyNo,MedicaidSubrogationInternalControlNo,Provider_ID_Qualifier,Multiple_Claim_Transmittals,IsEVP) values('"
                            + SqlText(HelpNO) + "','" + SqlText(BIN) + "','" + SqlText(PCN) + "','1','1',getdate(),getdate(),'','" + SqlText(PCN) + "','','','','','','','','','','','','','','','','','','','','0','0','0');select scope_identity();";


                    // The insert takes the phone from HelpNO, uses PCN as both processor control
                    // and plan code, and marks the row active. It returns the new ID through
                    // scope_identity, which becomes outrecid.
                    DataTable dtresults = DB.GetData(sql);
                    if (dtresults.Rows.Count > 0)
                    {
                        outrecid = dtresults.Rows[0][0].ToString();
                    }

                    // Plans that already hold the same primary or secondary slot are set to None,
                    // so the new plan can take the slot. A PlanType of None demotes nothing.
                    if (DtPatientPlan.Rows.Count > 0)
                    {

                        foreach (DataRow dr in DtPatientPlan.Rows)
                        {
                            if (dr["Primaryplan"].ToString().ToLower() == "Primary Plan".ToLower())
                            {
                                if (PlanType == "Primary Plan")
                                {
                                    sql = "UPDATE RX_InsurancePlan SET Primaryplan = 'None' WHERE PatientID= '" + SqlText(PatientID) + "' and Plan_ID = '" + SqlText(dr["Plan_ID"].ToString().Trim()) + "'";
                                    DB.GetData(sql);
                                }
                            }
                            else if (dr["Primaryplan"].ToString().ToLower() == "Secondry Plan".ToLower())
                            {
                                if (PlanType == "Secondry Plan")
                                {
                                    sql = "UPDATE RX_InsurancePlan SET Primaryplan = 'None' WHERE PatientID= '" + SqlText(PatientID) + "' and Plan_ID = '" + SqlText(dr["Plan_ID"].ToString().Trim()) + "'";
                                    DB.GetData(sql);
                                }
                            }
                        }
                    }

                    // The new patient plan links to the new insurance ID, and its own new ID is
                    // stored in GlobalVariables.InsPlanRID.
                    sql = "insert into RX_InsurancePlan(PatientID,Plan_ID,PName,PlanName,Primaryplan,CardID,PersonCode,Relation,GroupNo,Status,Active,InsurancePlanID,BIN,PCH,FacilityID,Dept_Eig,Cardholder_Name,OP_ID_quali,Copay_Per_Brand,Copay_Per_Gen,Seconday_Plan,OP_ID,MedigapID,PatientPlanCode,Home_Plan,Remark,Createddate,Modifieddate,CouponType,CouponNumber,CouponvalueAmount,MedicadState,ProviderAssignment,MedicadId,Agency) values('"
                            + SqlText(PatientID) + "','" + SqlText(outrecid) + "','','','" + PlanType + "','" + SqlText(CardHolderID) + "','" + SqlText(PersonCode) + "','" + SqlText(prePlanID) + "','" + SqlText(GroupID) + "','1','1','','','','','','','','','','','','','','','','','','','','','','','','');select scope_identity();";

                    DataTable dtresults1 = DB.GetData(sql);
                    if (dtresults1.Rows.Count > 0)
                    {
                        GlobalVariables.InsPlanRID = dtresults1.Rows[0][0].ToString();
                    }
                    Cursor.Current = Cursors.Arrow;

                    // The InsurancePlan form opens prefilled with BIN and with PCN as plan code
                    // and processor code, inside the parent ProcessRx. The parent must be a
                    // ProcessRx or the cast throws.
                    objInsurancePlan = new GARLADOR.InsurancePlan();
                    objInsurancePlan.txtInsPlanCode.Text = PCN;
                    objInsurancePlan.txtInsPlanBin.Text = BIN;
                    objInsurancePlan.txtInsPlanProcessorCode.Text = PCN;
                    GARLADOR.ClsGeneral.MDIFormSetting(objInsurancePlan);
                    ((ProcessRx)this.ParentForm).LoadForm(objInsurancePlan);


                    Cursor.Current = Cursors.WaitCursor;

                }
                else if (curPlanresults.Length > 0 && DtPatientPlan.Rows.Count > 0)
                {
                    //Plan exists and patient plan found
                    DataTable duplicateInsValue = DataTableExtensions.CopyToDataTable(curPlanresults);
                    // Branch 2: each insurance row with this BIN and PCN is checked for exactly
                    // one active patient plan, and the last insurance row with such a match wins.
                    // dr[0] is used as the insurance ID, so the first column of rx_insurance must
                    // be its record ID.
                    DataRow[] valuepatientplanresults = null;
                    DataRow[] matchedplanresults;
                    foreach (DataRow dr in curPlanresults)
                    {
                        matchedplanresults = DtPatientPlan.Select("Plan_ID='" + dr[0].ToString() + "' and status='1'");
                        if (matchedplanresults.Length == 1)
                        {
                            rowcount = 0;
                            valuepatientplanresults = matchedplanresults;
                            rowcount++;
                        }
                    }

                    // No active patient plan is on these insurances: the slot is demoted, and a
                    // patient plan is inserted that links to the first matching insurance row.
                    if (valuepatientplanresults == null)
                    {
                        foreach (DataRow dr in DtPatientPlan.Rows)
                        {
                            if (dr["Primaryplan"].ToString().ToLower() == "Primary Plan".ToLower())
                            {
                                if (PlanType == "Primary Plan")
                                {
                                    sql = "UPDATE RX_InsurancePlan SET Primaryplan = 'None' WHERE PatientID= '" + SqlText(PatientID) + "' and Plan_ID = '" + SqlText(dr["Plan_ID"].ToString().Trim()) + "'";
                                    DB.GetData(sql);
                                }
                            }
                            else if (dr["Primaryplan"].ToString().ToLower() == "Secondry Plan".ToLower())
                            {
                                if (PlanType == "Secondry Plan")
                                {
                                    sql = "UPDATE RX_InsurancePlan SET Primaryplan = 'None' WHERE PatientID= '" + SqlText(PatientID) + "' and Plan_ID = '" + SqlText(dr["Plan_ID"].ToString().Trim()) + "'";
                                    DB.GetData(sql);
                                }
                            }
                        }

                        sql = "insert into RX_InsurancePlan(PatientID,Plan_ID,PName,PlanName,Primaryplan,CardID,PersonCode,Relation,GroupNo,Status,Active,InsurancePlanID,BIN,PCH,FacilityID,Dept_Eig,Cardholder_Name,OP_ID_quali,Copay_Per_Brand,Copay_Per_Gen,Seconday_Plan,OP_ID,MedigapID,PatientPlanCode,Home_Plan,Remark,Createddate,Modifieddate,CouponType,CouponNumber,CouponvalueAmount,MedicadState,ProviderAssignment,MedicadId,Agency) values('"
                             + SqlText(PatientID) + "','" + SqlText(duplicateInsValue.Rows[0]["RecordID"].ToString()) + "','','','" + PlanType + "','" + SqlText(CardHolderID) + "','" + SqlText(PersonCode) + "','" + SqlText(prePlanID) + "','" + SqlText(GroupID) + "','1','1','','','','','','','','','','','','','','','','','','','','','','','','')";

                        DB.GetData(sql);
                    }

                    // A matching patient plan exists: the slot is demoted first and the row is
                    // updated afterwards. If that row held the same slot, it is set to None and
                    // then given PlanType again.
                    if (valuepatientplanresults != null)
                    {
                        foreach (DataRow dr in DtPatientPlan.Rows)
                        {
                            if (dr["Primaryplan"].ToString().ToLower() == "Primary Plan".ToLower())
                            {
                                if (PlanType == "Primary Plan")
                                {
                                    sql = "UPDATE RX_InsurancePlan SET Primaryplan = 'None' WHERE PatientID= '" + SqlText(PatientID) + "' and Plan_ID = '" + SqlText(dr["Plan_ID"].ToString().Trim()) + "'";
                                    DB.GetData(sql);
                                }
                            }
                            else if (dr["Primaryplan"].ToString().ToLower() == "Secondry Plan".ToLower())
                            {
                                if (PlanType == "Secondry Plan")
                                {
                                    sql = "UPDATE RX_InsurancePlan SET Primaryplan = 'None' WHERE PatientID= '" + SqlText(PatientID) + "' and Plan_ID = '" + SqlText(dr["Plan_ID"].ToString().Trim()) + "'";
                                    DB.GetData(sql);
                                }
                            }
                        }



                        DataTable DtpatientpLanfordupicate = DataTableExtensions.CopyToDataTable(valuepatientplanresults);
                        DataRow[] duplicateplanvalue = DtpatientpLanfordupicate.Select("CardID='" + CardHolderID + "'");

                        // A missing person code keeps the one already stored on the plan.
                        if (PersonCode == "")
                        {
                            PersonCode = DtpatientpLanfordupicate.Rows[0]["PersonCode"].ToString().Trim();
                        }

                        if (duplicateplanvalue.Length > 0)
                        {
                            DtpatientpLanfordupicate = DataTableExtensions.CopyToDataTable(duplicateplanvalue);
                            // The public PlanID field is set to the Plan_ID of the chosen row,
                            // which the update below targets.
                            PlanID = DtpatientpLanfordupicate.Rows[0]["Plan_ID"].ToString().Trim();
                        }
                        else
                        {
                            PlanID = DtpatientpLanfordupicate.Rows[0]["Plan_ID"].ToString().Trim();
                        }

                        // The update also sets Status back to 1.
                        sql = "UPDATE RX_InsurancePlan SET Primaryplan = '" + PlanType + "', CardID = '" + SqlText(CardHolderID) + "', PersonCode = '" + SqlText(PersonCode) + "', Relation = '" + SqlText(prePlanID) + "', GroupNo = '" + SqlText(GroupID) + "', Status = '1' WHERE PatientID= '" + SqlText(PatientID) + "' and Plan_ID = '" + SqlText(PlanID) + "'";
                        DataTable result = DB.GetData(sql);

                        Cursor.Current = Cursors.Arrow;


                    }


                }
                else if (curPlanresults.Length > 0 && DtPatientPlan.Rows.Count == 0)
                {
                    //Plan exists but patient plan not found

                    DataTable duplicateInsValue = DataTableExtensions.CopyToDataTable(curPlanresults);

                    // Branch 3: the patient has no plans, so this loop finds nothing to demote,
                    // and a new patient plan is inserted on the first matching insurance row.
                    foreach (DataRow drow in DtPatientPlan.Rows)
                    {
                        if (drow["Primaryplan"].ToString().ToLower() == "Primary Plan".ToLower())
                        {
                            if (PlanType == "Primary Plan") DB.GetData("UPDATE RX_InsurancePlan SET Primaryplan = 'None' where PatientID= '" + SqlText(PatientID) + "'");
                        }
                        else if (drow["Primaryplan"].ToString().ToLower() == "Secondry Plan".ToLower())
                        {
                            if (PlanType == "Secondry Plan")
                            {
                                sql = "UPDATE RX_InsurancePlan SET Primaryplan = 'None' WHERE PatientID= '" + SqlText(PatientID) + "' and Plan_ID = '" + SqlText(drow["Plan_ID"].ToString().Trim()) + "'";
                                DB.GetData(sql);
                            }
                        }
                    }
                    sql = "insert into RX_InsurancePlan(PatientID,Plan_ID,PName,PlanName,Primaryplan,CardID,PersonCode,Relation,GroupNo,Status,Active,InsurancePlanID,BIN,PCH,FacilityID,Dept_Eig,Cardholder_Name,OP_ID_quali,Copay_Per_Brand,Copay_Per_Gen,Seconday_Plan,OP_ID,MedigapID,PatientPlanCode,Home_Plan,Remark,Createddate,Modifieddate,CouponType,CouponNumber,CouponvalueAmount,MedicadState,ProviderAssignment,MedicadId,Agency) values('"
                       + SqlText(PatientID) + "','" + SqlText(duplicateInsValue.Rows[0]["RecordID"].ToString()) + "','','','" + PlanType + "','" + SqlText(CardHolderID) + "','" + SqlText(PersonCode) + "','" + SqlText(prePlanID) + "','" + SqlText(GroupID) + "','1','1','','','','','','','','','','','','','','','','','','','','','','','','')";

                    DataTable result = DB.GetData(sql);
                    Cursor.Current = Cursors.Arrow;

                }

                // Both refresh flags are set after every path that completes without an exception.
                GlobalVariables.IsPatientToRefresh = true;
                GlobalVariables.IsInsuranceToRefresh = true;

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ShowEligibilityResponse", "setPlan", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }


        }

        #endregion

        #region Printing Code

        /// <summary>
        /// Prints strToPrint across as many pages as needed, removing the characters that fit on
        /// each page. strToPrint must be filled before printing starts, and it is empty once the
        /// last page is done.
        /// </summary>
        void thePrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int charactersOnPage = 0;
            int linesPerPage = 0;

            // Sets the value of charactersOnPage to the number of characters
            // of stringToPrint that will fit within the bounds of the page.
            e.Graphics.MeasureString(strToPrint, this.Font,
                e.MarginBounds.Size, StringFormat.GenericTypographic,
                out charactersOnPage, out linesPerPage);

            // Draws the string within the bounds of the page
            e.Graphics.DrawString(strToPrint, this.Font, Brushes.Black,
                e.MarginBounds, StringFormat.GenericTypographic);

            // Remove the portion of the string that has been printed.
            strToPrint = strToPrint.Substring(charactersOnPage);

            // Check to see if more pages are to be printed.
            e.HasMorePages = (strToPrint.Length > 0);
        }

        /// <summary>
        /// Converts an eight-character YYYYMMDD value to MM/DD/YYYY behind an optional badge, so
        /// 20240315 becomes 03/15/2024. Any other length gives an empty string with no badge.
        /// </summary>
        private string FormatDate(string str, string prefix)
        {
            string year, month, day;
            if (prefix != "")
            {
                prefix = "<span " + spanstyle + " >&nbsp;" + prefix.ToUpper().Trim() + "&nbsp;</span>&nbsp;";
            }

            if (str.Length == 8)
            {
                year = str.Substring(0, 4);
                month = str.Substring(4, 2);
                day = str.Substring(6, 2);

                str = month + "/" + day + "/" + year;
                return prefix + str;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Reads a whole-number quantity with three implied decimals and drops trailing zeros, so
        /// 2500 gives 2.5, 1250 gives 1.25 and 30000 gives 30. Text that already contains a dot is
        /// returned as is, behind the prefix.
        /// </summary>
        private string FormatQTY(string str, string prefix)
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
                    // Short values pass through AddStringToLeft with length 4 and "0" before the
                    // last three characters are split off as the fraction.
                    str = ClsGeneral.AddStringToLeft(str, 4, "0");
                }

                Int64 lsdigit = Convert.ToInt64(str.Substring(str.Length - 3));
                Int64 msdigit = Convert.ToInt64(str.Substring(0, str.Length - 3));

                if (lsdigit == 0)
                {
                    str = msdigit.ToString();
                }
                else
                {
                    // The fraction is re-padded to three digits before trailing zeros are removed,
                    // so 1050 gives 1.05, not 1.5.
                    str = msdigit + "." + lsdigit.ToString("000").TrimEnd('0');
                }

                return prefix + str;
            }

        }

        /// <summary>
        /// Works like FormatDate but strips "&lt;1D&gt;" markers first, and puts the prefix in
        /// front as plain text without a badge.
        /// </summary>
        private string Formatdob(string str, string prefix)
        {
            str = str.Replace("<1D>", "");
            if (str.Length == 8)
            {
                string year = str.Substring(0, 4);
                string month = str.Substring(4, 2);
                string day = str.Substring(6, 2);

                str = month + "/" + day + "/" + year;
                return prefix + str;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Returns the piece at position after splitting on seperator, or an empty string when
        /// there are fewer pieces.
        /// </summary>
        private string GetSplitData(string str, string seperator, int position)
        {
            string[] SplitData;
            SplitData = new string[] { seperator };
            string[] valuearry = str.Split(SplitData, StringSplitOptions.None);

            if (valuearry.Length > position)
            {
                return (valuearry[position] == null ? "" : valuearry[position].ToString());
            }
            else
                return "";
        }

        /// <summary>
        /// Counts the pieces after splitting on seperator. Text without it, including an empty
        /// string, counts as 1.
        /// </summary>
        private int GetSplitcount(string str, string seperator)
        {
            string[] SplitData;
            SplitData = new string[] { seperator };
            string[] valuearry = str.Split(SplitData, StringSplitOptions.None);

            return valuearry.Length;
        }

        /// <summary>
        /// Looks up a value in a master table. Rows whose TypeName column equals TypeValue (trimmed
        /// and lower-cased; DataTable.Select compares case-insensitively by default) are scanned
        /// for the first whose FieldToSearch equals FieldValue. That row's fieldtosearch column is
        /// returned upper-cased after Prefix, and no match or an empty value gives an empty string.
        /// </summary>
        private string SearchField(DataTable DtSource, string TypeName, string TypeValue, string FieldToSearch, string FieldValue, string fieldtosearch, string Prefix)
        {
            string value = "";
            DataRow[] curResult = DtSource.Select(TypeName + "='" + TypeValue.Trim().ToLower() + "'");

            foreach (DataRow row in curResult)
            {
                // When both sides are numeric they are compared as decimals, so transmit code "01"
                // matches "1". Otherwise the comparison is a trimmed, case-insensitive string
                // match.
                if (ClsGeneral.IsNumeric(row[FieldToSearch].ToString().Trim()) && ClsGeneral.IsNumeric(FieldValue.Trim().ToLower()))
                {
                    if ((row[FieldToSearch] == null ? Convert.ToDecimal(0) : Convert.ToDecimal(row[FieldToSearch].ToString().Trim().ToLower())) == Convert.ToDecimal(FieldValue.Trim().ToLower()))
                    {
                        value = (row[fieldtosearch] == null ? "" : row[fieldtosearch].ToString().Trim());
                        break;
                    }
                }
                else
                {
                    if ((row[FieldToSearch] == null ? "" : row[FieldToSearch].ToString().Trim().ToLower()) == FieldValue.Trim().ToLower())
                    {
                        value = (row[fieldtosearch] == null ? "" : row[fieldtosearch].ToString().Trim());
                        break;
                    }
                }
            }


            return (value.Trim() == "" ? "" : Prefix + value.Trim().ToUpper());
        }

        /// <summary>
        /// Single-column variant that scans every row and compares FieldToSearch with FieldValue
        /// only as trimmed, case-insensitive text, so "01" does not match "1". Returns Prefix plus
        /// the upper-cased fieldtosearch value, or an empty string.
        /// </summary>
        private string SearchField(DataTable DtSource, string FieldToSearch, string FieldValue, string fieldtosearch, string Prefix)
        {
            string value = "";

            foreach (DataRow row in DtSource.Rows)
            {
                if ((row[FieldToSearch] == null ? "" : row[FieldToSearch].ToString().Trim().ToLower()) == FieldValue.Trim().ToLower())
                {
                    value = (row[fieldtosearch] == null ? "" : row[fieldtosearch].ToString().Trim());
                    break;
                }
            }

            return (value.Trim() == "" ? "" : Prefix + value.Trim().ToUpper());
        }


        /// <summary>
        /// Delegates to ClsGeneral.Formatamount, passing the form's copy of the master table.
        /// </summary>
        private string Formatamount(string str, string prefix, bool ShowDollerSign)
        {
            return ClsGeneral.Formatamount(str, prefix, DtRxMaster, ShowDollerSign);
        }

        /// <summary>
        /// Takes the formatted amount without its dollar sign and moves the decimal point two
        /// places left within the whole part. For example 2500 becomes 2500.00, the whole part 2500
        /// gives 25.00 and the zero fraction 00 is dropped, so the result is 25.00. A single digit
        /// 5 gives 0.5.
        /// </summary>
        private string FormatPercentage(string str, string prefix)
        {
            string CheckamountValue = Formatamount(str, "", false).Replace("$", "").Trim();

            string retamt = "", left = "";
            if (!CheckamountValue.Contains("."))
            {
                CheckamountValue = CheckamountValue + ".00";
            }

            string[] Amountvalue = CheckamountValue.Split(new[] { '.' });

            left = Amountvalue[0].ToString().Trim();
            string right = (Amountvalue[1] == "" ? "0" : Amountvalue[1].ToString().Trim());

            if (left.Length >= 2)
            {
                retamt = left.Substring(0, left.Length - 2) + "." + left.Substring(left.Length - 2);
            }
            else
            {
                retamt = "0." + left;
            }

            // Non-zero fractional digits are appended after the shifted value, so 1234.5 yields
            // 12.345.
            right = (Convert.ToDecimal(right) <= 0 ? "" : right);


            CheckamountValue = retamt + right.ToString();

            return Convert.ToDecimal(CheckamountValue).ToString();


        }

        /// <summary>
        /// With IsInsert, existing breaks are first turned into spaces. Then, for each multiple of
        /// digits within the text, "&lt;br&gt;" is inserted just after the last CharName in the
        /// first digits*i characters. For example digits 10 and "aaaa bbbb cccc dddd" (19
        /// characters) give one pass, which breaks after the space at index 9. Without IsInsert it
        /// only turns "&lt;br&gt;" into spaces.
        /// </summary>
        private string InsertNewLine(int digits, string InputText, string CharName, bool IsInsert)
        {
            int intLargestValue = 0;

            try
            {

                if (IsInsert)
                {
                    InputText = InputText.Replace("<br>", " ");
                    InputText = InputText.Replace("\r\n", " ");
                    intLargestValue = InputText.Length / digits;
                    //insert new line after digits number of character
                    for (int intI = 1; intI <= intLargestValue; intI++)
                    {
                        if (InputText.Length > (digits * intI))
                        {
                            // If CharName does not occur in that prefix, LastIndexOf returns -1
                            // and the break lands at the very start. Each insert shifts the
                            // positions that later passes measure from.
                            InputText = InputText.Insert(InputText.Substring(0, (digits * intI)).LastIndexOf(CharName) + 1, "<br>");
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
                intLargestValue = 0;
            }
        }

        #endregion

        #region [Button Events]

        /// <summary>
        /// Prints what the HtmlView currently shows, then closes the form.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            webBrowser1.Print();

            try
            {
                this.Close();
            }
            catch { }
            finally { }


        }

        /// <summary>
        /// Navigation handlers that step to the next or previous claim ID through RefreshArrays.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            RefreshArrays(true);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            RefreshArrays(false);
        }

        private void btnSendToPrintQueue_Click(object sender, EventArgs e)
        {
            AddtoPrintQueue(Rxid);
        }

        /// <summary>
        /// Queues the Rx for printing only if exactly one Rx_Process row exists for it, its
        /// RxStatus is "3" and its InsurancePlanID is not "0". The log entry is written with
        /// RxStatus "10" and the current user and pharmacist IDs, and the form closes on success.
        /// Errors are logged and shown.
        /// </summary>
        private void AddtoPrintQueue(string recid)
        {
            DataTable DtGetStatus = null;
            try
            {
                objPrintingLog = new GARLADOR.BLL.PrintingLog();
                DtGetStatus = DB.GetData("Select * from Rx_Process where recordid ='" + SqlText(recid) + "'");

                if (DtGetStatus.Rows.Count == 1)
                {
                    if (DtGetStatus.Rows[0]["RxStatus"].ToString().Trim() != "3" || DtGetStatus.Rows[0]["InsurancePlanID"].ToString().Trim() == "0")
                    {
                        Validation.v.MsgBox("Invalid Rx# selected for sending Rx# to print queue ..!!");
                        return;
                    }

                    objPrintingLog = new GARLADOR.BLL.PrintingLog();
                    objPrintingLog.No = recid;
                    objPrintingLog.PatientName = "";
                    objPrintingLog.DrugName = "";
                    objPrintingLog.RxStatus = "10";
                    objPrintingLog.CreatedBy = GlobalVariables.UserRID;
                    objPrintingLog.RPHID = GlobalVariables.RPH_RecordID;
                    objPrintingLog.AddPrintingLog(objPrintingLog);

                    Validation.v.MsgBox("Rx# Send to print queue Successfully..!!");
                    closeform();

                }
                else
                {
                    Validation.v.MsgBox("Rx# Send to print queue failed due to invalid Rx# selected..!!");
                }

            }
            catch (System.Exception ex)
            {
                Errorlog.WriteError("RxProcess", "AddtoPrintQueue", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }


        }

        #endregion

        /// <summary>
        /// Shows the stored request in a popup after ClaimBillingProcess parses and rewrites it,
        /// with the multi-value separator replaced by commas.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            ClaimBillingProcess m_ClaimBillingProcess = new ClaimBillingProcess(BillingType.WC, GARLADOR.ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));

            GARLADOR.ClsGeneral.BackGroundPopup(new GARLADOR.TestReadData() { textBox1 = { Text = m_ClaimBillingProcess.WriteResponse(m_ClaimBillingProcess.ExtactRequest(request)).Replace("#_V_S_#", ",") } });
        }

        /// <summary>
        /// Shows the same kind of popup for the stored response text.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            ClaimBillingProcess m_ClaimBillingProcess = new ClaimBillingProcess(BillingType.WC, GARLADOR.ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
            GARLADOR.ClsGeneral.BackGroundPopup(new GARLADOR.TestReadData() { textBox1 = { Text = m_ClaimBillingProcess.WriteResponse(m_ClaimBillingProcess.ExtactResponse(response)).Replace("#_V_S_#", ",") } });
        }

        #region [Mouse / Key Events]

        /// <summary>
        /// Keyboard focus reuses the mouse enter and leave handlers, so tabbing gives the same
        /// highlight as pointing.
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

        private void button3_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores the button's normal look for its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }


        #endregion

        /// <summary>
        /// Nothing happens without an Rx. An accepted reversal reopens that Rx in edit mode when
        /// the form closes.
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

        private void btnReturnToRx_Click(object sender, EventArgs e)
        {
            // Clearing ClaimType keeps the closing handler from opening the Rx form a second time.
            ClaimType = "";
            openRxForm();
            closeform();
        }

        /// <summary>
        /// Closes this form and has the parent ProcessRx reload the Rx identified by Rxid in edit
        /// mode 2. The Rx is passed as the single entry of ArrRxIDs and as the compare ID, and the
        /// parent must be a ProcessRx.
        /// </summary>
        private void openRxForm()
        {
            closeform();

            RefillAction[] ReturnRefillAction = new RefillAction[1];
            ReturnRefillAction[0] = new RefillAction();
            ReturnRefillAction[0].OpenMode = "2";
            ReturnRefillAction[0].RxRecordIDForEdit = Rxid;
            ProcessRx CallerForm = (ProcessRx)this.ParentForm;

            CallerForm.OpenMode = 2;
            CallerForm.FromProfile = 1;
            CallerForm.RxRecordIDForEdit = ReturnRefillAction[0].RxRecordIDForEdit;
            CallerForm.ArrRxIDs = ReturnRefillAction;
            CallerForm.RxRecordIDForCompare = ReturnRefillAction[0].RxRecordIDForEdit;
            GlobalVariables.ControlRemoved = false;
            CallerForm.LoadRxForm();
            CallerForm.SetCursor(false);
        }

        /// <summary>
        /// Closes this form and asks the parent ProcessRx to load its Rx form without naming an Rx
        /// to edit.
        /// </summary>
        private void openRxFormAddMode()
        {
            closeform();

            GlobalVariables.ControlRemoved = false;
            ((ProcessRx)this.ParentForm).LoadRxForm();
        }

        private void btnReturnToRx_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prints the Rx label with the printer chosen by the patient's labellanguage. "2" uses
        /// NHLabelDesignSetting, "3" uses RxOPUSLabelSetting, and any other value or a missing
        /// patient row uses the retail PrintQueue. The rx_process row for Rxid must exist before
        /// this runs.
        /// </summary>
        private void btnLablePrint_Click(object sender, EventArgs e)
        {
            if (Rxid == "")
                return;

            string patientid = DB.GetData("select patientid from rx_process where recordid='" + SqlText(Rxid) + "'").Rows[0]["patientid"].ToString().Trim();
            DataTable dtpatientData = DB.GetData("select labellanguage from rx_patient where recordid ='" + SqlText(patientid) + "'");
            if (dtpatientData.Rows.Count > 0)
            {
                if (dtpatientData.Rows[0]["labellanguage"].ToString().Trim() == "2")
                {
                    try
                    {
                        BelmeRix.Administration.NHLabelDesignSetting NHLBS = new BelmeRix.Administration.NHLabelDesignSetting(true);
                        NHLBS.printNHLabel(Rxid, "", "");

                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("ShowEligibilityResponse", "btnLablePrint_Click", ex.Message, ex);
                        Validation.v.MsgBox(ex.Message);
                    }
                }
                else if (dtpatientData.Rows[0]["labellanguage"].ToString().Trim() == "3")
                {
                    try
                    {
                        BelmeRix.Administration.RxOPUSLabelSetting RXOPUS = new BelmeRix.Administration.RxOPUSLabelSetting();


                        RXOPUS.printRxOpusLabel("", Rxid, false, "");
                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("ShowEligibilityResponse", "btnLablePrint_Click", ex.Message, ex);
                        Validation.v.MsgBox(ex.Message);
                    }
                }
                else
                {
                    try
                    {
                        GARLADOR.PrintQueue m_PrintQueue = new GARLADOR.PrintQueue(false);
                        m_PrintQueue.printRetailLabel("", Rxid, false, "");
                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("ShowEligibilityResponse", "btnLablePrint_Click2", ex.Message, ex);
                        Validation.v.MsgBox(ex.Message);
                    }
                }

            }
            else
            {
                try
                {
                    GARLADOR.PrintQueue m_PrintQueue = new GARLADOR.PrintQueue(false);
                    m_PrintQueue.printRetailLabel("", Rxid, false, "");
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("ShowEligibilityResponse", "btnLablePrint_Click2", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }
        }

        private void btnSendToPrintQueue_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs UpdateInsurance under a wait cursor. On success it closes the form, showing a
        /// confirmation first unless a new insurance plan was created and the InsurancePlan form
        /// was opened instead. A failed update leaves the form open, and the cursor is reset in
        /// every case.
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
                        if(!IsNewPlan)
                        Validation.v.MsgBox("Patient Insurance updated successfully.");
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("ShowEligibilityResponse", "btnUpdate_Click", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
                finally
                {
                    Cursor.Current = Cursors.Arrow;
                }
                Cursor.Current = Cursors.Arrow;
            }
            catch { }
        }
    }
}
