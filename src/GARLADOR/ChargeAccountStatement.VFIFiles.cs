/*
 * Builds a fixed-width text statement for one patient's charge account, writes it to a local
 * folder and queues it in DTVFIStatements, then later uploads each queued file over FTP and
 * records the outcome in the database. GenerateVFIStatement builds records tagged 01, 06, 03, 07,
 * 04 and 99 from pharmacy globals, the remarks box, the patient's billing address and the balance
 * tables. It then adds a Pending row whose filename and VFIFilePath tie the queue entry to the
 * file on disk. UploadAllFiles must run after one or more such calls: it moves sent or unqueued
 * files into a History folder, sends each queued row not yet marked sent, logs the results to
 * Rx_VfiHistory and shows summaries. The remaining handlers move focus between the filter controls
 * when Enter is pressed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class ChargeAccountStatement : Form
    {
        #region VFI Functions
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL string literal in the
        /// queries below; Convert.ToString turns a null or DBNull value into an empty string.
        /// Example: O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns true with an empty Error when the file is written and queued; each failure path
        /// returns false with Error set, either by a check below or from the caught exception
        /// message. DtReport must hold at least one row, since the patient name, first and last
        /// name and BillingID are read from row 0. DsAccBalance must hold tables 0, 1, 2, 8, 9 and
        /// 10, each with a first row. The wait cursor set here is reset to the arrow in the finally
        /// block.
        /// </summary>
        private bool GenerateVFIStatement(DataTable DtReport, DataSet DsAccBalance, string PatientID,out string Error)
        {
            try
            {
                ///File is created in the VFI directory like PatientName_12_MM_dd_yyyy_HH_mm_ss.txt
                Cursor = Cursors.WaitCursor;

                #region variable Declaration
                    // Collects the 07 transaction lines, each of which already ends in a line
                    // break.
                    string AccSSN7 = "";
                #endregion

                // PatientIDR is the short prefix written after every record tag and into the file
                // name; PatientIDF is the longer account number, written zero-filled to width 10
                // in records 06, 03, 07 and 04. An ID of two characters or fewer is used whole for
                // both. Each value is cut first and trimmed after.
                var PatientIDR = PatientID.ToString().Trim();
                var PatientIDF = PatientID.ToString().Trim();

                ///patient id should be 2..please check it in rx_patient table
                if (PatientID.Length > 2)
                {
                    PatientIDR = PatientID.ToString().Substring(0, 2).Trim();
                }
                ///patient id should be 10..please check it in rx_patient table
                if (PatientID.Length > 10)
                {
                    PatientIDF = PatientID.ToString().Substring(0, 10).Trim();
                }



                ///if paitent is null random num gen is geerating and assigns to val1
                if (PatientIDF == "") PatientIDF = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 10).Trim();
                // If trimming left either value empty, it is replaced by the leading digits of
                // ClsGeneral.GenerateUniqueIntegerID: ten for PatientIDF (on the line above) and
                // two for PatientIDR.
                if (PatientIDR == "") PatientIDR = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 2).Trim();


                ///required. gets pharmacy address and splits into 2 part address line1 and address line2 based on length

                var PhAddress = GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", "").Trim();
                var PhAddressLine1 = "";
                var PhAddressLine2 = "";
                ///required and max length should be 35
                if (PhAddress.Length <= 35)
                {
                    PhAddressLine1 = PhAddress;

                }
                else if (PhAddress.Length > 35 && PhAddress.Length <= 70)
                {
                    PhAddressLine1 = PhAddress.Substring(0, 35);
                    PhAddressLine2 = PhAddress.Substring(35, PhAddress.Length - 35);
                }
                else if (PhAddress.Length > 70)
                {
                    PhAddressLine1 = PhAddress.Substring(0, 35);
                    PhAddressLine2 = PhAddress.Substring(35, 35);
                }

                ///start of the account header for ssn1
                string AccHeaderSSN1 = "";
                // Record 01 is the pharmacy header: tag, patient prefix, pharmacy name, both
                // address lines, a blank field, ZIP, phone with dashes removed, then blank fields.
                // The numbers passed to AddStringToRight are each field's width (35, 35, 35, 35,
                // 9, 10, 35, 2, 35), and the trailing numbers mark field positions.
                AccHeaderSSN1 = "01" +                //1  
                                PatientIDR + //2  
                                ClsGeneral.AddStringToRight(GlobalData.GlobalVariables.PharmacyName.Trim(), 35, " ") + //3
                                ClsGeneral.AddStringToRight(PhAddressLine1, 35, " ") +//4
                                ClsGeneral.AddStringToRight(PhAddressLine2, 35, " ") + //5
                                ClsGeneral.AddStringToRight("", 35, " ") + //6
                                ClsGeneral.AddStringToRight(GlobalData.GlobalVariables.PhZip.Trim(), 9, " ") + //7
                                ClsGeneral.AddStringToRight(GlobalData.GlobalVariables.PhPhone.Replace("-", "").Trim(), 10, " ") + //8
                                ClsGeneral.AddStringToRight("", 35, " ") + //9
                                ClsGeneral.AddStringToRight("", 2, " ") + //10
                                ClsGeneral.AddStringToRight("", 35, " "); //11
                ///end

                ///start of account header file for ssn 06 
                string AccHeaderSSN2 = "";
                // Record 06 is built only when the Remarks box holds non-blank text; otherwise
                // AccHeaderSSN2 stays empty and is left out of the file body.
                if (txtRemarks.Text.Trim() != "")
                {
                    // PhZip holds the trimmed remarks, not a ZIP code. The text is cut into
                    // 80-character pieces, and the fourth piece takes everything from position 240
                    // on. Example: 200 characters give pieces of 80, 80 and 40, so a second 06
                    // record is needed for the third piece.
                    var PhZip = txtRemarks.Text.Trim();
                    var PhRemarksLine1 = "";
                    var PhRemarksLine2 = "";
                    var PhRemarksLine3 = "";
                    var PhRemarksLine4 = "";

                    ///required
                    if (PhZip.Length <= 80)
                    {
                        PhRemarksLine1 = PhZip;

                    }
                    else if (PhZip.Length > 80 && PhZip.Length <= 160)
                    {
                        PhRemarksLine1 = PhZip.Substring(0, 80);
                        PhRemarksLine2 = PhZip.Substring(80, PhZip.Length - 80);
                    }
                    else if (PhZip.Length > 160 && PhZip.Length <= 240)
                    {
                        PhRemarksLine1 = PhZip.Substring(0, 80);
                        PhRemarksLine2 = PhZip.Substring(80, 80);
                        PhRemarksLine3 = PhZip.Substring(160, PhZip.Length - 160);
                    }
                    else if (PhZip.Length > 240)
                    {
                        PhRemarksLine1 = PhZip.Substring(0, 80);
                        PhRemarksLine2 = PhZip.Substring(80, 80);
                        PhRemarksLine3 = PhZip.Substring(160, 80);
                        PhRemarksLine4 = PhZip.Substring(240, PhZip.Length - 240);
                    }


                    // The first 06 record carries remark pieces 1 and 2 in two 80-wide fields,
                    // after the zero-filled PatientIDF.
                    AccHeaderSSN2 = "06" +                //1 ///06
                                    PatientIDR + //2
                                    ClsGeneral.AddStringToLeft(PatientIDF, 10, "0") + //3
                                    ClsGeneral.AddStringToRight("", 2, " ") + //4  
                                    ClsGeneral.AddStringToRight(PhRemarksLine1, 80, " ") + //5
                                    ClsGeneral.AddStringToRight(PhRemarksLine2, 80, " ") + //6
                                    ClsGeneral.AddStringToRight("", 22, " ") + //7
                                    ClsGeneral.AddStringToRight("", 2, " ") + //8
                                    ClsGeneral.AddStringToRight("", 35, " ");//9
                    ///a second 06 record carries remark line3 and line4
                    if (PhRemarksLine3 != "")
                    {
                        // The second 06 line is joined with CRLF so both records stay in one
                        // string, which is placed right after record 01.
                        AccHeaderSSN2 = AccHeaderSSN2 + "\r\n" +
                                        "06" +                //1
                                        PatientIDR + //2
                                        ClsGeneral.AddStringToLeft(PatientIDF, 10, "0") + //3
                                        ClsGeneral.AddStringToRight("", 2, " ") + //4  
                                        ClsGeneral.AddStringToRight(PhRemarksLine3, 80, " ") + //5
                                        ClsGeneral.AddStringToRight(PhRemarksLine4, 80, " ") + //6
                                        ClsGeneral.AddStringToRight("", 22, " ") + //7
                                        ClsGeneral.AddStringToRight("", 2, " ") + //8
                                        ClsGeneral.AddStringToRight("", 35, " "); //9
                    }
                }
                ///end

                ///start of file for SSn03 that get carepoflactionName

                DataTable dt = DB.GetData(@"select Row_Number() Over(order by p.PName) as SNo,b.RecordID, p.Pname as 'PatientName', b.pname as 'ContactName', b.Address  ,b.City,isnull(upper(isnull(m.[TransmitCode],'')),'') AS 'State',b.Phone, b.Zip,b.EmailID from RX_Billing b
 left join rx_master m on m.recordid=isnull(b.state,0)
left join rx_patient p on p.recordid=b.Patientid
 where  isnull(b.IsPrimary,0)= 1 and b.billingmode= 1397 and b.Patientid='" + SqlText(PatientID) + "' and b.status=1");
                // The query above looks for the patient's billing rows that are primary, have
                // billing mode 1397 and have status 1. The code continues without asking only when
                // exactly one such row exists; zero rows or several rows open the BillingAddress
                // form for this patient.
                if (!(dt.Rows.Count == 1))
                {
                    BillingAddress Addfrm = new BillingAddress
                    {
                        PatientID = PatientID.ToString()
                    };
                    // Remarks and BillingID are read from the form after this call returns, and
                    // only a Remarks value of Ok continues.
                    ClsGeneral.BackGroundPopup(Addfrm);

                    if (Addfrm.Remarks == "Ok")
                    {

                        // The chosen billing row is reloaded by its record ID. This query returns
                        // the same ContactName, Address, City, State and Zip columns that the
                        // record 03 code reads, plus billingmode.
                        dt = DB.GetData(@"select  b.pname as 'ContactName' , b.Address  , b.City,isnull(upper(isnull(m.[TransmitCode],'')),'') AS 'State' ,b.Phone, b.Zip,b.EmailID,patientid,isnull(billingmode,0) billingmode from rx_billing b left join rx_master m on m.RecordID= b.[state] where b.recordid = '" + SqlText(Addfrm.BillingID) + "'");
                        var Mode = ClsGeneral.GetDataField(dt, "billingmode", 0);
                        // Before the mode is checked, the chosen row becomes the patient's only
                        // primary row within its billing mode: primary is cleared on all of the
                        // patient's rows with that mode, then set on the chosen row. The choice is
                        // therefore stored even when the check below rejects it.
                        DB.GetData(@"update rx_billing set isprimary=0 where isnull(billingmode,0) = '" + SqlText(Mode) + "' and patientid = '" + SqlText(PatientID) + "';update rx_billing set isprimary=1 where recordid='" + SqlText(Addfrm.BillingID) + "'");
                        // Mode is compared as text, so a chosen address with any billing mode
                        // other than 1397 ends with Not VFI Patient and no file is written.
                        if (Mode != "1397")
                        {
                            Error = "Not VFI Patient";
                            return false;
                        }
                    }
                    else
                    {
                        // Closing the form with any Remarks value other than Ok aborts with User
                        // Declined.
                        Error = "User Declined";
                        return false;
                    }
                }


                ///required and CAreOfPatCareId should not be blank or null
                if (!(dt.Rows.Count > 0))
                {
                    // Reached when the reloaded billing query finds no row for the chosen ID; the
                    // message names the patient from DtReport.
                    Validation.v.MsgBox("missing Billing info '" + DtReport.Rows[0]["Patient Name"].ToString() + "'");
                    Error = "Missing Billing Info";
                    return false;
                }

                // Contact name and patient name lose line breaks and asterisks before they go into
                // the fixed-width fields.
                var Value10 = dt.Rows[0]["ContactName"].ToString();
                var Value11 = DtReport.Rows[0]["Patient Name"].ToString();
                Value11 = Value11.Replace("\r\n", "").Replace("*", "");
                Value10 = Value10.Replace("\r\n", "").Replace("*", "");

                var Patname = Value11;
                // GetCareOfPatName receives the patient's first name, a comma and the last name
                // from DtReport, along with the billing contact name. Its result fills the care-of
                // field of record 03 and is cut to 35 characters below.
                var CReOfPatName = GetCareOfPatName(DtReport.Rows[0]["fName"].ToString() + "," + DtReport.Rows[0]["lName"].ToString(), Value10);

                ///required and max lenght should be 35
                var Value12 = "";
                var Value13 = "";
                // Line breaks in the billing address become commas here, and record 03 later turns
                // those commas into spaces, so a multi-line address ends up on one line. The
                // result is then split 35/35 like the pharmacy address, and anything past 70
                // characters is dropped.
                var Value14 = dt.Rows[0]["Address"].ToString().Replace("\r\n", ",").Replace("*", "").Trim();
                if (Value14.Length <= 35)
                {
                    Value12 = Value14;

                }
                else if (Value14.Length > 35 && Value14.Length <= 70)
                {
                    Value12 = Value14.Substring(0, 35);
                    Value13 = Value14.Substring(35, Value14.Length - 35);
                }
                else if (Value14.Length > 70)
                {
                    Value12 = Value14.Substring(0, 35);
                    Value13 = Value14.Substring(35, 35);
                }
                ///required max lenght 20
                var Value15 = dt.Rows[0]["City"].ToString();
                // City is cut to 20 characters and state to 2, matching their field widths in
                // record 03.
                if (Value15.Length > 20) Value15 = Value15.Substring(0, 20);
                ///required and lenght should not be null max lenght 2
                var Value16 = "";
                Value16 = dt.Rows[0]["State"].ToString();
                if (Value16.Length > 2)
                {
                    Value16 = Value16.Substring(0, 2);
                }
                var Value17 = dt.Rows[0]["Zip"].ToString();
                // Zip is cut to its 9-character field width.
                if (Value17.Length > 9) Value17 = Value17.Substring(0, 9);
                ///required 
                DateTime ExpectedPayDate = GlobalData.GlobalVariables.CurrentDate;
                ExpectedPayDate = ExpectedPayDate.AddDays(14);
                // The expected pay date in record 03 is fourteen days after
                // GlobalVariables.CurrentDate, written as yyyyMMdd, which fills the 8-character
                // field exactly.
                var Value18 = ExpectedPayDate.ToString("yyyyMMdd");

                // These cuts to 35 characters keep the names within their record 03 fields.
                // Value11 is cut as well because each 07 line repeats it in a 35-wide field.
                if (Patname.Length > 35)
                {
                    Patname = Patname.Substring(0, 35);
                }
                if (CReOfPatName.Length > 35)
                {
                    CReOfPatName = CReOfPatName.Substring(0, 35);
                }
                if (Value11.Length > 35)
                {
                    Value11 = Value11.Substring(0, 35);
                }

                ///start of acccount header file  for SSN03
                var AccHeaderSSN3 = "";
                // Record 03 is the bill-to header: tag, prefix, zero-filled account number,
                // patient name, care-of name, two address lines, city, state, ZIP, expected pay
                // date and blank fields.
                AccHeaderSSN3 = "03" +                //1
                                PatientIDR + //2
                                    ///isi patient id
                                ClsGeneral.AddStringToLeft(PatientIDF, 10, "0") + //3
                               ///isi is apatient name
                                ClsGeneral.AddStringToRight(Patname, 35, " ") + //4
                                ///igot from billing tableoin the name of patient
                                ClsGeneral.AddStringToRight(CReOfPatName, 35, " ") + //5
                                ///taken from billing table
                                ClsGeneral.AddStringToRight(Value12.Replace(",", " "), 35, " ") + //6
                                ClsGeneral.AddStringToRight(Value13.Replace(",", " "), 35, " ") + //7
                                ClsGeneral.AddStringToRight(Value15.Replace(",", " "), 20, " ") + //8
                                ClsGeneral.AddStringToRight(Value16.Replace(",", " "), 2, " ") + //9
                                ClsGeneral.AddStringToRight(Value17.Replace(",", " "), 9, " ") + //10
                                ClsGeneral.AddStringToRight(Value18, 8, " ") + //11
                                ClsGeneral.AddStringToRight("", 40, " ") +//12
                                ClsGeneral.AddStringToRight("", 2, " ") + //13
                                ""; //14
                ///end

                ///start of transaction lines for SSN07.. one line per transaction
                var TransDate = "";
                // Writes one 07 record per DtReport row, in table order. Each line ends with CRLF,
                // which is why the file body adds no separator after AccSSN7.
                foreach (DataRow drTrans in DtReport.Rows)
                {
                    // TransDate is reset for each row, so a row with a blank TransactionDate gets
                    // an empty date field instead of the previous row's date.
                    TransDate = "";
                    if (drTrans["TransactionDate"].ToString().Trim() != "")
                    {
                        // Convert.ToDateTime parses the text using the current culture. A value
                        // that does not parse throws, and the whole statement then fails through
                        // the catch block.
                        DateTime TransactionDate = Convert.ToDateTime(drTrans["TransactionDate"].ToString().Trim());
                        TransDate = TransactionDate.ToString("yyyyMMdd");
                    }
                    // The amount is formatted with two decimals (12.5 becomes 12.50) and passed to
                    // AddStringToLeft with width 10; it is written in both field 12 and field 15.
                    // Quantity, Rx number and description go into fields of width 5, 10 and 50.
                    AccSSN7 = AccSSN7 +
                              "07" +                //1
                              PatientIDR + //2
                              ClsGeneral.AddStringToLeft(PatientIDF, 10, "0") + //3
                              ClsGeneral.AddStringToRight(Value11, 35, " ") + //4
                              ClsGeneral.AddStringToRight(TransDate, 8, " ") + //5
                              ClsGeneral.AddStringToRight(drTrans["RxNo"].ToString().Trim(), 10, " ") + //6
                              ClsGeneral.AddStringToRight(drTrans["Qty"].ToString().Trim(), 5, " ") + //7
                              ClsGeneral.AddStringToRight(drTrans["Description"].ToString().Trim(), 50, " ") + //8
                              ClsGeneral.AddStringToRight("0", 2, " ") + //9
                              ClsGeneral.AddStringToRight("0", 1, " ") + //10
                              ClsGeneral.AddStringToRight("0", 1, " ") + //11
                              ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(drTrans["TransactionAmount"].ToString().Trim())), 10, " ") + //12
                              ClsGeneral.AddStringToLeft("0", 10, " ") + //13
                              ClsGeneral.AddStringToLeft("0", 10, " ") + //14
                              ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(drTrans["TransactionAmount"].ToString())).Trim(), 10, " ") + //15
                              ClsGeneral.AddStringToLeft("", 1, " ") + //16
                              ClsGeneral.AddStringToRight("0", 31, " ") + //17
                              ClsGeneral.AddStringToRight("", 2, " ") + //18
                              ClsGeneral.AddStringToRight("", 35, " ") + //19
                              "\r\n";
                }
                ///end

                ///start of account header file for SSn04.. this will have total balance 
                var AccHeaderSSN4 = "";
                ///CAlucaion for prviousbalance
                double PreviousBalance = 0;
                // The previous balance in field 16 is the sum of TotalPreviousBalance from table 9
                // and debit from table 2, the same two values that fields 13 and 14 write
                // separately. Example: 100 and 25.5 give 125.50.
                PreviousBalance = Convert.ToDouble(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString().Trim()) + Convert.ToDouble(DsAccBalance.Tables[2].Rows[0]["debit"].ToString().Trim());

                // Record 04 holds the balances: statement date from CurrentDate, total balance
                // from table 0, current balance from table 8, the previous-balance parts and their
                // sum, and credit from the Creadit column of table 1. The other amount fields are
                // filled with blanks or 0.
                AccHeaderSSN4 = "04" +                //1
                                PatientIDR + //2
                                ClsGeneral.AddStringToLeft(PatientIDF, 10, "0") + //3
                    //assignes the todays date
                                ClsGeneral.AddStringToRight(GlobalData.GlobalVariables.CurrentDate.ToString("yyyyMMdd"), 8, " ") + //4
                    ///gets total balance
                                ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString().Trim())), 10, " ") + //5
                    ///gets currrent balance
                                ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[8].Rows[0]["TotalCurrrentBalance"].ToString().Trim())), 10, " ") + //6
                                ClsGeneral.AddStringToLeft("", 10, " ") + //7
                                ClsGeneral.AddStringToLeft("", 10, " ") + //8
                                ClsGeneral.AddStringToLeft("", 10, " ") + //9
                                ClsGeneral.AddStringToLeft("", 10, " ") + //10
                                ClsGeneral.AddStringToLeft("", 10, " ") + //11
                                ClsGeneral.AddStringToLeft("", 10, " ") + //12
                ///Gets previous balance
                                ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[9].Rows[0]["TotalPreviousBalance"].ToString().Trim())), 10, " ") + //13
                    ///gets debit 
                                ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[2].Rows[0]["Debit"].ToString().Trim())), 10, " ") + //14
                    ///we assume this value are 0
                                ClsGeneral.AddStringToLeft("0", 10, " ") + //15
                                ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(PreviousBalance)), 10, " ") + //16
                    ///geets credit
                                ClsGeneral.AddStringToLeft(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[1].Rows[0]["Creadit"].ToString().Trim())), 10, " ") + //17
                                ClsGeneral.AddStringToLeft("0", 10, " ") + //18
                                ClsGeneral.AddStringToLeft("0", 10, " ") + //19
                                ClsGeneral.AddStringToLeft("0", 10, " ") + //20
                                ClsGeneral.AddStringToLeft("0", 10, " ") + //21
                                ClsGeneral.AddStringToRight("", 6, " ") + //22
                                ClsGeneral.AddStringToRight("", 2, " ") + //23
                                ClsGeneral.AddStringToRight("", 35, " "); //24
                ///end

                ///start of account footer  for SSN99
                var AccFooter = "";
                // Record 99 closes the file with a count of 1 in a 5-wide field, followed by the
                // first column of table 0, row 0, formatted with two decimals in a 13-wide field.
                AccFooter = "99" +                //1
                                ClsGeneral.AddStringToLeft("1", 5, " ") +  //2
                                ClsGeneral.AddStringToRight(string.Format("{0:0.00}", Convert.ToDouble(DsAccBalance.Tables[0].Rows[0][0].ToString().Trim())), 13, " ") + //3
                                ClsGeneral.AddStringToRight("", 178, " ") + //4
                                ClsGeneral.AddStringToRight("", 2, " ") + //5
                                ClsGeneral.AddStringToRight("", 35, " "); //6
                ///end

                var FileBody = "";

                // The records are joined in the order 01, optional 06 lines, 03, the 07 lines, 04
                // and 99, separated by CRLF. No line break follows the 99 record.
                if (AccHeaderSSN2 != "")
                {
                    FileBody = AccHeaderSSN1 + "\r\n" + AccHeaderSSN2;
                }
                else
                {
                    FileBody = AccHeaderSSN1;
                }


                FileBody = FileBody + "\r\n" +
                          AccHeaderSSN3 + "\r\n" +
                            AccSSN7 +
                          AccHeaderSSN4 + "\r\n" +
                          AccFooter;

                // The output folder is VFIDirPath and VFI_Dir joined as plain strings;
                // UploadAllFiles builds the same path to find these files.
                string FilePath = VFIDirPath + VFI_Dir;

                if (!System.IO.Directory.Exists(FilePath))
                {
                    System.IO.Directory.CreateDirectory(FilePath);
                }

                // If the folder still does not exist after the create attempt, the call ends with
                // a message and Error set instead of trying to write the file.
                if (!System.IO.Directory.Exists(FilePath))
                {
                    Error = "'" + FilePath + "' does not exists..!!";
                    Validation.v.MsgBox("Directory '" + FilePath + "' does not exists..!!");
                    return false;
                }

                // The file name is made of the patient name, the prefix, and the date and time to
                // the second. Quotes and spaces are removed and RemoveSpecialCharac is applied
                // before .txt is added. Two statements with the same name, prefix and second get
                // the same file name, and WriteAllText replaces the earlier file.
                string Fname = DtReport.Rows[0]["Patient Name"].ToString().Trim() + "_" + PatientIDR + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("MM_dd_yyyy") + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("HH_mm_ss").Replace(" ", "");
                Fname = ClsGeneral.RemoveSpecialCharac(Fname.Replace("'", "").Replace(" ", "").Trim()) + ".txt";
                // The file is written to the same path that is stored below in VFIFilePath.
                System.IO.File.WriteAllText(FilePath + "\\" + Fname, FileBody);
                // The queued row links the file to its upload. UploadAllFiles matches files by
                // filename, reads the content from VFIFilePath, skips rows whose IsSent is 1, and
                // logs BillingID, InvoiceNo and TotalBalance. SNo stays 0 until the summary step
                // renumbers the copies.
                var dr = DTVFIStatements.NewRow();

                dr["SNo"] = "0";
                dr["Patient"] = DtReport.Rows[0]["Patient Name"].ToString().Trim();
                dr["Status"] = "Pending";
                dr["IsSent"] = 0;
                dr["PatientID"] = PatientID;
                dr["BillingID"] = DtReport.Rows[0]["BillingID"].ToString().Trim();
                dr["filename"] = Fname;
                dr["InvoiceNo"] = DsAccBalance.Tables[10].Rows[0]["InvoiceNo"].ToString();
                // TotalBalance is the BalanceAmt result for table 0's Total Balance, and is later
                // written as text into the detail and history rows.
                dr["TotalBalance"] = BalanceAmt(Convert.ToDecimal(DsAccBalance.Tables[0].Rows[0]["Total Balance"].ToString()));
                dr["VFIFilePath"] = FilePath + "\\" + Fname;
                DTVFIStatements.Rows.Add(dr);
                Error = "";
                return true;

            }
            catch (Exception Ex)
            {
                // Any exception, such as a missing table or row in DsAccBalance or an amount that
                // is not a number, is shown to the user, logged, and returned in Error with false.
                Error = Ex.Message;
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "GenerateVFIStatement", Ex.Message, Ex);
                return false;
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sends the queued statements and records each outcome. When DTVFIStatements has no rows,
        /// it only hides the progress bar. On return each attempted row has IsSent and Status
        /// updated, and rows can be sent again through the resend choice on the error summary.
        /// </summary>
        private void UploadAllFiles()
        {
            try
            {
                if (DTVFIStatements.Rows.Count > 0)
                {
                    try
                    {

                        // The bar runs from 1 to one less than the row count and is advanced once
                        // per row in the upload loop's finally block, capped at Maximum. Errors
                        // from these settings are ignored.
                        progressBar1.Minimum = 1;
                        progressBar1.Maximum = DTVFIStatements.Rows.Count - 1;
                        progressBar1.Value = progressBar1.Minimum;
                    }
                    catch
                    {
                    }
                    progressBar1.Visible = true;

                }
                else
                {
                    progressBar1.Visible = false;
                    return;
                }

                Cursor = Cursors.WaitCursor;
                string FilePath = VFIDirPath + VFI_Dir;
                // The History folder has the output folder's path with History appended, and both
                // folders are created when missing.
                string HistoryFilePath = VFIDirPath + VFI_Dir + "History";

                if (!System.IO.Directory.Exists(HistoryFilePath))
                {
                    System.IO.Directory.CreateDirectory(HistoryFilePath);
                }
                if (!System.IO.Directory.Exists(FilePath))
                {
                    System.IO.Directory.CreateDirectory(FilePath);
                }
                // Before uploading, each file in the output folder is moved to History (copied
                // with overwrite, then deleted) when its queued row is already sent or when no
                // queued row names it. A file whose row is still unsent stays in place for upload.
                // Names are compared trimmed and without regard to case. An error on one file is
                // ignored and the loop goes on.
                var dir = new System.IO.DirectoryInfo(FilePath);
                string destinationPath = "";
                //move files to history without uploading
                foreach (System.IO.FileInfo fi in dir.GetFiles())
                {
                    try
                    {
                        var i = 0;
                        foreach (DataRow dr in DTVFIStatements.Rows)
                        {
                            // Rows without a filename are skipped so they can never match a file.
                            if (dr["Filename"].ToString().Trim().ToLower() == "")
                            {
                                continue;
                            }
                            else if (dr["Filename"].ToString().Trim().ToLower() == fi.Name.ToLower().Trim())
                            {
                                i = i + 1;
                                if (dr["IsSent"].ToString() == "1")
                                {
                                    destinationPath = System.IO.Path.Combine(HistoryFilePath, fi.Name);
                                    System.IO.File.Copy(fi.FullName, destinationPath, true);
                                    fi.Delete();
                                }
                                break;
                            }
                        }
                        // i counts matching rows; zero means the file belongs to no queued row, so
                        // it is moved.
                        if (i <= 0)
                        {
                            destinationPath = System.IO.Path.Combine(HistoryFilePath, fi.Name);
                            System.IO.File.Copy(fi.FullName, destinationPath, true);
                            fi.Delete();
                        }
                    }
                    catch
                    {
                        ///do nothing
                    }
                }

                #region FTP BEF
                // sentNow collects only the rows uploaded in this call, so the success summary and
                // its history rows leave out rows sent earlier. k counts every row visited,
                // including skipped ones, because the finally block increments it even after
                // continue.
                var sentNow = new System.Collections.Generic.List<DataRow>();
                int k = 1;
                foreach (DataRow dr in DTVFIStatements.Rows)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        try
                        {
                            if (dr["Filename"].ToString().Trim().ToLower() == "")
                            {
                                continue;
                            }
                            // Rows already marked sent are skipped, which keeps a resend pass from
                            // uploading them twice.
                            if (dr["IsSent"].ToString().Trim().ToLower() == "1")
                            {
                                continue;
                            }

                            Cursor = Cursors.WaitCursor;
                            // The target address is ftpurl, a double slash and the file name;
                            // credentials come from ftpusername and ftppassword.
                            System.Net.FtpWebRequest ftpRequest = (System.Net.FtpWebRequest)System.Net.WebRequest.Create(ftpurl + "//" + dr["Filename"].ToString());
                            ftpRequest.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
                            ftpRequest.Credentials = new System.Net.NetworkCredential(ftpusername, ftppassword);

                            ftpRequest.Timeout = -1;
                            // KeepAlive stays on for every row but the last one in the table, so
                            // the connection can be reused and is released after the final row.
                            // Example: with 3 rows, k is 1 and 2 for the first two rows and 3 for
                            // the last.
                            if (k < DTVFIStatements.Rows.Count)
                            {
                                ftpRequest.KeepAlive = true;
                            }
                            else if (k >= DTVFIStatements.Rows.Count)
                            {
                                ftpRequest.KeepAlive = false;
                            }

                            // The file is read as text and encoded as UTF-8, and ContentLength is
                            // set from that byte count before the request stream is opened.
                            System.IO.StreamReader sourceStream = new System.IO.StreamReader(dr["VFIFilePath"].ToString());
                            byte[] fileContents = System.Text.Encoding.UTF8.GetBytes(sourceStream.ReadToEnd());
                            sourceStream.Close();
                            ftpRequest.ContentLength = fileContents.Length;

                            System.IO.Stream requestStream = ftpRequest.GetRequestStream();
                            requestStream.Write(fileContents, 0, fileContents.Length);
                            requestStream.Close();

                            // GetResponse completes the upload, and the row is marked sent only
                            // after it returns. A failure during the transfer leaves IsSent at 0
                            // and puts the error in Status.
                            System.Net.FtpWebResponse uploadResponse = (System.Net.FtpWebResponse)ftpRequest.GetResponse();
                            dr["IsSent"] = 1;
                            sentNow.Add(dr);
                            dr["Status"] = "Sent";
                            if (uploadResponse != null)
                            {
                                dr["Status"] = "Sent:" + uploadResponse.StatusDescription.ToString();
                            }
                            // Each successful upload adds a VFI row to
                            // Rx_ChargeAccountReportDetail with the dtpFrom and dtpTo date range
                            // and the row's invoice and balance.
                            DB.GetData("Insert into Rx_ChargeAccountReportDetail (BillingID,PatientID,ReportFromDate,ReportToDate,ReportType,CreatedDate,InvoiceNo,BillingAmount,RPH) values('" + SqlText(dr["BillingID"]) + "','" + SqlText(dr["PatientID"]) + "','" + dtpFrom.Value.ToString("MM/dd/yyyy") + "','" + dtpTo.Value.ToString("MM/dd/yyyy") + "','VFI','" + GlobalData.GlobalVariables.CurrentDate + "','" + SqlText(dr["InvoiceNo"]) + "','" + SqlText(dr["TotalBalance"]) + "','" + GlobalData.GlobalVariables.UserRID + "')");
                            if (uploadResponse != null) uploadResponse.Close();
                            if (requestStream != null) requestStream.Close();
                            if (ftpRequest != null)
                            {
                                ftpRequest = null;
                            }
                        }
                        catch (Exception Ex)
                        {
                            // A failure marks only this row and moves on; the finally block still
                            // advances the bar and k.
                            dr["Status"] = "failed:" + Ex.Message.ToString();
                            continue;
                        }
                    }
                    finally
                    {
                        // The bar is held at Maximum once reached, since the loop visits more rows
                        // than the range set at the start.
                        if (progressBar1.Value >= progressBar1.Maximum) progressBar1.Value = progressBar1.Maximum;
                        else
                            progressBar1.Value = progressBar1.Value + 1;
                        k = k + 1;
                    }
                }
                #endregion
                progressBar1.Visible = false;
                //Check History
                DTVFIStatements.DefaultView.RowFilter = "IsSent <> 1";
                var dtFiles = DTVFIStatements.DefaultView.ToTable();

                // dtHistory takes DTVFIStatements' columns and copies of the rows sent in this
                // call, so renumbering Sno below does not change the queue.
                var dtHistory = DTVFIStatements.Clone();
                foreach (DataRow sent in sentNow) dtHistory.ImportRow(sent);
                DTVFIStatements.DefaultView.RowFilter = "";
                if (dtHistory.Rows.Count > 0)
                {
                    // The copies are numbered 1, 2, 3 and so on for display before the success
                    // summary shows them with button3 hidden.
                    var SNo = 1;
                    foreach (DataRow dr in dtHistory.Rows)
                    {
                        dr["Sno"] = SNo.ToString();
                        SNo = SNo + 1;
                        // Every row sent in this run is logged with IsSent 1, together with the
                        // merge-account flag and the report date range.
                        DB.GetData("Insert into Rx_VfiHistory (Status,IsSent,IsMergedAccount,PatientID,BillingID,FromDate,ToDate,filename,InvoiceNo,TotalBalance,VFIFilePath,CreatedDate,createdby) values('"
                            + dr["Status"].ToString().Replace("'", "") + "',1," + (chkMergeAccount.Checked == true ? "1" : "0") + ",'" + SqlText(dr["PatientID"]) + "','" + SqlText(dr["BillingID"]) + "','" + dtpFrom.Value.ToString("MM/dd/yyyy") + "','" + dtpTo.Value.ToString("MM/dd/yyyy") + "','" + dr["filename"].ToString().Replace("'", "") + "','" + dr["InvoiceNo"].ToString().Replace("'", "") + "','" + SqlText(dr["TotalBalance"]) + "','" + dr["VFIFilePath"].ToString().Replace("'", "") + "',getdate()," + GlobalData.GlobalVariables.UserRID + ")");

                    }
                    var frm = new VFISummary();
                    frm.button3.Visible = false;
                    frm.lblGeneric.Text = "VFI Success Summary";
                    frm.dgvGrid.DataSource = dtHistory;
                    ClsGeneral.BackGroundPopup(frm);
                }
                // Unsent rows are numbered, logged with IsSent 0 and the merge-account flag, and
                // shown in the error summary.
                if (dtFiles.Rows.Count > 0)
                {
                    var SNo = 1;
                    foreach (DataRow dr in dtFiles.Rows)
                    {
                        dr["Sno"] = SNo.ToString();
                        SNo = SNo + 1;
                        DB.GetData("Insert into Rx_VfiHistory (Status,IsSent,IsMergedAccount,PatientID,BillingID,FromDate,ToDate,filename,InvoiceNo,TotalBalance,VFIFilePath,CreatedDate,createdby) values('"
                            + dr["Status"].ToString().Replace("'", "") + "',0," + (chkMergeAccount.Checked == true ? "1" : "0") + ",'" + SqlText(dr["PatientID"]) + "','" + SqlText(dr["BillingID"]) + "','" + dtpFrom.Value.ToString("MM/dd/yyyy") + "','" + dtpTo.Value.ToString("MM/dd/yyyy") + "','" + dr["filename"].ToString().Replace("'", "") + "','" + dr["InvoiceNo"].ToString().Replace("'", "") + "','" + SqlText(dr["TotalBalance"]) + "','" + dr["VFIFilePath"].ToString().Replace("'", "") + "',getdate()," + GlobalData.GlobalVariables.UserRID + ")");

                    }

                    var frm = new VFISummary();
                    frm.lblGeneric.Text = "VFI Error Summary";
                    frm.dgvGrid.DataSource = dtFiles;
                    ClsGeneral.BackGroundPopup(frm);
                    // Choosing resend runs UploadAllFiles again on the same queue. Rows already
                    // sent are skipped and their files are moved to History, only unsent rows are
                    // retried, and the new pass logs its own history rows.
                    if (frm.IsResend == 1)
                    {
                        UploadAllFiles();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error is passed on to the caller, and the finally block resets the cursor.
                throw ex;
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Formats a grid bound to a table shaped like DTVFIStatements: a smaller font, autosized
        /// columns, fixed widths for Sno and Status, and the bookkeeping columns hidden. Each named
        /// column must exist, because its Columns entry is used directly.
        /// </summary>
        public void Columnsettings(DataGridView dgv)
        {
            ClsGeneral.DgvSetting(dgv, false);
            dgv.DefaultCellStyle.Font = new System.Drawing.Font(dgv.DefaultCellStyle.Font.FontFamily, 6.75F, System.Drawing.FontStyle.Regular);
            dgv.AutoResizeColumns();
            dgv.Columns["Sno"].Width = 25;
            dgv.Columns["Status"].Width = 150;
            //Hide
            dgv.Columns["IsSent"].Visible = false;
            dgv.Columns["PatientID"].Visible = false;
            dgv.Columns["BillingID"].Visible = false;
            dgv.Columns["filename"].Visible = false;
            dgv.Columns["InvoiceNo"].Visible = false;
            dgv.Columns["TotalBalance"].Visible = false;
            dgv.Columns["VFIFilePath"].Visible = false;

        }

        /// <summary>
        /// Uploads one file to the full address in ftpServer and logs a VFI row to
        /// Rx_ChargeAccountReportDetail after the server responds. Unlike UploadAllFiles, it
        /// updates no queue row and passes any error on to the caller.
        /// </summary>
        private void Upload(string ftpServer, string userName, string password, string filename, string FilePath, string PatientID, string BillID, string InvoiceNo, string TotalBalance)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                System.Net.FtpWebRequest ftpReq = (System.Net.FtpWebRequest)System.Net.WebRequest.Create(ftpServer);
                ftpReq.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
                ftpReq.Credentials = new System.Net.NetworkCredential(userName, password);

                //File Data
                System.IO.StreamReader sourceStream = new System.IO.StreamReader(FilePath);
                byte[] fileContents = System.Text.Encoding.UTF8.GetBytes(sourceStream.ReadToEnd());
                sourceStream.Close();
                ftpReq.ContentLength = fileContents.Length;

                // Stream conn to upload file
                System.IO.Stream ftpStream = ftpReq.GetRequestStream();
                ftpStream.Write(fileContents, 0, fileContents.Length);
                ftpStream.Close();

                System.Net.FtpWebResponse response = (System.Net.FtpWebResponse)ftpReq.GetResponse();
                // The detail row is written only after GetResponse returns.
                DB.GetData("Insert into Rx_ChargeAccountReportDetail (BillingID,PatientID,ReportFromDate,ReportToDate,ReportType,CreatedDate,InvoiceNo,BillingAmount,RPH) values('" + SqlText(BillID) + "','" + SqlText(PatientID) + "','" + dtpFrom.Value.ToString("MM/dd/yyyy") + "','" + dtpTo.Value.ToString("MM/dd/yyyy") + "','VFI','" + GlobalData.GlobalVariables.CurrentDate + "','" + SqlText(InvoiceNo) + "','" + SqlText(TotalBalance) + "','" + GlobalData.GlobalVariables.UserRID + "')");
                if (response != null) response.Close();

            }

            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        

        #endregion VFI Functions
        /// <summary>
        /// Enter moves focus along the filter fields: patient name, group, LTC name when enabled
        /// (otherwise straight to the from date), from date, to date, then patient type.
        /// </summary>
        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') cmbGroup.Focus();
        }


        private void cmbGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (cmbLTCName.Enabled)
                {
                    cmbLTCName.Focus();
                }
                else
                {
                    dtpFrom.Focus();
                }
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') dtpTo.Focus();
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') cmbPatientType.Focus();
        }

        private void cmbLTCName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpFrom.Focus();
            }
        }
    }
}
