/*
 * Keeps delivery drivers and delivery agents, which share one column layout in RX_DeliveryDriver
 * and RX_Agent, and reads the filled prescriptions that the delivery screens work on. Save turns
 * the public fields into column/value pairs through DbValue and then either inserts the row,
 * writing the new id back into RecordId, or updates it by RecordID. One and List read a single row
 * or a numbered list. The delivery log queries share LogColumns and RxJoins, Sheet gives each
 * record id its own parameter, and the status list appends a where clause passed in by the caller.
 * Date text is read as MM/dd/yyyy through Day.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Deliveries: the drivers (RX_DeliveryDriver) and agents (RX_Agent) who deliver, the filled
    /// prescriptions waiting for delivery (the delivery log), the rows of the delivery sheets and
    /// the delivery status list. Dispense_Status of rx_process: 3 delivered, 4 not delivered,
    /// 5 to be delivered, 9 out for delivery; Rx_Deliverytransaction keeps each change.
    /// </summary>
    public class DeliveryDriver
    {
        #region Fields

        /// <summary>
        /// Key of the row in RX_DeliveryDriver or RX_Agent. An update matches on it, and an insert
        /// sets it to the new identity, or to 0 when no id comes back.
        /// </summary>
        public long RecordId;
        public string DriverName = "";
        public string Address = "";
        public string City = "";
        public string State = "";
        /// <summary>
        /// Written through DbValue.Int, so it holds a numeric id that List joins to rx_master to
        /// show that row's Code. Text that is not a number is stored as NULL.
        /// </summary>
        public string Zip = "";
        public string PhoneNo = "";
        public string CellPhoneNo = "";
        /// <summary>
        /// A new object starts as "1", and List without a search text shows only Status 1. When
        /// Status is stored as NULL or 0, List shows the row as InActive.
        /// </summary>
        public string Status = "1";

        #endregion

        #region Drivers and agents

        /// <summary>
        /// Returns the name of a Utils.Result value rather than the value itself. Drivers report
        /// Operation_Successfull, while the agent methods further down report Success.
        /// </summary>
        public string AddDeliveryDriver(DeliveryDriver _object)
        {
            return Save("RX_DeliveryDriver", _object, false) ? Utils.Result.Operation_Successfull.ToString() : Utils.Result.Failed.ToString();
        }

        public string UpdateDeliveryGroupDetail(DeliveryDriver _object)
        {
            return Save("RX_DeliveryDriver", _object, true) ? Utils.Result.Operation_Successfull.ToString() : Utils.Result.Failed.ToString();
        }

        /// <summary>
        /// Returns every column of the driver row, or an empty table when no row has that RecordID.
        /// </summary>
        public DataTable getID(long RecordID)
        {
            return One("RX_DeliveryDriver", RecordID);
        }

        /// <summary>The active drivers by name: SNo, RecordID, Driver Name, Address, Phone No.</summary>
        public DataTable DeliveryDriverList()
        {
            // A null search text makes List filter on Status 1 only, ordered by name.
            return List("RX_DeliveryDriver", "Driver Name", null);
        }

        /// <summary>The drivers (active or not) whose name begins with the text.</summary>
        public DataTable SearchDeliveryDriver(string DriverName)
        {
            // Passing any non-null name switches List from the status filter to a prefix match on
            // DriverName, so inactive drivers appear as well.
            return List("RX_DeliveryDriver", "Driver Name", DriverName);
        }

        public string AddDeliveryAgent(DeliveryDriver _object)
        {
            // Agents use the same Save as drivers, so an agent's name is written to the DriverName
            // column of RX_Agent.
            return Save("RX_Agent", _object, false) ? Utils.Result.Success.ToString() : Utils.Result.Failed.ToString();
        }

        public string UpdateAgentGroupDetail(DeliveryDriver _object)
        {
            return Save("RX_Agent", _object, true) ? Utils.Result.Success.ToString() : Utils.Result.Failed.ToString();
        }

        public DataTable AgentgetID(long RecordID)
        {
            return One("RX_Agent", RecordID);
        }

        /// <summary>The active agents by name: SNo, RecordID, Agent Name, Address, Phone No.</summary>
        public DataTable DeliveryAgentList()
        {
            return List("RX_Agent", "Agent Name", null);
        }

        public DataTable SearchDeliveryAgent(string AgentName)
        {
            return List("RX_Agent", "Agent Name", AgentName);
        }

        /// <summary>
        /// Shared by drivers and agents, which differ only in the table. An exception is logged and
        /// reported as false instead of being thrown.
        /// </summary>
        bool Save(string table, DeliveryDriver d, bool update)
        {
            try
            {
                // Text values are trimmed and a null becomes DBNull, while State and Status go
                // through DbValue.Int. For example, Status "1 " is stored as 1, and Status "" is
                // stored as NULL, which List then shows as InActive.
                object[] columns = { "DriverName", DbValue.Text(d.DriverName), "Address", DbValue.Text(d.Address), "City", DbValue.Text(d.City),
                    "State", DbValue.Int(d.State), "Zip", DbValue.Text(d.Zip), "PhoneNo", DbValue.Text(d.PhoneNo), "CellPhoneNo", DbValue.Text(d.CellPhoneNo),
                    "Status", DbValue.Int(d.Status) };
                if (update)
                {
                    DB.SetData(DbValue.Update(table, "RecordID", d.RecordId, columns));
                }
                else
                {
                    // InsertID reads the SCOPE_IDENTITY that DbValue.Insert selects after its
                    // insert.
                    d.RecordId = DbValue.InsertID(DbValue.Insert(table, columns));
                }
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeliveryDriver", update ? "Update" : "Add", ex.Message, ex);
                return false;
            }
        }

        static DataTable One(string table, long recordID)
        {
            // The table name is joined into the SQL text, and this class only ever passes its two
            // fixed table names.
            SqlCommand command = new SqlCommand("select * from " + table + " where RecordID = @RecordID");
            command.Parameters.AddWithValue("@RecordID", recordID);
            return DB.GetData(command);
        }

        static DataTable List(string table, string nameColumn, string startsWith)
        {
            // The caller picks the heading of the name column. Address joins street, city, state
            // code and zip with single spaces, and ltrim only drops the leading spaces. For
            // example, an empty street with city Troy, code NY and zip 12180 gives "Troy NY
            // 12180".
            SqlCommand command = new SqlCommand("select d.RecordID, isnull(d.DriverName,'') as '" + nameColumn + "', "
                + "ltrim(isnull(d.Address,'') + ' ' + isnull(d.City,'') + ' ' + isnull(m.Code,'') + ' ' + isnull(d.Zip,'')) as 'Address', isnull(d.PhoneNo,'') as 'Phone No.', "
                + "isnull(d.CellPhoneNo,'') as 'Cell Phone No.', case when isnull(d.Status,0) = 1 then 'Active' else 'InActive' end as 'Status' "
                + "from " + table + " d left join rx_master m on m.recordid = d.State where "
                + (startsWith == null ? "isnull(d.Status,0) = 1" : "d.DriverName like @Name + '%'") + " order by d.DriverName");
            if (startsWith != null)
            {
                // The search text is trimmed and used as a LIKE prefix, so "Jo" matches names such
                // as John and Jones.
                command.Parameters.AddWithValue("@Name", startsWith.Trim());
            }
            // Numbered adds an SNo column at the front holding 1, 2, and so on, in the order of
            // the query.
            return DbValue.Numbered(DB.GetData(command));
        }

        #endregion

        #region Delivery log

        /// <summary>The fills of a prescription (rx_process p) with patient, drug, statuses and nursing home.</summary>
        const string RxJoins = " from rx_process p left join rx_patient pat on pat.recordid = p.patientid left join rx_drug d on d.recordid = p.drugid "
            + "left join mrxstatus s on s.id = p.rxstatus left join mrxdeliverystatus ds on ds.ID = p.Dispense_Status "
            + "left join RX_NursingHome nh on nh.RecordID = pat.NursingID left join rx_master st on st.recordid = pat.State ";

        /// <summary>The rows of the delivery log grid.</summary>
        const string LogColumns = "select convert(bit, 0) as 'Select', '' as 'SNo', isnull(p.RxPrintID,'') as 'Rx#', convert(varchar(10), p.fill_date, 101) as 'Fill Date', "
            + "isnull(pat.PName,'') as 'Patient Name', isnull(d.Drug_Name,'') as 'Drug', isnull(p.QtyFilled,0) as 'Qty', isnull(s.ShortDesc,'') as 'RStatus', "
            + "isnull(ds.ShortDesc,'') as 'Dstatus', convert(decimal(18,2), isnull(p.Copay,0)) as 'PatPaid', "
            + "(select count(*) from rx_process x where x.patientid = p.patientid and isnull(x.Dispense_Status,0) not in (1,3,9)) as 'TotalRx', "
            + "case when isnull(p.SendToMobile,0) = 1 then 'Sent' else '' end as 'SendToMobile', isnull(nh.Nursing_HomeName,'') as 'LTC', "
            + "p.patientid as 'PatientId', p.recordid as 'RecordID', isnull(pat.NursingID,0) as 'NursingID'";

        /// <summary>
        /// The fills of the period (MM/dd/yyyy) not yet picked up or delivered, or, for a duplicate
        /// print, those already out for delivery or delivered; PRN "1" only PRN prescriptions, "2"
        /// only the others.
        /// </summary>
        public DataTable DeliveryLog(string FromDate, string ToDate, bool DuplicatePrint, string PRN)
        {
            // The upper bound is the start of the day after To, so fills made at any time on the
            // To day are included. The normal log keeps Dispense_Status NULL/0, 4 and 5, while a
            // duplicate print keeps only 3 and 9. Any PRN value other than "1" or "2" adds no PRN
            // condition. SNo is left blank in LogColumns.
            SqlCommand command = new SqlCommand(LogColumns + RxJoins + "where p.fill_date >= @From and p.fill_date < dateadd(day, 1, @To) and "
                + (DuplicatePrint ? "isnull(p.Dispense_Status,0) in (3,9)" : "isnull(p.Dispense_Status,0) not in (1,3,9)")
                + (PRN == "1" ? " and isnull(p.IsPRN,0) = 1" : PRN == "2" ? " and isnull(p.IsPRN,0) = 0" : "")
                + " order by pat.PName, p.fill_date");
            // Day tries MM/dd/yyyy first and falls back to Convert.ToDateTime. Text that neither
            // way can parse throws a FormatException out of this method.
            command.Parameters.AddWithValue("@From", Day(FromDate));
            command.Parameters.AddWithValue("@To", Day(ToDate));
            return DB.GetData(command);
        }

        /// <summary>The fill whose Rx# (without dashes) or barcode is the text scanned.</summary>
        public DataTable DeliveryLogByRxID(string RxNo)
        {
            // Dashes are removed only from the stored RxPrintID, and the scanned text is only
            // trimmed. A scan must therefore arrive without dashes to match on Rx#, though it can
            // still match the barcode as it is.
            SqlCommand command = new SqlCommand(LogColumns + RxJoins + "where (replace(p.RxPrintID,'-','') = @RxNo or p.Barcode = @RxNo)");
            command.Parameters.AddWithValue("@RxNo", (RxNo ?? "").Trim());
            return DB.GetData(command);
        }

        /// <summary>The scanned fill's patient's fills of the last 14 days not yet picked up or delivered.</summary>
        public DataTable DeliveryLogAll14DaysRx(string RxNo)
        {
            // Unlike DeliveryLog, this keeps status 9 (out for delivery). The fills are those of
            // every patient whose fill matches the scan, newest first.
            SqlCommand command = new SqlCommand(LogColumns + RxJoins + "where isnull(p.Dispense_Status,0) not in (1,3) and p.fill_date >= dateadd(day, -14, @Today) "
                + "and p.patientid in (select x.patientid from rx_process x where replace(x.RxPrintID,'-','') = @RxNo or x.Barcode = @RxNo) order by p.fill_date desc");
            command.Parameters.AddWithValue("@RxNo", (RxNo ?? "").Trim());
            // The 14 days are counted back from the application's CurrentDate, not from the server
            // clock.
            command.Parameters.AddWithValue("@Today", GlobalData.GlobalVariables.CurrentDate.Date);
            return DB.GetData(command);
        }

        #endregion

        #region Delivery sheets

        /// <summary>The fills of the delivery sheet (record ids, comma separated), by patient.</summary>
        public DataTable GetRetailReport(string FromDate, string ToDate, string RxIDs)
        {
            // All four sheet queries ignore the dates and return the same columns. Only the RxIDs
            // text decides which fills are returned.
            return Sheet(RxIDs);
        }

        /// <summary>The fills of the delivery sheet with drug and quantity.</summary>
        public DataTable GetRetailTempReport(string FromDate, string ToDate, string RxIDs)
        {
            return Sheet(RxIDs);
        }

        /// <summary>The fills of the multi-Rx delivery sheet.</summary>
        public DataTable GetRetailTempReportNew(string FromDate, string ToDate, string RxIDs)
        {
            return Sheet(RxIDs);
        }

        /// <summary>The fills of the LTC/retail delivery log, with patient type (233 retail) and nursing home.</summary>
        public DataTable GetRetailLTCDeliveryReport(string FromDate, string ToDate, string RxIDs)
        {
            return Sheet(RxIDs);
        }

        static DataTable Sheet(string rxIDs)
        {
            SqlCommand command = new SqlCommand();
            List<string> names = new List<string>();
            foreach (string id in (rxIDs ?? "").Split(','))
            {
                long value = DbValue.ID(id);
                if (value > 0)
                {
                    names.Add("@r" + names.Count);
                    command.Parameters.AddWithValue(names[names.Count - 1], value);
                }
            }
            // With no usable id the list becomes "in (0)", which keeps the SQL valid and matches
            // no fill with a positive record id.
            if (names.Count == 0)
            {
                names.Add("0");
            }
            command.CommandText = "select p.recordid as 'RecordID', p.recordid as 'RxID', isnull(p.RxPrintID,'') as 'RxPrintId', p.patientid as 'PatientId', "
                + "convert(varchar(10), p.fill_date, 101) as 'Fill_Date', convert(varchar(10), p.fill_date, 101) as 'FillDate', isnull(pat.PName,'') as 'Patient Name', "
                + "isnull(pat.Address,'') as 'Address', isnull(pat.City,'') as 'City', isnull(st.Code,'') as 'State', isnull(pat.Zip,'') as 'Zip', isnull(pat.Phone,'') as 'Phone', "
                + "isnull(d.Drug_Name,'') as 'Drug', isnull(p.QtyFilled,0) as 'Qty', convert(decimal(18,2), isnull(p.Copay,0)) as 'PatPaid', isnull(pat.PatientType,0) as 'PatientType', "
                + "isnull(pat.NursingID,0) as 'NursingID', isnull(nh.Nursing_HomeName,'') as 'Nursing_HomeName', isnull(ds.Status,'') as 'DeliveryStatus'"
                + RxJoins + "where p.recordid in (" + string.Join(",", names.ToArray()) + ") order by pat.PName, p.fill_date";
            return DB.GetData(command);
        }

        #endregion

        #region Delivery status

        /// <summary>
        /// The fills with a delivery status that meet the screen's conditions (where, on rx_process
        /// P): Rx#, fill and last delivery date, status (delivered by the driver, non-delivered, to
        /// be delivered, out for delivery), patient.
        /// </summary>
        public DataSet ChangeDeliveryStatusData(string where)
        {
            DataSet ds = new DataSet();
            // The caller's text is placed right after the join as it is, so it must begin with
            // "where" and can only use the aliases P and pat. SNo comes from row_number over the
            // same order as the final order by. DeliveryDate is taken from the latest transaction
            // by ID, and the driver's name from the latest transaction with status 3.
            ds.Tables.Add(DB.GetData("select convert(bit, 0) as 'Select', convert(varchar(10), row_number() over (order by P.fill_date, P.RxPrintID)) as 'SNo', isnull(P.RxPrintID,'') as 'Rx#', convert(varchar(10), P.fill_date, 101) as 'FillDate', "
                + "convert(varchar(10), (select top 1 t.DeliveryDate from Rx_Deliverytransaction t where t.rxNo = P.recordid order by t.ID desc), 101) as 'DeliveryDate', "
                + "case isnull(P.Dispense_Status,0) when 3 then 'Delivered By ' + isnull((select top 1 dr.DriverName from Rx_Deliverytransaction t inner join RX_DeliveryDriver dr "
                + "on dr.RecordID = t.DeliveredBy where t.rxNo = P.recordid and t.DeliveryStatus = 3 order by t.ID desc),'') when 4 then 'Non-Delivered' "
                + "when 5 then 'To Be Delivered' when 9 then 'Out For Delivery' else '' end as 'Status', isnull(pat.PName,'') as 'Patient Name', "
                + "P.patientid as 'PatientId', P.recordid as 'RxID' from rx_process P left join rx_patient pat on pat.recordid = P.patientid "
                + (where ?? "") + " order by P.fill_date, P.RxPrintID"));
            return ds;
        }

        #endregion

        /// <summary>
        /// Used for the log's date range. A null string parses as neither format, and
        /// Convert.ToDateTime of null gives DateTime.MinValue.
        /// </summary>
        static DateTime Day(string date)
        {
            DateTime day;
            if (!DateTime.TryParseExact((date ?? "").Trim(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
            {
                day = Convert.ToDateTime(date);
            }
            // Only the day is kept, and the query's dateadd then covers the whole of the To day.
            return day.Date;
        }
    }
}
