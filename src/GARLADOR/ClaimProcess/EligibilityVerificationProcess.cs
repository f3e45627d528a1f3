/*
 * Turns a patient, a plan and the pharmacy from the database into an E1 request string, sends it
 * through ClaimSwitch and reads the reply. GenerateRequest reads the rows through ClaimData and
 * builds fresh header, patient and insurance segments from them. Keep then lays any values the
 * caller already set on the public segment properties over the built ones, and the built segments
 * replace those properties. Pharmacy is never rebuilt from rows. Errors come back as text starting
 * with ErrorMarker, not as exceptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// Asks a plan whether a patient is covered (NCPDP eligibility verification, E1). The request
    /// is built from the patient (patientid) and the plan of the patient's card picked (insuranceid,
    /// an rx_insuranceplan record) and the patient's card for that plan; fields set on Patient, Insurance, Pharmacy and
    /// TransactionHeader before GenerateRequest are kept.
    /// </summary>
    public class EligibilityVerificationProcess
    {
        #region Variables

        /// <summary>
        /// Every error string from GenerateRequest starts with this prefix, so an error can be told
        /// apart from request text by checking for it.
        /// </summary>
        private const string ErrorMarker = "$hlserror$  ";
        private readonly ClaimData data;

        /// <summary>
        /// The recordid of an rx_insuranceplan row; it is used only to find that row's plan, and
        /// the card sent is then this patient's own card for the same plan.
        /// </summary>
        public string insuranceid = "";
        public string patientid = "";
        /// <summary>The patient's address kind: C current, M mailing, P permanent, O other.</summary>
        public string Addresstype = "";
        public string CountryCode = "";

        public RequestTransactionHeader TransactionHeader { get; set; }
        public Patient Patient { get; set; }
        public Insurance Insurance { get; set; }
        public Pharmacy Pharmacy { get; set; }

        #endregion

        #region Constructor

        public EligibilityVerificationProcess(string connectionString)
        {
            data = new ClaimData(connectionString);
            TransactionHeader = new RequestTransactionHeader();
            TransactionHeader.TRANSACTIONCODE = "E1";
            Patient = new Patient();
            Insurance = new Insurance();
            Pharmacy = new Pharmacy();
        }

        #endregion

        #region Request

        /// <summary>The eligibility request, or the error text when patient, plan or pharmacy is missing.</summary>
        public string GenerateRequest()
        {
            try
            {
                // The row returned is the rx_insurance record, not the card: its recordid equals
                // the Plan_ID of the rx_insuranceplan row named by insuranceid.
                DataRow plan = data.Row("select i.* from rx_insurance i inner join rx_insuranceplan p on p.Plan_ID = i.recordid where p.recordid = @ID", "@ID", ClaimData.ToId(insuranceid));
                if (plan == null)
                {
                    return ErrorMarker + "Invalid insurance plan selected.";
                }
                DataRow patient = data.Patient(patientid);
                if (patient == null)
                {
                    return ErrorMarker + "Invalid patient selected.";
                }
                DataRow pharmacy = data.Pharmacy();
                if (pharmacy == null)
                {
                    return ErrorMarker + "Pharmacy data not found.";
                }
                // Takes one of the patient's cards, ordering a card with this plan ahead of the
                // rest; e.g. cards with Plan_ID 7 and 9 and a plan recordid of 9 put the card for
                // 9 first.
                DataRow patientPlan = data.Row("select top 1 * from rx_insuranceplan where patientid = @PatientID order by case when Plan_ID = @PlanID then 0 else 1 end, recordid",
                    "@PatientID", ClaimData.ToId(patientid), "@PlanID", ClaimData.ToId(ClaimData.Text(plan, "recordid")));
                // With no card for this plan, the top row belongs to another plan (7 in the
                // example, when there is no card for 9), so it is dropped and InsuranceSegment
                // receives null.
                if (patientPlan != null && ClaimData.Text(patientPlan, "Plan_ID") != ClaimData.Text(plan, "recordid"))
                {
                    patientPlan = null;
                }
                RequestTransactionHeader header = new RequestTransactionHeader();
                header.TRANSACTIONCODE = "E1";
                // The header is built first and Keep runs after it, so anything the caller set on
                // TransactionHeader wins over what FillHeader took from the plan and pharmacy
                // rows.
                data.FillHeader(header, plan, pharmacy, DateTime.Today);
                Keep(TransactionHeader, header);
                TransactionHeader = header;

                Patient patientSegment = data.PatientSegment(patient);
                Keep(Patient, patientSegment);
                Patient = patientSegment;

                Insurance insuranceSegment = data.InsuranceSegment(patientPlan, plan, patient);
                // These cardholder defaults run before Keep, so a caller's own cardholder values
                // still override them. Patient here is already the rebuilt segment, including any
                // caller values. Both names are copied whenever the first name is empty.
                if (insuranceSegment.CARDHOLDERID == "" && Patient.PATIENTIDQUALIFIER == "01")
                {
                    insuranceSegment.CARDHOLDERID = Patient.PATIENTID;
                }
                if (insuranceSegment.CARDHOLDERFIRSTNAME == "")
                {
                    insuranceSegment.CARDHOLDERFIRSTNAME = Patient.PATIENTFIRSTNAME;
                    insuranceSegment.CARDHOLDERLASTNAME = Patient.PATIENTLASTNAME;
                }
                Keep(Insurance, insuranceSegment);
                Insurance = insuranceSegment;

                // By default the message carries only insurance and then patient. The pharmacy
                // segment is added only when the caller set PROVIDERID, and gets qualifier "05" if
                // none was given. No groups are passed, so Build writes a transaction count of 1.
                List<Segment> transmission = new List<Segment> { Insurance, Patient };
                if (Pharmacy.PROVIDERID != "")
                {
                    if (Pharmacy.PROVIDERIDQUALIFIER == "")
                    {
                        Pharmacy.PROVIDERIDQUALIFIER = "05";
                    }
                    transmission.Add(Pharmacy);
                }
                return NcpdpMessage.Build(TransactionHeader, transmission, new List<IList<Segment>>());
            }
            catch (Exception ex)
            {
                // Any failure, including one from the queries, is logged and returned as the
                // marker plus the message instead of being rethrown.
                GARLADOR.BLL.Errorlog.WriteError("EligibilityVerificationProcess", "GenerateRequest", ex.Message, ex);
                return ErrorMarker + ex.Message;
            }
        }

        /// <summary>Copies the fields a caller set on a segment over the ones read from the rows.</summary>
        private static void Keep(Segment set, Segment built)
        {
            // Walks the public properties of the caller's segment and sets them on built through
            // the same PropertyInfo, so built must be an instance of that type.
            foreach (System.Reflection.PropertyInfo prop in set.GetType().GetProperties())
            {
                if (prop.PropertyType != typeof(string) || !prop.CanWrite || prop.Name.Contains("_") || prop.Name == "IIN" || prop.Name == "ProviderSoftwareId")
                {
                    continue;
                }
                string value = Convert.ToString(prop.GetValue(set, null));
                // A fresh instance supplies the default, so only values that differ from it are
                // copied. A property left at its default, or set to "", keeps the built value, so
                // a caller cannot blank a field this way.
                string initial = Convert.ToString(prop.GetValue(Activator.CreateInstance(set.GetType()), null));
                if (value != "" && value != initial)
                {
                    prop.SetValue(built, value, null);
                }
            }
        }

        #endregion

        #region Transmission and responses

        /// <summary>Sends the request to the claim switch; the error text when it can't be reached.</summary>
        public string TransmitRequest(string Request, string DataPath, string ActiveTransmission)
        {
            // The request text is passed to ClaimSwitch.Transmit unchanged and its reply is
            // returned.
            return ClaimSwitch.Transmit(Request);
        }

        public ArrayList ExtactRequest1(string Request)
        {
            return NcpdpMessage.ReadRequest(Request);
        }

        /// <summary>
        /// The response's segments and the eligibility answer (ResponseEligibility) read from
        /// its header and status.
        /// </summary>
        public ArrayList ExtactResponse1(string Response)
        {
            ArrayList list = new ArrayList();
            ResponseHeader header = null;
            ResponseStatus status = null;
            // The parsed list already holds the header once plus a summary per transaction; the
            // summaries are skipped, so the result is the segments followed by one answer.
            foreach (object o in NcpdpMessage.ReadResponseList(Response))
            {
                if (o is ResponseClaimElements)
                {
                    continue;
                }
                if (o is ResponseHeader)
                {
                    header = (ResponseHeader)o;
                }
                if (o is ResponseStatus && status == null)
                {
                    status = (ResponseStatus)o;
                }
                list.Add(o);
            }
            if (header != null)
            {
                ResponseEligibility answer = new ResponseEligibility();
                answer.TransactionCode = header.TRANSACTIONCODE;
                answer.AdjudicationDate = header.DATEOFSERVICE;
                // Without a status segment, the header's own status stands in and only the first
                // status is used. Reject codes lose their separators, e.g. "AB" and "CD" become
                // "ABCD".
                answer.ResponseStatus = status != null ? status.TRANSACTIONRESPONSESTATUS : header.HEADERRESPONSESTATUS;
                if (status != null)
                {
                    answer.ReferenceNumber = status.AUTHORIZATIONNUMBER;
                    answer.TraceNumber = status.TRANSACTIONREFERENCENUMBER;
                    answer.ResponseCodes = status.REJECTCODE.Replace(Segment.ValueSeparator, "");
                }
                list.Add(answer);
            }
            return list;
        }

        #endregion
    }
}
