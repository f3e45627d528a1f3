/*
 * Stores drug records and drug refill requests through stored procedures, either on the main
 * database or through the web service. Add and EditDetails set the private Procedure and Function
 * on the object passed in and call Process, which binds the drug columns. Refill calls go to
 * ProcessRequest: the one-argument overload executes through DB.Process, and the two-argument
 * overload sends the command as a string to the web service, falling back to SerializeIT.Save on
 * failure. Lookups either build a DB object for RXP_GetData with up to three arguments or, for
 * getAllMyPHRequests, call ProcessValue3 to query through the web service. Unlike Alerts, the
 * lookups here catch no exceptions.
 */
using System;
using System.Data;

using System.Data.SqlClient;
using GlobalData;
using GARLADOR.Utils;
using GARLADOR.BLL;
using SerializeIT;

namespace GARLADOR
{
    /// <summary>
    /// This class used to process Ezmar Drugs
    /// </summary>
    public class EzMarDrug
    {
        private long _RecordID;
        private string _GenericName;//Generic_Name
        private string _BrandName;//Drug_Name
        private string _Identity;//Drug_Description
        private string _Status;
        private DateTime _CreatedDate = GlobalVariables.CurrentDateTime;//Created_Date
        private DateTime _ModifiedDate = GlobalVariables.CurrentDateTime;//Modified_Date
        private string _CreatedBy;//CreatedBy
        private string _ModifiedBy;//ModifiedBy
        private string _Mono;//Monographic Details
        private string _Procedure;//Procedure name
        private string _Function;///method tobe called
        private string _PharmacyCode;
        private string _LTCCode;
        //Used in Refill
        private string _Message;

        /// <summary>
        /// Passed as the third argument by getAllMyLTCRequest and getAllMyPHRequests.
        /// </summary>
        public string FilterDate;
        private object args1;
        private object args2;
        private object args3;
        /// <summary>
        /// Web service proxy held in a plain field with no lazy getter; the two-argument
        /// ProcessRequest and ProcessValue3 create it on first use, then reuse it for this
        /// instance.
        /// </summary>
        private BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;

        public object argument1
        {
            get { return args1; }
            set { args1 = value; }
        }
        public object argument2
        {
            get { return args2; }
            set { args2 = value; }
        }
        public object argument3
        {
            get { return args3; }
            set { args3 = value; }
        }
        public string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }
        public string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }
        public string PharmacyCode
        {
            get { return _PharmacyCode; }
            set { _PharmacyCode = value; }
        }
        public string LTCCode
        {
            get { return _LTCCode; }
            set { _LTCCode = value; }
        }

        public string MonographicDetails
        {
            get { return _Mono; }
            set { _Mono = value; }
        }

        public long RecordID
        {
            get { return _RecordID; }
            set { _RecordID = value; }
        }
        public string GenericName
        {
            get { return _GenericName; }
            set { _GenericName = value; }
        }
        public string BrandName
        {
            get { return _BrandName; }
            set { _BrandName = value; }
        }
        public string Identity
        {
            get { return _Identity; }
            set { _Identity = value; }
        }
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        public DateTime CreatedDate
        { get { return _CreatedDate; } set { _CreatedDate = value; } }

        public DateTime ModifiedDate
        { get { return _ModifiedDate; } set { _ModifiedDate = value; } }


        /// <summary>
        /// Private like Function, so only methods of this class set them. Add, EditDetails and the
        /// refill wrappers set both on the object they receive.
        /// </summary>
        private string Procedure
        {
            get { return _Procedure; }
            set { _Procedure = value; }
        }
        private string Function
        {
            get { return _Function; }
            set { _Function = value; }
        }

        public string Process(EzMarDrug _drugs)
        {
            try
            {
                SqlCommand command = new SqlCommand(_drugs.Procedure);

                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = _drugs.RecordID;

                command.Parameters.Add("@Generic_Drug", SqlDbType.VarChar).Value = _drugs.GenericName;
                command.Parameters.Add("@Drug_Name", SqlDbType.VarChar).Value = _drugs.BrandName;
                command.Parameters.Add("@Mono", SqlDbType.VarChar).Value = _drugs.MonographicDetails;
                command.Parameters.Add("@Drug_Description", SqlDbType.VarChar).Value = _drugs.Identity;
                command.Parameters.Add("@Created_Date", SqlDbType.DateTime).Value = _drugs.CreatedDate;
                command.Parameters.Add("@Modified_Date", SqlDbType.DateTime).Value = _drugs.ModifiedDate;
                command.Parameters.Add("@CreatedBy", SqlDbType.VarChar).Value = _drugs.CreatedBy;
                command.Parameters.Add("@ModifiedBy", SqlDbType.VarChar).Value = _drugs.ModifiedBy;
                command.Parameters.Add("@Status", SqlDbType.VarChar).Value = _drugs.Status;

                command.Parameters.Add("@func", SqlDbType.VarChar).Value = _drugs.Function;
                command.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                command.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;

                return DB.Process(command);
            }
            catch (Exception er) { Errorlog.WriteError("Drugs", "Process:" + _drugs.Procedure + "/" + _drugs.Function, er.Message, er); return "System Error"; }

        }


        /// <summary>
        /// For Ezmar Drug Table
        /// </summary>
        /// <param name="_drugs"></param>
        /// <returns></returns>

        public string Add(EzMarDrug _drugs)
        {
            // Sets Function and Procedure on the caller's object, which keeps them afterwards,
            // then runs Process on that object rather than on this instance.
            _drugs.Function = "Drug.Add";
            _drugs.Procedure = "RXP_Drug";
            return _drugs.Process(_drugs);
        }
        public string EditDetails(EzMarDrug _drugs)
        {
            // Same as Add but with function "Drug.Update"; ModifiedDate is sent at its
            // construction-time default unless the caller sets it.
            _drugs.Function = "Drug.Update";
            _drugs.Procedure = "RXP_Drug";
            return _drugs.Process(_drugs);
        }
        /// <summary>
        /// Runs RXP_GetData with one argument and returns the first table. No exception is caught
        /// here, so a database error, or a result with no tables (Tables[0] then throws), reaches
        /// the caller.
        /// </summary>
        public DataTable SearchByName(string drugname)
        {
            DB db = new DB {
                Procedure = "RXP_GetData",
                Function = "Drugs.SearchByName",
                argument1 = drugname
            };
            return db.ProcessValue1().Tables[0];
        }
        /// <summary>
        /// Same one-argument pattern as SearchByName, with the numeric RecordID passed as the
        /// argument.
        /// </summary>
        public DataTable SearchByRecordID(long RecordID)
        {
            DB db = new DB {
                Procedure = "RXP_GetData",
                Function = "Drugs.SearchByRecordID",
                argument1 = RecordID
            };
            return db.ProcessValue1().Tables[0];
        }
        public DataTable GetMedlists(string drugname)
        {
            DB db = new DB {
                Procedure = "RXP_GetData",
                Function = "Drugs.GetMedlists",
                argument1 = drugname
            };
            return db.ProcessValue1().Tables[0];
        }
        public DataTable GetMedlistsStartingWith(string drugname)
        {
            DB db = new DB {
                Procedure = "RXP_GetData",
                Function = "Drugs.GetMedlistsStartingWith",
                argument1 = drugname
            };
            return db.ProcessValue1().Tables[0];
        }
        /// <summary>
        /// Unlike the one-argument searches, it sets no argument on the DB object and calls
        /// ProcessValue0.
        /// </summary>
        public DataTable GetDrugList(string CreatedBy)
        {
            DB db = new DB {
                Procedure = "RXP_GetData",
                Function = "Drugs.GetDrugList"
            };
            return db.ProcessValue0().Tables[0];
        }
        //Used in Refill
        public string ProcessRequest(EzMarDrug _drugs)
        {
            // Refill counterpart of Process. It maps BrandName to @Drug_Name, CreatedDate to
            // @RequestedOn, ModifiedDate to @RefilledOn and Message to @Comment, and returns
            // DB.Process's string, or "System Error" after logging under "Drugs".
            try
            {
                SqlCommand command = new SqlCommand(_drugs.Procedure);

                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = _drugs.RecordID;

                command.Parameters.Add("@Drug_Name", SqlDbType.VarChar).Value = _drugs.BrandName;
                command.Parameters.Add("@LTCCode", SqlDbType.VarChar).Value = _drugs.LTCCode;
                command.Parameters.Add("@PharmacyCode", SqlDbType.VarChar).Value = _drugs.PharmacyCode;
                command.Parameters.Add("@RequestedOn", SqlDbType.DateTime).Value = _drugs.CreatedDate;
                command.Parameters.Add("@RefilledOn", SqlDbType.DateTime).Value = _drugs.ModifiedDate;
                command.Parameters.Add("@Comment", SqlDbType.VarChar).Value = _drugs.Message;

                command.Parameters.Add("@Status", SqlDbType.VarChar).Value = _drugs.Status;

                command.Parameters.Add("@func", SqlDbType.VarChar).Value = _drugs.Function;
                command.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                command.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;

                return DB.Process(command);
            }
            catch (Exception er) { Errorlog.WriteError("Drugs", "Process:" + _drugs.Procedure + "/" + _drugs.Function, er.Message, er); return "System Error"; }
        }

        /// <summary>
        /// Builds the same refill command but executes it through the web service: the command is
        /// converted by SerializeIT.ConnvertToString and sent to GetMyCommand with the
        /// GlobalVariables credentials. The answer is the first cell of the first returned row as a
        /// string. For example, a cell holding 5 gives "5", and a DBNull cell gives an empty
        /// string. A null or empty table gives Result.Failed as a string.
        /// </summary>
        public string ProcessRequest(EzMarDrug _drugs,string EzMarConn)
        {
            SqlCommand command = new SqlCommand();
            try
            {
                command.CommandText = _drugs.Procedure;
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = _drugs.RecordID;

                command.Parameters.Add("@Drug_Name", SqlDbType.VarChar).Value = _drugs.BrandName;
                command.Parameters.Add("@LTCCode", SqlDbType.VarChar).Value = _drugs.LTCCode;
                command.Parameters.Add("@PharmacyCode", SqlDbType.VarChar).Value = _drugs.PharmacyCode;
                command.Parameters.Add("@RequestedOn", SqlDbType.DateTime).Value = _drugs.CreatedDate;
                command.Parameters.Add("@RefilledOn", SqlDbType.DateTime).Value = _drugs.ModifiedDate;
                command.Parameters.Add("@Comment", SqlDbType.VarChar).Value = _drugs.Message;

                command.Parameters.Add("@Status", SqlDbType.VarChar).Value = _drugs.Status;

                command.Parameters.Add("@func", SqlDbType.VarChar).Value = _drugs.Function;
                command.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                command.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(command), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword); 
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        return dt.Rows[0][0].ToString();
                    }
                }
                return Result.Failed.ToString();
            }
            catch
            {
                // Any failure, including one from the web call, hands the command to
                // SerializeIT.Save with "1" and runs the result through DB.GetData before
                // reporting Failed. If this fallback throws, that exception reaches the caller
                // instead.
                DB.GetData(SerializeIT.SerializeIT.Save(command, "1"));
                return Result.Failed.ToString();
            }
        }

        /// <summary>
        /// Uses the web service proxy of the instance it is called on, not that of _drugs, and
        /// sends nothing through the main database.
        /// </summary>
        public DataTable ProcessValue3(EzMarDrug _drugs)
        {
            // Runs the procedure through the web service and returns its table as-is. LTCCode goes
            // as @value, Status as @value1 and argument3 (empty when not set) as @value2, and the
            // remaining slots are sent as empty strings.
            // Exceptions are rethrown.
            SqlCommand command = new SqlCommand();
            try
            {

                command.CommandText = _drugs.Procedure;
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add("@value", SqlDbType.VarChar).Value = _drugs.LTCCode;
                command.Parameters.Add("@value1", SqlDbType.VarChar).Value = _drugs.Status;
                command.Parameters.Add("@value2", SqlDbType.VarChar).Value = _drugs.argument3 ?? "";
                command.Parameters.Add("@value3", SqlDbType.VarChar).Value = "";
                command.Parameters.Add("@PName", SqlDbType.VarChar).Value = "";
                command.Parameters.Add("@FCode", SqlDbType.VarChar).Value = "";

                command.Parameters.Add("@func", SqlDbType.VarChar).Value = _drugs.Function;
                command.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                command.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;

                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                return GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(command), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword); 
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public string SendRefillRequest(EzMarDrug _drugs)
        {
            // New refill requests go through the one-argument ProcessRequest, that is, through
            // DB.Process. Procedure and Function remain set on the caller's object.
            _drugs.Function = "DrugRefill.NewRequest";
            _drugs.Procedure = "RXP_DrugRefill";
            return _drugs.ProcessRequest(_drugs);
        }
        public string ResponceRefillRequest(EzMarDrug _drugs,string EzMarConn)
        {
            // With a connection string, the response runs through the web service overload of
            // ProcessRequest on _drugs, so the proxy is created and kept on that object.
            _drugs.Function = "DrugRefill.RequestResponce";
            _drugs.Procedure = "RXP_DrugRefill";
            return _drugs.ProcessRequest(_drugs,EzMarConn);
        }
        public string ResponceRefillRequest(EzMarDrug _drugs)
        {
            // Without a connection string, the same response function runs through DB.Process
            // instead.
            _drugs.Function = "DrugRefill.RequestResponce";
            _drugs.Procedure = "RXP_DrugRefill";
            return _drugs.ProcessRequest(_drugs);
        }

        public DataTable getAllMyLTCRequest(EzMarDrug _drugs)
        {
            // Sends LTCCode, Status and FilterDate as the three arguments, in that order, returns
            // the first table and lets exceptions through.
            DB db = new DB {
                Procedure = "RXP_GetData",
                Function = "DrugRefill.getAllMyLTCRequest",
                argument1 = _drugs.LTCCode,
                argument2 = _drugs.Status,
                argument3 = _drugs.FilterDate
            };
            return db.ProcessValue3().Tables[0];
        }
        public DataTable getAllMyPHRequests(EzMarDrug _drugs)
        {
            // Sends the same procedure and function as getAllMyLTCRequest, but through
            // ProcessValue3 and the web service, and returns that table as it comes back. It
            // overwrites Procedure, Function and the three argument slots on the caller's object.
            _drugs.Procedure = "RXP_GetData";
            _drugs.Function = "DrugRefill.getAllMyLTCRequest";
            _drugs.argument1 = _drugs.LTCCode;
            _drugs.argument2 = _drugs.Status;
            _drugs.argument3 = _drugs.FilterDate;
            return ProcessValue3(_drugs);
        }


        public DataTable getRequestDrugNameOnRecID(long RecID)
        {
            // Looks up by request record id; the first table is returned and exceptions propagate.
            DB db = new DB {
                Procedure = "RXP_GetData",
                Function = "DrugRefill.getDrugName",
                argument1 = RecID
            };
            return db.ProcessValue1().Tables[0];
        }

        public DataTable getAllMyPHRequest(EzMarDrug objDrug)
        {
            // The argument order differs from the LTC query: PharmacyCode first, then Status, then
            // LTCCode.
            DB db = new DB {
                Procedure = "RXP_GetData",
                Function = "DrugRefill.getAllMyPHRequest",
                argument1 = objDrug.PharmacyCode,
                argument2 = objDrug.Status,
                argument3 = objDrug.LTCCode
            };
            return db.ProcessValue3().Tables[0];
        }

       

        public DataTable CountPendingRequest(string FacilityCode)
        {
            // Same one-argument pattern with FacilityCode. Unlike the similar Alerts methods, a
            // failure is thrown rather than turned into null.
            DB db = new DB {
                Procedure = "RXP_GetData",
                Function = "DrugRefill.CountPendingRequest",
                argument1 = FacilityCode
            };
            return db.ProcessValue1().Tables[0];
        }

        public DataTable GetTopOne(string FacilityCode)
        {
            // Same as CountPendingRequest but with function "DrugRefill.GetTopOne"; exceptions
            // reach the caller.
            DB db = new DB {
                Procedure = "RXP_GetData",
                Function = "DrugRefill.GetTopOne",
                argument1 = FacilityCode
            };
            return db.ProcessValue1().Tables[0];
        }

    }
}
