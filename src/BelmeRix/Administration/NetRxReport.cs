/*
 * Builds a comma-separated claims file from unsent Rx_NetRx rows, uploads it over SFTP through the
 * winscp.com console tool, and marks the included rows as sent; a grid on the same form lists
 * those unsent claims. The Net-Rx button runs NetRxAutomaticClaimUpload. It checks the
 * NetRx_setting row, then loads each unsent claim's stored request and response text and parses
 * both through ClaimBillingProcess. GetFieldResponse pulls named values out of the parsed objects.
 * Each claim becomes one quoted record in a single local file, UploadIMedicareFileToSftpServer
 * sends every file in that folder, and the ids gathered in recordids are updated only after an
 * upload succeeds. Generate Report fills dgvList, and the Select column toggled by the selection
 * buttons and cell clicks is not read by the upload.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using GARLADOR;
using GARLADOR.BLL;
using System.Diagnostics;
using System.Collections.Generic;
using System.Text;
using GARLADOR.ClaimProcess;
using static GARLADOR.Validation;
using System.Reflection;

namespace BelmeRix.Administration
{
    public partial class NetRxReport : Form
    {
        public NetRxReport()
        {
            this.Tag = true;
            InitializeComponent();
        }

        private void NetRxReport_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the trimmed text of one cell, or an empty string when the table is null or has
        /// no rows, when the cell holds DBNull, or when its text is only whitespace. For example, a
        /// cell holding "  A12 " gives "A12". A row index past the last row or an unknown column
        /// name throws, and the catch passes that exception on unchanged, so callers see the
        /// original error.
        /// </summary>
        public string GetDataField(DataTable Dt, string Field, int rowindex)
        {
            try
            {
                if (Dt != null && Dt.Rows.Count > 0)
                {
                    // DBNull is tested first; its ToString would also give an empty string, so
                    // both of the first two branches end the same way.
                    if (Dt.Rows[rowindex][Field] == System.DBNull.Value)
                        return string.Empty;
                    else if (Dt.Rows[rowindex][Field].ToString().Trim() == string.Empty)
                        return string.Empty;
                    else
                        return Dt.Rows[rowindex][Field].ToString().Trim();
                }
                else
                    return string.Empty;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Finds the first row of Dt whose FieldFor column equals FValue and returns that row's
        /// FSearch column as trimmed text. It returns an empty string when FValue is blank, when Dt
        /// is null or empty, or when nothing matches. An unknown FieldFor makes
        /// Dt.Columns[FieldFor] null and the call throws, since this method has no catch.
        /// </summary>
        public string SearchDataField(DataTable Dt, string FieldFor, string FValue, string FSearch, string DefaultValue)
        {
            DefaultValue = "";
            if (FValue.Trim() == string.Empty)
                return DefaultValue;
            else if (Dt != null && Dt.Rows.Count > 0)
            {
                DataRow[] drvar;
                // FieldFor.GetType() is typeof(string) because FieldFor is a string, so this asks
                // whether the column holds strings. String columns get a quoted filter such as
                // Code='AB'. Any other type gets a bare filter such as Recordid=12, which needs
                // FValue to parse as that column's type or Select throws.
                if (Dt.Columns[FieldFor].DataType.Equals(FieldFor.GetType()))
                {
                    drvar = Dt.Select(FieldFor + "='" + FValue + "'");
                }
                else
                {
                    drvar = Dt.Select(FieldFor + "=" + FValue);
                }
                if (drvar != null && drvar.Length > 0)
                {
                    // A row cell holding a database null is DBNull rather than null, so it reaches
                    // ToString and comes back as an empty string.
                    if (drvar[0][FSearch] == null) return DefaultValue; else return drvar[0][FSearch].ToString().Trim();
                }
                else
                {
                    return DefaultValue;
                }
            }
            else
                return DefaultValue;
        }

        /// <summary>
        /// Runs the upload under a wait cursor. Any error that escapes it is logged and its message
        /// passed to v.MsgBox, and the finally puts the arrow cursor back in every case.
        /// </summary>
        private void btnNetRx_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                NetRxAutomaticClaimUpload();
            }
            catch (Exception er)
            {
                Errorlog.WriteError("NetRxReport", "btnNetRx_Click", er.Message, er);
                v.MsgBox(er.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Runs the whole export in one pass: settings check, one record per unsent claim, one
        /// file, upload, then the sent flags. A failed settings check stops before any claim data
        /// is queried or written. A claim that throws while being built is logged and left unsent
        /// for the next run. Claims skipped for missing or unparsable request or response text are
        /// still collected for marking. Files already in the local folder are cleared whenever at
        /// least one unsent row exists, and a new file is written only when at least one record was
        /// built.
        /// </summary>
        public void NetRxAutomaticClaimUpload()
        {
            try
            {
                // Only the first row of NetRx_setting is read. An IsLive of "0", or an empty
                // SFTPUrl, SFTPLogin, SFTPPassword or SFTPSendingDir, ends the run with the same
                // "Invalid Setting." text, so the message does not say which value is wrong. A
                // table with none of these columns throws and lands in the outer catch.
                DataTable dtsetting = DB.GetData("select * from NetRx_setting");
                if (!(dtsetting.Rows.Count > 0))
                {
                    v.MsgBox("Invalid Setting.");
                    return;
                }
                if (dtsetting.Rows[0]["IsLive"].ToString().Trim() == "0")
                {
                    v.MsgBox("Invalid Setting.");
                    return;
                }
                if (dtsetting.Rows[0]["SFTPUrl"].ToString().Trim() == "")
                {
                    v.MsgBox("Invalid Setting.");
                    return;
                }
                if (dtsetting.Rows[0]["SFTPLogin"].ToString().Trim() == "")
                {
                    v.MsgBox("Invalid Setting.");
                    return;
                }
                if (dtsetting.Rows[0]["SFTPPassword"].ToString().Trim() == "")
                {
                    v.MsgBox("Invalid Setting.");
                    return;
                }
                if (dtsetting.Rows[0]["SFTPSendingDir"].ToString().Trim() == "")
                {
                    v.MsgBox("Invalid Setting.");
                    return;
                }

                // content gathers every record for the file. It is still empty at the end when no
                // claim produced a record, and that alone decides whether a file is written.
                string content = "";

                // This separator follows every field except the last, which ends with a carriage
                // return instead; that carriage return is what divides one claim's record from the
                // next.
                string spliter = ",";

                content = "";
                // The pharmacy row supplies the first three fields of every record, and only
                // Rows[0] is used. ServiceType is looked up in rx_master by recordid, with a null
                // ServiceType turned into 0. The left join keeps the pharmacy row even when no
                // master row matches, which leaves ServiceType null. If the query returns no rows,
                // Rows[0] throws inside each claim's try, so every claim is logged and none is
                // marked.
                DataTable dttemp = DB.GetData("Select NCPDP,npi,m.TransmitCode as 'ServiceType' from rx_pharmacy left join rx_master m on m.recordid=isnull(rx_pharmacy.ServiceType,0)");

                // One parser object serves every claim in the loop. Its connection string is the
                // DSN entry from the config file, passed through ClsGeneral.DecodePassword first.
                ClaimBillingProcess obj = new ClaimBillingProcess(BillingType.PrintedCard, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));

                ArrayList MyArr = null, MyArrRes = null;
                List<string> listlines = new List<string>();

                // Selects only Rx_NetRx rows not yet marked sent, joined to their stored claim
                // transmission, in ascending record id order; that is the order records appear in
                // the file. Style 101 gives the date as mm/dd/yyyy. Style 108 with the colons
                // removed gives the time as six digits, so 14:30:05 becomes 143005. Null ids and
                // flags become 0, and null request and response text becomes an empty string.
                string SqlMain = "select isnull(nt.Recordid,0) as 'NetRxRecordid',isnull(nt.IsSent,0) as 'Issent',isnull(nt.Rxid,0) as 'Rxid', convert(varchar(20),nt.TransmissionDate,101) as 'TransactionDate',replace(convert(varchar(20),nt.TransmissionDate,108),':','') as 'TransactionTime', isnull(ac.ParticularRequest,'') as 'ParticularRequest',isnull(ac.Response,'') as 'Response'  from Rx_ClaimTransmission ac inner join Rx_NetRx nt on ac.recordid =nt.AcceptedClaimID where isnull(nt.issent,0)=0 order by nt.recordid asc";

                DataTable dtMain = DB.GetData(SqlMain);
                string recordids = "";
                // With no unsent rows the method returns here, before the local folder is touched,
                // so any file left there from an earlier run stays in place.
                if (dtMain.Rows.Count <= 0)
                    return;

                // Each claim runs inside its own try, so one bad claim does not stop the rest.
                // recordids collects, as comma-terminated text, every record id that will be
                // marked sent once an upload succeeds.
                foreach (DataRow dr in dtMain.Rows)
                {
                    try
                    {
                        // Both parse results are reset at the top of each pass, so the null checks
                        // below only ever see this claim's results.
                        MyArr = null; MyArrRes = null;
                        // Rows with an empty, zero or non-numeric Rxid, or an empty or zero NetRx
                        // record id, are skipped without being added to recordids. They stay
                        // unsent and come back on every run.
                        string Rxid = dr["Rxid"].ToString().Trim();
                        if (Rxid == "" || Rxid == "0")
                        {
                            continue;
                        }

                        // The parsed number, not the raw text, is what goes into the nursing home
                        // query below.
                        long rxNumber;
                        if (!long.TryParse(Rxid, out rxNumber))
                        {
                            continue;
                        }

                        string NetRxRecordid = dr["NetRxRecordid"].ToString().Trim();
                        if (NetRxRecordid == "" || NetRxRecordid == "0")
                        {
                            continue;
                        }

                        // The nested lookups go from the prescription to its patient, and from the
                        // patient to that patient's nursing home. Only whether any row comes back
                        // matters. With at least one row, the record's facility fields are filled
                        // from the request's Facility object; otherwise they are written blank.
                        DataTable dtnursinghome = DB.GetData("select * from rx_nursingHome where recordid in (select Nursingid from rx_patient where recordid in (select patientid from rx_process where recordid=" + rxNumber + " )) ");

                        string StrRequest = dr["ParticularRequest"].ToString();
                        string StrResponse = dr["Response"].ToString();
                        // A request that is empty, or is just the word Request in any case after
                        // trimming, produces no record. Its id still goes into recordids, so it is
                        // marked sent along with the others once a file uploads. The response text
                        // gets the same treatment just below.
                        if (StrRequest == "" || StrRequest.ToLower().Trim() == "Request".ToLower().Trim())
                        {
                            recordids += NetRxRecordid + ",";
                            continue;
                        }

                        if (StrResponse == "" || StrResponse.ToLower().Trim() == "Response".ToLower().Trim())
                        {
                            recordids += NetRxRecordid + ",";
                            continue;
                        }

                        // By this point StrRequest and StrResponse are both non-empty, so both
                        // parsers run every time. A null from either one sends the claim down the
                        // same skip-and-mark path as empty text.
                        if (StrRequest != "")
                            MyArr = obj.ExtactRequest(StrRequest);

                        if (StrResponse != "")
                            MyArrRes = obj.ExtactResponse(StrResponse);

                        if (MyArr == null)
                        {
                            recordids += NetRxRecordid + ",";
                            continue;
                        }
                        if (MyArrRes == null)
                        {
                            recordids += NetRxRecordid + ",";
                            continue;
                        }

                        // A fresh list per claim holds the record's fields in order. Every field
                        // is wrapped in double quotes and followed by a comma, and each value is
                        // passed to ClsGeneral.AddStringToRight with a number and a space. The
                        // file has no header row and its columns are purely positional, so
                        // inserting, removing or reordering any Add shifts every later column in
                        // the record.
                        listlines = new List<string>();
                        // These first three fields come from the pharmacy row fetched before the
                        // loop, so they are the same in every record of the file.
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(dttemp.Rows[0]["ncpdp"].ToString().Trim(), 7, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(dttemp.Rows[0]["npi"].ToString().Trim(), 10, " ") + "\"" + spliter);

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(dttemp.Rows[0]["ServiceType"].ToString().Trim(), 2, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 30, " ") + "\"" + spliter);
                        // GetFieldResponse takes a type name and a property name. MyArr holds the
                        // parsed request and MyArrRes the parsed response. A missing type or
                        // property gives an empty string rather than an error, so a field with no
                        // value is still written and the columns stay in place.
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Insurance", "PLANID").Trim(), 15, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "TransactionHeader", "BINNUMBER").Trim(), 6, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "TransactionHeader", "PROCESSORCONTROLNUMBER").Trim(), 10, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Claim", "PRESCRIPTIONSERVICEREFERENCENUMBER").Trim(), 12, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Claim", "NUMBEROFREFILLSAUTHORIZED").Trim(), 2, " ") + "\"" + spliter);
                        // Some fields, this one included, put an extra space between the value and
                        // the closing quote. That space is part of the record as written, so
                        // removing it changes the field's content.
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponseStatus", "TRANSACTIONRESPONSESTATUS"), 1, " ") + " \"" + spliter);

                        // DATEOFSERVICE is read from the type matching RequestTransactionHeader.
                        // It is written twice in the record: here, and again further down in the
                        // service-date field.
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "RequestTransactionHeader", "DATEOFSERVICE"), 8, " ") + " \"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Claim", "QUANTITYDISPENSED").Trim(), 9, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Claim", "DAYSSUPPLY").Trim(), 5, " ") + "\"" + spliter);

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Pricing", "INGREDIENTCOSTSUBMITTED").Trim(), 8, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Pricing", "INGREDIENTCOSTSUBMITTED").Trim(), 8, " ") + "\"" + spliter);

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponsePricing", "TOTALAMOUNTPAID").Trim(), 8, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponsePricing", "AMOUNTOFCOPAY").Trim(), 8, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponsePricing", "FLATSALESTAXAMOUNTPAID").Trim(), 8, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponsePricing", "DISPENSINGFEEPAID").Trim(), 8, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponsePricing", "USUALANDCUSTOMARYCHARGE").Trim(), 8, " ") + " \"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponsePricing", "INGREDIENTCOSTPAID").Trim(), 8, " ") + "\"" + spliter);

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Pricing", "INGREDIENTCOSTSUBMITTED").Trim(), 8, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Pricing", "DISPENSINGFEESUBMITTED").Trim(), 8, " ") + "\"" + spliter);

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Pricing", "INCENTIVEAMOUNTSUBMITTED").Trim(), 8, " ") + " \"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponsePricing", "INCENTIVEAMOUNTPAID").Trim(), 8, " ") + "\"" + spliter);

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Pricing", "PATIENTPAIDAMOUNTSUBMITTED").Trim(), 8, " ") + " \"" + spliter);

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "Coordination_Of_Benefits_Other_Payments", "OTHERPAYERAMOUNTPAID").Trim(), 8, " ") + "\"" + spliter);

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Pricing", "OTHERAMOUNTCLAIMEDSUBMITTED").Trim(), 8, " ") + " \"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Pricing", "OTHERAMOUNTCLAIMEDSUBMITTEDQUALIFIER").Trim(), 2, " ") + "\"" + spliter);

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponsePricing", "OTHERAMOUNTPAID").Trim(), 8, " ") + " \"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponsePricing", "OTHERAMOUNTPAIDQUALIFIER").Trim(), 2, " ") + " \"" + spliter);

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Claim", "PRODUCTSERVICEID").Trim(), 11, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Claim", "PRODUCTSERVICEIDQUALIFIER").Trim(), 2, " ") + "\"" + spliter);

                        // Blank placeholders like this one still add a quoted field, so every
                        // column after it keeps its position.
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 28, " ") + "\"" + spliter); //	DOWNTIME DATA

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 1, " ") + "\"" + spliter); //PATIENT IDENTFICATION

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Patient", "PATIENTFIRSTNAME").Trim(), 12, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Patient", "PATIENTLASTNAME").Trim(), 32, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Patient", "DATEOFBIRTH").Trim(), 8, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Patient", "PATIENTGENDERCODE").Trim(), 1, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Patient", "PATIENTZIPPOSTALZONE").Trim(), 9, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Insurance", "CARDHOLDERID").Trim(), 18, " ") + "\"" + spliter);

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 9, " ") + "\"" + spliter); //	CLIENT ASSIGNED PATIENT ID

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Insurance", "GROUPID").Trim(), 18, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Insurance", "PATIENTRELATIONSHIPCODE").Trim(), 1, " ") + "\"" + spliter);

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Prescriber", "PRESCRIBERID").Trim(), 10, " ") + "\"" + spliter); //	PRESCRIBER PRIMARY - ID
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Prescriber", "PRESCRIBERIDQUALIFIER"), 2, " ") + " \"" + spliter); //	PRESCRIBER PRIMARY ID QUALIFIER
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Prescriber", "PRIMARYCAREPROVIDERID").Trim(), 10, " ") + "\"" + spliter); // PRIMARY CARE PROVIDER ID		
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Prescriber", "PRESCRIBERFIRSTNAME").Trim(), 9, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Prescriber", "PRESCRIBERLASTNAME").Trim(), 15, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 1, " ") + "\"" + spliter); //PRESCRIBER COMPOUND CODE
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 9, " ") + "\"" + spliter); //PRESCRIBER COMPOUND DEA NUMBER
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 15, " ") + "\"" + spliter); //PRESCRIBER SECOND NAME
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + spliter); //PRESCRIBER ADDRESS
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Prescriber", "PRESCRIBERCITYADDRESS").Trim(), 15, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Prescriber", "PRESCRIBERSTATEPROVINCEADDRESS").Trim(), 2, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Prescriber", "PRESCRIBERZIPPOSTALZONE").Trim(), 9, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Claim", "DATEPRESCRIPTIONWRITTEN").Trim(), 8, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Claim", "DISPENSEASWRITTENDAWPRODUCTSELECTIONCODE").Trim(), 1, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Clinical", "DIAGNOSISCODE").Trim(), 15, " ") + "\"" + spliter);
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Clinical", "DIAGNOSISCODEQUALIFIER").Trim(), 2, " ") + "\"" + spliter);
                        //NUMBER OF REFILLS - PERMITTED BY PRESCRIBER

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Claim", "NUMBEROFREFILLSAUTHORIZED").Trim(), 2, " ") + "\"" + spliter);
                        // This field has a space after its opening quote as well as before its
                        // closing quote.
                        listlines.Add("\" " + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Claim", "LEVELOFSERVICE").Trim(), 2, " ") + " \"" + spliter);

                        //COMPOUND INFORMATION

                        if (GetFieldResponse(MyArr, "Claim", "COMPOUNDCODE").Trim() == "2")
                        {
                            // A compound code of "2" in the request's Claim object writes
                            // indicator 2 followed by values from the Compound object. Any other
                            // value, including empty, writes indicator 1 followed by blanks. Both
                            // branches add nine fields, so the columns after this block line up
                            // either way.
                            listlines.Add("\"" + ClsGeneral.AddStringToRight("2", 1, " ") + "\"" + spliter);
                            // The two count fields are not trimmed here; GetFieldResponse already
                            // trims the value it returns.
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Compound", "COMPOUNDINGREDIENTCOMPONENTCOUNT"), 2, " ") + "\"" + spliter);
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Compound", "COMPOUNDPRODUCTID").Trim(), 11, " ") + "\"" + spliter);

                            listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Compound", "COMPOUNDINGREDIENTQUANTITY").Trim(), 9, " ") + "\"" + spliter);
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Compound", "COMPOUNDINGREDIENTDRUGCOST").Trim(), 8, " ") + "\"" + spliter);
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Compound", "COMPOUNDINGREDIENTBASISOFCOSTDETERMINATION").Trim(), 2, " ") + "\"" + spliter);

                            listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Compound", "COMPOUNDINGREDIENTMODIFIERCODECOUNT"), 2, " ") + "\"" + spliter);
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Compound", "COMPOUNDINGREDIENTMODIFIERCODE").Trim(), 2, " ") + "\"" + spliter);
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + spliter);
                        }
                        else
                        {
                            listlines.Add("\"" + ClsGeneral.AddStringToRight("1", 1, " ") + "\"" + spliter);
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + spliter);
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 11, " ") + "\"" + spliter);

                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 9, " ") + "\"" + spliter);
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 8, " ") + "\"" + spliter);
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + spliter);

                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + spliter);
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + spliter);
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + spliter);
                        }

                        //PATIENT REJECT FIELD - PATIENT ASSIGNABLE INDICATOR
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 1, " ") + "\"" + spliter);

                        //PRESCRIBER REJECT FIELD - FACILITY ASSIGNABLE INDICATOR

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 1, " ") + "\"" + spliter);

                        //AUTHORIZATION NUMBER

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponseStatus", "AUTHORIZATIONNUMBER").Trim(), 20, " ") + "\"" + spliter);

                        //PRESCRIPTION ORIGIN CODE	

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponseStatus", "TRANSACTIONREFERENCENUMBER").Trim(), 1, " ") + "\"" + spliter);

                        //DATE OF SERVICE DD-MMM-CCYY

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "RequestTransactionHeader", "DATEOFSERVICE").Trim(), 8, " ") + "\"" + spliter);

                        //TIME OF SERVICE HH:MM:SS

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(dr["TransactionTime"].ToString().Trim() ?? "", 8, " ") + "\"" + spliter);

                        //PRIOR AUTHORIZATION TYPE CODE
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Claim", "PRIORAUTHORIZATIONTYPECODE").Trim(), 2, " ") + "\"" + spliter);

                        //EXPANDED BASIS OF DETERMINATION - INGEGRIDENT COST SUBMITTED

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Pricing", "BASISOFCOSTDETERMINATION").Trim(), 2, " ") + "\"" + spliter);

                        //EXPANDED BASIS OF COST DETERMINATION - INGEGRIDENT COST SUBMITTED

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Pricing", "BASISOFCOSTDETERMINATION").Trim(), 2, " ") + "\"" + spliter);

                        //EXPANDED BASIS OF REIMBURSMENT DETERMINATION

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + spliter);

                        //PRESCRIBED PRODUCT PRICING		

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + spliter);

                        //WILL SHOW #N/A FIELD	

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + spliter);

                        // LOW-INCOME SUBSIDY		

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponseInsuranceAdditionalInfo", "CMSLOWINCOMECOSTSHARINGLICSLEVEL").Trim(), 1, " ") + "\"" + spliter);


                        // PATIENT RESIDENCE CODE		
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Patient", "PLACEOFSERVICE").Trim(), 2, " ") + "\"" + spliter);

                        // PATIENT HOME CODE
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Patient", "PATIENTRESIDENCE").Trim(), 2, " ") + "\"" + spliter);

                        // As in the compound block, both branches add nine fields, so the rest of
                        // the record stays aligned. In the filled branch, FACILITYID goes into
                        // both the first field and the secondary NPI field.
                        if (dtnursinghome.Rows.Count > 0)
                        {
                            //OUTPATIENT PHARMACY ID		
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Facility", "FACILITYID").Trim(), 10, " ") + "\"" + spliter);

                            // OUTPATIENT PHARMACY NEW
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Facility", "FACILITYNAME").Trim(), 35, " ") + "\"" + spliter);

                            //CLAIM SEGEMENT OUTPATIENT STREET ADDRESS
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Facility", "FACILITYSTREETADDRESS").Trim(), 30, " ") + "\"" + spliter);

                            //CLAIM SEGEMENT OUTPATIENT CITY ADDRESS	
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Facility", "FACILITYCITYADDRESS").Trim(), 30, " ") + "\"" + spliter);

                            //CLAIM SEGEMENT OUTPATIENT STATE ADDRESS
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Facility", "FACILITYSTATEPROVINCEADDRESS").Trim(), 2, " ") + "\"" + spliter);

                            //CLAIM SEGEMENT OUTPATIENT ZIP CODE
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Facility", "FACILITYZIPPOSTALZONE").Trim(), 9, " ") + "\"" + spliter);

                            //CLAIM SEGEMENT FACILITY PRIMARY NPI
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 10, " ") + "\"" + spliter);

                            //CLAIM SEGEMENT FACILITY SECONDARY NPI
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Facility", "FACILITYID").Trim(), 10, " ") + "\"" + spliter);

                            //CLAIM SEGEMENT FACILITY DEA NUMBER
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 10, " ") + "\"" + spliter);
                        }
                        else
                        {
                            //OUTPATIENT PHARMACY ID		
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 10, " ") + "\"" + spliter);

                            // OUTPATIENT PHARMACY NEW
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 35, " ") + "\"" + spliter);

                            //CLAIM SEGEMENT OUTPATIENT STREET ADDRESS
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 30, " ") + "\"" + spliter);

                            //CLAIM SEGEMENT OUTPATIENT CITY ADDRESS	
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 30, " ") + "\"" + spliter);

                            //CLAIM SEGEMENT OUTPATIENT STATE ADDRESS
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + spliter);

                            //CLAIM SEGEMENT OUTPATIENT ZIP CODE
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 9, " ") + "\"" + spliter);

                            //CLAIM SEGEMENT FACILITY PRIMARY NPI
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 10, " ") + "\"" + spliter);

                            //CLAIM SEGEMENT FACILITY SECONDARY NPI
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 10, " ") + "\"" + spliter);

                            //CLAIM SEGEMENT FACILITY DEA NUMBER
                            listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 10, " ") + "\"" + spliter);
                        }

                        //#N/A FIELD

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "TransactionHeader", "VERSIONRELEASENUMBER").Trim(), 2, " ") + "\"" + spliter);

                        //#N/A FIELD
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 200, " ") + "\"" + spliter);

                        //ADDITIONAL MESSAGE INFORMATION COUNT
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponseStatus", "ADDITIONALMESSAGEINFORMATIONCOUNT").Trim(), 2, " ") + "\"" + spliter);

                        //ADDITIONAL MESSAGE INFORMATION CONTINUITY
                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponseStatus", "ADDITIONALMESSAGEINFORMATIONCONTINUITY").Trim(), 1, " ") + "\"" + spliter);

                        //ADDITIONAL MESSAGE INFORMATION QUALIFIER

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponseStatus", "ADDITIONALMESSAGEINFORMATIONQUALIFIER").Trim(), 2, " ") + "\"" + spliter);

                        //ADDITIONAL MESSAGE INFORMATION

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArrRes, "ResponseStatus", "ADDITIONALMESSAGEINFORMATION").Trim(), 40, " ") + "\"" + spliter);

                        //OVERRIDE CODE		

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Claim", "SUBMISSIONCLARIFICATIONCODE").Trim(), 2, " ") + "\"" + spliter);

                        //PRIOR AUTHORIZATION NUMBER SUBMITTED		

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + spliter);

                        //OTHER COVERAGE CODE 		

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(" ", 2, " ") + "\"" + spliter);

                        //# OF UNITS DISPENCED		

                        listlines.Add("\"" + ClsGeneral.AddStringToRight(GetFieldResponse(MyArr, "Claim", "QUANTITYDISPENSED").Trim(), 9, " ") + "\"\r");

                        // The fields are joined with nothing in between, since each one already
                        // ends with its comma, or with the carriage return for the last field.
                        StringBuilder strBuilder = new StringBuilder();

                        foreach (string strline in listlines)
                            strBuilder.Append(strline);

                        content += strBuilder.ToString();
                        // The id is collected only after the record has been appended to content,
                        // so an exception while building leaves the claim out of both.
                        recordids += NetRxRecordid + ",";
                    }
                    catch (Exception er)
                    {
                        // A claim that throws while being built is logged with its RxID and is not
                        // added to recordids. It stays unsent and is tried again on the next run,
                        // and the loop moves on to the next row.
                        Errorlog.WriteError("NetRxReport", "NetRxAutomaticClaimUpload RxID - " + dr["RxID"].ToString().Trim(), er.Message, er);
                    }
                }

                // Every file already in this folder is deleted before the new file is written, and
                // every file left in it is then uploaded. So at most the file built in this run is
                // sent. If no claim produced a line, the folder stays empty and no claim is marked
                // as sent.
                // c:\NetRx on Windows; where there is no drive c: (Mono on Linux, which takes the
                // backslash as part of a name) the NetRx folder under the temporary folder.
                var directoty = ClsGeneral.LocalPath(@"c:\NetRx");
                // CreateDirectory is reached only when the folder is missing; it also creates any
                // missing parent folders.
                if (!Directory.Exists(directoty))
                {
                    Directory.CreateDirectory(directoty);
                }

                var dir = new DirectoryInfo(directoty);
                foreach (FileInfo fi in dir.GetFiles())
                {
                    fi.Delete();
                }

                if (content.Trim() != "")
                {
                    // The file name joins the first pharmacy row's NCPDP with the current date as
                    // MMddyyyy and the time as hhmm. hh is the 12-hour clock, so 2:05 PM and 2:05
                    // AM both give 0205. content is non-empty only if some record was built, which
                    // needed the pharmacy row, so Rows[0] exists here.
                    string sPath = "PRESCRIPTIONS_" + dttemp.Rows[0]["ncpdp"].ToString().Trim() + "_" + System.DateTime.Now.ToString("MMddyyyy") + "_" + System.DateTime.Now.ToString("hhmm") + ".csv";
                    File.WriteAllText(Path.Combine(directoty, sPath), content);
                }

                // The folder is listed again, so the upload loop works from what is on disk rather
                // than from the name just built.
                DirectoryInfo d = new DirectoryInfo(directoty);
                FileInfo[] Files = d.GetFiles("*");
                string filename;
                if (Files != null)
                {
                    if (Files.Length > 0)
                    {
                        filename = "";
                        foreach (FileInfo file in Files)
                        {
                            filename = "";
                            filename = file.Name.ToString().Trim();
                            if (filename == "") continue;

                            // A failed upload reports "Claim upload failed." and skips the marking
                            // for that file. Its claims stay unsent and are rebuilt on the next
                            // run.
                            if (!UploadIMedicareFileToSftpServer(file.FullName.ToString(), filename, dtsetting))
                            {
                                v.MsgBox("Claim upload failed.");
                                continue;
                            }

                            // The count is of ids marked, which includes claims skipped for empty
                            // or unparsable request or response text. For recordids "5,9," the
                            // split gives "5", "9" and a trailing empty string. The empty one is
                            // skipped, two updates run, and the message reads "2 - Claim uploaded
                            // successfully."
                            int upsentfileCount = 0;
                            foreach (string line in recordids.Split(','))
                            {
                                if (line.Trim() == "") continue;

                                long recordNumber;
                                if (!long.TryParse(line.Trim(), out recordNumber)) continue;

                                upsentfileCount = upsentfileCount + 1;

                                // The update sets issent to 1 and SentDate to the server's current
                                // time for one record. Each id passes long.TryParse first, so only
                                // a number is placed into the SQL text.
                                DB.GetData("update Rx_NetRx set issent=1, SentDate=getdate() where recordid=" + recordNumber);
                            }
                            v.MsgBox(upsentfileCount.ToString().Trim() + " - Claim uploaded successfully.");
                        }
                    }
                }


            }
            catch (Exception exe)
            {
                // Errors outside the per-claim try end the run here. Examples are a missing
                // settings column, a folder or file access failure, or an exception in the upload
                // loop. Rows not yet updated stay unsent.
                v.MsgBox(exe.Message);
                Errorlog.WriteError("NetRxReport", "NetRxAutomaticClaimUpload", exe.Message, exe);
            }
        }

        /// <summary>
        /// Looks up one value in a parsed claim list by type name and property name. The type match
        /// is a case-insensitive substring test on each object's full type name, so "Claim" matches
        /// any type whose name contains claim. The property match is an exact, case-insensitive
        /// name, and properties with an underscore are skipped. If a matched object lacks the
        /// property, the search moves on to the next object. The first matching property ends the
        /// search: it gives its trimmed value with every CRLF and every &lt;1D&gt; removed, or an
        /// empty string when the value is null or empty, even if a later object holds a value. No
        /// match, a null list or any exception gives an empty string, and exceptions are logged.
        /// </summary>
        public string GetFieldResponse(System.Collections.ArrayList MyArr, string classname, string fieldname)
        {
            try
            {
                foreach (object objrequest in MyArr)
                {
                    if (objrequest.GetType().ToString().Trim().ToLower().Contains(classname.Trim().ToLower()))
                    {
                        object instance = Activator.CreateInstance(objrequest.GetType());
                        PropertyInfo[] properties2 = objrequest.GetType().GetProperties();
                        foreach (PropertyInfo prop in properties2)
                        {
                            string strvalue = "";
                            if (!prop.Name.Contains("_") && prop.Name.Trim().ToLower() == fieldname.Trim().ToLower())
                            {
                                strvalue = prop.GetValue(objrequest, null) == null ? string.Empty : prop.GetValue(objrequest, null).ToString().Trim();

                                if (!string.IsNullOrEmpty(strvalue))
                                {
                                    return strvalue.Replace("\r\n", "").Replace("<1D>", "");
                                }
                                else
                                    return "";
                            }
                        }
                    }
                }

                return "";
            }
            catch (Exception er)
            {
                Errorlog.WriteError("NetRxReport", "GetFieldResponse", er.Message, er);
                return "";
            }
        }

        /// <summary>
        /// Sends one file by driving the winscp.com console tool through standard input, and
        /// reports success only when the process exits with code 0. The tool's folder comes from
        /// the PDMPWinSCPPath app setting. The SFTP values come from the first settings row and are
        /// checked again here, so a blank one returns false without starting a process. Exceptions
        /// are logged under the source name RxAutoRefill.ProcessRxRefill rather than NetRxReport,
        /// and they also return false.
        /// </summary>
        private bool UploadIMedicareFileToSftpServer(string FilePath, string iMedicareFileName, DataTable dtsetting)
        {
            try
            {
                // When the folder named by PDMPWinSCPPath does not exist, the download page
                // address is handed to Process.Start and the upload counts as failed. A missing
                // PDMPWinSCPPath key makes ToString throw, which also ends in false.
                string WinSCPPath = ConfigurationSettings.AppSettings["PDMPWinSCPPath"].ToString();
                if (!Directory.Exists(WinSCPPath))
                {
                    Process.Start("http://winscp.net/eng/download.php");
                    return false;
                }

                if (dtsetting.Rows[0]["SFTPUrl"].ToString().Trim() == "") return false;
                if (dtsetting.Rows[0]["SFTPLogin"].ToString().Trim() == "") return false;
                if (dtsetting.Rows[0]["SFTPPassword"].ToString().Trim() == "") return false;
                if (dtsetting.Rows[0]["SFTPSendingDir"].ToString().Trim() == "") return false;

                Process p = new Process();
                p.StartInfo.FileName = Path.Combine(WinSCPPath, "winscp.com");
                // /log gets the data file's bare name as a relative path, so the log file is named
                // after the file being sent.
                p.StartInfo.Arguments = "/log=" + iMedicareFileName;

                // Shell execute is turned off so that input and output can be redirected. The
                // batch and confirm options sent next let the script run without prompts.
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.ErrorDialog = false;
                p.Start();

                p.StandardInput.WriteLine("option batch on");
                p.StandardInput.WriteLine("option confirm off");
                // The script opens an sftp URL built as login:password@host on port 22, changes to
                // the sending folder, and then puts the local file by its full path.
                p.StandardInput.WriteLine("open sftp://" + dtsetting.Rows[0]["SFTPLogin"].ToString().Trim() + ":" + dtsetting.Rows[0]["SFTPPassword"].ToString().Trim() + "@" + dtsetting.Rows[0]["SFTPUrl"].ToString().Trim() + ":22");
                p.StandardInput.WriteLine("cd " + dtsetting.Rows[0]["SFTPSendingDir"].ToString().Trim());
                p.StandardInput.WriteLine("put " + FilePath.Trim());

                // Closing input ends the script, so WinSCP exits. Error output is drained in the
                // background, output is read to the end, and the process is awaited before
                // ExitCode is checked.
                p.StandardInput.Close();
                p.BeginErrorReadLine();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // Only exit code 0 counts as success; the text read from standard output is not
                // inspected.
                if (p.ExitCode.ToString().Trim() == "0")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception er)
            {
                Errorlog.WriteError("RxAutoRefill.ProcessRxRefill", "UploadIMedicareFileToSftpServer", er.Message, er);
                return false;
            }
        }

        /// <summary>
        /// Turns an eight-character yyyyMMdd string into MM/dd/yyyy by slicing alone, with no check
        /// that the parts are digits: "12345678" gives "56/78/1234". Any other length gives an
        /// empty string, and null throws.
        /// </summary>
        private string FormatDate(string str)
        {
            if (str.Length == 8)
            {
                string year, month, day;

                year = str.Substring(0, 4);
                month = str.Substring(4, 2);
                day = str.Substring(6, 2);

                str = month + "/" + day + "/" + year;
                return str;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Returns the TransmitCode of the row in dt whose Recordid equals MasterRecordid. It
        /// returns an empty string for a blank or "0" id, for no match, and for any error, which is
        /// also logged. The id goes into the filter unquoted, so it must be numeric text: for "12"
        /// the filter is Recordid=12, and the first match wins.
        /// </summary>
        private string GetMasterDescription(DataTable dt, string MasterRecordid)
        {
            try
            {
                MasterRecordid = MasterRecordid.Trim();
                if (MasterRecordid.Trim() == "" || MasterRecordid == "0")
                    return "";

                DataRow[] dr = dt.Select("Recordid=" + MasterRecordid);
                if (dr.Length > 0)
                {
                    return dr[0]["TransmitCode"].ToString().Trim();
                }
                else
                    return "";
            }
            catch (Exception er)
            {
                Errorlog.WriteError("NetRxReport", "GetMasterDescription", er.Message, er);
                return "";
            }
        }

        /// <summary>
        /// Lists rows using the same unsent filter and join as the upload query, newest fill date
        /// first, with SNo numbering the rows in that order. The column aliases here are the names
        /// DgvWidthSetting looks up, so renaming one means changing both. An empty result clears
        /// the grid. Errors are logged under the source name btnIMedicare_Click.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string strSql = @"select  row_number() over (order by Fill_Date desc) as 'SNo', rxv_process.Recordid as 'RxID',RxPrintID as 'Rx#', Fill_Date as 'FillDate',Written_Date as 'Written',QtyFilled as 'Qty',Days, 
                                    mrxstatus.Shortdesc as 'RxS',NDC_ProductID as 'NDC', Drug_Name as 'Drug',rxv_process.PatientName as 'Patient',DOB,PrescriberName as 'Prescriber',[Plan], 
                                    RxTotal,Copay, ApprovedByIns as 'InsPaid',DispenseFees as 'Fees',IngredientCost 'Cost',refills_display as 'Ref' from Rx_ClaimTransmission ac 
                                     inner join Rx_NetRx nt on ac.recordid =nt.AcceptedClaimID 
                                    left join rxv_process on rxv_process.recordid=ac.rxid
                                    left join mrxstatus on mrxstatus.id=rxv_process.rxstatus
                                    where isnull(nt.issent,0)=0 order by Fill_Date desc";
                DataTable dt = DB.GetData(strSql);
                if (dt.Rows.Count > 0)
                {
                    dgvList.DataSource = dt;
                    DgvWidthSetting();
                }
                else
                {
                    v.MsgBox("No Record found.");
                    dgvList.DataSource = null;
                }
            }
            catch (Exception er)
            {
                Errorlog.WriteError("NetRxReport", "btnIMedicare_Click", er.Message, er);
                v.MsgBox(er.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Lays out the grid after each bind. ClsGeneral.DgvSetting receives lists of column names,
        /// then sorting is turned off and each column's width or visibility is set by name. RxID,
        /// NDC and Ref stay bound but hidden. A name missing from the grid makes its line throw,
        /// and the catch then skips every setting after it.
        /// </summary>
        private void DgvWidthSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvList, true, "Ref,Qty,Days,RxTotal,Copay,InsPaid,Fees,Cost", "SNo,Select,RxS");
                ClsGeneral.DisableDGVSorting(dgvList);
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                dgvList.ScrollBars = ScrollBars.Both;
                dgvList.Columns["RxID"].Visible = false;

                dgvList.Columns["SNo"].Width = 33;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Select"].Width = 20;
                dgvList.Columns["Select"].HeaderText = "";

                dgvList.Columns["Rx#"].Width = 50;
                dgvList.Columns["FillDate"].Width = 70;
                dgvList.Columns["Written"].Width = 70;
                dgvList.Columns["Qty"].Width = 50;
                dgvList.Columns["Days"].Width = 40;
                dgvList.Columns["RxS"].Width = 40;
                dgvList.Columns["NDC"].Visible = false;
                dgvList.Columns["Drug"].Width = 100;
                dgvList.Columns["Patient"].Width = 100;
                dgvList.Columns["DOB"].Width = 60;
                dgvList.Columns["Prescriber"].Width = 100;
                dgvList.Columns["Plan"].Width = 70;
                dgvList.Columns["RxTotal"].Width = 50;
                dgvList.Columns["Copay"].Width = 50;
                dgvList.Columns["InsPaid"].Width = 50;
                dgvList.Columns["Fees"].Width = 50;
                dgvList.Columns["Cost"].Width = 50;
                dgvList.Columns["Ref"].Visible = false;
            }
            catch (Exception er)
            {
                Errorlog.WriteError("NetRxReport", "DgvWidthSetting", er.Message, er);
                v.MsgBox(er.Message);
            }
        }

        /// <summary>
        /// Sets every row's Select cell to true and colours its Select and SNo cells. Unselect All
        /// below does the reverse with the empty colour. Both change only the grid's cells.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception er)
            {
                v.MsgBox(er.Message);
                Errorlog.WriteError("NetRxReport", "btnSelectAll_Click", er.Message, er);
            }
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception er)
            {
                v.MsgBox(er.Message);
                Errorlog.WriteError("NetRxReport", "btnUnselect_Click", er.Message, er);
            }
        }

        /// <summary>
        /// A click on any cell of a data row, not only the Select cell, flips that row's Select
        /// value. Header clicks have an index of -1 and are ignored. Convert.ToBoolean turns a null
        /// value into false, so the first click on an untouched row sets it to true. The formatted
        /// value is then read back to pick the colour. SelectionBackColor is set as well, so the
        /// colour still shows while the row is highlighted.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Value = !(Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value));
                    if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].FormattedValue))
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;

                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;

                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception er)
            {
                Errorlog.WriteError("NetRxReport", "dgvList_CellClick", er.Message, er);
                v.MsgBox(er.Message);
            }
        }

        /// <summary>
        /// The designer also makes this the form's CancelButton, so pressing Escape reaches it too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reapplies the grid's sorting setup on every header click, and ignores any exception it
        /// raises.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            {
            }
        }
    }
}
