/*
 * Builds outgoing SCRIPT messages, turns them into XML, posts them to a configured address and
 * reads the answer back. SendRefillRequest drives the main path. It reads one Rx row with its
 * patient, prescriber and drug and fills a RefillRequest. It wraps that in a Message with a fresh
 * header, serializes it with MessageXML, stores it through Keep and posts it with SendMessage,
 * then stores and parses the answer. DirectoryMessageXML is a separate entry that only adds a
 * header before serializing. Every database access uses the connection string given to the
 * constructor, while the pharmacy's own details come from GlobalVariables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using GARLADOR.BLL;
using GARLADOR.SureScript.Classes;
using GlobalData;

namespace GARLADOR.SureScript
{
    /// <summary>
    /// SCRIPT messages of the pharmacy with the e-prescribing network: made as XML, posted to the
    /// network's address (SS_URL of ss_setting, with the SureScripts user and password of the Rx
    /// settings), and kept with the answer in Rx_MigrateSureScript.
    /// </summary>
    public class ClsGeneral
    {
        #region Variables

        /// <summary>
        /// Used for every read through DB.GetData and for the separate connection Keep opens; set
        /// once by the constructor.
        /// </summary>
        readonly string ConnectionString;

        #endregion

        public ClsGeneral(string connectionString)
        {
            ConnectionString = connectionString;
        }

        #region Helpers

        /// <summary>
        /// Hands the text to DecodePassword of GARLADOR.ClsGeneral, the class of the same name in
        /// the outer namespace, and returns its result.
        /// </summary>
        public static string DecodePassword(string text)
        {
            return GARLADOR.ClsGeneral.DecodePassword(text);
        }

        /// <summary>A time as the messages carry it: UTC, yyyy-MM-ddTHH:mm:ss.fZ.</summary>
        public static string FormatDateTimeToUTC(DateTime time)
        {
            // Converts to UTC first so the trailing Z holds whatever the machine's zone; the
            // format keeps one fractional-second digit, and the invariant culture keeps the
            // separators fixed whatever the user's regional settings.
            return time.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss.f'Z'", System.Globalization.CultureInfo.InvariantCulture);
        }

        static string FormatDate(object value)
        {
            DateTime d;
            // Parses the value's text with the current culture and rewrites it as yyyy-MM-dd;
            // null, DBNull (whose text is empty) and unparsable text all give null, so
            // DateValue.Date stays null.
            return value != null && DateTime.TryParse(value.ToString(), out d) ? d.ToString("yyyy-MM-dd") : null;
        }

        static string Text(DataRow row, string column)
        {
            // Treats DBNull and whitespace-only text alike, both giving null, and returns other
            // text trimmed, e.g. "  12 " gives "12"; callers rely on null meaning absent, as the
            // SPI check and the refills default do.
            string s = row[column] == DBNull.Value ? "" : row[column].ToString().Trim();
            return s == "" ? null : s;
        }

        #endregion

        #region XML

        /// <summary>The message as XML text (UTF-8 declaration, SCRIPT namespace).</summary>
        public string MessageXML(Message message)
        {
            // Uses Message.Namespace, the same namespace DeserialiseXMLtoObject reads with, so XML
            // written here can be read back into a Message.
            XmlSerializer serializer = new XmlSerializer(typeof(Message), Message.Namespace);
            using (MemoryStream stream = new MemoryStream())
            {
                // Writes to a byte stream through a UTF-8 encoder with no byte-order mark, so the
                // XML declaration names utf-8 (a StringWriter would declare utf-16) and the text
                // has no leading BOM character.
                using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                {
                    serializer.Serialize(writer, message);
                }
                // Reads the bytes only after the inner using has disposed the writer, which
                // flushes its buffer; reading inside that block could return truncated XML.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>A directory message (add or update the pharmacy) as XML, with its header: from the pharmacy's NCPDP ID to the directory.</summary>
        public string DirectoryMessageXML(Message message)
        {
            // Leaves an existing header untouched; otherwise the new header is stored on the
            // passed message, so the caller's object keeps it and a later call reuses the same
            // MessageID.
            if (message.Header == null)
            {
                string ncpdp = "";
                // Takes the NCPDP ID from AddPharmacy when it has an Identification, else from
                // UpdatePharmacy; when neither has one the sender stays an empty string.
                if (message.Body != null && message.Body.AddPharmacy != null && message.Body.AddPharmacy.Pharmacy.Identification != null)
                {
                    ncpdp = message.Body.AddPharmacy.Pharmacy.Identification.NCPDPID;
                }
                else if (message.Body != null && message.Body.UpdatePharmacy != null && message.Body.UpdatePharmacy.Pharmacy.Identification != null)
                {
                    ncpdp = message.Body.UpdatePharmacy.Pharmacy.Identification.NCPDPID;
                }
                message.Header = NewHeader("Directory", ncpdp);
            }
            return MessageXML(message);
        }

        static Header NewHeader(string to, string from)
        {
            Header header = new Header();
            header.To = to;
            header.From = from;
            // Each header gets a new MessageID of 32 hex digits with no hyphens (Guid format N),
            // and SentTime is the current local time converted to UTC.
            header.MessageID = Guid.NewGuid().ToString("N");
            header.SentTime = FormatDateTimeToUTC(DateTime.Now);
            return header;
        }

        #endregion

        #region Send

        /// <summary>
        /// Posts the message to the network (SS_URL of ss_setting) and gives the answer's XML;
        /// the user and password are the SureScripts account of the Rx settings.
        /// </summary>
        public string SendMessage(string xml)
        {
            // Takes SS_URL from the first ss_setting row; isnull turns a NULL column into an empty
            // string so the blank check below catches it.
            string url = GARLADOR.ClsGeneral.GetDataField(DB.GetData("select top 1 isnull(SS_URL,'') as 'SS_URL' from ss_setting", ConnectionString), "SS_URL", 0);
            if (url.Trim() == "")
            {
                throw new Exception("No SureScripts address is set (ss_setting).");
            }
            // Reads the account on every send, so changed settings apply to the next message.
            DataTable dt = DB.GetData("select top 1 isnull(SureScriptUserName,'') as 'UserName', isnull(SureScriptPassword,'') as 'Password' from RX_PhrmRxProsessing", ConnectionString);
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                // Sets credentials only when a non-blank user name exists; the user name is
                // trimmed but the password is used as read.
                if (dt.Rows.Count > 0 && dt.Rows[0]["UserName"].ToString().Trim() != "")
                {
                    client.Credentials = new NetworkCredential(dt.Rows[0]["UserName"].ToString().Trim(), dt.Rows[0]["Password"].ToString());
                }
                // Sends the XML as the body of a POST in the UTF-8 encoding set above and returns
                // the response body; an HTTP error status surfaces as a WebException.
                return client.UploadString(url, "POST", xml);
            }
        }

        /// <summary>
        /// Sends a refill request for the Rx (record ID), with the pharmacist's note if any, to its
        /// prescriber and keeps the request (sent) and the network's answer (received) in
        /// Rx_MigrateSureScript; the answer.
        /// </summary>
        public Message SendRefillRequest(string RxID, string Notes)
        {
            // Left joins keep the Rx even when its patient, prescriber, drug or a lookup row is
            // missing, leaving those columns NULL; gender falls back to U, and states and gender
            // come as rx_master codes rather than record IDs.
            SqlCommand cmd = new SqlCommand("select p.RecordID, p.RxPrintID, p.QtyFilled, p.days, p.siginfo, convert(int, p.Refills_Display) as 'RefillsLeft', p.Written_Date, p.fill_date, " +
                "isnull(p.SureScriptOrderNo,'') as 'SureScriptOrderNo', isnull(p.SureScriptMsgID,'') as 'SureScriptMsgID', " +
                "pat.LName as 'PatLName', pat.FName as 'PatFName', isnull(g.Code,'U') as 'gender', pat.DOB, pat.Address as 'PatAddress', pat.City as 'PatCity', isnull(ps.Code,'') as 'PatState', pat.Zip as 'PatZip', " +
                "pr.Sure_Scripts_SPI, pr.NPI, pr.DEA_Number, pr.LName as 'PrLName', pr.FName as 'PrFName', pr.Address as 'PrAddress', pr.City as 'PrCity', isnull(prs.Code,'') as 'PrState', pr.Zip as 'PrZip', " +
                "pr.Office_Phone, pr.Fax_Phone, d.Drug_Name, d.NDC_ProductID " +
                "from rx_process p left join rx_patient pat on pat.RecordID = p.patientid left join rx_master ps on ps.recordid = pat.state left join rx_master g on g.recordid = pat.gender " +
                "left join rx_prescriber pr on pr.RecordID = p.prescriberid left join rx_master prs on prs.recordid = pr.state " +
                "left join rx_drug d on d.RecordID = p.drugid where p.RecordID = @RxID");
            // RxID must be numeric text within the range of long, or Convert.ToInt64 throws before
            // any query runs.
            cmd.Parameters.AddWithValue("@RxID", Convert.ToInt64(RxID));
            DataTable dt = DB.GetData(cmd, ConnectionString);
            if (dt.Rows.Count == 0)
            {
                throw new Exception("Rx not found.");
            }
            DataRow row = dt.Rows[0];
            // A blank or NULL SPI, which includes a missing prescriber row, stops the request
            // here, before anything is built, stored or sent.
            if (Text(row, "Sure_Scripts_SPI") == null)
            {
                throw new Exception("Prescriber not eligible for surescript,\r\n\r\n since it is not added to Surescript.");
            }

            Classes.RefillRequest request = new Classes.RefillRequest();
            request.RxReferenceNumber = Text(row, "RxPrintID");
            request.PrescriberOrderNumber = Text(row, "SureScriptOrderNo");
            request.Pharmacy = new Classes.Pharmacy();
            // The pharmacy side comes from GlobalVariables, so it reflects whatever those values
            // hold at call time, not the database.
            request.Pharmacy.Identification = new Identification { NCPDPID = GlobalVariables.PharmacyNCPDP, NPI = GlobalVariables.PHNPI };
            request.Pharmacy.StoreName = GlobalVariables.PharmacyName;
            request.Pharmacy.Address = new Address { AddressLine1 = GlobalVariables.PhAddress, City = GlobalVariables.PhCity, State = GlobalVariables.PhState, ZipCode = GlobalVariables.PhZip };
            request.Pharmacy.PhoneNumbers = Phones(GlobalVariables.PhPhone, GlobalVariables.PhFax);
            request.Prescriber = new Classes.Prescriber();
            request.Prescriber.Identification = new Identification { SPI = Text(row, "Sure_Scripts_SPI"), NPI = Text(row, "NPI"), DEANumber = Text(row, "DEA_Number") };
            request.Prescriber.Name = new Name { LastName = Text(row, "PrLName"), FirstName = Text(row, "PrFName") };
            request.Prescriber.Address = new Address { AddressLine1 = Text(row, "PrAddress"), City = Text(row, "PrCity"), State = Text(row, "PrState"), ZipCode = Text(row, "PrZip") };
            request.Prescriber.PhoneNumbers = Phones(Text(row, "Office_Phone"), Text(row, "Fax_Phone"));
            request.Patient = new Classes.Patient();
            request.Patient.Name = new Name { LastName = Text(row, "PatLName"), FirstName = Text(row, "PatFName") };
            request.Patient.Gender = Text(row, "gender");
            request.Patient.DateOfBirth = new DateValue { Date = FormatDate(row["DOB"]) };
            request.Patient.Address = new Address { AddressLine1 = Text(row, "PatAddress"), City = Text(row, "PatCity"), State = Text(row, "PatState"), ZipCode = Text(row, "PatZip") };
            request.MedicationDispensed = new MedicationDispensed();
            request.MedicationDispensed.DrugDescription = Text(row, "Drug_Name");
            request.MedicationDispensed.DrugCoded = new DrugCoded { ProductCode = Text(row, "NDC_ProductID"), ProductCodeQualifier = "ND" };
            request.MedicationDispensed.Quantity = new Quantity { Value = Text(row, "QtyFilled"), CodeListQualifier = "38" };
            request.MedicationDispensed.DaysSupply = Text(row, "days");
            request.MedicationDispensed.Directions = Text(row, "siginfo");
            // A NULL or blank RefillsLeft is sent as 0 rather than left out; the query converts
            // Refills_Display to int, so this is whole-number text.
            request.MedicationDispensed.Refills = new Classes.Refills { Qualifier = "R", Value = Text(row, "RefillsLeft") ?? "0" };
            request.MedicationDispensed.WrittenDate = new DateValue { Date = FormatDate(row["Written_Date"]) };
            request.MedicationDispensed.LastFillDate = new DateValue { Date = FormatDate(row["fill_date"]) };
            // A null or whitespace-only note becomes null; any other note is trimmed.
            request.Note = string.IsNullOrEmpty(Notes) || Notes.Trim() == "" ? null : Notes.Trim();

            Message message = new Message();
            // To is the prescriber's SPI and From is the pharmacy's NCPDP ID.
            message.Header = NewHeader(request.Prescriber.Identification.SPI, GlobalVariables.PharmacyNCPDP);
            // Links to the message ID stored on the Rx; a blank one becomes null through Text.
            message.Header.RelatesToMessageID = Text(row, "SureScriptMsgID");
            message.Body = new Body("RefillRequest");
            message.Body.RefillRequest = request;

            string xml = MessageXML(message);
            // Stores the request before posting it, so a sent row exists even when SendMessage
            // throws; in that case no received row is written.
            Keep(RxID, "RefillRequest", xml, true);
            string answerXml = SendMessage(xml);
            // Parses the answer; text that does not read as a Message in the expected namespace
            // makes the reader log the error and rethrow it.
            Message answer = (Message)new DeserialiseXMLtoObject().ReadXMLHeaderString(answerXml);
            // Labels the stored answer Error when its body has an Error, otherwise Verify when it
            // has a Verify, otherwise Status.
            Keep(RxID, answer.Body.Error != null ? "Error" : answer.Body.Verify != null ? "Verify" : "Status", answerXml, false);
            return answer;
        }

        static PhoneNumbers Phones(string phone, string fax)
        {
            // Lists the phone first, then the fax, skipping either when it is null or blank;
            // dashes are removed, e.g. "12-34" becomes "1234", but spaces between digits or
            // parentheses stay.
            System.Collections.Generic.List<Phone> list = new System.Collections.Generic.List<Phone>();
            if (!string.IsNullOrEmpty(phone) && phone.Trim() != "")
            {
                list.Add(new Phone { Number = phone.Replace("-", "").Trim(), Qualifier = "TE" });
            }
            if (!string.IsNullOrEmpty(fax) && fax.Trim() != "")
            {
                list.Add(new Phone { Number = fax.Replace("-", "").Trim(), Qualifier = "FX" });
            }
            // When both are blank the result holds an empty array, not null.
            return new PhoneNumbers { Phone = list.ToArray() };
        }

        /// <summary>Keeps a message of the Rx: sent (SentDate) or received (ReceivedDate).</summary>
        void Keep(string RxID, string MessageType, string xml, bool sent)
        {
            // Only the column name depends on sent, and it is one of two fixed names, while the
            // values go in as parameters; the other date column is left unset, and the time comes
            // from the database server's getdate().
            SqlCommand cmd = new SqlCommand("insert into Rx_MigrateSureScript (MessageType, MessageData, RxRecordID, " + (sent ? "SentDate" : "ReceivedDate") + ") values (@Type, @Data, @RxID, getdate())");
            cmd.Parameters.AddWithValue("@Type", MessageType);
            cmd.Parameters.AddWithValue("@Data", xml);
            cmd.Parameters.AddWithValue("@RxID", Convert.ToInt64(RxID));
            // Opens a connection for this insert alone and closes it on leaving the block, even if
            // the insert throws.
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                cmd.Connection = connection;
                connection.Open();
                cmd.ExecuteNonQuery();
            }
        }

        #endregion
    }
}
