/*
 * Builds state prescription monitoring reports as text made of segments, reads stored reports and
 * answers back into named elements, and finds a free name for an upload. GenerateRequest reads the
 * first pharmacy and the chosen fills, uses Detail to build each fill's segments, adds counted
 * trailers, writes the file and can store one rx_pmpprocess row per fill under one control number.
 * ReadData fetches the stored request or answer by that number, and ExtractSegmentRequest splits
 * it into PMPSegment objects that WriteToText turns into readable lines. Every database call goes
 * through the connection string given to the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR.PMP
{
    /// <summary>
    /// Prescription monitoring (PDMP) reports in the ASAP format of the state programs: the report
    /// file of the controlled-substance fills chosen (a zero report when none), segment by
    /// segment, recorded in rx_pmpprocess as sent; the reading of a sent report and of the
    /// program's answer back into named segments; the name a file can take on the upload server.
    /// Segments end with ~ and their elements are separated by *.
    /// </summary>
    public class PMBProcess
    {
        #region Fields

        /// <summary>
        /// Used by Query and Fills for every database call; it is set only by the constructor.
        /// </summary>
        private string ConnectionString = "";
        private const char Separator = '*';
        private const char Terminator = '~';

        /// <summary>Each segment identifier with its name and the names of its elements, in order.</summary>
        private static readonly Dictionary<string, string[]> SegmentNames = new Dictionary<string, string[]>
        {
            { "TH", new string[] { "Transaction Header", "Version/Release Number", "Transaction Control Number", "Transaction Type", "Response ID",
                "Creation Date", "Creation Time", "File Type", "Routing Number", "Segment Terminator Character" } },
            { "IS", new string[] { "Information Source", "Unique Information Source ID", "Information Source Entity Name", "Message" } },
            { "PHA", new string[] { "Pharmacy Header", "National Provider Identifier (NPI)", "NCPDP/NABP Provider ID", "DEA Number", "Pharmacy Name",
                "Address Information - 1", "Address Information - 2", "City Address", "State Address", "ZIP Code Address", "Phone Number",
                "Contact Name", "Chain Site ID" } },
            { "PAT", new string[] { "Patient Information", "ID Qualifier of Patient Identifier", "ID Qualifier", "ID of Patient",
                "ID Qualifier of Additional Patient Identifier", "Additional Patient ID Qualifier", "Additional ID", "Last Name", "First Name",
                "Middle Name", "Name Prefix", "Name Suffix", "Address Information - 1", "Address Information - 2", "City Address", "State Address",
                "ZIP Code Address", "Phone Number", "Date of Birth", "Gender Code", "Species Code", "Patient Location Code",
                "Country of Non-U.S. Resident", "Name of Animal" } },
            { "DSP", new string[] { "Dispensing Record", "Reporting Status", "Prescription Number", "Date Written", "Refills Authorized",
                "Date Filled", "Refill Number", "Product ID Qualifier", "Product ID", "Quantity Dispensed", "Days Supply",
                "Drug Dosage Units Code", "Transmission Form of Rx Origin Code", "Partial Fill Indicator", "Pharmacist National Provider Identifier (NPI)",
                "Pharmacist State License Number", "Classification Code for Payment Type", "Date Sold", "RxNorm Product Qualifier", "RxNorm Code",
                "Electronic Prescription Reference Number", "Electronic Prescription Order Number" } },
            { "PRE", new string[] { "Prescriber Information", "National Provider Identifier (NPI)", "DEA Number", "DEA Number Suffix",
                "Prescriber State License Number", "Last Name", "First Name", "Middle Name", "Phone Number" } },
            { "CDI", new string[] { "Compound Drug Ingredient Detail", "Compound Drug Ingredient Sequence Number", "Product ID Qualifier",
                "Product ID", "Compound Ingredient Quantity", "Compound Drug Dosage Units Code" } },
            { "AIR", new string[] { "Additional Information Reporting", "State Issuing Rx Serial Number", "State Issued Rx Serial Number",
                "Issuing Jurisdiction", "ID Qualifier of Person Dropping Off or Picking Up Rx", "ID of Person Dropping Off or Picking Up Rx",
                "Relationship of Person Dropping Off or Picking Up Rx", "Last Name of Person Dropping Off or Picking Up Rx",
                "First Name of Person Dropping Off or Picking Up Rx", "Last Name or Initials of Pharmacist", "First Name of Pharmacist",
                "Dropping Off/Picking Up Identifier Qualifier" } },
            { "TP", new string[] { "Pharmacy Trailer", "Detail Segment Count" } },
            { "TT", new string[] { "Transaction Trailer", "Transaction Control Number", "Segment Count" } }
        };

        #endregion

        public PMBProcess(string connectionString)
        {
            ConnectionString = connectionString;
        }

        #region Helpers

        private DataTable Query(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            }
            return DB.GetData(cmd, ConnectionString);
        }

        /// <summary>A field of the row as element text: trimmed, without the separator and terminator.</summary>
        private static string Text(DataRow dr, string column)
        {
            // A null row, a missing column or a database null all give "". So when no pharmacy row
            // exists, every pharmacy element is empty rather than failing.
            if (dr == null || !dr.Table.Columns.Contains(column) || dr[column] == DBNull.Value)
                return "";
            // Both characters are removed so that a stored value can never end an element or a
            // segment early; "A*B~" becomes "AB".
            return dr[column].ToString().Replace(Separator.ToString(), "").Replace(Terminator.ToString(), "").Trim();
        }

        /// <summary>
        /// Keeps only digit characters and treats null as empty, so "(555) 123-4567" becomes
        /// "5551234567".
        /// </summary>
        private static string Digits(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value ?? "")
            {
                if (char.IsDigit(c))
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Parses with the current culture and writes yyyyMMdd. An empty or unparseable value gives
        /// "" so the element stays blank.
        /// </summary>
        private static string Date(DataRow dr, string column)
        {
            DateTime d;
            return DateTime.TryParse(Text(dr, column), out d) ? d.ToString("yyyyMMdd") : "";
        }

        /// <summary>
        /// Parses with the current culture and writes with an invariant point and at most three
        /// decimals: "30.50" gives "30.5" and "2.0004" gives "2". A blank or unparseable value
        /// gives "0", never an empty element.
        /// </summary>
        private static string Number(DataRow dr, string column)
        {
            decimal d;
            return decimal.TryParse(Text(dr, column), NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d.ToString("0.###", CultureInfo.InvariantCulture) : "0";
        }

        /// <summary>
        /// Returns the first value that is neither null nor empty, or "" when all are.
        /// </summary>
        private static string First(params string[] values)
        {
            foreach (string v in values)
            {
                if (!string.IsNullOrEmpty(v))
                    return v;
            }
            return "";
        }

        /// <summary>Last, first and middle name: the name columns, else "LAST, FIRST MIDDLE" of the full name.</summary>
        private static string[] Names(string last, string first, string middle, string fullName)
        {
            // The name columns win as soon as the last or first name is present, even if the
            // middle name is empty.
            if (last != "" || first != "")
                return new string[] { last, first, middle };
            // Only the first comma splits, and the given part splits only at its first space, so
            // "DOE, JANE ANN MARIE" gives DOE, JANE, "ANN MARIE". Without a comma the whole name
            // becomes the last name with empty first and middle names.
            string[] parts = fullName.Split(new char[] { ',' }, 2);
            string[] given = parts.Length > 1 ? parts[1].Trim().Split(new char[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries) : new string[0];
            return new string[] { parts[0].Trim(), given.Length > 0 ? given[0] : "", given.Length > 1 ? given[1].Trim() : "" };
        }

        /// <summary>
        /// Produces id*e1*e2~. For example, ("TP", "8") gives "TP*8~". With no elements the result
        /// is "id*~".
        /// </summary>
        private static string Segment(string id, params string[] elements)
        {
            return id + Separator + string.Join(Separator.ToString(), elements) + Terminator;
        }

        #endregion

        #region Generate

        /// <summary>
        /// Builds the report of the fills RecordIDs names (a comma list of rx_process records; "0" or
        /// none makes the zero report of FromDate to ToDate) and writes it to Directory under
        /// FileName followed by the time and .dat (FileName comes in as the prefix and goes out as the
        /// file's name). With IsSave each fill is recorded in rx_pmpprocess as sent under the
        /// report's transaction control number, which is returned.
        /// </summary>
        public string GenerateRequest(string Version, string RecordIDs, DateTime FromDate, DateTime ToDate, bool IsSave, string Directory, ref string FileName)
        {
            // Any failure is logged under this method's name and rethrown unchanged.
            try
            {
                DateTime now = DateTime.Now;
                string tcn = GARLADOR.ClsGeneral.GenerateUniqueStringId();
                // A null or empty version falls back to 4.2 and is written as TH01.
                if (string.IsNullOrEmpty(Version))
                    Version = "4.2";

                // Only positive whole numbers count, and duplicates are dropped, so "12, 5,12,0,x"
                // gives 12 and 5.
                List<int> ids = new List<int>();
                foreach (string part in (RecordIDs ?? "").Split(','))
                {
                    int id;
                    if (int.TryParse(part.Trim(), out id) && id > 0 && !ids.Contains(id))
                        ids.Add(id);
                }

                // Only the lowest RecordID pharmacy is reported. Its state code comes from
                // rx_master and is "" when the state does not resolve.
                DataTable dtPharmacy = Query("select top 1 ph.*, isnull(st.Code,'') as 'StateCode' from rx_pharmacy ph left join rx_master st on st.RecordID = ph.State order by ph.RecordID");
                DataRow ph = dtPharmacy.Rows.Count > 0 ? dtPharmacy.Rows[0] : null;
                // Ids that match no rx_process record drop out, so a list of only unknown ids also
                // produces the zero report.
                DataTable dtRx = ids.Count > 0 ? Fills(ids) : new DataTable();

                // Only the zero report fills the IS message, as "#" then FromDate, "#-#", ToDate
                // and "#", with both dates in yyyyMMdd.
                string message = dtRx.Rows.Count == 0 ? "#" + FromDate.ToString("yyyyMMdd") + "#-#" + ToDate.ToString("yyyyMMdd") + "#" : "";
                // TH is built here rather than with Segment because its ninth element is the
                // terminator itself. The segment therefore ends with two terminators, and
                // ExtractSegmentRequest finds the terminator in exactly that position. The IS
                // identifier is NCPDP, otherwise the pharmacy phone digits, otherwise the NPI.
                string header = "TH" + Separator + string.Join(Separator.ToString(), new string[] { Version, tcn, "01", "", now.ToString("yyyyMMdd"), now.ToString("HHmmss"), "P", "", Terminator.ToString() }) + Terminator
                    + Segment("IS", First(Text(ph, "NCPDP"), Digits(Text(ph, "Phone")), Text(ph, "NPI")), First(Text(ph, "Name"), Text(ph, "StoreName")), message)
                    + Segment("PHA", Text(ph, "NPI"), Text(ph, "NCPDP"), Text(ph, "DEA"), First(Text(ph, "Name"), Text(ph, "StoreName")), Text(ph, "Address"), "",
                        Text(ph, "City"), Text(ph, "StateCode"), Digits(Text(ph, "Zip")), Digits(Text(ph, "Phone")), "", "");

                // details, rxNumbers and the rows of dtRx stay in the same order. The save loop
                // below pairs them by index.
                List<string> details = new List<string>();
                List<string> rxNumbers = new List<string>();
                foreach (DataRow dr in dtRx.Rows)
                {
                    details.Add(Detail(dr));
                    rxNumbers.Add(Text(dr, "RxPrintID"));
                }
                // With no fills, one placeholder detail stands in. It has a PAT named ZERO REPORT,
                // a DSP carrying only today's date, and bare PRE, CDI and AIR segments, so it
                // counts as five segments.
                if (dtRx.Rows.Count == 0)
                {
                    details.Add(Segment("PAT", "", "", "", "", "", "", "REPORT", "ZERO", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "")
                        + Segment("DSP", "", "", "", "", now.ToString("yyyyMMdd"), "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "")
                        + "PRE" + Terminator + "CDI" + Terminator + "AIR" + Terminator);
                }

                // TP counts the pharmacy's segments from PHA to TP; TT all of them, TH and TT too.
                int detailSegments = 0;
                // Each detail's segment count is its number of terminators: three for a fill from
                // Detail, five for the placeholder. Text strips terminators from values, which
                // keeps this count exact.
                foreach (string d in details)
                {
                    detailSegments += d.Split(Terminator).Length - 1;
                }
                // PHA, the detail segments and TP itself. Two fills give 1 + 6 + 1 = 8, and TT
                // then carries 8 + 3 = 11 for TH, IS and TT.
                int pharmacySegments = 1 + detailSegments + 1;
                string summary = Segment("TP", pharmacySegments.ToString()) + Segment("TT", tcn, (pharmacySegments + 3).ToString());
                string completeRequest = header + string.Join("", details.ToArray()) + summary;

                // FileName goes out as the prefix followed by the creation time and .dat. Two
                // reports built in the same second with the same prefix therefore get the same
                // name.
                FileName = FileName + now.ToString("HHmmss") + ".dat";
                // Directory is joined as is, so it must end with a path separator. A null
                // Directory writes relative to the working directory.
                File.WriteAllText((Directory ?? "") + FileName, completeRequest);

                // The file already exists at this point, so a failure while saving leaves the file
                // written but only some rows stored.
                if (IsSave)
                {
                    string allRxId = string.Join(",", rxNumbers.ToArray());
                    // Writes one row per detail. The zero report writes a single row with RXID 0
                    // and an empty RxPrintId.
                    for (int i = 0; i < details.Count; i++)
                    {
                        // Relies on details[i] having been built from dtRx.Rows[i].
                        int rxId = dtRx.Rows.Count == 0 ? 0 : Convert.ToInt32(dtRx.Rows[i]["recordid"]);
                        // A fill reported anew no longer waits to be resent after its reversal.
                        Query("update rx_pmpprocess set active = 0 where RXID = @RXID and RXID <> 0 and IsReveresed = 1; " +
                            "insert into rx_pmpprocess (TransControlNo, RXID, RxPrintId, TransHeader, TransDetail, TransSummary, CompleteRequest, AllRxId, " +
                            "Type, IsSent, IsAccepted, IsReveresed, active, FromDate, ToDate, CreatedBy, CreatedDate) " +
                            "values (@TCN, @RXID, @RxPrintId, @Header, @Detail, @Summary, @Request, @AllRxId, '01', 1, 0, 0, 1, @From, @To, @CreatedBy, getdate())",
                            "@TCN", tcn, "@RXID", rxId, "@RxPrintId", rxId == 0 ? "" : rxNumbers[i], "@Header", header, "@Detail", details[i],
                            "@Summary", summary, "@Request", completeRequest, "@AllRxId", allRxId, "@From", FromDate.Date, "@To", ToDate.Date,
                            "@CreatedBy", Digits(GlobalVariables.UserRID) == "" ? 0 : Convert.ToInt32(Digits(GlobalVariables.UserRID)));
                    }
                }
                // The control number returned is the one written into TH02 and TT01 and stored on
                // every saved row.
                return tcn;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PMBProcess", "GenerateRequest", ex.Message, ex);
                throw;
            }
        }

        /// <summary>The fills of the records with their patient, prescriber, drug and plan.</summary>
        private DataTable Fills(List<int> ids)
        {
            // Each id gets its own parameter, @R0, @R1 and so on, and the IN list is built from
            // those names only.
            SqlCommand cmd = new SqlCommand();
            List<string> names = new List<string>();
            foreach (int id in ids)
            {
                names.Add("@R" + names.Count);
                cmd.Parameters.AddWithValue(names[names.Count - 1], id);
            }
            // Every join is a left join, so a fill with no patient, prescriber, drug or plan still
            // returns with empty fields. A missing plan reads as CASH, and rows come back ordered
            // by recordid rather than in the order given.
            cmd.CommandText = "select p.recordid, p.RxPrintID, p.rxgroupid, p.Written_Date, p.fill_date, p.Refills, p.QtyFilled, p.days, p.Rx_Origin, " +
                "pat.recordid as 'PatientID', pat.LName, pat.FName, pat.MName, pat.PName, pat.Address, pat.AddressLine2, pat.City, isnull(pst.Code,'') as 'PatState', " +
                "pat.Zip, pat.Phone, pat.DOB, pat.DrivingLicence, isnull(g.Code,'') as 'Gender', " +
                "pr.NPI, pr.DEA_Number, pr.State_License, pr.LName as 'PrLName', pr.FName as 'PrFName', pr.MName as 'PrMName', pr.PrescriberName, pr.Office_Phone, " +
                "d.NDC_ProductID, isnull(u.Code,'') as 'Unit', isnull(ins.PlanCode,'CASH') as 'PlanCode' " +
                "from rx_process p left join rx_patient pat on pat.recordid = p.patientid left join rx_master pst on pst.RecordID = pat.state " +
                "left join rx_master g on g.RecordID = pat.gender left join rx_prescriber pr on pr.recordid = p.prescriberid " +
                "left join rx_drug d on d.recordid = p.drugid left join rx_master u on u.RecordID = d.Unit_Of_Measure " +
                "left join RX_InsurancePlan ip on ip.recordid = p.InsurancePlanID left join rx_insurance ins on ins.recordid = ip.Plan_ID " +
                "where p.recordid in (" + string.Join(",", names.ToArray()) + ") order by p.recordid";
            return DB.GetData(cmd, ConnectionString);
        }

        /// <summary>The patient (PAT), dispensing (DSP) and prescriber (PRE) segments of one fill.</summary>
        private static string Detail(DataRow dr)
        {
            string[] patient = Names(Text(dr, "LName"), Text(dr, "FName"), Text(dr, "MName"), Text(dr, "PName"));
            string[] prescriber = Names(Text(dr, "PrLName"), Text(dr, "PrFName"), Text(dr, "PrMName"), Text(dr, "PrescriberName"));
            // With a driving licence the patient is identified by the patient's state, qualifier
            // 06 and the licence number. Otherwise the qualifier is 03 with the patient's record
            // id.
            bool licence = Text(dr, "DrivingLicence") != "";

            string rxNo = Text(dr, "RxPrintID");
            // The refill number is the text after the last hyphen of the print id, and the
            // prescription number is rxgroupid or else the text before the first hyphen. "1234-2"
            // gives refill 2 and number 1234, while "1234" gives refill 0.
            string fillNo = rxNo.Contains("-") ? rxNo.Substring(rxNo.LastIndexOf('-') + 1) : "0";
            string gender = Text(dr, "Gender").ToUpper();
            string unit = Text(dr, "Unit").ToUpper();
            string origin = Text(dr, "Rx_Origin");
            decimal refills;
            // A failed parse leaves refills at 0, and the cast below truncates, so "2.7" becomes
            // 2.
            decimal.TryParse(Text(dr, "Refills"), NumberStyles.Any, CultureInfo.CurrentCulture, out refills);

            // Gender other than M or F becomes U. Unit ML maps to 02, GM to 03 and anything else
            // to 01. Origin 1, 2, 3 and 4 map to 01, 02, 05 and 04, blank stays blank and any
            // other value becomes 99. Any plan code other than CASH is reported as 04.
            return Segment("PAT", licence ? Text(dr, "PatState") : "", licence ? "06" : "03", licence ? Text(dr, "DrivingLicence") : Text(dr, "PatientID"),
                    "", "", "", patient[0], patient[1], patient[2], "", "", Text(dr, "Address"), Text(dr, "AddressLine2"), Text(dr, "City"),
                    Text(dr, "PatState"), Digits(Text(dr, "Zip")), Digits(Text(dr, "Phone")), Date(dr, "DOB"),
                    gender == "M" || gender == "F" ? gender : "U", "01", "", "", "")
                + Segment("DSP", "00", First(Text(dr, "rxgroupid"), rxNo.Split('-')[0]), Date(dr, "Written_Date"), ((int)refills).ToString(),
                    Date(dr, "fill_date"), fillNo, "01", Digits(Text(dr, "NDC_ProductID")), Number(dr, "QtyFilled"), Number(dr, "days"),
                    unit == "ML" ? "02" : unit == "GM" ? "03" : "01",
                    origin == "1" ? "01" : origin == "2" ? "02" : origin == "3" ? "05" : origin == "4" ? "04" : origin == "" ? "" : "99",
                    "00", "", "", Text(dr, "PlanCode").ToUpper() == "CASH" ? "01" : "04", "", "", "", "", "")
                + Segment("PRE", Text(dr, "NPI"), Text(dr, "DEA_Number"), "", Text(dr, "State_License"), prescriber[0], prescriber[1], prescriber[2],
                    Digits(Text(dr, "Office_Phone")));
        }

        #endregion

        #region Read

        /// <summary>The request (CompleteRequest) or the program's answer (Response) kept for the report; "" when none.</summary>
        public string ReadData(string TransControlNo, string Column)
        {
            try
            {
                // Column is placed into the SQL text, so only these two names ever reach it.
                if (Column != "CompleteRequest" && Column != "Response")
                    return "";
                // Several rows share a control number, one per fill, so the earliest row with a
                // non-empty value is taken.
                DataTable dt = Query("select top 1 isnull(" + Column + ",'') as 'Data' from rx_pmpprocess where TransControlNo = @TCN and isnull(" + Column + ",'') <> '' order by recordid",
                    "@TCN", TransControlNo ?? "");
                return dt.Rows.Count > 0 ? dt.Rows[0]["Data"].ToString() : "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PMBProcess", "ReadData", ex.Message, ex);
                throw;
            }
        }

        /// <summary>The segments of the report sent under the control number.</summary>
        public ArrayList ExtractRequest(string TransControlNo)
        {
            return ExtractSegmentRequest(ReadData(TransControlNo, "CompleteRequest"), "RequestSeg");
        }

        /// <summary>The segments of the program's answer to the report.</summary>
        public ArrayList ExtractResponse(string TransControlNo)
        {
            return ExtractSegmentRequest(ReadData(TransControlNo, "Response"), "ResponseSeg");
        }

        /// <summary>
        /// The segments of an ASAP text, each a PMPSegment with its named elements. The terminator
        /// is the one TH09 names (~ when there is no TH). Read as an answer (ResponseSeg), the
        /// header is a ResponseSegment that tells whether the report was accepted.
        /// </summary>
        public ArrayList ExtractSegmentRequest(string Request, string SegmentType)
        {
            ArrayList segments = new ArrayList();
            // Line breaks are dropped so that a file saved with one segment per line parses the
            // same as one continuous line.
            string text = (Request ?? "").Replace("\r", "").Replace("\n", "").Trim();
            char terminator = Terminator;
            List<string> parts = new List<string>();
            // The header check ignores case. Without a leading TH the terminator stays ~ and the
            // whole text is split on it.
            if (text.StartsWith("TH" + Separator, StringComparison.OrdinalIgnoreCase))
            {
                // TH09 is the terminator itself: it stands after the ninth separator of TH.
                int count = 0;
                for (int i = 0; i < text.Length; i++)
                {
                    if (text[i] == Separator && ++count == 9)
                    {
                        // For a report built here, "TH*...*P**~~IS*..." yields "TH*...*P**~" as
                        // the first part, and the second ~ is skipped so the rest starts at IS. If
                        // the ninth separator is the last character, or TH has fewer than nine,
                        // nothing is taken here.
                        if (i + 1 < text.Length)
                        {
                            terminator = text[i + 1];
                            parts.Add(text.Substring(0, i + 2));
                            text = text.Substring(i + 2);
                            if (text.Length > 0 && text[0] == terminator)
                                text = text.Substring(1);
                        }
                        break;
                    }
                }
            }
            parts.AddRange(text.Split(terminator));

            foreach (string part in parts)
            {
                if (part.Trim() == "")
                    continue;
                // The header part keeps its terminator, so TH09 reads back as the terminator
                // character itself.
                string[] values = part.Trim().Split(Separator);
                string id = values[0].Trim().ToUpper();
                // Only the TH of an answer becomes a ResponseSegment; everything else, and every
                // segment of a request, becomes a plain PMPSegment.
                PMPSegment segment = SegmentType == "ResponseSeg" && id == "TH" ? new ResponseSegment() : new PMPSegment();
                string[] names;
                // An unknown identifier leaves names null, which gives an empty segment name and
                // empty element names. Elements past the end of the known list also get an empty
                // name.
                SegmentNames.TryGetValue(id, out names);
                segment.SegmentID = id;
                segment.Name = names != null ? names[0] : "";
                for (int i = 1; i < values.Length; i++)
                {
                    string name = names != null && i < names.Length ? names[i] : "";
                    // Each element is stored as code, name and value, with the code being the
                    // identifier plus a two-digit position, such as DSP07.
                    segment.Elements.Add(new string[] { id + i.ToString("00"), name, values[i].Trim() });
                }
                if (segment is ResponseSegment)
                {
                    ResponseSegment response = (ResponseSegment)segment;
                    // Value(3) of 02 gives A, 03 gives R, and anything else leaves the
                    // acknowledgment empty.
                    response.AcknowledgmentType = segment.Value(3) == "02" ? "A" : segment.Value(3) == "03" ? "R" : "";
                    response.ResponseID = segment.Value(4);
                }
                segments.Add(segment);
            }
            return segments;
        }

        /// <summary>The segments as lines to read: each segment's name, then its elements that hold a value.</summary>
        public string WriteToText(ArrayList Segments)
        {
            StringBuilder sb = new StringBuilder();
            // A null list gives "", and items that are not PMPSegment are skipped.
            foreach (object obj in Segments ?? new ArrayList())
            {
                PMPSegment segment = obj as PMPSegment;
                if (segment == null)
                    continue;
                sb.Append(segment.SegmentID + "  " + segment.Name + "\r\n");
                foreach (string[] element in segment.Elements)
                {
                    // Elements with an empty value are left out, so a DSP might read "DSP
                    // Dispensing Record" followed by "    DSP02  Prescription Number : 1234".
                    if (element[2] != "")
                        sb.Append("    " + element[0] + "  " + element[1] + " : " + element[2] + "\r\n");
                }
            }
            return sb.ToString();
        }

        #endregion

        #region Upload

        /// <summary>
        /// FileName, or when the FTP folder (ftpServer, ending with /) already holds it or it without
        /// its .up ending, the first of FileName with _1, _2 ... before its extensions that it holds
        /// in neither form.
        /// </summary>
        public string GetNonExistingFileName(string ftpServer, string userName, string password, string FileName)
        {
            // Listing or login failures are logged and rethrown, so no name is returned in that
            // case.
            try
            {
                List<string> names = new List<string>();
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpServer);
                request.Method = WebRequestMethods.Ftp.ListDirectory;
                request.Credentials = new NetworkCredential(userName, password);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.Trim() != "")
                            names.Add(line.Trim().Substring(line.Trim().LastIndexOf('/') + 1).ToLower());
                    }
                }
                // The split is at the first dot, so "rpt.dat.up" has stem "rpt" and extension
                // ".dat.up", and the candidates are "rpt_1.dat.up", then "rpt_2.dat.up" and so on.
                int dot = FileName.IndexOf('.');
                string stem = dot < 0 ? FileName : FileName.Substring(0, dot);
                string extension = dot < 0 ? "" : FileName.Substring(dot);
                string candidate = FileName;
                // A candidate is rejected when the folder holds it, or when it ends with .up and
                // the folder holds it without that ending. The counter starts at 1 and keeps
                // rising until a candidate passes both checks.
                for (int n = 1; names.Contains(candidate.ToLower()) || (candidate.EndsWith(".up") && names.Contains(candidate.Substring(0, candidate.Length - 3).ToLower())); n++)
                {
                    candidate = stem + "_" + n + extension;
                }
                return candidate;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PMBProcess", "GetNonExistingFileName", ex.Message, ex);
                throw;
            }
        }

        #endregion
    }
}
