using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Reports of the nursing homes (LTC): the patients of the homes (LTC Patient Listing), the
    /// prescriptions filled for their patients (Nursing Home Rx Log) and the prescriptions that go
    /// on a home's MAR (Print MAR's).
    /// </summary>
    public class NursingHomeReports
    {
        #region Fields set by the forms

        /// <summary>Nursing home ids, comma separated ("5,12"); empty or null for every home.</summary>
        public string NursingHomeCode = "";
        /// <summary>"1" active, "0" inactive, "" any (of the patients / of the homes).</summary>
        public string PatientStatus = "";
        public string NHStatus = "";
        /// <summary>The Rx log's conditions as the form builds them (" AND ..."), on rx_process PR.</summary>
        public string FilteringCondition = "";
        /// <summary>The MAR's period (MM/dd/yyyy), its patient ("" every patient of the home).</summary>
        public string FromDate = "";
        public string ToDate = "";
        public string PatientID = "";
        /// <summary>"1" the PRN prescriptions, "0" the scheduled ones within FromTime..ToTime ("hh:mm tt").</summary>
        public string IsPRN = "0";
        public string FromTime = "";
        public string ToTime = "";

        #endregion

        #region LTC Patient Listing

        /// <summary>
        /// The patients of the chosen homes, the rows of each home next to each other (home name,
        /// then patient name): SNo, Select, RecordID, NursingID, emarid, LTC Name, Patient Name,
        /// Active, Floor, Room, Bed, Attending Physician, eMarType.
        /// </summary>
        public DataSet ListPatient()
        {
            try
            {
                SqlCommand command = new SqlCommand();
                string sql = "select '' as 'SNo', p.recordid as 'RecordID', p.nursingid as 'NursingID', isnull(p.emarid,0) as 'emarid', " +
                             "isnull(nh.Nursing_HomeName,'') as 'LTC Name', isnull(p.PName,'') as 'Patient Name', " +
                             "case isnull(p.status,0) when 1 then 'Yes' else 'No' end as 'Active', isnull(p.FloorNo,'') as 'Floor', " +
                             "isnull(p.RoomNo,'') as 'Room', isnull(p.BedNo,'') as 'Bed', isnull(pr.PrescriberName,'') as 'Attending Physician', " +
                             "isnull(em.Name,'') as 'eMarType' " +
                             "from rx_patient p inner join RX_NursingHome nh on nh.recordid = p.nursingid " +
                             "left join rx_prescriber pr on pr.recordid = p.AttendingPhysician left join rx_emar em on em.recordid = p.emarid " +
                             "where isnull(p.nursingid,0) != 0 and isnull(p.status,0) != 2 and isnull(nh.Status,0) != 2" +
                             HomeCondition(command, "nh.recordid");
                if (PatientStatus == "1" || PatientStatus == "0")
                {
                    sql += " and isnull(p.status,0) = @PatientStatus";
                    command.Parameters.AddWithValue("@PatientStatus", Convert.ToInt32(PatientStatus));
                }
                if (NHStatus == "1" || NHStatus == "0")
                {
                    sql += " and isnull(nh.Status,0) = @NHStatus";
                    command.Parameters.AddWithValue("@NHStatus", Convert.ToInt32(NHStatus));
                }
                command.CommandText = sql + " order by nh.Nursing_HomeName, nh.recordid, p.PName, p.recordid";
                DataSet ds = new DataSet();
                ds.Tables.Add(WithSelect(DB.GetData(command)));
                return ds;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("NursingHomeReports", "ListPatient", ex.Message, ex);
                throw;
            }
        }

        #endregion

        #region Nursing Home Rx Log

        /// <summary>
        /// The fills of the prescriptions of nursing home patients under FilteringCondition, the
        /// newest first: Select, SNo, RecordId, emarid, Rx #, DrugType, Fill Date, Patient Name,
        /// Drug Name, LTC, MaintMAR, PRN, RxS, Qty, Refills, ProcessDate, eMarType.
        /// </summary>
        public DataSet NHRxLog()
        {
            try
            {
                string sql = "select convert(varchar(10), row_number() over (order by PR.fill_date desc, PR.recordid desc)) as 'SNo', " +
                             "PR.recordid as 'RecordId', isnull(PR.eMarID,0) as 'emarid', isnull(PR.RxPrintID,'') as 'Rx #', case isnull(D.Drug_Type,'0') when '1' then 'Rx' when '2' then 'OTC' else '' end as 'DrugType', " +
                             "convert(varchar(10), PR.fill_date, 101) as 'Fill Date', isnull(P.PName,'') as 'Patient Name', isnull(D.Drug_Name,'') as 'Drug Name', " +
                             "isnull(NH.Nursing_HomeName,'') as 'LTC', case isnull(PR.IsTreatment,0) when 1 then 'Yes' else 'No' end as 'MaintMAR', " +
                             "case isnull(PR.IsPRN,0) when 1 then 'Yes' else 'No' end as 'PRN', isnull(S.ShortDesc,'') as 'RxS', " +
                             "isnull(PR.QtyFilled,0) as 'Qty', isnull(PR.Refills_Display,0) as 'Refills', " +
                             "isnull(convert(varchar(10), PR.due_date, 101),'') as 'ProcessDate', isnull(EM.Name,'') as 'eMarType' " +
                             "from rx_process PR inner join rx_patient P on P.recordid = PR.patientid " +
                             "inner join RX_NursingHome NH on NH.recordid = P.nursingid " +
                             "left join rx_drug D on D.recordid = PR.drugid left join mrxstatus S on S.ID = PR.rxstatus " +
                             "left join rx_emar EM on EM.recordid = PR.eMarID " +
                             "where isnull(P.nursingid,0) != 0 " + (FilteringCondition ?? "") +
                             " order by PR.fill_date desc, PR.recordid desc";
                DataSet ds = new DataSet();
                ds.Tables.Add(WithSelect(DB.GetData(new SqlCommand(sql))));
                return ds;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("NursingHomeReports", "NHRxLog", ex.Message, ex);
                throw;
            }
        }

        #endregion

        #region Print MAR

        /// <summary>
        /// The prescriptions that go on the MAR of the period FromDate..ToDate: the last fill of
        /// each active Rx printed on MAR (not reversed or inactive) filled by ToDate, of the active patients of the
        /// home (or of PatientID), PRN or scheduled as IsPRN says; a scheduled Rx comes when one of
        /// its timings is within FromTime..ToTime, or when it has none. Columns: Select, SNo, RX#,
        /// DrugName, Sig, Timings, PrescriberName, DiscontinueDate, PatientID, PatientName,
        /// Generic_Drug, RecordID, Suspended, SuspendedReason, TotalMar, TotalTiming, SortedTime,
        /// Sorttime1..Sorttime6.
        /// </summary>
        public DataTable PrintMAR()
        {
            try
            {
                SqlCommand command = new SqlCommand();
                string sql = "select '' as 'SNo', isnull(r.RxPrintID,'') as 'RX#', isnull(d.Drug_Name,'') as 'DrugName', isnull(r.siginfo,'') as 'Sig', " +
                             "isnull(r.Timings,'') as 'Timings', isnull(pr.PrescriberName,'') as 'PrescriberName', " +
                             "isnull(convert(varchar(10), r.DiscontinueDate, 101),'') as 'DiscontinueDate', r.patientid as 'PatientID', " +
                             "isnull(p.PName,'') as 'PatientName', isnull(d.Generic_Drug,'') as 'Generic_Drug', r.recordid as 'RecordID', " +
                             "convert(varchar(5), isnull(p.Suspended,0)) as 'Suspended', isnull(p.SuspendedReason,'') as 'SuspendedReason', " +
                             "isnull(r.PRNType,'') as 'PRNType' " +
                             "from rx_process r inner join rx_patient p on p.recordid = r.patientid " +
                             "left join rx_drug d on d.recordid = r.drugid left join rx_prescriber pr on pr.recordid = r.prescriberid " +
                             "where isnull(p.nursingid,0) != 0 and isnull(p.status,0) = 1 and isnull(r.status,1) = 1 " +
                             "and isnull(r.rxstatus,0) not in (2, 11) and isnull(r.PrintonMar,0) = 1 and isnull(r.IsPRN,0) = @IsPRN " +
                             "and not exists (select 1 from rx_process r2 where r2.rxgroupid = r.rxgroupid and r2.recordid > r.recordid) " +
                             "and r.fill_date < dateadd(day, 1, convert(datetime, @ToDate, 101))" +
                             HomeCondition(command, "p.nursingid");
                command.Parameters.AddWithValue("@IsPRN", IsPRN == "1" ? 1 : 0);
                command.Parameters.AddWithValue("@ToDate", DateOf(ToDate).ToString("MM/dd/yyyy"));
                if (!string.IsNullOrEmpty(PatientID) && PatientID.Trim() != "" && PatientID.Trim() != "0")
                {
                    sql += " and p.recordid = @PatientID";
                    command.Parameters.AddWithValue("@PatientID", Convert.ToInt32(PatientID.Trim()));
                }
                command.CommandText = sql + " order by p.PName, p.recordid, d.Drug_Name";
                DataTable dt = DB.GetData(command);

                dt.Columns.Add("TotalMar");
                dt.Columns.Add("TotalTiming");
                dt.Columns.Add("SortedTime");
                for (int i = 1; i <= 6; i++)
                {
                    dt.Columns.Add("Sorttime" + i);
                }
                TimeSpan from, to;
                bool inRange = TimeOf(FromTime, out from) & TimeOf(ToTime, out to);
                for (int r = dt.Rows.Count - 1; r >= 0; r--)
                {
                    DataRow dr = dt.Rows[r];
                    List<TimeSpan> times = Timings(dr["Timings"].ToString());
                    if (IsPRN == "1")
                    {
                        string type = dr["PRNType"].ToString().Trim();
                        dr["Timings"] = (type == "" || type.ToLower() == "anyday") ? "PRN" : "PRN " + type;
                    }
                    else if (inRange && times.Count > 0 && !times.Exists(t => t >= from && t <= to))
                    {
                        dt.Rows.RemoveAt(r);
                        continue;
                    }
                    times.Sort();
                    List<string> sorted = new List<string>();
                    for (int i = 0; i < 6; i++)
                    {
                        dr["Sorttime" + (i + 1)] = i < times.Count ? times[i].ToString(@"hh\:mm") : "99:99";
                        if (i < times.Count)
                        {
                            sorted.Add(DateTime.Today.Add(times[i]).ToString("hh:mm tt", CultureInfo.InvariantCulture));
                        }
                    }
                    dr["SortedTime"] = string.Join(",", sorted.ToArray());
                    dr["TotalTiming"] = times.Count.ToString();
                }
                foreach (DataRow dr in dt.Rows)
                {
                    dr["TotalMar"] = dt.Select("PatientID = " + dr["PatientID"]).Length.ToString();
                }
                dt.Columns.Remove("PRNType");
                dt.AcceptChanges();
                return WithSelect(dt);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("NursingHomeReports", "PrintMAR", ex.Message, ex);
                throw;
            }
        }

        #endregion

        #region Helpers

        /// <summary>" and column in (@NH0, @NH1, ...)" for the ids of NursingHomeCode; "" for all homes.</summary>
        string HomeCondition(SqlCommand command, string column)
        {
            if (string.IsNullOrEmpty(NursingHomeCode) || NursingHomeCode.Trim() == "" || NursingHomeCode.Trim() == "0")
            {
                return "";
            }
            List<string> names = new List<string>();
            foreach (string id in NursingHomeCode.Split(','))
            {
                int value;
                if (int.TryParse(id.Trim(), out value))
                {
                    string name = "@NH" + names.Count;
                    names.Add(name);
                    command.Parameters.AddWithValue(name, value);
                }
            }
            return names.Count == 0 ? " and 1 = 0" : " and " + column + " in (" + string.Join(",", names.ToArray()) + ")";
        }

        /// <summary>The table with an unticked "Select" column before SNo (kept when the screens clone it).</summary>
        static DataTable WithSelect(DataTable dt)
        {
            DataColumn select = new DataColumn("Select", typeof(bool));
            select.DefaultValue = false;
            dt.Columns.Add(select);
            select.SetOrdinal(dt.Columns.Contains("SNo") ? dt.Columns["SNo"].Ordinal : 0);
            foreach (DataRow dr in dt.Rows)
            {
                dr["Select"] = false;
            }
            dt.AcceptChanges();
            return dt;
        }

        static DateTime DateOf(string text)
        {
            DateTime value;
            if (DateTime.TryParseExact((text ?? "").Trim(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out value)
                || DateTime.TryParse((text ?? "").Trim(), out value))
            {
                return value.Date;
            }
            return DateTime.Today;
        }

        static bool TimeOf(string text, out TimeSpan time)
        {
            DateTime value;
            bool ok = DateTime.TryParse("01/01/2000 " + (text ?? "").Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
            time = ok ? value.TimeOfDay : TimeSpan.Zero;
            return ok && (text ?? "").Trim() != "";
        }

        /// <summary>The times of a Rx's timing slots ("08:00 AM,12:00 PM,,,,"), empty slots left out.</summary>
        static List<TimeSpan> Timings(string timings)
        {
            List<TimeSpan> times = new List<TimeSpan>();
            foreach (string slot in (timings ?? "").Split(','))
            {
                TimeSpan time;
                if (TimeOf(slot, out time))
                {
                    times.Add(time);
                }
            }
            return times;
        }

        #endregion
    }
}
