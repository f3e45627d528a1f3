/*
 * Maps two-digit segment ids to segment classes and writes a request as header text followed by
 * each segment's own Build output. It parses request or response text back, through ReadGroups,
 * into a header, the transmission-level segments and per-transaction groups. ReadResponse and
 * ReadResponseList add a ResponseClaimElements summary per transaction, built by Summary with its
 * letter from StatusLetter. The only state is read-only static tables, so calls share nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// Builds and reads NCPDP telecommunication messages. A message is the fixed header, the
    /// transmission-level segments (request: patient, insurance; response: message, insurance,
    /// patient) and then one group per transaction, each group starting with the group separator
    /// (request: claim, prescriber, pricing, ...; response: status, claim, pricing, ...). A reader
    /// also copes with text whose group separators were taken out: a second claim (request) or
    /// status (response) segment starts the next group.
    /// </summary>
    internal static class NcpdpMessage
    {
        #region Segment types

        /// <summary>
        /// Keys are the two characters after "AM" in a segment's first field; a segment whose id is
        /// not in the table is skipped when reading.
        /// </summary>
        private static readonly Dictionary<string, Type> RequestTypes = new Dictionary<string, Type>
        {
            { "01", typeof(Patient) }, { "02", typeof(Pharmacy) }, { "03", typeof(Prescriber) }, { "04", typeof(Insurance) },
            { "05", typeof(Coordination_Of_Benefits_Other_Payments) }, { "07", typeof(Claim) }, { "10", typeof(Compound) },
            { "11", typeof(Pricing) }, { "13", typeof(Clinical) }, { "15", typeof(Facility) }
        };

        /// <summary>
        /// ReadGroups picks this table or RequestTypes by isRequest, so a request-only id such as
        /// "07" in a response is skipped.
        /// </summary>
        private static readonly Dictionary<string, Type> ResponseTypes = new Dictionary<string, Type>
        {
            { "20", typeof(ResponseMessage) }, { "21", typeof(ResponseStatus) }, { "22", typeof(ResponseClaim) },
            { "23", typeof(ResponsePricing) }, { "24", typeof(Response_DUR_PPS) }, { "25", typeof(ResponseInsurance) },
            { "27", typeof(ResponseInsuranceAdditionalInfo) }, { "28", typeof(ResponseCoordinationOfBenefits_OtherPayers) },
            { "29", typeof(ResponsePatient) }, { "30", typeof(ResponseOfDetailRecords) },
            { "31", typeof(ResponseOfDetailedRecordRecords) }
        };

        /// <summary>Transmission-level segments: they come once, before the first group.</summary>
        private const string TransmissionLevel = ",01,04,20,25,29,";

        #endregion

        #region Build

        /// <summary>The request text: header, transmission segments, then each transaction group.</summary>
        internal static string Build(RequestTransactionHeader header, IList<Segment> transmission, IList<IList<Segment>> groups)
        {
            // The count follows the number of groups but never drops below 1, so a request with no
            // groups still says one transaction. It is set before header.Build so the written
            // header carries it.
            header.TRANSACTIONCOUNT = Math.Max(1, groups.Count).ToString();
            StringBuilder sb = new StringBuilder(header.Build());
            sb.Append(BuildSegments(transmission));
            foreach (IList<Segment> group in groups)
            {
                sb.Append(BuildGroup(group));
            }
            return sb.ToString();
        }

        /// <summary>One transaction group: the group separator and its segments.</summary>
        internal static string BuildGroup(IList<Segment> group)
        {
            // Every group, the first included, begins with the group separator, and readers use it
            // to end the transmission-level part.
            return Segment.GroupSeparator + BuildSegments(group);
        }

        internal static string BuildSegments(IList<Segment> segments)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Segment segment in segments)
            {
                // Null entries are skipped, so optional segments can be passed as null.
                if (segment != null)
                {
                    sb.Append(segment.Build());
                }
            }
            return sb.ToString();
        }

        #endregion

        #region Read

        /// <summary>Text as stored or received, without framing characters or line breaks.</summary>
        internal static string Clean(string text)
        {
            // Null reads as empty. STX and ETX framing and line breaks are dropped, and the
            // literal text "<1D>" is turned back into the group separator character.
            return (text ?? "").Replace("\x02", "").Replace("\x03", "").Replace("\r", "").Replace("\n", "").Replace("<1D>", Segment.GroupSeparator.ToString());
        }

        /// <summary>The request as one list: the header, then every segment in order.</summary>
        internal static ArrayList ReadRequest(string text)
        {
            ArrayList list = new ArrayList();
            RequestTransactionHeader header;
            List<Segment> transmission;
            List<List<Segment>> groups = ReadGroups(text, true, out header, out transmission);
            // The header is null only when the text is empty or blank after cleaning.
            if (header == null)
            {
                return list;
            }
            list.Add(header);
            list.AddRange(transmission);
            foreach (List<Segment> group in groups)
            {
                list.AddRange(group);
            }
            return list;
        }

        /// <summary>
        /// Reads a request into its header, transmission segments and transaction groups.
        /// </summary>
        internal static List<List<Segment>> ReadRequestGroups(string text, out RequestTransactionHeader header, out List<Segment> transmission)
        {
            return ReadGroups(text, true, out header, out transmission);
        }

        /// <summary>
        /// The response as one list per transaction: the header, the transmission segments, the
        /// transaction's segments and its summary (ResponseClaimElements).
        /// </summary>
        internal static List<ArrayList> ReadResponse(string text)
        {
            List<ArrayList> result = new List<ArrayList>();
            ResponseHeader header;
            List<Segment> transmission;
            List<List<Segment>> groups = ReadGroups(text, false, out header, out transmission);
            if (header == null)
            {
                return result;
            }
            // A response with only a header and transmission segments still yields one list, with
            // its summary built from an empty group.
            if (groups.Count == 0)
            {
                groups.Add(new List<Segment>());
            }
            foreach (List<Segment> group in groups)
            {
                ArrayList list = new ArrayList();
                list.Add(header);
                list.AddRange(transmission);
                list.AddRange(group);
                list.Add(Summary(header, transmission, group));
                result.Add(list);
            }
            return result;
        }

        /// <summary>
        /// The response as one list: the header and transmission segments, then each
        /// transaction's segments followed by its summary (ResponseClaimElements).
        /// </summary>
        internal static ArrayList ReadResponseList(string text)
        {
            ArrayList list = new ArrayList();
            List<ArrayList> transactions = ReadResponse(text);
            for (int i = 0; i < transactions.Count; i++)
            {
                foreach (object o in transactions[i])
                {
                    // From the second transaction on, header and transmission-level types are left
                    // out so they appear once; a segment of those types inside a later group is
                    // left out too.
                    if (i == 0 || !(o is ResponseHeader || o is ResponseMessage || o is ResponseInsurance || o is ResponsePatient))
                    {
                        list.Add(o);
                    }
                }
            }
            return list;
        }

        private static List<List<Segment>> ReadGroups<THeader>(string text, bool isRequest, out THeader header, out List<Segment> transmission) where THeader : Segment, new()
        {
            header = null;
            transmission = new List<Segment>();
            List<List<Segment>> groups = new List<List<Segment>>();
            text = Clean(text);
            if (text.Trim() == "")
            {
                return groups;
            }
            // The header is the text up to the first segment or group separator; with no separator
            // the message is header only and no groups are read.
            int first = text.IndexOfAny(new char[] { Segment.SegmentSeparator, Segment.GroupSeparator });
            string headerText = first < 0 ? text : text.Substring(0, first);
            // THeader must be RequestTransactionHeader or ResponseHeader, the only types whose
            // ReadFixed is called here.
            header = new THeader();
            if (header is RequestTransactionHeader)
            {
                (header as RequestTransactionHeader).ReadFixed(headerText);
            }
            else
            {
                (header as ResponseHeader).ReadFixed(headerText);
            }
            if (first < 0)
            {
                return groups;
            }
            Dictionary<string, Type> types = isRequest ? RequestTypes : ResponseTypes;
            // A claim segment starts a request transaction and a status segment starts a response
            // transaction.
            string groupStart = isRequest ? "07" : "21";
            List<Segment> current = null;
            bool newGroup = false;
            // pos always sits on a separator: the character at pos is taken as the start of a
            // segment and skipped.
            int pos = first;
            while (pos < text.Length)
            {
                if (text[pos] == Segment.GroupSeparator)
                {
                    // A group separator only flags that the next segment opens a new group;
                    // reading continues at the separator after it.
                    newGroup = true;
                    pos++;
                    continue;
                }
                int next = text.IndexOfAny(new char[] { Segment.SegmentSeparator, Segment.GroupSeparator }, pos + 1);
                // The segment's text runs from just after the separator at pos to the next
                // separator of either kind, or to the end of the text.
                string segmentText = next < 0 ? text.Substring(pos + 1) : text.Substring(pos + 1, next - pos - 1);
                pos = next < 0 ? text.Length : next;
                string[] fields = segmentText.Split(new char[] { Segment.FieldSeparator }, StringSplitOptions.RemoveEmptyEntries);
                // Empty fields are dropped by the split. The first field must be "AM" plus a
                // two-character id (e.g. "AM07" gives "07"), or the segment is ignored.
                if (fields.Length == 0 || fields[0].Length < 4 || !fields[0].StartsWith("AM", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                string id = fields[0].Substring(2, 2);
                Type type;
                if (!types.TryGetValue(id, out type))
                {
                    continue;
                }
                Segment segment = (Segment)Activator.CreateInstance(type);
                string[] values = new string[fields.Length - 1];
                Array.Copy(fields, 1, values, 0, values.Length);
                // The remaining fields, without the identifier, are handed to the segment to fill
                // its properties.
                segment.Read(values);
                // Transmission-level ids go to the transmission list only before any group or
                // group separator has been seen. The surrounding commas make this a whole-id
                // match: "10" occurs in "0104" but not in ",01,04,".
                if (current == null && !newGroup && TransmissionLevel.Contains("," + id + ","))
                {
                    transmission.Add(segment);
                    continue;
                }
                // A new group opens at the first group-level segment, after a group separator, or
                // at a second claim or status segment in the current group. E.g. AM07, AM11, AM07
                // with no group separators gives groups [07, 11] and [07].
                if (current == null || newGroup || (id == groupStart && current.Exists(s => s.SegmentID == groupStart)))
                {
                    current = new List<Segment>();
                    groups.Add(current);
                    newGroup = false;
                }
                current.Add(segment);
            }
            return groups;
        }

        #endregion

        #region Summary of a transaction

        /// <summary>
        /// The claim screens' view of one transaction. The status letter: a paid claim is "A", or
        /// "B" when the plan priced it on another basis than the cost billed (basis of
        /// reimbursement other than "01"); captured "C"; an approved reversal "V"; a duplicate of
        /// a paid claim "A"; anything else "R".
        /// </summary>
        private static ResponseClaimElements Summary(ResponseHeader header, List<Segment> transmission, List<Segment> group)
        {
            ResponseClaimElements summary = new ResponseClaimElements();
            // Only the first status and the first pricing segment of the group are used.
            ResponseStatus status = (ResponseStatus)group.Find(s => s is ResponseStatus);
            ResponsePricing pricing = (ResponsePricing)group.Find(s => s is ResponsePricing);
            summary.TRANSACTIONCODE = header.TRANSACTIONCODE;
            summary.ADJUDICATIONDATE = header.DATEOFSERVICE;
            if (status != null)
            {
                summary.RESPONSESTATUS = StatusLetter(header.TRANSACTIONCODE, status.TRANSACTIONRESPONSESTATUS, pricing == null ? "" : pricing.BASISOFREIMBURSEMENTDETERMINATION);
                summary.REFERENCENUMBER = status.AUTHORIZATIONNUMBER;
                summary.TRACENUMBER = status.TRANSACTIONREFERENCENUMBER;
                summary.RESPONSECODES = status.REJECTCODE.Replace(Segment.ValueSeparator, "");
                // Additional message values joined by the value separator become up to three
                // lines; any further values are dropped.
                string[] lines = status.ADDITIONALMESSAGEINFORMATION.Split(new string[] { Segment.ValueSeparator }, StringSplitOptions.None);
                summary.MESSAGEDATALINE1 = lines.Length > 0 ? lines[0] : "";
                summary.MESSAGEDATALINE2 = lines.Length > 1 ? lines[1] : "";
                summary.MESSAGEDATALINE3 = lines.Length > 2 ? lines[2] : "";
            }
            else
            {
                // Without a status segment, only a header status of "R" yields a letter; anything
                // else leaves the status empty.
                summary.RESPONSESTATUS = header.HEADERRESPONSESTATUS == "R" ? "R" : "";
            }
            if (summary.MESSAGEDATALINE1 == "")
            {
                ResponseMessage message = (ResponseMessage)transmission.Find(s => s is ResponseMessage);
                if (message != null)
                {
                    summary.MESSAGEDATALINE1 = message.MESSAGE;
                }
            }
            if (pricing != null)
            {
                summary.DRUGCOST = pricing.INGREDIENTCOSTPAID;
                summary.PROFESSIONALFEE = pricing.DISPENSINGFEEPAID;
                summary.SPECIALSERVICEFEE = pricing.INCENTIVEAMOUNTPAID;
                summary.DEDUCTIBLETOCOLLECT = pricing.AMOUNTAPPLIEDTOPERIODICDEDUCTIBLE;
                summary.COINSURANCETOCOLLECT = pricing.AMOUNTOFCOINSURANCE;
                // The patient pay amount stands in when the plan sent no copay amount.
                summary.COPAYTOCOLLECT = pricing.AMOUNTOFCOPAY != "" ? pricing.AMOUNTOFCOPAY : pricing.PATIENTPAYAMOUNT;
                summary.PLANPAYS = pricing.TOTALAMOUNTPAID;
            }
            return summary;
        }

        /// <summary>The status letter of a transaction (see Summary).</summary>
        internal static string StatusLetter(string transactionCode, string status, string basisOfReimbursement)
        {
            // Status is trimmed and upper-cased, so " p " counts as "P"; a null status falls
            // through to "R".
            switch ((status ?? "").Trim().ToUpper())
            {
                case "P":
                    // E.g. status "P" with basis "03" gives "B", while a basis of "01", blank or
                    // null gives "A". The left-hand null check short-circuits, so the right-hand
                    // Trim never runs on null.
                    return (basisOfReimbursement ?? "").Trim() == "" || basisOfReimbursement.Trim() == "01" ? "A" : "B";
                case "D":
                    return "A";
                case "C":
                case "Q":
                    return "C";
                case "A":
                case "S":
                    // Transaction code "B2" with status "A" or "S" gives "V"; any other code, such
                    // as "B1" or "E1", gives "A".
                    return (transactionCode ?? "").Trim().ToUpper() == "B2" ? "V" : "A";
                default:
                    return "R";
            }
        }

        #endregion
    }
}
