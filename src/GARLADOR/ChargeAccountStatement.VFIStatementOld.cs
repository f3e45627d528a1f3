/*
 * Builds a fixed-width text statement for one patient from a report table and a set of balance
 * tables, writes it to a file and queues it in DTVFIStatements. GenerateVFIStatement_old first
 * derives two ID prefixes, then builds lines tagged "01", an optional "06", "03", one "07" per
 * report row, "04" and "99", in that order. Before the "03" line it needs exactly one primary
 * billing row of mode 1397; otherwise it asks the user through BillingAddress and rewrites which
 * row is primary. SqlQuote turns each value spliced into those queries into a quoted SQL literal.
 * Failures return false with a message in Error, and the wait cursor is reset in the finally
 * block.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GlobalData;
using System.Data;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class ChargeAccountStatement : Form
    {
        /// <summary>
        /// Wraps a value in single quotes and doubles each embedded quote, so ab'c becomes 'ab''c';
        /// null becomes the empty literal ''.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Returns true after the file is written and a row is added to DTVFIStatements; on false,
        /// Error holds the reason. DtReport needs at least one row with the columns read below, and
        /// DsAccBalance needs tables 0 to 10 in the order used, each with a row 0.
        /// </summary>
        private bool GenerateVFIStatement_old(DataTable DtReport, DataSet DsAccBalance, string PatientID, out string Error)
        {
            try
            {
                // The finally block restores Arrow on every exit, including the early returns.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                var PharmacyInfo = "";
                var TransInfo = "";
                var PatientInfo = "";
                var Transactions = "";
                var AccountSummary = "";
                var Footer = "";
                var tmpPatientID = PatientID.ToString().Trim();
                var tmpPatientID7Digit = PatientID.ToString().Trim();
                // tmpPatientID becomes the first two characters of PatientID when it is longer
                // than two, else the whole trimmed ID; it follows the tag on every line except the
                // footer. tmpPatientID7Digit likewise keeps at most the first ten characters.
                // Example: "AB12345678901" gives "AB" and "AB12345678".
                if (PatientID.Length > 2)
                {
                    tmpPatientID = PatientID.ToString().Substring(0, 2).Trim();
                }
                if (PatientID.Length > 10)
                {
                    tmpPatientID7Digit = PatientID.ToString().Substring(0, 10).Trim();
                }

                // A blank PatientID would leave both prefixes empty, so the leading characters of
                // a generated ID fill them instead.
                if (tmpPatientID7Digit == "") tmpPatientID7Digit = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 10).Trim();
                if (tmpPatientID == "") tmpPatientID = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 2).Trim();


                // Line breaks are removed, then the address is split into two 35-character slots:
                // up to 35 characters go whole into the first, 36 to 70 are split at position 35,
                // and anything past 70 characters is dropped. Example: 50 characters give 35 and
                // 15.
                var PharmacyAddress = GlobalVariables.PharmacyAddress.Replace("\r\n", "").Trim();
                var PharmacyAddress1 = "";
                var PharmacyAddress2 = "";
                if (PharmacyAddress.Length <= 35)
                {
                    PharmacyAddress1 = PharmacyAddress;
                }
                else if (PharmacyAddress.Length > 35 && PharmacyAddress.Length <= 70)
                {
                    PharmacyAddress1 = PharmacyAddress.Substring(0, 35);
                    PharmacyAddress2 = PharmacyAddress.Substring(35, PharmacyAddress.Length - 35);
                }
                else if (PharmacyAddress.Length > 70)
                {
                    PharmacyAddress1 = PharmacyAddress.Substring(0, 35);
                    PharmacyAddress2 = PharmacyAddress.Substring(35, 35);
                }

                // Header line tagged "01": pharmacy name, two address slots, an empty slot, zip,
                // phone with dashes removed and trailing blank fields, each passed with its width
                // to AddStringToRight.
                PharmacyInfo = "01" + tmpPatientID + ClsGeneral.AddStringToRight(GlobalVariables.PharmacyName.Trim(), 35, " ") + ClsGeneral.AddStringToRight(PharmacyAddress1, 35, " ") + ClsGeneral.AddStringToRight(PharmacyAddress2, 35, " ") + ClsGeneral.AddStringToRight("", 35, " ") + ClsGeneral.AddStringToRight(GlobalVariables.PhZip.Trim(), 9, " ") + ClsGeneral.AddStringToRight(GlobalVariables.PhPhone.Replace("-", "").Trim(), 10, " ") + ClsGeneral.AddStringToRight("", 35, " ") + ClsGeneral.AddStringToRight("", 2, " ");
                // The "06" lines are built only when remarks were entered; otherwise TransInfo
                // stays empty and is left out of the output.
                if (txtRemarks.Text.Trim() != "")
                {
                    var AdditionalMessage = txtRemarks.Text.Trim();
                    var AdditionalMessage1 = "";
                    var AdditionalMessage2 = "";
                    var AdditionalMessage3 = "";
                    var AdditionalMessage4 = "";
                    // Remarks are cut into 80-character chunks, and the fourth chunk takes
                    // everything after 240 characters, however long. Example: 200 characters give
                    // 80, 80 and 40, with the fourth left empty.
                    if (AdditionalMessage.Length <= 80)
                    {
                        AdditionalMessage1 = AdditionalMessage;
                    }
                    else if (AdditionalMessage.Length > 80 && AdditionalMessage.Length <= 160)
                    {
                        AdditionalMessage1 = AdditionalMessage.Substring(0, 80);
                        AdditionalMessage2 = AdditionalMessage.Substring(80, AdditionalMessage.Length - 80);
                    }

                    else if (AdditionalMessage.Length > 160 && AdditionalMessage.Length <= 240)
                    {
                        AdditionalMessage1 = AdditionalMessage.Substring(0, 80);
                        AdditionalMessage2 = AdditionalMessage.Substring(80, 80);
                        AdditionalMessage3 = AdditionalMessage.Substring(160, AdditionalMessage.Length - 160);
                    }
                    else if (AdditionalMessage.Length > 240)
                    {
                        AdditionalMessage1 = AdditionalMessage.Substring(0, 80);
                        AdditionalMessage2 = AdditionalMessage.Substring(80, 80);
                        AdditionalMessage3 = AdditionalMessage.Substring(160, 80);
                        AdditionalMessage4 = AdditionalMessage.Substring(240, AdditionalMessage.Length - 240);
                    }

                    // Each "06" line carries two chunks next to the ten-character ID padded on the
                    // left with "0", so four chunks need two lines.
                    TransInfo = "06" + tmpPatientID + ClsGeneral.AddStringToLeft(tmpPatientID7Digit, 10, "0") + ClsGeneral.AddStringToRight("", 2, " ") + ClsGeneral.AddStringToRight(AdditionalMessage1, 80, " ") + ClsGeneral.AddStringToRight(AdditionalMessage2, 80, " ") + ClsGeneral.AddStringToRight("", 22, " ") + ClsGeneral.AddStringToRight("", 2, " ");

                    // A second line is added only when a third chunk exists, that is for remarks
                    // longer than 160 characters.
                    if (AdditionalMessage3 != "")
                    {
                        TransInfo = TransInfo + "\r\n" + "06" + tmpPatientID + ClsGeneral.AddStringToLeft(tmpPatientID7Digit, 10, "0") + ClsGeneral.AddStringToRight("", 2, " ") + ClsGeneral.AddStringToRight(AdditionalMessage3, 80, " ") + ClsGeneral.AddStringToRight(AdditionalMessage4, 80, " ") + ClsGeneral.AddStringToRight("", 22, " ") + ClsGeneral.AddStringToRight("", 2, " ");
                    }
                }


                // Looks up this patient's billing rows that are primary, have status 1 and billing
                // mode 1397; exactly one match is the normal path.
                DataTable DTVFI = DB.GetData("select Row_Number() Over(order by p.PName) as SNo,b.RecordID, p.Pname as 'PatientName', b.pname as 'ContactName', b.Address  ,b.City,isnull(upper(isnull(m.[TransmitCode],'')),'') AS 'State',b.Phone, b.Zip,b.EmailID from RX_Billing b  left join rx_master m on m.recordid=isnull(b.state,0) left join rx_patient p on p.recordid=b.Patientid where  isnull(b.IsPrimary,0)= 1 and b.billingmode= 1397 and b.Patientid=" + SqlQuote(PatientID) + " and b.status=1");
                // Zero matches and several matches both lead to the BillingAddress popup, where
                // the user picks a billing row for this patient.
                if (DTVFI.Rows.Count != 1)
                {
                    BillingAddress ba = new BillingAddress();
                    ba.PatientID = PatientID.ToString();
                    ClsGeneral.BackGroundPopup(ba);
                    if (ba.Remarks == "Ok")
                    {
                        // DTVFI is replaced by the chosen row, so it must still supply the
                        // ContactName, Address, City, State and Zip columns read at the "03"
                        // stage.
                        DTVFI = DB.GetData("select  b.pname as 'ContactName' , b.Address  , b.City,isnull(upper(isnull(m.[TransmitCode],'')),'') AS 'State' ,b.Phone, b.Zip,b.EmailID,patientid,isnull(billingmode,0) billingmode from rx_billing b left join rx_master m on m.RecordID= b.[state] where b.recordid = " + SqlQuote(ba.BillingID));
                        var tmpBMode = ClsGeneral.GetDataField(DTVFI, "billingmode", 0);
                        // Clears the primary flag on this patient's rows of the same billing mode,
                        // then sets it on the chosen row. This update runs before the mode check
                        // below, so the choice is stored even when the method then returns "Not
                        // VFI Patient".
                        DB.GetData("update rx_billing set isprimary=0 where isnull(billingmode,0) = " + SqlQuote(tmpBMode) + " and patientid = " + SqlQuote(PatientID) + ";update rx_billing set isprimary=1 where recordid=" + SqlQuote(ba.BillingID));
                        if (tmpBMode != "1397")
                        {
                            Error = "Not VFI Patient";
                            return false;
                        }
                    }
                    else
                    {
                        // Any popup result other than "Ok" ends the method without writing a file.
                        Error = "User Declined";
                        return false;
                    }

                }

                // Reached with either the single matched row or the chosen row; an empty result
                // here means no billing data and is reported as "Missing Billing Info".
                if (DTVFI.Rows.Count > 0)
                {
                    var BillingActName = DTVFI.Rows[0]["ContactName"].ToString();
                    var PName = DtReport.Rows[0]["Patient Name"].ToString();
                    PName = PName.Replace("\r\n", "").Replace("*", "");
                    BillingActName = BillingActName.Replace("\r\n", "").Replace("*", "");
                    var PatName = PName;
                    // GetPatName receives "fName,lName" from the report and the billing contact
                    // name; a non-empty result makes the first name field use the billing contact
                    // name.
                    var BillingName = GetPatName(DtReport.Rows[0]["fName"].ToString() + "," + DtReport.Rows[0]["lName"].ToString(), BillingActName);
                    var AddLine1 = "";
                    var AddLine2 = "";
                    // Line breaks in the stored address become commas and asterisks are removed,
                    // then the same 35/70 split as the pharmacy address is applied.
                    var tmpAdd = DTVFI.Rows[0]["Address"].ToString().Replace("\r\n", ",").Replace("*", "").Trim();
                    if (BillingName != "")
                    {
                        PatName = BillingActName;
                    }
                    if (tmpAdd.Length <= 35)
                    {
                        AddLine1 = tmpAdd;
                    }
                    else if (tmpAdd.Length > 35 && tmpAdd.Length <= 70)
                    {
                        AddLine1 = tmpAdd.Substring(0, 35);
                        AddLine2 = tmpAdd.Substring(35, tmpAdd.Length - 35);
                    }
                    else if (tmpAdd.Length > 70)
                    {
                        AddLine1 = tmpAdd.Substring(0, 35);
                        AddLine2 = tmpAdd.Substring(35, 35);
                    }


                    // City, State and Zip are cut to 20, 2 and 9 characters, the widths they get
                    // in the "03" line.
                    var City = DTVFI.Rows[0]["City"].ToString();
                    if (City.Length > 20) City = City.Substring(0, 20);
                    var State = "";
                    State = DTVFI.Rows[0]["State"].ToString();
                    if (State.Length > 2)
                    {
                        State = State.Substring(0, 2);
                    }

                    var Zip = DTVFI.Rows[0]["Zip"].ToString();
                    if (Zip.Length > 9) Zip = Zip.Substring(0, 9);
                    // Date 14 days after GlobalVariables.CurrentDate, in yyyyMMdd form for the
                    // eight-character slot of the "03" line.
                    var Uploaddate = GlobalData.GlobalVariables.CurrentDate.AddDays(14).ToString("yyyyMMdd");

                    if (PatName.Length > 35)
                    {
                        PatName = PatName.Substring(0, 35);
                    }
                    if (BillingName.Length > 35)
                    {
                        BillingName = BillingName.Substring(0, 35);
                    }
                    if (PName.Length > 35)
                    {
                        PName = PName.Substring(0, 35);
                    }
                    // With no billing name, the first address line fills the name slot and the
                    // second address line moves up. AddLine2 reaches the output only through this
                    // shift, because the "03" line has a single address field.
                    if (BillingName == "")
                    {
                        BillingName = AddLine1;
                        AddLine1 = AddLine2;
                    }
                    // "03" line: name, billing name or address, one address line, city, state,
                    // zip, the date above and blank filler.
                    PatientInfo = "03" + tmpPatientID + ClsGeneral.AddStringToLeft(tmpPatientID7Digit, 10, "0") + ClsGeneral.AddStringToRight(PatName, 35, " ") + ClsGeneral.AddStringToRight(BillingName, 35, " ") + ClsGeneral.AddStringToRight(AddLine1, 35, " ") + ClsGeneral.AddStringToRight(City, 20, " ") + ClsGeneral.AddStringToRight(State, 2, " ") + ClsGeneral.AddStringToRight(Zip, 9, " ") + ClsGeneral.AddStringToRight(Uploaddate, 8, " ") + ClsGeneral.AddStringToRight("", 38, " ") + ClsGeneral.AddStringToRight("", 2, " ");


                    var tmpDate = "";
                    foreach (DataRow dr in DtReport.Rows)
                    {
                        tmpDate = "";
                        if (dr["TransactionDate"].ToString().Trim() != "")
                        {
                            var tmpTransactionDate = Convert.ToDateTime(dr["TransactionDate"].ToString().Trim());
                            tmpDate = tmpTransactionDate.ToString("yyyyMMdd");

                        }
                        // The amount is formatted with two decimals, e.g. 12.5 gives "12.50", and
                        // is written into two amount slots; the slots between them get "0".
                        Transactions = Transactions + "07" + tmpPatientID + ClsGeneral.AddStringToLeft(tmpPatientID7Digit, 10, "0") + ClsGeneral.AddStringToRight(PName, 35, " ") + ClsGeneral.AddStringToRight(tmpDate, 8, " ") + ClsGeneral.AddStringToRight(dr["RxNo"].ToString().Trim(), 10, " ") + ClsGeneral.AddStringToRight(dr["Qty"].ToString().Trim(), 5, " ") + ClsGeneral.AddStringToRight(dr["Description"].ToString().Trim(), 50, " ") + ClsGeneral.AddStringToRight("0", 2, " ") + ClsGeneral.AddStringToRight("0", 1, " ") + ClsGeneral.AddStringToRight("0", 1, " ") + ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(dr["TransactionAmount"].ToString().Trim())), 10, " ") + ClsGeneral.AddStringToLeft("0", 10, " ") + ClsGeneral.AddStringToLeft("0", 10, " ") + ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(dr["TransactionAmount"].ToString())).Trim(), 10, " ") + ClsGeneral.AddStringToLeft("", 1, " ") + ClsGeneral.AddStringToRight("0", 31, " ") + ClsGeneral.AddStringToRight("", 2, " ") + "\r\n";
                    }
                    AccountSummary = "";
                    var TotalBalance = 0.0;
                    // The total written in the summary is the previous balance from table 9 plus
                    // the debit from table 2, e.g. 100.00 + 25.50 = 125.50.
                    TotalBalance = Convert.ToDouble(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString().Trim()) + Convert.ToDouble(DsAccBalance.Tables[2].Rows[0]["debit"].ToString().Trim());

                    // "04" summary line. Each amount comes from row 0 of a fixed table index in
                    // DsAccBalance: 0 total balance, 8 current, 3 to 7 the day buckets, 9
                    // previous, 2 debit and 1 credit. The dataset must keep that table order.
                    AccountSummary = "04" + tmpPatientID + ClsGeneral.AddStringToLeft(tmpPatientID7Digit, 10, "0") + ClsGeneral.AddStringToRight(GlobalVariables.CurrentDate.ToString("yyyyMMdd"), 8, " ") + ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString().Trim())), 10, " ") + ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[8].Rows[0]["TotalCurrrentBalance"].ToString().Trim())), 10, " ") + ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[3].Rows[0]["0-30 Day Balance"].ToString().Trim())), 10, " ") + ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[4].Rows[0]["30-60 Day Balance"].ToString().Trim())), 10, " ") + ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[5].Rows[0]["60-90 Day Balance"].ToString().Trim())), 10, " ") + ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[6].Rows[0]["90-120 Day Balance"].ToString().Trim())), 10, " ") + ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[7].Rows[0]["120 + Day Balance"].ToString().Trim())), 10, " ") + ClsGeneral.AddStringToLeft("0", 10, " ") + ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString().Trim())), 10, " ") + ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[2].Rows[0]["Debit"].ToString().Trim())), 10, " ") + ClsGeneral.AddStringToLeft("0", 10, " ") + ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(TotalBalance)), 10, " ") + ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[1].Rows[0]["Creadit"].ToString().Trim())), 10, " ") + ClsGeneral.AddStringToLeft("0", 10, " ") + ClsGeneral.AddStringToLeft("0", 10, " ") + ClsGeneral.AddStringToLeft("0", 10, " ") + ClsGeneral.AddStringToLeft("0", 10, " ") + ClsGeneral.AddStringToRight("", 6, " ") + ClsGeneral.AddStringToRight("", 2, " ");
                    // Footer tagged "99" with a count of "1" and the first column of table 0 row 0
                    // formatted with two decimals.
                    Footer = "99" + ClsGeneral.AddStringToLeft("1", 5, " ") + ClsGeneral.AddStringToRight(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[0].Rows[0][0].ToString().Trim())), 13, " ") + ClsGeneral.AddStringToRight("", 178, " ") + ClsGeneral.AddStringToRight("", 2, " ");
                    var Reportdata = "";
                    if (TransInfo != "")
                    {
                        Reportdata = PharmacyInfo + "\r\n" + TransInfo;
                    }
                    else
                    {
                        Reportdata = PharmacyInfo;
                    }


                    // Every "07" line already ends in a line break, so the "04" line follows
                    // Transactions with no extra separator.
                    Reportdata = Reportdata + "\r\n" + PatientInfo + "\r\n" + Transactions + AccountSummary + "\r\n" + Footer;
                    // VFIDirPath and VFI_Dir are joined as they are. The directory is created if
                    // missing and checked again before anything is written.
                    var VFIPath = VFIDirPath + VFI_Dir;

                    if (!Directory.Exists(VFIPath))
                    {
                        Directory.CreateDirectory(VFIPath);

                    }
                    if (!Directory.Exists(VFIPath))
                    {
                        Error = "'" + VFIPath + "' does not exists..!!";
                        Validation.v.MsgBox("Directory '" + VFIPath + "' does not exists..!!");
                        return false;
                    }


                    // The file name joins the patient name, the two-character prefix, and the date
                    // and time of GlobalVariables.CurrentDate. Quotes and spaces are removed and
                    // RemoveSpecialCharac is applied before ".txt" is added. File.WriteAllText
                    // replaces an existing file, so two statements that produce the same name
                    // overwrite each other.
                    string filename = DtReport.Rows[0]["Patient Name"].ToString().Trim() + "_" + tmpPatientID + "_" + GlobalVariables.CurrentDate.ToString("MM_dd_yyyy") + "_" + GlobalVariables.CurrentDate.ToString("HH_mm_ss").Replace(" ","");
                    filename = ClsGeneral.RemoveSpecialCharac(filename.Replace("'", "").Replace(" ", "").Trim()) + ".txt";
                    File.WriteAllText(VFIPath + "\\" + filename, Reportdata);

                    // The queued row starts as "Pending" with IsSent 0 and keeps the full file
                    // path; InvoiceNo comes from row 0 of table 10.
                    var newRow = DTVFIStatements.NewRow();
                    newRow["SNo"] = "0";
                    newRow["Patient"] = DtReport.Rows[0]["Patient Name"].ToString().Trim();
                    newRow["Status"] = "Pending";
                    newRow["IsSent"] = 0;
                    newRow["PatientID"] = PatientID;
                    newRow["BillingID"] = DtReport.Rows[0]["BillingID"].ToString().Trim();
                    newRow["filename"] = filename;
                    newRow["InvoiceNo"] = DsAccBalance.Tables[10].Rows[0]["InvoiceNo"].ToString();
                    newRow["TotalBalance"] = BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString()));
                    newRow["VFIFilePath"] = (VFIPath + "\\" + filename);
                    DTVFIStatements.Rows.Add(newRow);
                }
                else
                {
                    Validation.v.MsgBox("missing Billing info '" + DtReport.Rows[0]["Patient Name"].ToString() + "'");
                    Error = "Missing Billing Info";
                    return false;
                }

                // Error is set to empty only on this success path.
                Error = "";
                return true;
            }
            catch (Exception Ex)
            {
                // Any exception, including a missing table, row or column, sets Error, shows the
                // message and is logged under "GenerateVFIStatement".
                Error = Ex.Message;
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "GenerateVFIStatement", Ex.Message, Ex);
                return false;
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }

        }
    }
}
