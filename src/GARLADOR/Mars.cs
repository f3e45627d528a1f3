/*
 * Holds one prescription's fields and one sheet entry's fields, and turns them into
 * stored-procedure commands. Writes go through the wrapper methods (Add, Edit, MARStatus,
 * ChangeMARSheet, UpdateMARSheet), which set the private procedure and function names on the
 * passed object and then call Process or ProcessMARSheet to build the SqlCommand and hand it to
 * BLL.DB.Process. Reads set a procedure name, a function name and up to three arguments on a
 * BLL.DB object and return the first table of the result. The WinRX_ methods do not use BLL.DB;
 * they serialize a command with SerializeIT and send it through a web service reference that is
 * created on first use and kept per instance.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using System.Data.SqlClient;

using GARLADORCustomControl;

namespace GARLADOR
{
    public class Mars
    {
        private string _Proc;
        private string _Func;
        private Int64 _RecordID;
        private Int64 _RxID;
        private string _PatientID;
        private string _Generic;
        private string _Prescriber;
        private string _MedName;
        private string _UnitSize;
        private string _UnitType;
        private string _BarCode;
        private string _Details;
        private string _Instructions;
        private string _Description;
        private string _Type;
        private string _StartDateTime;
        private string _EndDateTime;
        private string _Time;
        /// <summary>
        /// Initializers read CurrentDateTime once, when the object is built, so an object kept
        /// around and reused still carries its creation time in these dates unless they are set
        /// again.
        /// </summary>
        private DateTime _CreatedDate = GlobalData.GlobalVariables.CurrentDateTime;
        private DateTime _ModifiedDate = GlobalData.GlobalVariables.CurrentDateTime;
        private Int64 _ModifiedBy;
        private string _IsManuallyDCd;
        private string _IsSlidingScale;
        private string _IsControlled;
        private string _IsPRN;
        private string _IsSelfAdministered;
        private string _IsInjection;
        private string _EquivalentTo;
        private string _DataToCollect;
        private string _Status;
        private string _CreatedBy;
        /// <summary>
        /// Like the dates above, StatusDate defaults to the moment the object was constructed, not
        /// the moment it is saved.
        /// </summary>
        private DateTime _StatusDate = GlobalData.GlobalVariables.CurrentDateTime;
        private string _StatusBy;
        private string _RefillReminder;
        /// <summary>
        /// These public fields are text that defaults to "0". IsDeleteRx is later passed through
        /// Convert.ToInt32, so it must hold a whole number; Days is trimmed, so it must not be
        /// null.
        /// </summary>
        public string IsDeleteRx = "0";
        private string _PRNType;
        /// <summary>
        /// IsNewGenerated and WinRxRecID are read only by AddEzMar, which sends them as text
        /// parameters.
        /// </summary>
        public string IsNewGenerated = "0";
        public string WinRxRecID = "0";
        public string Days = "0";
        #region "MARSheet"
        /// <summary>
        /// Fields for one sheet entry; ProcessMARSheet and BulkUpdateMAR read them, while Process
        /// reads the prescription fields instead.
        /// </summary>
        private Int64 _MARSheetID;
        private DateTime _MARSheetTime = GlobalData.GlobalVariables.CurrentDateTime;
        private DateTime _Timeto = GlobalData.GlobalVariables.CurrentDateTime;
        private Int64 _MARID;
        private string _MARStatus;
        private Int64 _caregiverID;
        private string _remarks;
        private string _result;
        private string _dosage;
        public Int64 MARSheetID
        {
            set { _MARSheetID = value; }
            get { return _MARSheetID; }
        }
        public DateTime MARSheetTime
        {
            set { _MARSheetTime = value; }
            get { return _MARSheetTime; }
        }
        public DateTime TimeTo
        {
            set { _Timeto = value; }
            get { return _Timeto; }
        }
        public Int64 MARID
        {
            set { _MARID = value; }
            get { return _MARID; }
        }
        public string MStatus
        {
            set { _MARStatus = value; }
            get { return _MARStatus; }
        }
        public Int64 CareGiverID
        {
            set { _caregiverID = value; }
            get { return _caregiverID; }
        }
        public string Remark
        {
            set { _remarks = value; }
            get { return _remarks; }
        }
        public string Result
        {
            set { _result = value; }
            get { return _result; }
        }
        public string Dosage
        {
            set { _dosage = value; }
            get { return _dosage; }
        }
        #endregion  

        /// <summary>
        /// Private, yet set on the argument object in the wrapper methods, which C# allows because
        /// the access happens inside the same class.
        /// </summary>
        private string Procedure
        {
            set { _Proc = value; }
            get { return _Proc; }
        }
        private string Function
        {
            set { _Func = value; }
            get { return _Func; }
        }
        public string PRNType
        {
            set { _PRNType = value; }
            get { return _PRNType; }
        }
        public Int64 RxID
        {
            set { _RxID = value; }
            get { return _RxID; }
        }
        public Int64 RecordID
        {
            set { _RecordID = value; }
            get { return _RecordID; }
        }
        public string PatientID
        {
            set { _PatientID = value; }
            get { return _PatientID; }
        }
        public string MedName
        {
            set { _MedName = value; }
            get { return _MedName; }
        }
        public string Prescriber
        {
            set { _Prescriber = value; }
            get { return _Prescriber; }
        }
        public string Generic
        {
            set { _Generic = value; }
            get { return _Generic; }
        }
        public string UnitSize
        {
            set { _UnitSize = value; }
            get { return _UnitSize; }
        }
        public string UnitType
        {
            set { _UnitType = value; }
            get { return _UnitType; }
        }
        public string BarCode
        {
            set { _BarCode = value; }
            get { return _BarCode; }
        }
        public string Details
        {
            set { _Details = value; }
            get { return _Details; }
        }
        public string Instructions
        {
            set { _Instructions = value; }
            get { return _Instructions; }
        }
        public string Description
        {
            set { _Description = value; }
            get { return _Description; }
        }
        public string Type
        {
            set { _Type = value; }
            get { return _Type; }
        }
        public string StartDateTime
        {
            set { _StartDateTime = value; }
            get { return _StartDateTime; }
        }
        public string EndDateTime
        {
            set { _EndDateTime = value; }
            get { return _EndDateTime; }
        }
        public string Time
        {
            set { _Time = value; }
            get { return _Time; }
        }
        public DateTime CreatedDate
        {
            set { _CreatedDate = value; }
            get { return _CreatedDate; }
        }
        public DateTime ModifiedDate
        {
            set { _ModifiedDate = value; }
            get { return _ModifiedDate; }
        }
        public Int64 ModifiedBy
        {
            set { _ModifiedBy = value; }
            get { return _ModifiedBy; }
        }
        public string IsManuallyDCd
        {
            set { _IsManuallyDCd = value; }
            get { return _IsManuallyDCd; }
        }
        public string IsSlidingScale
        {
            set { _IsSlidingScale = value; }
            get { return _IsSlidingScale; }
        }
        public string IsControlled
        {
            set { _IsControlled = value; }
            get { return _IsControlled; }
        }
        public string IsPRN
        {
            set { _IsPRN = value; }
            get { return _IsPRN; }
        }
        public string IsSelfAdministered
        {
            set { _IsSelfAdministered = value; }
            get { return _IsSelfAdministered; }
        }
        public string IsInjection
        {
            set { _IsInjection = value; }
            get { return _IsInjection; }
        }
        public string EquivalentTo
        {
            set { _EquivalentTo = value; }
            get { return _EquivalentTo; }
        }
        public string DataToCollect
        {
            set { _DataToCollect = value; }
            get { return _DataToCollect; }
        }
        public string Status
        {
            set { _Status = value; }
            get { return _Status; }
        }
        public string CreatedBy
        {
            set { _CreatedBy = value; }
            get { return _CreatedBy; }
        }
        public DateTime StatusDate
        {
            set { _StatusDate = value; }
            get { return _StatusDate; }
        }
        public string StatusBy
        {
            set { _StatusBy = value; }
            get { return _StatusBy; }
        }
        public string RefillReminder
        {
            set { _RefillReminder = value; }
            get { return _RefillReminder; }
        }
        #region "MARSheet"
        /// <summary>
        /// Reads every value from the passed object, not from this instance, so the object given
        /// must already have Procedure and Function set, as ChangeMARSheet and UpdateMARSheet do.
        /// </summary>
        public string ProcessMARSheet(Mars _Mars)
        {
            // Any exception while building or passing on the command is logged with the procedure
            // and function names and turned into the string "System Error", so callers see a
            // string either way.
            try
            {
                SqlCommand myCmd = new SqlCommand(_Mars.Procedure);
                myCmd.CommandType = CommandType.StoredProcedure;
                myCmd.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = _Mars.MARSheetID;
                myCmd.Parameters.Add("@MARID", SqlDbType.BigInt).Value = _Mars.MARID;
                myCmd.Parameters.Add("@MARSheetID", SqlDbType.BigInt).Value = _Mars.MARSheetID;
                myCmd.Parameters.Add("@DateTime", SqlDbType.DateTime).Value = _Mars.MARSheetTime;
                myCmd.Parameters.Add("@DateTimeTo", SqlDbType.DateTime).Value = _Mars.TimeTo;
                myCmd.Parameters.Add("@MARStatus", SqlDbType.VarChar).Value = _Mars.MStatus;
                myCmd.Parameters.Add("@CareGiverID", SqlDbType.BigInt).Value = _Mars.CareGiverID;
                myCmd.Parameters.Add("@Remarks", SqlDbType.VarChar).Value = _Mars.Remark;
                myCmd.Parameters.Add("@Result", SqlDbType.VarChar).Value = _Mars.Result;
                myCmd.Parameters.Add("@Dosage", SqlDbType.VarChar).Value = _Mars.Dosage;
                myCmd.Parameters.Add("@func", SqlDbType.VarChar).Value = _Mars.Function;
                myCmd.Parameters.Add("@IsPRN", SqlDbType.VarChar).Value = _Mars.IsPRN;
                // @ErrorCode is declared as an output parameter with a starting value of 0; the
                // string returned is whatever BLL.DB.Process gives back for this command.
                myCmd.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                myCmd.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;
                return BLL.DB.Process(myCmd);
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("MARs", "Process:" + _Mars.Procedure + "/" + _Mars.Function, ex.Message, ex);
                return "System Error";
            }
        }
        #endregion
        public string Process(Mars _Mars)
        {
            // Failures, including a non-numeric IsDeleteRx or a null Days, are caught here, logged
            // and returned as "System Error" rather than thrown.
            try
            {
                SqlCommand myCmd = new SqlCommand(_Mars.Procedure);
                myCmd.CommandType = CommandType.StoredProcedure;
                myCmd.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = _Mars.RecordID;
                myCmd.Parameters.Add("@RxID", SqlDbType.BigInt).Value = _Mars.RxID;
                myCmd.Parameters.Add("@PatientID", SqlDbType.BigInt).Value = _Mars.PatientID;
                // IsDeleteRx is text on the object; "0" becomes 0 and "1" becomes 1, while text
                // such as "yes" makes Convert.ToInt32 throw and sends control to the catch.
                myCmd.Parameters.Add("@IsDeleteRx", SqlDbType.Int).Value = Convert.ToInt32(_Mars.IsDeleteRx);
                // A Days value that is empty or only spaces is sent as null; for example "  "
                // trims to "" and becomes null, while "7" is sent as "7". A null Days throws at
                // Trim.
                myCmd.Parameters.Add("@Days", SqlDbType.VarChar).Value = (_Mars.Days.Trim() == "" ? null : _Mars.Days);
                myCmd.Parameters.Add("@MedName", SqlDbType.VarChar).Value = _Mars.MedName;
                myCmd.Parameters.Add("@Prescriber", SqlDbType.VarChar).Value = _Mars.Prescriber;
                myCmd.Parameters.Add("@Generic", SqlDbType.VarChar).Value = _Mars.Generic;
                myCmd.Parameters.Add("@UnitSize", SqlDbType.VarChar).Value = _Mars.UnitSize;
                myCmd.Parameters.Add("@UnitType", SqlDbType.VarChar).Value = _Mars.UnitType;
                myCmd.Parameters.Add("@BarCode", SqlDbType.VarChar).Value = _Mars.BarCode;
                myCmd.Parameters.Add("@Details", SqlDbType.VarChar).Value = _Mars.Details;
                myCmd.Parameters.Add("@Instructions", SqlDbType.VarChar).Value = _Mars.Instructions;
                myCmd.Parameters.Add("@Description", SqlDbType.VarChar).Value = _Mars.Description;
                myCmd.Parameters.Add("@Type", SqlDbType.VarChar).Value = _Mars.Type;
                // Start and end are held as strings and assigned to DateTime-typed parameters as
                // they are.
                myCmd.Parameters.Add("@StartDateTime", SqlDbType.DateTime).Value = _Mars.StartDateTime;
                myCmd.Parameters.Add("@EndDateTime", SqlDbType.DateTime).Value = _Mars.EndDateTime;
                myCmd.Parameters.Add("@Time", SqlDbType.VarChar).Value = _Mars.Time;
                myCmd.Parameters.Add("@CreatedDate", SqlDbType.DateTime).Value = _Mars.CreatedDate;
                myCmd.Parameters.Add("@ModifiedDate", SqlDbType.DateTime).Value = _Mars.ModifiedDate;
                myCmd.Parameters.Add("@ModifiedBy", SqlDbType.BigInt).Value = _Mars.ModifiedBy;
                myCmd.Parameters.Add("@IsManuallyDCd", SqlDbType.VarChar).Value = _Mars.IsManuallyDCd;
                myCmd.Parameters.Add("@IsSlidingScale", SqlDbType.VarChar).Value = _Mars.IsSlidingScale;
                myCmd.Parameters.Add("@IsControlled", SqlDbType.VarChar).Value = _Mars.IsControlled;
                myCmd.Parameters.Add("@IsPRN", SqlDbType.VarChar).Value = _Mars.IsPRN;
                myCmd.Parameters.Add("@PRNType", SqlDbType.VarChar).Value = _Mars.PRNType;
                myCmd.Parameters.Add("@IsSelfAdministered", SqlDbType.VarChar).Value = _Mars.IsSelfAdministered;
                myCmd.Parameters.Add("@IsInjection", SqlDbType.VarChar).Value = _Mars.IsInjection;
                myCmd.Parameters.Add("@EquivalentTo", SqlDbType.VarChar).Value = _Mars.EquivalentTo;
                myCmd.Parameters.Add("@DataToCollect", SqlDbType.VarChar).Value = _Mars.DataToCollect;
                myCmd.Parameters.Add("@Status", SqlDbType.VarChar).Value = _Mars.Status;
                myCmd.Parameters.Add("@CreatedBy", SqlDbType.VarChar).Value = _Mars.CreatedBy;
                myCmd.Parameters.Add("@StatusDate", SqlDbType.DateTime).Value = _Mars.StatusDate;
                myCmd.Parameters.Add("@StatusBy", SqlDbType.VarChar).Value = _Mars.StatusBy;
                myCmd.Parameters.Add("@RefillReminder", SqlDbType.VarChar).Value = _Mars.RefillReminder;
                // @func carries the operation name the wrapper set, such as MAR.Add or MAR.Update.
                myCmd.Parameters.Add("@func", SqlDbType.VarChar).Value = _Mars.Function;
                myCmd.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                myCmd.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;
                return BLL.DB.Process(myCmd);
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("MARs", "Process:" + _Mars.Procedure + "/" + _Mars.Function, ex.Message, ex);
                return "System Error";
            }
        }
        /// <summary>
        /// Looks up a MAR for a patient and creation date and returns the RecordID of the first row
        /// as text. Both an empty result and any exception give "-1", so callers cannot tell a
        /// missing row from a failure.
        /// </summary>
        public string GetMARID(string PatientID, string CreatedDate)
        {
            try
            {
                BLL.DB _db = new BLL.DB();
                _db.Procedure = "RXP_GetData";
                _db.Function = "MAR.NewlyAddedMAR";
                _db.argument1 = PatientID;
                _db.argument2 = CreatedDate;
                // The two strings are passed as given, with no parsing; only the first table of
                // the returned set is used.
                DataTable dt = _db.ProcessValue2().Tables[0];
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["RecordID"].ToString();
                }
                return "-1";
            }
            catch
            {
                return "-1";
            }

        }
        /// <summary>
        /// Returns null on any exception, including a result with no tables, so callers must check
        /// for null before using the table.
        /// </summary>
        public DataTable List()
        {
            try
            {
                BLL.DB _db = new BLL.DB();
                _db.Procedure = "RXP_GetData";
                _db.Function = "MARs.List";
                return _db.ProcessValue0().Tables[0];
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// The value is passed as the single argument to the MARs.ListByID function; null comes
        /// back on any failure.
        /// </summary>
        public DataTable ListByID(string value)
        {
            try
            {
                BLL.DB _db = new BLL.DB();
                _db.Procedure = "RXP_GetData";
                _db.Function = "MARs.ListByID";
                _db.argument1 = value;
                return _db.ProcessValue1().Tables[0];
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Created on first use by GetWinEzMARStatus, AddEzMar or InActiveEzMar and then reused by
        /// all three for the life of this instance.
        /// </summary>
        BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;
        /// <summary>
        /// Asks the web service for the status of one WinRx record. It returns the first cell,
        /// trimmed; it returns "0" when no rows come back and null when anything throws, so "0" and
        /// null mean different things.
        /// </summary>
        public string GetWinEzMARStatus(string value, string connstring)
        {
            try
            {
                SqlCommand myCmd = new SqlCommand();
                myCmd.CommandType = CommandType.StoredProcedure;
                myCmd.CommandText = "WinRX_GetMARStatus";
                myCmd.Parameters.Add("@WinRxRecID", SqlDbType.VarChar).Value = value;
                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                // The command is turned into a string by SerializeIT before sending; the
                // credentials come from GlobalData.GlobalVariables on each call.
                DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(myCmd), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                if (dt.Rows.Count > 0)
                    return dt.Rows[0][0].ToString().Trim();
                return "0";
            }
            catch { return null; }
        }
        /// <summary>
        /// Only the date part of each bound is sent, formatted by ToShortDateString in the current
        /// culture, so a time of day on either bound is dropped before RXP_MARDetail receives it.
        /// </summary>
        public DataTable ListMARDetail(string value, DateTime dateFrom, DateTime dateTo)
        {
            try
            {
                BLL.DB _db = new BLL.DB();
                _db.Procedure = "RXP_MARDetail";
                _db.Function = "MARs.Detail";
                _db.argument1 = value;
                _db.argument2 = dateFrom.ToShortDateString();
                _db.argument3 = dateTo.ToShortDateString();
                return _db.ProcessValue3().Tables[0];
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Same shape as ListMARDetail but calls RXP_MARDetail_Inactive with the same MARs.Detail
        /// function name and the same date handling.
        /// </summary>
        public DataTable ListMARDetail_Inactive(string value, DateTime dateFrom, DateTime dateTo)
        {
            try
            {
                BLL.DB _db = new BLL.DB();
                _db.Procedure = "RXP_MARDetail_Inactive";
                _db.Function = "MARs.Detail";
                _db.argument1 = value;
                _db.argument2 = dateFrom.ToShortDateString();
                _db.argument3 = dateTo.ToShortDateString();
                return _db.ProcessValue3().Tables[0];
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Sends the patient value and the status text as two arguments; any failure returns null.
        /// </summary>
        public DataTable ListByPatient(string value, string status)
        {
            try
            {
                BLL.DB _db = new BLL.DB();
                _db.Procedure = "RXP_GetData";
                _db.Function = "MARs.ListByPatient";
                _db.argument1 = value;
                _db.argument2 = status;
                return _db.ProcessValue2().Tables[0];
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// One-argument lookup by status; null on any failure.
        /// </summary>
        public DataTable ListByStatus(string value)
        {
            try
            {
                BLL.DB _db = new BLL.DB();
                _db.Procedure = "RXP_GetData";
                _db.Function = "MARs.ListByStatus";
                _db.argument1 = value;
                return _db.ProcessValue1().Tables[0];
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Passes the search text unchanged as the only argument to MAR.Search; null on any
        /// failure.
        /// </summary>
        public DataTable Search(string value)
        {
            try
            {
                BLL.DB _db = new BLL.DB();
                _db.Procedure = "RXP_GetData";
                _db.Function = "MAR.Search";
                _db.argument1 = value;
                return _db.ProcessValue1().Tables[0];
            }
            catch
            {
                return null;
            }
        }
        #region "MARSheet"
        /// <summary>
        /// Fetches sheet rows for one MAR for the current day only: the second argument is today's
        /// date from CurrentDateTime, as a short date string in the current culture.
        /// </summary>
        public DataTable GetSheetOnMARID(string value)
        {
            try
            {
                BLL.DB _db = new BLL.DB();
                _db.Procedure = "RXP_GetData";
                _db.Function = "MAR.GetSheetOnMARID";
                _db.argument1 = value;
                _db.argument2 = GlobalData.GlobalVariables.CurrentDateTime.ToShortDateString().ToString();

                return _db.ProcessValue2().Tables[0];
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region "MAR Updates "
        /// <summary>
        /// The caller supplies the current time as text, which is passed through unchanged; the
        /// method does not read the clock itself.
        /// </summary>
        public DataTable GetLastMissedMAR(string datetimeNow)
        {
            try
            {
                BLL.DB _db = new BLL.DB();
                _db.Procedure = "RXP_GetData";
                _db.Function = "MAR.LastMissedMAR";
                _db.argument1 = datetimeNow;
                return _db.ProcessValue1().Tables[0];
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Sets RXP_MAR and MAR.UpdateStatus on the given object and runs Process, so the whole
        /// prescription field set is sent. Errors inside Process come back as "System Error"; null
        /// is returned only if something throws outside it.
        /// </summary>
        public string MARStatus(Mars _mar)
        {
            try
            {
                _mar.Procedure = "RXP_MAR";
                _mar.Function = "MAR.UpdateStatus";
                return Process(_mar);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Sets RXP_MARSHEET with MARSHEET.Change on the given object and sends it through
        /// ProcessMARSheet. The object keeps these names afterward, so reusing it for another call
        /// means the next wrapper must overwrite them.
        /// </summary>
        public string ChangeMARSheet(Mars _mar)
        {
            try
            {
                _mar.Procedure = "RXP_MARSHEET";
                _mar.Function = "MARSHEET.Change";
                return ProcessMARSheet(_mar);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Only a null EndDateTime gets the fixed default end date. An empty string is passed on as
        /// it is. The default is parsed with the invariant culture and turned back into text with
        /// ToString, which follows the current culture.
        /// </summary>
        public string Add(Mars _mar, string NewGeneratedRxID)
        {
            // Sets RXP_MAR with MAR.Add on the object, changing the caller's object, and runs
            // Process; its string result is returned.
            try
            {
                if (_mar.EndDateTime == null)
                {
                    _mar.EndDateTime = Convert.ToDateTime("12/31/2012 12:00:00 AM", System.Globalization.CultureInfo.InvariantCulture).ToString();
                }
                _mar.Procedure = "RXP_MAR";
                _mar.Function = "MAR.Add";
                return Process(_mar);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Sends the prescription to the web service as WinRX_EditMAR when functionname is exactly
        /// "MAR.EditMar" and as WinRX_MAR for any other name. The service's reply is discarded, and
        /// exceptions are not swallowed: they reach the caller.
        /// </summary>
        public void AddEzMar(Mars _Mars, string functionname, string connstring, string NewGeneratedRxID)
        {
            SqlCommand myCmd = new SqlCommand();
            try
            {
                myCmd.CommandType = CommandType.StoredProcedure;
                myCmd.CommandText = (functionname == "MAR.EditMar" ? "WinRX_EditMAR" : "WinRX_MAR");
                myCmd.Parameters.Add("@IsNewGenerated", SqlDbType.VarChar).Value = _Mars.IsNewGenerated;
                myCmd.Parameters.Add("@NewGeneratedRxID", SqlDbType.VarChar).Value = NewGeneratedRxID;
                myCmd.Parameters.Add("@WinRxRecID", SqlDbType.VarChar).Value = _Mars.WinRxRecID;
                myCmd.Parameters.Add("@RxID", SqlDbType.BigInt).Value = _Mars.RxID;
                myCmd.Parameters.Add("@PatientUniqueID", SqlDbType.VarChar).Value = _Mars.PatientID;
                myCmd.Parameters.Add("@IsDeleteRx", SqlDbType.Int).Value = Convert.ToInt32(_Mars.IsDeleteRx);
                // Same rule as in Process: a blank Days is sent as null and a null Days throws,
                // which here reaches the caller.
                myCmd.Parameters.Add("@Days", SqlDbType.VarChar).Value = (_Mars.Days.Trim() == "" ? null : _Mars.Days);
                myCmd.Parameters.Add("@MedName", SqlDbType.VarChar).Value = _Mars.MedName;
                myCmd.Parameters.Add("@Prescriber", SqlDbType.VarChar).Value = _Mars.Prescriber;
                myCmd.Parameters.Add("@Generic", SqlDbType.VarChar).Value = _Mars.Generic;
                myCmd.Parameters.Add("@UnitSize", SqlDbType.VarChar).Value = _Mars.UnitSize;
                myCmd.Parameters.Add("@UnitType", SqlDbType.VarChar).Value = _Mars.UnitType;
                myCmd.Parameters.Add("@BarCode", SqlDbType.VarChar).Value = _Mars.BarCode;
                myCmd.Parameters.Add("@Details", SqlDbType.VarChar).Value = _Mars.Details;
                myCmd.Parameters.Add("@Instructions", SqlDbType.VarChar).Value = _Mars.Instructions;
                myCmd.Parameters.Add("@Description", SqlDbType.VarChar).Value = _Mars.Description;
                myCmd.Parameters.Add("@Type", SqlDbType.VarChar).Value = _Mars.Type;
                myCmd.Parameters.Add("@StartDateTime", SqlDbType.DateTime).Value = _Mars.StartDateTime;
                myCmd.Parameters.Add("@EndDateTime", SqlDbType.DateTime).Value = _Mars.EndDateTime;
                myCmd.Parameters.Add("@Time", SqlDbType.VarChar).Value = _Mars.Time;
                myCmd.Parameters.Add("@CreatedDate", SqlDbType.DateTime).Value = _Mars.CreatedDate;
                myCmd.Parameters.Add("@ModifiedDate", SqlDbType.DateTime).Value = _Mars.ModifiedDate;
                myCmd.Parameters.Add("@ModifiedBy", SqlDbType.BigInt).Value = _Mars.ModifiedBy;
                myCmd.Parameters.Add("@IsManuallyDCd", SqlDbType.VarChar).Value = _Mars.IsManuallyDCd;
                myCmd.Parameters.Add("@IsSlidingScale", SqlDbType.VarChar).Value = _Mars.IsSlidingScale;
                myCmd.Parameters.Add("@IsControlled", SqlDbType.VarChar).Value = _Mars.IsControlled;
                myCmd.Parameters.Add("@IsPRN", SqlDbType.VarChar).Value = _Mars.IsPRN;
                myCmd.Parameters.Add("@PRNType", SqlDbType.VarChar).Value = _Mars.PRNType;
                myCmd.Parameters.Add("@IsSelfAdministered", SqlDbType.VarChar).Value = _Mars.IsSelfAdministered;
                myCmd.Parameters.Add("@IsInjection", SqlDbType.VarChar).Value = _Mars.IsInjection;
                myCmd.Parameters.Add("@EquivalentTo", SqlDbType.VarChar).Value = _Mars.EquivalentTo;
                myCmd.Parameters.Add("@DataToCollect", SqlDbType.VarChar).Value = _Mars.DataToCollect;
                // Status is rewritten on the caller's object before sending: " Yes " or "YES"
                // become "1", anything else becomes "0". A null Status throws. Because the object
                // changes in place, calling again with the same object turns "1" into "0".
                if (_Mars.Status.Trim().ToLower() == "yes")
                {
                    _Mars.Status = "1";
                }
                else
                {
                    _Mars.Status = "0";
                }
                myCmd.Parameters.Add("@Status", SqlDbType.VarChar).Value = _Mars.Status;
                myCmd.Parameters.Add("@CreatedBy", SqlDbType.VarChar).Value = _Mars.CreatedBy;
                myCmd.Parameters.Add("@StatusDate", SqlDbType.DateTime).Value = _Mars.StatusDate;
                myCmd.Parameters.Add("@StatusBy", SqlDbType.VarChar).Value = _Mars.StatusBy;
                myCmd.Parameters.Add("@RefillReminder", SqlDbType.VarChar).Value = _Mars.RefillReminder;
                // Unlike Process, the @func value comes from the functionname argument, not from
                // the object's Function property.
                myCmd.Parameters.Add("@func", SqlDbType.VarChar).Value = functionname;
                myCmd.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                myCmd.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;
                // The shared service reference is built on first use; later calls on this instance
                // reuse it.
                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(myCmd), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);

            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                if (myCmd != null) { myCmd = null; }

            }
        }

        /// <summary>
        /// Asks the web service to mark one WinRx prescription inactive, sending the PHCode, the
        /// unique ID and the reason as text parameters.
        /// </summary>
        public void InActiveEzMar(string RxUniqueID, string Reason, string connstring, string PHCode)
        {
            SqlCommand myCmd = new SqlCommand();
            try
            {
                myCmd.CommandType = CommandType.StoredProcedure;
                myCmd.CommandText = "WinRX_InActiveMAR";
                myCmd.Parameters.Add("@PHCode", SqlDbType.VarChar).Value = PHCode;
                myCmd.Parameters.Add("@RxUniqueID", SqlDbType.VarChar).Value = RxUniqueID;
                myCmd.Parameters.Add("@Reason", SqlDbType.VarChar).Value = Reason;
                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(myCmd), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
            }
            catch
            {
                BLL.DB.GetData(SerializeIT.SerializeIT.Save(myCmd, "1"));
            }
            finally
            {
                if (myCmd != null) { myCmd = null; }
            }
        }


        public string UpdateMARSheet(Mars _mar)
        {
            try
            {
                _mar.Procedure = "RXP_MARSHEET";
                _mar.Function = "MARSHEET.UpdateStatus";
                return ProcessMARSheet(_mar);
            }
            catch
            {
                return null;
            }
        }
        #endregion
        /// <summary>
        /// Sets RXP_MAR with MAR.Update and runs the full Process command; the whole object is
        /// sent, so fields left unset go out as their defaults.
        /// </summary>
        public string Edit(Mars _mar)
        {
            try
            {
                _mar.Procedure = "RXP_MAR";
                _mar.Function = "MAR.Update";
                return Process(_mar);
            }
            catch
            {
                return null;
            }
        }
        public string BulkUpdateMAR(string RecordIDs, string UserID)
        {
            try
            {
                BLL.DB _db = new BLL.DB();
                _db.Procedure = "RXP_BulkUpdateMAR";
                _db.Function = "MARs.BulkUpdate";
                _db.argument1 = RecordIDs;
                _db.argument2 = UserID;

                // The command is built here rather than through the BLL.DB object above, so only
                // the parameters added below reach the procedure.
                SqlCommand myCmd = new SqlCommand(_db.Procedure);
                myCmd.CommandType = CommandType.StoredProcedure;
                myCmd.Parameters.Add("@func", SqlDbType.VarChar).Value = _db.Function;
                myCmd.Parameters.Add("@value", SqlDbType.VarChar).Value = RecordIDs;
                myCmd.Parameters.Add("@value1", SqlDbType.VarChar).Value = UserID;
                myCmd.Parameters.Add("@Remarks", SqlDbType.VarChar).Value = Remark;
                myCmd.Parameters.Add("@MARStatus", SqlDbType.VarChar).Value = MStatus;
                myCmd.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                myCmd.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;
                // Returns whatever BLL.DB.Process gives back; any exception while building or
                // passing on the command yields null.
                return BLL.DB.Process(myCmd);
            }
            catch
            {
                return null;
            }
        }
    }
}
