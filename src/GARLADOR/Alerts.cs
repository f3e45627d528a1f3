/*
 * Reads and writes alert records through stored procedures. Each write fills an Alerts instance
 * whose private Procedure and Function name the stored procedure and the @func value, then hands
 * it to Process for the main database or to ProcesstoEzmar for a second connection followed by the
 * web service. Reads either build a DB object for RXP_GetData with a function name and one
 * argument, or go through the protected ReadAlert overload, which binds a reduced parameter set.
 * The public send wrappers overwrite Procedure and Function on the object passed in, so that
 * object still carries them afterwards. Failures are turned into null, "System Error" or a silent
 * return, except where a method rethrows.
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
    public class Alerts
    {
        private long _recordID;
        private string _receiverID;
        private string _senderID;
        private string _subject;
        private string _alertcontent;
        private string _status;
        /// <summary>
        /// Set from GlobalVariables.CurrentDateTime when the instance is constructed, so an alert
        /// whose CreatedDate is never assigned is sent with that moment.
        /// </summary>
        private DateTime _createdDate = GlobalVariables.CurrentDateTime;
        public long RecordID
        {
            get { return _recordID; }
            set { _recordID = value; }
        }
        public string ReceiverID
        {
            get { return _receiverID; }
            set { _receiverID = value; }
        }
        public string SenderID
        {
            get { return _senderID; }
            set { _senderID = value; }
        }
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }
        public string Alertcontent
        {
            get { return _alertcontent; }
            set { _alertcontent = value; }
        }
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
        public DateTime CreatedDate
        { get { return _createdDate; } set { _createdDate = value; } }


        private string _val;
        private string Values
        {
            get { return _val; }
            set { _val = value; }
        }

        private string _procedure;
        /// <summary>
        /// Private, so only code in this class can set it. Because C# private access is per type,
        /// the wrappers below can set it on other Alerts instances they create or receive. Its
        /// value becomes the stored procedure name.
        /// </summary>
        private string Procedure
        {
            get { return _procedure; }
            set { _procedure = value; }
        }
        private string _function;
        private string Function
        {
            get { return _function; }
            set { _function = value; }
        }


        public string Process(Alerts _alert)
        {
            try
            {
                SqlCommand command = new SqlCommand(_alert.Procedure);

                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = _alert.RecordID;
                // A string property left null gives a parameter whose Value is null rather than
                // DBNull.Value; SqlClient sends no value for such a parameter, so the procedure's
                // declared default, if any, applies.
                command.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = _alert.ReceiverID;

                command.Parameters.Add("@SenderID", SqlDbType.VarChar).Value = _alert.SenderID;
                command.Parameters.Add("@Subject", SqlDbType.VarChar).Value = _alert.Subject;
                command.Parameters.Add("@AlertContent", SqlDbType.VarChar).Value = _alert.Alertcontent;
                command.Parameters.Add("@Status", SqlDbType.VarChar).Value = _alert.Status;
                command.Parameters.Add("@CreatedDate", SqlDbType.DateTime).Value = _alert.CreatedDate;
                command.Parameters.Add("@value", SqlDbType.VarChar).Value = _alert.Values;
                command.Parameters.Add("@func", SqlDbType.VarChar).Value = _alert.Function;
                command.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                command.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;

                return DB.Process(command);
            }
            catch (Exception er) { Errorlog.WriteError("Alert", "Process:" + _alert._procedure + "/" + _alert._function, er.Message, er); return "System Error"; }
        }


        /// <summary>
        /// Binds the same parameters as Process and runs the command with DB.GetData against
        /// EzMarCon. It then passes the same command, converted to a string by
        /// SerializeIT.ConnvertToString, to the web service's GetMyCommand with the credentials
        /// held in GlobalVariables. The web call runs only if GetData returns without an exception,
        /// and its return value is discarded.
        /// </summary>
        public void ProcesstoEzmar(Alerts _alert, string EzMarCon)
        {
            SqlCommand command = new SqlCommand();
            try
            {
                try
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = _alert.Procedure;

                    command.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = _alert.RecordID;
                    command.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = _alert.ReceiverID;
                    command.Parameters.Add("@Subject", SqlDbType.VarChar).Value = _alert.Subject;
                    command.Parameters.Add("@SenderID", SqlDbType.VarChar).Value = _alert.SenderID;
                    command.Parameters.Add("@AlertContent", SqlDbType.VarChar).Value = _alert.Alertcontent;
                    command.Parameters.Add("@Status", SqlDbType.VarChar).Value = _alert.Status;

                    command.Parameters.Add("@CreatedDate", SqlDbType.DateTime).Value = _alert.CreatedDate;

                    command.Parameters.Add("@value", SqlDbType.VarChar).Value = _alert.Values;

                    command.Parameters.Add("@func", SqlDbType.VarChar).Value = _alert.Function;
                    command.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                    command.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;

                    DB.GetData(command, EzMarCon);
                    if (GARLADORServiceRef == null)
                        GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                    GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(command), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                }
                catch
                {
                    // An exception from either step lands here. The command, in whatever state it
                    // reached, goes to SerializeIT.Save with "1", and the result is run through
                    // the one-argument DB.GetData. An exception from this fallback is not caught
                    // and reaches the caller.
                    DB.GetData(SerializeIT.SerializeIT.Save(command, "1"));
                }
            }
            finally
            {
                if (command != null)
                {
                    command = null;
                }
            }
        }

        /// <summary>
        /// A complete SQL statement that ProcessMailtoEzmar runs as CommandType.Text with no
        /// parameters. Nothing in this class assigns it, so callers set it before SendMAILToEzmar.
        /// </summary>
        public string MailQuery;

        /// <summary>
        /// Runs _alert.MailQuery against EzMarCon through DB.GetData. Unlike ProcesstoEzmar, there
        /// is no web service step. On failure the same SerializeIT.Save fallback runs, and any
        /// exception it throws propagates.
        /// </summary>
        public void ProcessMailtoEzmar(Alerts _alert, string EzMarCon)
        {
            SqlCommand command = new SqlCommand();
            try
            {
                try
                {
                    command.CommandType = CommandType.Text;
                    command.CommandText = _alert.MailQuery;

                    DB.GetData(command, EzMarCon);
                }
                catch
                {
                    DB.GetData(SerializeIT.SerializeIT.Save(command, "1"));
                }
            }
            finally
            {
                if (command != null)
                {
                    command = null;
                }
            }
        }



        private BelmeRix.GARLADORWebRef.GARLADORWebService _GARLADORServiceRef;
        /// <summary>
        /// The web service proxy is created on the first read and cached for the life of this
        /// Alerts instance; assigning null makes the next read create a fresh one.
        /// </summary>
        private BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef
        {
            get
            {
                if (_GARLADORServiceRef == null)
                    _GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                return _GARLADORServiceRef;
            }
            set { _GARLADORServiceRef = value; }
        }

        #region  "Functions for Ezmar"

        /// <summary>
        /// Sends FacilityCode as the single argument to RXP_GetData with "Alert.CountAlert" and
        /// returns the first table. Any exception yields null, including a result with no tables,
        /// where Tables[0] throws, so callers must check for null.
        /// </summary>
        public DataTable CountNewAlert(string FacilityCode)
        {
            try
            {
                DB db = new DB {
                    Procedure = "RXP_GetData",
                    Function = "Alert.CountAlert",
                    argument1 = FacilityCode
                };
                return db.ProcessValue1().Tables[0];
            }
            catch { return null; }
        }
        /// <summary>
        /// Same pattern and null-on-failure rule as CountNewAlert, with function "Alert.GetTopOne".
        /// </summary>
        public DataTable GetTopOne(string FacilityCode)
        {
            try
            {
                DB db = new DB {
                    Procedure = "RXP_GetData",
                    Function = "Alert.GetTopOne",
                    argument1 = FacilityCode
                };
                return db.ProcessValue1().Tables[0];
            }
            catch { return null; }

        }

        /// <summary>
        /// Same pattern and null-on-failure rule as CountNewAlert, with function
        /// "Alert.AlertInbox".
        /// </summary>
        public DataTable ListAlertInbox(string FacilityCode)
        {
            try
            {
                DB db = new DB {
                    Procedure = "RXP_GetData",
                    Function = "Alert.AlertInbox",
                    argument1 = FacilityCode
                };
                return db.ProcessValue1().Tables[0];
            }
            catch { return null; }
        }

        /// <summary>
        /// Unlike the facility queries above, it rethrows any exception instead of returning null.
        /// It goes through RXP_GetData, whereas the two-argument overload sends the same function
        /// name to RXP_Alert.
        /// </summary>
        public DataTable ReadAlert(long RecordID)
        {
            try
            {
                DB db = new DB {
                    Procedure = "RXP_GetData",
                    Function = "Alert.ReadAlert",
                    argument1 = RecordID
                };
                return db.ProcessValue1().Tables[0];
            }
            catch (Exception err) { throw err; }
        }
        public DataTable ReadAlert(long AlertID, string status)
        {
            try
            {
                // Builds a separate Alerts carrying only RecordID and status and reads through the
                // protected overload, so ReceiverID is sent as null. Any exception yields null.
                Alerts objAlert = new Alerts();
                objAlert.Procedure = "RXP_Alert";
                objAlert.Function = "Alert.ReadAlert";
                objAlert.RecordID = AlertID;
                objAlert.Status = status;
                return ReadAlert(objAlert);
            }
            catch { return null; }
        }

        public DataTable ReadNewAlert(string facilityCode, string status)
        {
            try
            {
                // Filters by receiver rather than by record: RecordID keeps its default 0 and
                // facilityCode goes out as @ReceiverID. Exceptions are rethrown.
                Alerts objAlert = new Alerts();
                objAlert.Procedure = "RXP_Alert";
                objAlert.Function = "Alert.ReadNewAlert";
                objAlert.ReceiverID = facilityCode;
                objAlert.Status = status;
                return ReadAlert(objAlert);
            }
            catch (Exception err) { throw err; }
        }
       
        protected DataTable ReadAlert(Alerts objAlert)
        {
            SqlCommand command = new SqlCommand(objAlert.Procedure);

            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = objAlert.RecordID;
            command.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = objAlert.ReceiverID;
            command.Parameters.Add("@Status", SqlDbType.VarChar).Value = objAlert.Status;
            command.Parameters.Add("@func", SqlDbType.VarChar).Value = objAlert.Function;
            command.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
            command.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;

            return DB.GetData(command);
        }

        public string DeleteAlert(string RecordID, string status)
        {
            try
            {
                // The id arrives as a string and travels through Values as @value, while @RecordID
                // is bound as 0. Process already turns database failures into "System Error", so a
                // failed delete normally returns that string rather than null.
                Alerts objAlert = new Alerts();
                objAlert.Procedure = "RXP_Alert";
                objAlert.Function = "Alert.DeleteAlert";
                objAlert.Values = RecordID;
                objAlert.Status = status;
                return Process(objAlert);
            }
            catch { return null; }

        }
     
        #endregion
        public string SendAlert(Alerts objAlert)
        {
            try
            {
                // Overwrites Procedure and Function on the caller's object before Process, so the
                // object keeps "RXP_Alert" and "Alert.Send" afterwards. Exceptions are rethrown,
                // although Process returns "System Error" for its own failures.
                objAlert.Procedure = "RXP_Alert";
                objAlert.Function = "Alert.Send";
                return Process(objAlert);

            }
            catch (Exception err) { throw err; }
        }
        public void SendAlertToEzmar(Alerts objAlert,string EzMarCon)
        {
            try
            {
                // Same setup as SendAlert but routed through ProcesstoEzmar. Nothing is returned,
                // and only an exception from its fallback path reaches the caller.
                objAlert.Procedure = "RXP_Alert";
                objAlert.Function = "Alert.Send";
                ProcesstoEzmar(objAlert, EzMarCon);

            }
            catch (Exception err) { throw err; }
        }
        public string SendMissedRx(Alerts objAlert)
        {
            try
            {

                // Reuses the alert procedure with function "MissedRx.Send"; null is returned only
                // if something outside Process throws.
                objAlert.Procedure = "RXP_Alert";
                objAlert.Function = "MissedRx.Send";
                return Process(objAlert);

            }
            catch { return null; }
        }
        public void SendMAILToEzmar(Alerts objAlert, string EzConString)
        {
            try
            {
                // Procedure and Function are not set here; only MailQuery is used. Every
                // exception, including one from the fallback inside ProcessMailtoEzmar, is
                // swallowed, so the caller cannot tell success from failure.
                ProcessMailtoEzmar(objAlert, EzConString);
            }
            catch
            { }
        }
    }

}
