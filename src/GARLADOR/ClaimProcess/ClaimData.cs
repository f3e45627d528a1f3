/*
 * Loads the database rows a pharmacy claim needs and copies them into request segment objects,
 * normalizing each value along the way. Every query goes through Query, which opens its own
 * connection and binds name, value pairs as parameters; Row then takes the first result or null.
 * The segment builders accept null rows and leave those fields at their defaults. The static
 * helpers trim, filter, cut and format values. The only state is the connection string and a copy
 * of rx_master that TransmitCode loads on first use and keeps for the instance's lifetime.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text.RegularExpressions;

namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// Reads the rows a claim is built from (prescription, patient, patient plan and plan,
    /// prescriber, pharmacy) and turns them into request segments. Coded values are stored as
    /// rx_master record ids (the Rx's DAW and origin as their codes); the code that goes on the
    /// wire is the row's TransmitCode.
    /// </summary>
    internal class ClaimData
    {
        #region Variables

        private readonly string connectionString;
        /// <summary>
        /// Null until the first TransmitCode call with a real id, then the whole rx_master table.
        /// It is never reloaded, so rows added later are seen only by a new ClaimData.
        /// </summary>
        private DataTable master;

        #endregion

        #region Constructor

        internal ClaimData(string connectionString)
        {
            this.connectionString = connectionString;
        }

        #endregion

        #region Queries

        /// <summary>Runs a query; the values follow as name, value pairs.</summary>
        internal DataTable Query(string sql, params object[] nameValues)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                // Reads pairs, and the test i + 1 < Length stops before a trailing name that has
                // no value, so an odd count drops the last item. Null values are bound as DBNull.
                for (int i = 0; i + 1 < nameValues.Length; i += 2)
                {
                    cmd.Parameters.AddWithValue(nameValues[i].ToString(), nameValues[i + 1] ?? DBNull.Value);
                }
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // Fill opens the closed connection and closes it again itself, so no explicit
                    // Open is needed.
                    da.Fill(dt);
                }
            }
            return dt;
        }

        internal DataRow Row(string sql, params object[] nameValues)
        {
            DataTable dt = Query(sql, nameValues);
            // Only the first row is used, any others are ignored, and an empty result gives null,
            // which each caller must handle.
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        internal DataRow Prescription(string rxId)
        {
            // The left join keeps the prescription even without a drug row. The drug columns then
            // come back DBNull, which Text reads as "".
            return Row("select p.*, d.NDC_ProductID, d.Drug_Name, d.Compound_Drug from rx_process p left join rx_drug d on d.recordid = p.drugid where p.recordid = @RxID", "@RxID", ToId(rxId));
        }

        internal DataRow PatientPlan(string patInsPlanId)
        {
            return Row("select * from rx_insuranceplan where recordid = @ID", "@ID", ToId(patInsPlanId));
        }

        internal DataRow Plan(DataRow patientPlan)
        {
            // Chains from the patient plan's Plan_ID. A null patient plan gives null without
            // running a query.
            return patientPlan == null ? null : Row("select * from rx_insurance where recordid = @ID", "@ID", ToId(Text(patientPlan, "Plan_ID")));
        }

        internal DataRow Patient(string patientId)
        {
            return Row("select * from rx_patient where recordid = @ID", "@ID", ToId(patientId));
        }

        internal DataRow Prescriber(string prescriberId)
        {
            return Row("select * from rx_prescriber where recordid = @ID", "@ID", ToId(prescriberId));
        }

        internal DataRow Pharmacy()
        {
            // Takes no parameters, so Query binds nothing. When several pharmacy rows exist, the
            // lowest RecordID is used.
            return Row("select top 1 * from rx_pharmacy order by RecordID");
        }

        /// <summary>The TransmitCode of an rx_master row; "" when there is none.</summary>
        internal string TransmitCode(object recordId)
        {
            // Convert.ToString turns both null and DBNull into "", so they land in the empty test
            // below together with "0".
            string id = Convert.ToString(recordId).Trim();
            if (id == "" || id == "0")
            {
                return "";
            }
            if (master == null)
            {
                master = Query("select recordid, TransmitCode, type from rx_master");
            }
            foreach (DataRow row in master.Rows)
            {
                // The ids are compared as text, so "7" matches recordid 7 but "07" does not. Every
                // call scans the cached rows in order.
                if (Convert.ToString(row["recordid"]) == id)
                {
                    return Convert.ToString(row["TransmitCode"]).Trim();
                }
            }
            return "";
        }

        #endregion

        #region Segments

        /// <summary>The header of a request to the patient plan's processor.</summary>
        internal void FillHeader(RequestTransactionHeader header, DataRow plan, DataRow pharmacy, DateTime serviceDate)
        {
            header.BINNUMBER = Text(plan, "Plan_Bin");
            header.PROCESSORCONTROLNUMBER = Text(plan, "Processor_Control");
            string npi = Text(pharmacy, "NPI");
            // With an NPI the pair sent is 01 and the NPI. Without one it is 07 and the NCPDP
            // column, which may itself be empty.
            header.SERVICEPROVIDERIDQUALIFIER = npi != "" ? "01" : "07";
            header.SERVICEPROVIDERID = npi != "" ? npi : Text(pharmacy, "NCPDP");
            // Eight digits with the year first, whatever the machine's culture.
            header.DATEOFSERVICE = serviceDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            // The pharmacy's SoftwareVendorID wins; the plan's Software_Vendor_Id is used only
            // when the pharmacy's is blank.
            header.SOFTWAREVENDORCERTIFICATIONID = Text(pharmacy, "SoftwareVendorID") != "" ? Text(pharmacy, "SoftwareVendorID") : Text(plan, "Software_Vendor_Id");
        }

        internal Patient PatientSegment(DataRow patient)
        {
            Patient segment = new Patient();
            if (patient == null)
            {
                return segment;
            }
            // SocialSecNo takes priority and is sent as digits only with qualifier 01. Otherwise
            // SocialSecurityNo is sent unfiltered, with its qualifier looked up from
            // PatientIDQaulifier. With neither present, both fields keep the segment's defaults.
            if (Text(patient, "SocialSecNo") != "")
            {
                segment.PATIENTIDQUALIFIER = "01";
                segment.PATIENTID = Digits(Text(patient, "SocialSecNo"));
            }
            else if (Text(patient, "SocialSecurityNo") != "")
            {
                segment.PATIENTIDQUALIFIER = TransmitCode(Text(patient, "PatientIDQaulifier"));
                segment.PATIENTID = Text(patient, "SocialSecurityNo");
            }
            DateTime dob;
            // A failed parse leaves _DOB untouched.
            if (DateTime.TryParse(Text(patient, "DOB"), out dob))
            {
                segment._DOB = dob;
            }
            segment.PATIENTGENDERCODE = TransmitCode(Text(patient, "gender"));
            // Cut drops disallowed characters before counting length, so "AB#C-D" becomes "ABC-D"
            // and only then is cut to 12.
            segment.PATIENTFIRSTNAME = Cut(Text(patient, "FName"), 12);
            segment.PATIENTLASTNAME = Cut(Text(patient, "LName"), 15);
            segment.PATIENTSTREETADDRESS = Cut(Text(patient, "Address"), 30);
            segment.PATIENTCITYADDRESS = Cut(Text(patient, "City"), 20);
            segment.PATIENTSTATEPROVINCEADDRESS = TransmitCode(Text(patient, "state"));
            segment.PATIENTZIPPOSTALZONE = Digits(Text(patient, "Zip"));
            segment.PATIENTPHONENUMBER = Digits(Text(patient, "Phone"));
            segment.PLACEOFSERVICE = TransmitCode(Text(patient, "LocationCode"));
            segment.PATIENTRESIDENCE = TransmitCode(Text(patient, "Residence"));
            // Only "True" or "1" counts as set and gives "2". Anything else, including "False" and
            // "0", leaves the field empty rather than sending a code.
            segment.SMOKERNONSMOKERCODE = Text(patient, "IsSmoker") == "True" || Text(patient, "IsSmoker") == "1" ? "2" : "";
            segment.PREGNANCYINDICATOR = Text(patient, "IsPregnant") == "True" || Text(patient, "IsPregnant") == "1" ? "2" : "";
            segment.PATIENTEMAILADDRESS = Text(patient, "EmailID");
            return segment;
        }

        internal Insurance InsuranceSegment(DataRow patientPlan, DataRow plan, DataRow patient)
        {
            Insurance segment = new Insurance();
            // A missing patient plan gives an empty segment. The patient row may be null, since
            // Text reads a null row as "".
            if (patientPlan == null)
            {
                return segment;
            }
            segment.CARDHOLDERID = Text(patientPlan, "CardID");
            // The name printed on the card wins; the patient's own name is used only when the card
            // field is blank, and it is cut after the choice is made.
            segment.CARDHOLDERFIRSTNAME = Cut(Text(patientPlan, "FNameOnCard") != "" ? Text(patientPlan, "FNameOnCard") : Text(patient, "FName"), 12);
            segment.CARDHOLDERLASTNAME = Cut(Text(patientPlan, "LNameOnCard") != "" ? Text(patientPlan, "LNameOnCard") : Text(patient, "LName"), 15);
            segment.HOMEPLAN = Text(patientPlan, "Home_Plan");
            segment.PLANID = Text(patientPlan, "PatientPlanCode");
            string group = Text(patientPlan, "GroupNo") != "" ? Text(patientPlan, "GroupNo") : Text(plan, "GroupNo");
            // A group longer than 15 characters is dropped entirely rather than cut. Fifteen or
            // fewer go out as they are.
            segment.GROUPID = group.Length > 15 ? "" : group;
            segment.PERSONCODE = Text(patientPlan, "PersonCode");
            segment.PATIENTRELATIONSHIPCODE = TransmitCode(Text(patientPlan, "Relation"));
            // A stored "0" is treated as no id and sent empty.
            segment.MEDIGAPID = Text(patientPlan, "MedigapID") == "0" ? "" : Text(patientPlan, "MedigapID");
            segment.MEDICAIDIDNUMBER = Text(patientPlan, "MedicadId") == "0" ? "" : Text(patientPlan, "MedicadId");
            segment.MEDICAIDAGENCYNUMBER = Text(plan, "MedicaidAgencyNo");
            return segment;
        }

        internal Prescriber PrescriberSegment(DataRow prescriber)
        {
            Prescriber segment = new Prescriber();
            if (prescriber == null)
            {
                return segment;
            }
            // NPI is preferred over DEA_Number. With neither, the qualifier and id keep their
            // defaults.
            if (Text(prescriber, "NPI") != "")
            {
                segment.PRESCRIBERIDQUALIFIER = "01";
                segment.PRESCRIBERID = Text(prescriber, "NPI");
            }
            else if (Text(prescriber, "DEA_Number") != "")
            {
                segment.PRESCRIBERIDQUALIFIER = "12";
                segment.PRESCRIBERID = Text(prescriber, "DEA_Number");
            }
            segment.PRESCRIBERLASTNAME = Cut(Text(prescriber, "LName"), 15);
            segment.PRESCRIBERFIRSTNAME = Cut(Text(prescriber, "FName"), 12);
            segment.PRESCRIBERPHONENUMBER = Digits(Text(prescriber, "Office_Phone"));
            segment.PRESCRIBERSTREETADDRESS = Cut(Text(prescriber, "Address"), 30);
            segment.PRESCRIBERCITYADDRESS = Cut(Text(prescriber, "City"), 20);
            segment.PRESCRIBERSTATEPROVINCEADDRESS = TransmitCode(Text(prescriber, "state"));
            segment.PRESCRIBERZIPPOSTALZONE = Digits(Text(prescriber, "Zip"));
            return segment;
        }

        /// <summary>
        /// The claim segment of a prescription. The reference number is the Rx number (the digits
        /// of RxPrintID before its dash), the fill number the part after it.
        /// </summary>
        internal Claim ClaimSegment(DataRow rx)
        {
            Claim segment = new Claim();
            segment.PRESCRIPTIONSERVICEREFERENCENUMBERQUALIFIER = "1";
            segment.PRESCRIPTIONSERVICEREFERENCENUMBER = ReferenceNumber(rx);
            segment.FILLNUMBER = FillNumber(rx);
            segment.PRODUCTSERVICEIDQUALIFIER = "03";
            // Digits keeps only 0 to 9, so "12345-6789-01" goes out as "12345678901".
            segment.PRODUCTSERVICEID = Digits(Text(rx, "NDC_ProductID"));
            segment.QUANTITYDISPENSED = Quantity(Text(rx, "QtyFilled"));
            segment.DAYSSUPPLY = Text(rx, "days");
            // A Compound_Drug of "1", "Y" or "y" gives "2". Anything else, including a missing
            // drug row, gives "1".
            segment.COMPOUNDCODE = Text(rx, "Compound_Drug") == "1" || Text(rx, "Compound_Drug").ToUpper() == "Y" ? "2" : "1";
            // These two codes use a fresh query on Type and Code each call instead of the cached
            // table. No match gives a null row, which Text turns into "".
            segment.DISPENSEASWRITTENDAWPRODUCTSELECTIONCODE = Text(Row("select TransmitCode from rx_master where Type = 'DAW' and Code = @Code", "@Code", Text(rx, "daw")), "TransmitCode");
            DateTime written;
            if (DateTime.TryParse(Text(rx, "Written_Date"), out written))
            {
                segment.DATEPRESCRIPTIONWRITTEN = written.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            }
            decimal refills;
            // Refills may be stored with decimals; the cast drops the fraction, so 2.9 is sent as
            // 2. An unparsable value leaves the field empty.
            if (decimal.TryParse(Text(rx, "Refills"), NumberStyles.Any, CultureInfo.InvariantCulture, out refills))
            {
                segment.NUMBEROFREFILLSAUTHORIZED = ((int)refills).ToString();
            }
            segment.PRESCRIPTIONORIGINCODE = Text(Row("select TransmitCode from rx_master where Type = 'RXOriginCode' and Code = @Code", "@Code", Text(rx, "Rx_Origin")), "TransmitCode");
            segment.OTHERCOVERAGECODE = TransmitCode(Text(rx, "Other_cov_Code"));
            return segment;
        }

        /// <summary>
        /// The pricing segment: ingredient cost (cost and markup), dispensing fee (fee and
        /// compounding fee), incentive (special service fee), usual and customary charge and
        /// gross amount due (the Rx total).
        /// </summary>
        internal Pricing PricingSegment(decimal cost, decimal markup, decimal fee, decimal compoundFee, decimal ssFee, decimal total)
        {
            Pricing segment = new Pricing();
            // With cost 10, markup 2.50, fee 1.75, compoundFee 0, ssFee 0.25 and total 0:
            // ingredient is 12.50, dispensing 1.75, incentive 0.25 and gross 14.50. The usual and
            // customary charge also comes out as 14.50, because total is not above zero; with a
            // total of 20 it would be 20.00.
            segment.INGREDIENTCOSTSUBMITTED = Amount(cost + markup);
            segment.DISPENSINGFEESUBMITTED = Amount(fee + compoundFee);
            // A zero fee leaves the incentive field at its default instead of sending 0.00. A
            // negative fee is still sent.
            if (ssFee != 0)
            {
                segment.INCENTIVEAMOUNTSUBMITTED = Amount(ssFee);
            }
            decimal gross = cost + markup + fee + compoundFee + ssFee;
            segment.USUALANDCUSTOMARYCHARGE = Amount(total > 0 ? total : gross);
            segment.GROSSAMOUNTDUE = Amount(gross);
            segment.BASISOFCOSTDETERMINATION = "01";
            return segment;
        }

        #endregion

        #region Values

        internal static string Text(DataRow row, string column)
        {
            // A null row, a missing column and DBNull all give "", so callers can pass rows from
            // any table, or none.
            if (row == null || !row.Table.Columns.Contains(column) || row[column] == DBNull.Value)
            {
                return "";
            }
            // The invariant culture keeps a decimal 2.5 as "2.5" on every machine before trimming.
            return Convert.ToString(row[column], CultureInfo.InvariantCulture).Trim();
        }

        internal static decimal Number(string text)
        {
            decimal value;
            // The $ is removed by hand because the invariant culture's currency symbol is not $.
            // NumberStyles.Any still accepts thousands separators, so "$1,234.50" gives 1234.50;
            // anything unparsable gives 0.
            return decimal.TryParse((text ?? "").Replace("$", "").Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out value) ? value : 0m;
        }

        internal static string Amount(decimal value)
        {
            // Always two decimals with a dot: 14.5 gives "14.50" and 3 gives "3.00".
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>A quantity with three implied decimals: 30 gives "30000", 2.5 gives "2500".</summary>
        internal static string Quantity(string text)
        {
            // Math.Round on a decimal rounds halves to even, so "2.0005" gives 2000.5 and then
            // "2000". Unparsable text gives "0".
            return ((long)Math.Round(Number(text) * 1000m)).ToString(CultureInfo.InvariantCulture);
        }

        internal static string Digits(string text)
        {
            return Regex.Replace(text ?? "", "[^0-9]", "");
        }

        internal static string Cut(string text, int length)
        {
            // Characters outside letters, digits, space and . , ' - are removed before the length
            // check, so the limit counts only the kept characters.
            text = Regex.Replace((text ?? "").Trim(), "[^A-Za-z0-9 .,'-]", "");
            return text.Length > length ? text.Substring(0, length) : text;
        }

        internal static long ToId(string id)
        {
            long value;
            // Bad or empty ids become 0, and the queries above still run with 0.
            return long.TryParse((id ?? "").Trim(), out value) ? value : 0;
        }

        /// <summary>The Rx number sent as the prescription reference number.</summary>
        internal static string ReferenceNumber(DataRow rx)
        {
            string printId = Text(rx, "RxPrintID");
            // For "R1023-02" the part before the dash gives "1023". An empty RxPrintID gives no
            // digits, so recordid is used instead.
            string number = Digits(printId.Split('-')[0]);
            return number != "" ? number : Text(rx, "recordid");
        }

        internal static string FillNumber(DataRow rx)
        {
            string[] parts = Text(rx, "RxPrintID").Split('-');
            string fill = parts.Length > 1 ? Digits(parts[1]) : "";
            // Convert.ToInt32 drops leading zeros, so "02" is sent as "2", and no dash part gives
            // "0". A digit run beyond the int range throws OverflowException here.
            return fill != "" ? Convert.ToInt32(fill).ToString() : "0";
        }

        internal static DateTime ServiceDate(DataRow rx)
        {
            DateTime date;
            // An unparsable or missing fill_date falls back to today's local date.
            return DateTime.TryParse(Text(rx, "fill_date"), out date) ? date : DateTime.Today;
        }

        #endregion
    }
}
