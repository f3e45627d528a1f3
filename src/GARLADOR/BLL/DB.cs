using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// The program's way to the database: SQL text, stored procedures with name/value pairs and
    /// prepared commands, on the DSN connection of the configuration file (stored encoded and read
    /// through ClsGeneral.DecodePassword).
    /// </summary>
    public class DB
    {
        #region Connection

        /// <summary>The working date and time of the session (set at sign-in).</summary>
        public static DateTime CurrentDateTime = DateTime.Now;

        public static string ConnectionString
        {
            get { return ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString); }
        }

        static DataTable Fill(SqlCommand command, string connectionString)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                command.Connection = connection;
                command.CommandTimeout = 0;
                DataTable dt = new DataTable();
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(dt);
                }
                command.Connection = null;
                return dt;
            }
        }

        #endregion

        #region GetData

        /// <summary>Runs SQL text; the first result set comes back (empty when there is none).</summary>
        public static DataTable GetData(string sql)
        {
            return Fill(new SqlCommand(sql), ConnectionString);
        }

        /// <summary>Runs SQL text on another database.</summary>
        public static DataTable GetData(string sql, string connectionString)
        {
            return Fill(new SqlCommand(sql), connectionString);
        }

        /// <summary>Runs a stored procedure with parameter name/value pairs: "@Name", value, ...</summary>
        public static DataTable GetData(string spName, params object[] nameValues)
        {
            SqlCommand command = new SqlCommand(spName);
            command.CommandType = CommandType.StoredProcedure;
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                command.Parameters.AddWithValue(nameValues[i].ToString(), nameValues[i + 1] ?? DBNull.Value);
            }
            return Fill(command, ConnectionString);
        }

        /// <summary>Runs a prepared command (text or stored procedure).</summary>
        public static DataTable GetData(SqlCommand command)
        {
            return Fill(command, ConnectionString);
        }

        /// <summary>Runs a prepared command on another database.</summary>
        public static DataTable GetData(SqlCommand command, string connectionString)
        {
            return Fill(command, connectionString);
        }

        public static DataTable GetDataBySPName(string spName)
        {
            return GetData(spName, new object[0]);
        }

        /// <summary>Runs SQL text that gives several result sets.</summary>
        public static DataSet GetDataSet(string sql)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                SqlCommand command = new SqlCommand(sql, connection);
                command.CommandTimeout = 0;
                DataSet ds = new DataSet();
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(ds);
                }
                return ds;
            }
        }

        /// <summary>One field of the query's result ("" when there is no such row).</summary>
        public static string GetDataField(string sql, string columnName, int rowIndex)
        {
            return ClsGeneral.GetDataField(GetData(sql), columnName, rowIndex);
        }

        #endregion

        #region SetData

        /// <summary>Runs SQL text that changes data; true when it ran.</summary>
        public static bool ExecuteQuery(string sql)
        {
            return SetData(new SqlCommand(sql));
        }

        /// <summary>Runs a prepared command that changes data; true when it ran.</summary>
        public static bool SetData(SqlCommand command)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                command.Connection = connection;
                command.CommandTimeout = 0;
                connection.Open();
                command.ExecuteNonQuery();
                command.Connection = null;
                return true;
            }
        }

        /// <summary>
        /// Runs a stored procedure whose @ErrorCode output tells the outcome: the first value it
        /// selects, if any, else Success when @ErrorCode is 0 (or absent), else Failed.
        /// </summary>
        public static string Process(SqlCommand command)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                command.Connection = connection;
                command.CommandTimeout = 0;
                connection.Open();
                object value = command.ExecuteScalar();
                command.Connection = null;
                if (value != null && value != DBNull.Value)
                {
                    return value.ToString();
                }
                if (command.Parameters.Contains("@ErrorCode"))
                {
                    object code = command.Parameters["@ErrorCode"].Value;
                    if (code != null && code != DBNull.Value && Convert.ToInt64(code) != 0)
                    {
                        return Utils.Result.Failed.ToString();
                    }
                }
                return Utils.Result.Success.ToString();
            }
        }

        #endregion

        #region Procedure with function and arguments

        /// <summary>The stored procedure (e.g. RXP_GetData) and the function name it is asked for.</summary>
        public string Procedure = "";
        public string Function = "";
        public object argument1;
        public object argument2;
        public object argument3;

        /// <summary>Runs Procedure with @Function and the first count arguments (@Argument1 ...).</summary>
        DataSet ProcessValue(int count)
        {
            SqlCommand command = new SqlCommand(Procedure);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@Function", Function);
            object[] arguments = { argument1, argument2, argument3 };
            for (int i = 0; i < count; i++)
            {
                command.Parameters.AddWithValue("@Argument" + (i + 1), arguments[i] ?? DBNull.Value);
            }
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                command.Connection = connection;
                command.CommandTimeout = 0;
                DataSet ds = new DataSet();
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    adapter.Fill(ds);
                }
                return ds;
            }
        }

        public DataSet ProcessValue0()
        {
            return ProcessValue(0);
        }

        public DataSet ProcessValue1()
        {
            return ProcessValue(1);
        }

        public DataSet ProcessValue2()
        {
            return ProcessValue(2);
        }

        public DataSet ProcessValue3()
        {
            return ProcessValue(3);
        }

        #endregion

        #region Refill

        /// <summary>
        /// Makes the refill of a prescription through RXP_AutoRefillProcess; the new Rx record id is
        /// in the first column of the result.
        /// </summary>
        public static DataTable AutoRefillProcess(string RxID, string RefillRemaining, string RefillQty, string BarCode, string UniqueID, string UserID, string TechName, int IsRefill, string RefillType, int IsBackDated, DateTime BackDate, string RPHID)
        {
            return GetData("RXP_AutoRefillProcess", "@RxID", RxID, "@RefillRemaining", RefillRemaining, "@RefillQty", RefillQty, "@BarCode", BarCode,
                "@UniqueID", UniqueID, "@UserID", UserID, "@TechName", TechName, "@IsRefill", IsRefill, "@RefillType", RefillType,
                "@IsBackDated", IsBackDated, "@BackDate", BackDate, "@RPHID", RPHID);
        }

        #endregion

        #region Print queue

        /// <summary>
        /// The Rx's labels are printed: its waiting rows of the label print queue (PrintingLog,
        /// Status 1) are marked printed (Status 2) under the pharmacist who printed them.
        /// </summary>
        public static bool PrintQSetting(string RxID, string UserID, string RPHID)
        {
            int rph;
            SqlCommand command = new SqlCommand("update PrintingLog set Status = 2, RPHID = isnull(@RPHID, RPHID) where ltrim(rtrim([No])) = @No and isnull(Status,1) = 1");
            command.Parameters.AddWithValue("@No", (RxID ?? "").Trim());
            command.Parameters.AddWithValue("@RPHID", int.TryParse((RPHID ?? "").Trim(), out rph) ? (object)rph : DBNull.Value);
            return SetData(command);
        }

        #endregion

        #region Modules and keys

        /// <summary>A module is active when mModuleConfig holds a row for it.</summary>
        public static bool IsModuleActive(string moduleName)
        {
            SqlCommand command = new SqlCommand("select count(*) as 'Cnt' from mModuleConfig where ModuleName = @ModuleName");
            command.Parameters.AddWithValue("@ModuleName", moduleName);
            return Convert.ToInt32(GetData(command).Rows[0]["Cnt"]) > 0;
        }

        public static string GetUniqueKey()
        {
            return ClsGeneral.GetUniqueKey();
        }

        #endregion

        #region Claim transmissions

        /// <summary>
        /// A claim (or reversal) row of Rx_ClaimTransmission before the request is sent; returns
        /// its record id. RxIDs is the list of Rx sent together, ParticularRequest this Rx's own
        /// part of the request.
        /// </summary>
        public string RXP_Insert_ClaimTranmission(int IsCOB, string TransactionType, string PatientID, string PatInsPlanID, string RxID, string RxCount, string RxIDs, string ParticularRequest, string Request, string Response, string PName, string CreatedBy, string RPHID)
        {
            SqlCommand command = new SqlCommand("insert into Rx_ClaimTransmission (ISCOB, TransactionType, PatientID, PatInsPlanID, rxid, RxCount, RxIDs, ParticularRequest, Request, Response, " +
                "PName, CreatedBy, RPHID, IsClaimAccepted, isreversed, IsPartialFill, CreatedDate) values (@IsCOB, @TransactionType, @PatientID, @PatInsPlanID, @RxID, @RxCount, @RxIDs, " +
                "@ParticularRequest, @Request, @Response, @PName, @CreatedBy, @RPHID, 0, 0, 0, getdate()); select SCOPE_IDENTITY() as RecordID");
            command.Parameters.AddWithValue("@IsCOB", IsCOB);
            command.Parameters.AddWithValue("@TransactionType", TransactionType ?? "");
            command.Parameters.AddWithValue("@PatientID", IdOrNull(PatientID));
            command.Parameters.AddWithValue("@PatInsPlanID", IdOrNull(PatInsPlanID));
            command.Parameters.AddWithValue("@RxID", IdOrNull(RxID));
            command.Parameters.AddWithValue("@RxCount", IdOrNull(RxCount));
            command.Parameters.AddWithValue("@RxIDs", RxIDs ?? "");
            command.Parameters.AddWithValue("@ParticularRequest", ParticularRequest ?? "");
            command.Parameters.AddWithValue("@Request", Request ?? "");
            command.Parameters.AddWithValue("@Response", Response ?? "");
            command.Parameters.AddWithValue("@PName", PName ?? "");
            command.Parameters.AddWithValue("@CreatedBy", IdOrNull(CreatedBy));
            command.Parameters.AddWithValue("@RPHID", IdOrNull(RPHID));
            return ClsGeneral.GetDataField(GetData(command), "RecordID", 0);
        }

        /// <summary>
        /// A claim row of the claim screen, with the amounts, product, service date and claim
        /// codes (rx_master record ids) it is billed with; returns its record id.
        /// </summary>
        public string RXP_Insert_ClaimTranmission(string TransactionType, string PatientID, string PatInsPlanID, string RxID, string Request, string ParticularRequest, string Cost, string Markup, string Fee, string CompoundFee, string SSFee, string Total, string DIN, string ServiceDate, string ProductSelection, string SpecialAuthNo, string MedicalReasonRef, string MedicalCondition, string SSC, string InterventionCode, string PName, string CreatedBy, string RPHID)
        {
            string id = RXP_Insert_ClaimTranmission(0, TransactionType, PatientID, PatInsPlanID, RxID, "1", RxID, ParticularRequest, Request, "", PName, CreatedBy, RPHID);
            SqlCommand command = new SqlCommand("update Rx_ClaimTransmission set IngredientCost = @Cost, Markup = @Markup, DispenseFees = @Fee, CompoundFee = @CompoundFee, SSFee = @SSFee, " +
                "Total = @Total, DIN = @DIN, ServiceDate = @ServiceDate, ProductSelection = @ProductSelection, SpecialAuthNo = @SpecialAuthNo, MedicalReasonRef = @MedicalReasonRef, " +
                "MedicalCondition = @MedicalCondition, SSC = @SSC, InterventionCode = @InterventionCode where recordid = @ID");
            command.Parameters.AddWithValue("@Cost", Money(Cost));
            command.Parameters.AddWithValue("@Markup", Money(Markup));
            command.Parameters.AddWithValue("@Fee", Money(Fee));
            command.Parameters.AddWithValue("@CompoundFee", Money(CompoundFee));
            command.Parameters.AddWithValue("@SSFee", Money(SSFee));
            command.Parameters.AddWithValue("@Total", Money(Total));
            command.Parameters.AddWithValue("@DIN", DIN ?? "");
            DateTime serviceDate;
            command.Parameters.AddWithValue("@ServiceDate", DateTime.TryParse(ServiceDate, out serviceDate) ? (object)serviceDate : DBNull.Value);
            command.Parameters.AddWithValue("@ProductSelection", ProductSelection ?? "");
            command.Parameters.AddWithValue("@SpecialAuthNo", SpecialAuthNo ?? "");
            command.Parameters.AddWithValue("@MedicalReasonRef", MedicalReasonRef ?? "");
            command.Parameters.AddWithValue("@MedicalCondition", MedicalCondition ?? "");
            command.Parameters.AddWithValue("@SSC", SSC ?? "");
            command.Parameters.AddWithValue("@InterventionCode", InterventionCode ?? "");
            command.Parameters.AddWithValue("@ID", IdOrNull(id));
            SetData(command);
            return id;
        }

        /// <summary>The switch's response to a claim row.</summary>
        public void RXP_Update_ClaimTranmission(string ID, string Response)
        {
            SqlCommand command = new SqlCommand("update Rx_ClaimTransmission set Response = @Response where recordid = @ID");
            command.Parameters.AddWithValue("@Response", Response ?? "");
            command.Parameters.AddWithValue("@ID", IdOrNull(ID));
            SetData(command);
        }

        /// <summary>An eligibility check (Rx_EligibilityTransmission) before it is sent; returns its record id.</summary>
        public string RXP_Insert_EligibilityTranmission(int IsCOB, string TransactionType, string PatientID, string PlanID, string RxID, string RxCount, string RxIDs, string ParticularRequest, string Request, string Response, string PName, string CreatedBy, string RPHID)
        {
            SqlCommand command = new SqlCommand("insert into Rx_EligibilityTransmission (TransactionType, PatientID, PlanID, Request, Response, PName, CreatedBy, RPHID, CreatedDate) " +
                "values (@TransactionType, @PatientID, @PlanID, @Request, @Response, @PName, @CreatedBy, @RPHID, getdate()); select SCOPE_IDENTITY() as RecordID");
            command.Parameters.AddWithValue("@TransactionType", TransactionType ?? "");
            command.Parameters.AddWithValue("@PatientID", IdOrNull(PatientID));
            command.Parameters.AddWithValue("@PlanID", IdOrNull(PlanID));
            command.Parameters.AddWithValue("@Request", Request ?? "");
            command.Parameters.AddWithValue("@Response", Response ?? "");
            command.Parameters.AddWithValue("@PName", PName ?? "");
            command.Parameters.AddWithValue("@CreatedBy", IdOrNull(CreatedBy));
            command.Parameters.AddWithValue("@RPHID", IdOrNull(RPHID));
            return ClsGeneral.GetDataField(GetData(command), "RecordID", 0);
        }

        /// <summary>The switch's response to an eligibility check.</summary>
        public void RXP_Update_EligibilityTranmission(string ID, string Response)
        {
            SqlCommand command = new SqlCommand("update Rx_EligibilityTransmission set Response = @Response where recordid = @ID");
            command.Parameters.AddWithValue("@Response", Response ?? "");
            command.Parameters.AddWithValue("@ID", IdOrNull(ID));
            SetData(command);
        }

        static object IdOrNull(string id)
        {
            long value;
            return long.TryParse((id ?? "").Trim(), out value) ? (object)value : DBNull.Value;
        }

        static object Money(string amount)
        {
            decimal value;
            return decimal.TryParse((amount ?? "").Replace("$", "").Trim(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out value) ? (object)value : DBNull.Value;
        }

        #endregion
    }
}
