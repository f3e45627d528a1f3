/*
 * Displays one stored claim response at a time for the Rx in Rxid, taking claim ids from the comma
 * list ClaimIDs. Load splits that list. RefreshArrays then steps currentindex, reads the
 * rx_claimtransmission row and parses its request and response through ClaimBillingProcess into
 * arrRequest and arr. SetReport fills the labels, the public result fields and the grid from arr.
 * Field values are found by reflection over the parsed objects' properties, so one code path
 * serves both response shapes.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;

namespace GARLADOR
{
    /// <summary>
    /// Shows the answer of a claim (or reversal, or COB claim) for an Rx: status, reject codes
    /// with their meaning, the amounts and every field the plan sent back. The caller sets Rxid
    /// and ClaimIDs (one or more rx_claimtransmission record ids; button3/button2 step back and
    /// forth between them); for a multi-Rx transmission IsMultiTransaction with this Rx's parsed
    /// response in RxResponseArray. After loading, CopayAmount, TotalAmountPaid and RxPrintID hold
    /// the claim's values. btnSendToPrintQueue sends a paid Rx to the label print queue;
    /// btnReturnToRx reopens the Rx for editing in the main window (mdiparent, or the form's
    /// parent), as closing does after an accepted reversal.
    /// </summary>
    public partial class ShowResponse2 : Form
    {
        #region Variables

        /// <summary>
        /// Read only when the form closes: with ClaimType "Reversal" and a non-empty Rxid it makes
        /// the Rx reopen for editing.
        /// </summary>
        public bool IsAccepted = false;
        public bool IsFromRx = false;
        public bool IsFromUnBilledForm = false;
        public string ClaimType = "";
        public string ClaimIDs = "";
        public string Rxid = "";
        public string TransType = "";
        public bool IsCOB = false;
        public bool IsMultiTransaction = false;
        public string IsShowDiaglog = "0";
        /// <summary>
        /// Used in place of the stored Response only when IsMultiTransaction is set and this is not
        /// null.
        /// </summary>
        public ArrayList RxResponseArray;
        public ArrayList arr;
        public ArrayList arrRequest;
        public string RxPrintID = "0";
        public double CopayAmount = 0;
        public double TotalAmountPaid = 0;
        public string Response_Status = "";
        public string RejectCodes = "";
        public ProcessRx mdiparent;
        private string[] AllClaimIDs;
        /// <summary>
        /// Starts at -1, so the first forward step made by Load lands on index 0.
        /// </summary>
        private int currentindex = -1;
        private ClaimBillingProcess CBP;
        /// <summary>
        /// Joins repeated values inside one field; the grid shows them split by ", " and the reject
        /// codes by ",".
        /// </summary>
        private const string ValueSeparator = "#_V_S_#";

        #endregion

        #region Constructor

        public ShowResponse2()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Events

        private void ShowResponse2_Load(object sender, EventArgs e)
        {
            try
            {
                // The parser gets the DSN connection string after DecodePassword. It must exist
                // before RefreshArrays, which calls it.
                CBP = new ClaimBillingProcess(BillingType.ClaimTransaction, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                // Commas and spaces at both ends are trimmed first, so ", 15,16," gives "15" and
                // "16". An empty id between two commas matches no claim row and makes
                // RefreshArrays close the form.
                AllClaimIDs = ClaimIDs.Trim(',', ' ') == "" ? new string[0] : ClaimIDs.Trim(',', ' ').Split(',');
                if (AllClaimIDs.Length == 0)
                {
                    Validation.v.MsgBox("No Response Generated..!!");
                    Close();
                    return;
                }
                // With one claim both stepping buttons are off. With several they stay on even at
                // the ends, and RefreshArrays clamps the index instead.
                button2.Enabled = button3.Enabled = AllClaimIDs.Length > 1;
                RefreshArrays(true);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ShowResponse2", "ShowResponse2_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            RefreshArrays(true);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            RefreshArrays(false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // DgvPrinting prepares the shared MyDataGridViewPrinter for this grid, and
                // printDocument1_PrintPage then draws from it page by page.
                ClsGeneral.DgvPrinting(dgvResponse, printDocument1, lblTitle.Text + "  " + lblStatus.Text, "", "");
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog() { Document = printDocument1, Width = 850, Height = 600 });
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ShowResponse2", "btnPrint_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // HasMorePages follows the printer's return value, so printing asks for pages until it
            // returns false.
            e.HasMorePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
        }

        private void btnSendToPrintQueue_Click(object sender, EventArgs e)
        {
            AddtoPrintQueue(Rxid);
        }

        private void btnReturnToRx_Click(object sender, EventArgs e)
        {
            // ClaimType is cleared first so the FormClosing handler, raised by Close below, does
            // not open the Rx a second time.
            ClaimType = "";
            openRxForm();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// After an accepted reversal the Rx is reopened for editing when the form closes.
        /// </summary>
        private void ShowResponse2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Rxid != "" && ClaimType == "Reversal" && IsAccepted)
            {
                // Cleared before reopening, so this branch cannot run again for the same form.
                ClaimType = "";
                openRxForm();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Moves to the next or previous claim id, staying within ClaimIDs, and shows it.
        /// </summary>
        private void RefreshArrays(bool IsForwared)
        {
            // Clamps to the list: with three ids, Next from index 2 stays at 2 and Previous from 0
            // stays at 0, yet the claim is still reloaded and redrawn.
            currentindex = Math.Max(0, Math.Min(AllClaimIDs.Length - 1, currentindex + (IsForwared ? 1 : -1)));
            // The Rx number for the title is read again on every step.
            SqlCommand cmd = new SqlCommand("select RxPrintID from rx_process where convert(varchar(50),RecordID) = @RxID");
            cmd.Parameters.AddWithValue("@RxID", Rxid.Trim());
            RxPrintID = ClsGeneral.GetDataField(DB.GetData(cmd), "RxPrintID", 0);

            cmd = new SqlCommand("select * from rx_claimtransmission where convert(varchar(50),RecordID) = @ClaimID");
            cmd.Parameters.AddWithValue("@ClaimID", AllClaimIDs[currentindex].Trim());
            DataTable DtClaim = DB.GetData(cmd);
            // Zero matching rows or more than one closes the form.
            if (DtClaim.Rows.Count != 1)
            {
                Validation.v.MsgBox("No Report Found..!!");
                Close();
                return;
            }
            // For a multi transaction the ParticularRequest column is parsed instead of Request.
            arrRequest = CBP.ExtactRequest(DtClaim.Rows[0][IsMultiTransaction ? "ParticularRequest" : "Request"].ToString());
            arr = IsMultiTransaction && RxResponseArray != null ? RxResponseArray : CBP.ExtactResponse(DtClaim.Rows[0]["Response"].ToString());
            SetReport();
        }

        /// <summary>
        /// The status, reject codes and amounts above the grid, and one grid row a response field.
        /// Both claim formats are read: the NCPDP segments (ResponseStatus, ResponsePricing) and
        /// the CPHA elements (ResponseClaimElements).
        /// </summary>
        private void SetReport()
        {
            // Reversal takes precedence over IsCOB in the title. The "(n of m)" suffix appears
            // only with more than one claim id.
            lblTitle.Text = (ClaimType == "Reversal" ? "Reversal" : (IsCOB ? "COB Claim" : "Claim")) + " Response   Rx# " + RxPrintID +
                (AllClaimIDs.Length > 1 ? "   (" + (currentindex + 1) + " of " + AllClaimIDs.Length + ")" : "");

            // Each value is looked up in the NCPDP-style object first and the CPHA-style one
            // second; First keeps the first non-empty result.
            Response_Status = First(GetFieldResponse(arr, "ResponseStatus", "TRANSACTIONRESPONSESTATUS", "", false), GetFieldResponse(arr, "ResponseClaimElements", "RESPONSESTATUS", "", false));
            lblStatus.Text = "Status : " + StatusText(Response_Status);
            // Green for P, A, C, D or S and Crimson otherwise. The empty check is needed because
            // Contains("") is true for any string.
            lblStatus.ForeColor = "P,A,C,D,S".Contains(Response_Status.ToUpper()) && Response_Status != "" ? Color.Green : Color.Crimson;

            // Repeated codes become a comma list, e.g. "70#_V_S_#75" gives "70,75".
            RejectCodes = First(GetFieldResponse(arr, "ResponseStatus", "REJECTCODE", "", false), GetFieldResponse(arr, "ResponseClaimElements", "RESPONSECODES", "", false)).Replace(ValueSeparator, ",");
            lblRejects.Text = RejectCodes == "" ? "" : "Reject : " + RejectText(RejectCodes);

            // Amount strips a dollar sign and parses with the invariant culture. An empty or
            // unparsable value counts as 0, so the label shows 0.00.
            CopayAmount = Amount(First(GetFieldResponse(arr, "ResponsePricing", "PATIENTPAYAMOUNT", "", false), GetFieldResponse(arr, "ResponseClaimElements", "COPAYTOCOLLECT", "", false)));
            TotalAmountPaid = Amount(First(GetFieldResponse(arr, "ResponsePricing", "TOTALAMOUNTPAID", "", false), GetFieldResponse(arr, "ResponseClaimElements", "PLANPAYS", "", false)));
            lblAmounts.Text = "Copay : " + CopayAmount.ToString("0.00") + "     Plan Paid : " + TotalAmountPaid.ToString("0.00");

            dgvResponse.Rows.Clear();
            if (arr != null)
            {
                foreach (object o in arr)
                {
                    if (o == null)
                    {
                        continue;
                    }
                    foreach (PropertyInfo prop in o.GetType().GetProperties())
                    {
                        // Properties with an underscore in their name, and indexers, stay out of
                        // the grid; GetFieldResponse uses the same filter.
                        if (prop.Name.Contains("_") || prop.GetIndexParameters().Length > 0)
                        {
                            continue;
                        }
                        object value = prop.GetValue(o, null);
                        // Line breaks and the literal text <1D> are removed, and empty values get
                        // no row.
                        string text = value == null ? "" : value.ToString().Replace("\r\n", "").Replace("<1D>", "").Replace(ValueSeparator, ", ").Trim();
                        if (text != "")
                        {
                            dgvResponse.Rows.Add(o.GetType().Name, prop.Name, text);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The first non-empty value of a property named fieldname (any case) on a response object
        /// whose type name contains classname; "" when there is none. A non-empty prefix is put
        /// in front. Properties with "_" in their name are never read. Phone values of ten digits
        /// come out as (###) ###-####.
        /// </summary>
        public string GetFieldResponse(ArrayList MyArr, string classname, string fieldname, string prefix, bool IsPhone)
        {
            if (MyArr == null)
            {
                return "";
            }
            foreach (object o in MyArr)
            {
                // The class match is a case-insensitive substring of the full type name, so any
                // type whose name contains classname is searched.
                if (o == null || !o.GetType().ToString().Trim().ToLower().Contains(classname.Trim().ToLower()))
                {
                    continue;
                }
                foreach (PropertyInfo prop in o.GetType().GetProperties())
                {
                    if (prop.Name.Contains("_") || prop.Name.Trim().ToLower() != fieldname.Trim().ToLower() || prop.GetIndexParameters().Length > 0)
                    {
                        continue;
                    }
                    object value = prop.GetValue(o, null);
                    string text = value == null ? "" : value.ToString().Replace("\r\n", "").Replace("<1D>", "").Trim();
                    // An empty value returns "" at once, without looking at later objects.
                    if (text == "")
                    {
                        return "";
                    }
                    // A prefix is trimmed and followed by one space before the value; with IsPhone
                    // the value goes through formatPhoneNo.
                    return (prefix != "" ? prefix.Trim() + " " : "") + (IsPhone ? ClsGeneral.formatPhoneNo(text) : text);
                }
            }
            return "";
        }

        private static string First(string a, string b)
        {
            // Returns a unless it is empty; b is returned as it is, even when it is empty too.
            return a != "" ? a : b;
        }

        private static double Amount(string text)
        {
            double value;
            return double.TryParse(text.Replace("$", "").Trim(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        private static string StatusText(string status)
        {
            // Matching ignores case and surrounding spaces, and an unknown code is shown exactly
            // as received.
            switch (status.Trim().ToUpper())
            {
                case "P": return "P - Paid";
                case "D": return "D - Duplicate of Paid";
                case "C": return "C - Captured";
                case "A": return "A - Approved";
                case "S": return "S - Approved Reversal";
                case "R": return "R - Rejected";
                case "": return "No Status";
                default: return status;
            }
        }

        /// <summary>
        /// "70,75" or "7075" gives each code with its text from mRxRejectedCode.
        /// </summary>
        private static string RejectText(string codes)
        {
            // The whole code table is loaded on each call and scanned row by row for every code.
            DataTable dt = DB.GetData("select Code, [Desc] from mRxRejectedCode");
            // Codes with no comma or space are cut into two-character pieces, so "7075" becomes
            // "70,75,". An odd length leaves a one-character last code: "707" gives 70 and 7.
            string list = codes.Contains(",") || codes.Contains(" ") ? codes : SplitPairs(codes);
            string text = "";
            foreach (string code in list.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string desc = "";
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["Code"].ToString().Trim().ToUpper() == code.Trim().ToUpper())
                    {
                        desc = dr["Desc"].ToString().Trim();
                        break;
                    }
                }
                // Codes are joined with ";  ", and a code missing from the table is shown without
                // a description.
                text += (text == "" ? "" : ";  ") + code.Trim() + (desc != "" ? " - " + desc : "");
            }
            return text;
        }

        private static string SplitPairs(string codes)
        {
            string list = "";
            for (int i = 0; i < codes.Length; i += 2)
            {
                // The trailing comma causes no empty code, because RejectText splits with
                // RemoveEmptyEntries.
                list += codes.Substring(i, Math.Min(2, codes.Length - i)) + ",";
            }
            return list;
        }

        /// <summary>
        /// Only an accepted Rx (status 3) with an insurance plan may be queued for its label.
        /// </summary>
        private void AddtoPrintQueue(string recid)
        {
            try
            {
                // The Rx id is matched as text, as in RefreshArrays.
                SqlCommand cmd = new SqlCommand("select RxStatus, InsurancePlanID from rx_process where convert(varchar(50),RecordID) = @RxID");
                cmd.Parameters.AddWithValue("@RxID", recid.Trim());
                DataTable dt = DB.GetData(cmd);
                if (dt.Rows.Count != 1)
                {
                    Validation.v.MsgBox("Rx# Send to print queue failed due to invalid Rx# selected..!!");
                    return;
                }
                // RxStatus must be 3, and an Rx whose plan id is 0 or empty is refused.
                if (dt.Rows[0]["RxStatus"].ToString().Trim() != "3" || dt.Rows[0]["InsurancePlanID"].ToString().Trim() == "0" || dt.Rows[0]["InsurancePlanID"].ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Rx# selected for sending Rx# to print queue ..!!");
                    return;
                }
                // Any pending entry for this number (Status 1 or null) is removed before a new one
                // is inserted, so sending the same Rx twice leaves one pending row. Patient and
                // drug names are stored empty.
                cmd = new SqlCommand("delete from PrintingLog where ltrim(rtrim([No])) = @No and isnull(Status,1) = 1; " +
                    "insert into PrintingLog ([No], PatientName, DrugName, Status, Rx_Status, CreatedDate) values (@No, '', '', 1, 10, getdate())");
                cmd.Parameters.AddWithValue("@No", recid.Trim());
                DB.GetData(cmd);
                Validation.v.MsgBox("Rx# Send to print queue Successfully..!!");
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ShowResponse2", "AddtoPrintQueue", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Reopens the Rx in edit mode (OpenMode 2) in the main window.
        /// </summary>
        private void openRxForm()
        {
            // mdiparent is used when set; otherwise the form's parent is used if it is a
            // ProcessRx. With neither, or with no Rxid, nothing happens.
            ProcessRx p = mdiparent ?? ParentForm as ProcessRx;
            if (p == null || Rxid == "")
            {
                return;
            }
            // ProcessRx gets a one-element RefillAction array holding just this Rx, which is also
            // its own compare id.
            RefillAction[] rfa = new RefillAction[1];
            rfa[0] = new RefillAction();
            rfa[0].OpenMode = "2";
            rfa[0].RxRecordIDForEdit = Rxid;
            p.OpenMode = 2;
            p.FromProfile = 1;
            p.RxRecordIDForEdit = rfa[0].RxRecordIDForEdit;
            p.ArrRxIDs = rfa;
            p.RxRecordIDForCompare = rfa[0].RxRecordIDForEdit;
            // ControlRemoved is cleared before LoadRxForm; the verification screen sets it back to
            // true when it closes.
            GlobalData.GlobalVariables.ControlRemoved = false;
            p.LoadRxForm();
            p.SetCursor(false);
        }

        #endregion
    }
}
