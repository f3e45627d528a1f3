using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Nursing homes (LTC facilities, RX_NursingHome): add, update, delete, get and list them
    /// (Nursing Home Master), and the list of the home combos of the LTC screens.
    /// </summary>
    public class nursing
    {
        #region Fields set by the forms

        public long RecordID;
        public string NursingHomeName = "";
        public string Phone = "";
        public string Fax = "";
        /// <summary>"1" active, "0" inactive ("2" deleted).</summary>
        public string Status = "1";
        /// <summary>The MAR form type (RX_FormType) the home's MARs print on; "0" none.</summary>
        public string DefaultForm = "0";
        public decimal HighCopayTrackLimit;
        /// <summary>The home's eMAR (rx_emar); 0 none.</summary>
        public int EMarID;
        /// <summary>The home's own sig codes (rx_nhsigmaster) are offered on its patients' MARs.</summary>
        public bool LoadMarFromSig;
        /// <summary>The home's medication schedule: times of each daily frequency and of the usual occasions.</summary>
        public string OneDay = "", TwoDay = "", ThreeDay = "", FourDay = "", FiveDay = "", SixDay = "";
        public string Morning = "", Bedtime = "", BeforeMeals = "", AfterMeals = "", PRN = "", NONE = "";
        /// <summary>The multi-dose pack (Dispill) slots of the home: the hours each slot takes.</summary>
        public bool IsDispillTimeSlot;
        public string MorningFrom = "", MorningTo = "", NoonFrom = "", NoonTo = "", EveningFrom = "", EveningTo = "", BedFrom = "", BedTo = "";

        #endregion

        #region Add / Update / Delete

        /// <summary>Adds the home; RecordID is its new id.</summary>
        public string Add()
        {
            try
            {
                SqlCommand command = new SqlCommand("insert into RX_NursingHome (" + string.Join(", ", Columns) + ") values (@" + string.Join(", @", Columns) + "); " +
                                                    "select convert(int, SCOPE_IDENTITY()) as 'RecordID'");
                AddValues(command);
                RecordID = Convert.ToInt64(DB.GetData(command).Rows[0]["RecordID"]);
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("nursing", "Add", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>Saves the fields on the home of RecordID.</summary>
        public string Update()
        {
            try
            {
                string[] sets = new string[Columns.Length];
                for (int i = 0; i < Columns.Length; i++)
                {
                    sets[i] = Columns[i] + " = @" + Columns[i];
                }
                SqlCommand command = new SqlCommand("update RX_NursingHome set " + string.Join(", ", sets) + " where recordid = @RecordID");
                AddValues(command);
                command.Parameters.AddWithValue("@RecordID", RecordID);
                DB.SetData(command);
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("nursing", "Update", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>Marks the home of RecordID deleted (status 2); it leaves the lists.</summary>
        public string Delete()
        {
            try
            {
                SqlCommand command = new SqlCommand("update RX_NursingHome set Status = @Status where recordid = @RecordID");
                command.Parameters.AddWithValue("@Status", (int)Utils.Status.Deleted);
                command.Parameters.AddWithValue("@RecordID", RecordID);
                DB.SetData(command);
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("nursing", "Delete", ex.Message, ex);
                return ex.Message;
            }
        }

        static readonly string[] Columns = { "Nursing_HomeName", "Phone", "Fax", "Status", "DefaultForm", "HighCopayTrackLimit", "emarid", "LoadMarFromSig",
                                             "OneDay", "TwoDay", "ThreeDay", "FourDay", "FiveDay", "SixDay", "Morning", "Bedtime", "BeforeMeals", "AfterMeals", "PRN", "NONE",
                                             "IsDispillTimeSlot", "MorningFrom", "MorningTo", "NoonFrom", "NoonTo", "EveningFrom", "EveningTo", "BedFrom", "BedTo" };

        void AddValues(SqlCommand command)
        {
            object[] values = { NursingHomeName.Trim(), Phone.Trim(), Fax.Trim(), Status == "0" ? 0 : 1, DefaultForm ?? "0", HighCopayTrackLimit, EMarID, LoadMarFromSig ? 1 : 0,
                                OneDay, TwoDay, ThreeDay, FourDay, FiveDay, SixDay, Morning, Bedtime, BeforeMeals, AfterMeals, PRN, NONE,
                                IsDispillTimeSlot, MorningFrom, MorningTo, NoonFrom, NoonTo, EveningFrom, EveningTo, BedFrom, BedTo };
            for (int i = 0; i < Columns.Length; i++)
            {
                command.Parameters.AddWithValue("@" + Columns[i], values[i] is string ? ((string)values[i] ?? "").Trim() : values[i]);
            }
        }

        #endregion

        #region Patients of the home

        /// <summary>Makes the patient an LTC patient of the home of RecordID, in the room and bed given.</summary>
        public string AssignPatient(long patientID, string room, string bed)
        {
            try
            {
                SqlCommand command = new SqlCommand("update rx_patient set nursingid = @Home, PatientType = @LTC, RoomNo = @Room, BedNo = @Bed, ModifiedDate = getdate() where recordid = @Patient");
                command.Parameters.AddWithValue("@Home", RecordID);
                command.Parameters.AddWithValue("@LTC", LTCPatientType);
                command.Parameters.AddWithValue("@Room", (room ?? "").Trim());
                command.Parameters.AddWithValue("@Bed", (bed ?? "").Trim());
                command.Parameters.AddWithValue("@Patient", patientID);
                DB.SetData(command);
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("nursing", "AssignPatient", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>Takes the patient out of its nursing home.</summary>
        public string RemovePatient(long patientID)
        {
            try
            {
                SqlCommand command = new SqlCommand("update rx_patient set nursingid = 0, ModifiedDate = getdate() where recordid = @Patient");
                command.Parameters.AddWithValue("@Patient", patientID);
                DB.SetData(command);
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("nursing", "RemovePatient", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>The patients of the home, by name: SNo, RecordID, Patient Name, DOB, Room, Bed, Active.</summary>
        public DataTable ListPatients(long homeID)
        {
            try
            {
                SqlCommand command = new SqlCommand("select convert(varchar(10), row_number() over (order by PName, recordid)) as 'SNo', recordid as 'RecordID', " +
                                                    "isnull(PName,'') as 'Patient Name', isnull(convert(varchar(10), DOB, 101),'') as 'DOB', isnull(RoomNo,'') as 'Room', " +
                                                    "isnull(BedNo,'') as 'Bed', case isnull(status,0) when 1 then 'Yes' else 'No' end as 'Active' " +
                                                    "from rx_patient where nursingid = @Home and @Home != 0 and isnull(status,0) != 2 order by PName, recordid");
                command.Parameters.AddWithValue("@Home", homeID);
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("nursing", "ListPatients", ex.Message, ex);
                return new DataTable();
            }
        }

        /// <summary>The active patients by name (RecordID, PName), to pick the home's patients from.</summary>
        public DataTable ListPatientCombo()
        {
            try
            {
                return DB.GetData(new SqlCommand("select recordid as 'RecordID', PName from rx_patient where isnull(status,0) = 1 and isnull(PName,'') != '' order by PName, recordid"));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("nursing", "ListPatientCombo", ex.Message, ex);
                return new DataTable();
            }
        }

        /// <summary>The rx_master PatientType of long term care patients.</summary>
        const int LTCPatientType = 234;

        #endregion

        #region Get

        /// <summary>The home's RX_NursingHome row (no row for an unknown id).</summary>
        public DataTable GetByID(long recordID)
        {
            try
            {
                SqlCommand command = new SqlCommand("select * from RX_NursingHome where recordid = @RecordID");
                command.Parameters.AddWithValue("@RecordID", recordID);
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("nursing", "GetByID", ex.Message, ex);
                return new DataTable();
            }
        }

        /// <summary>The homes not deleted whose name begins with the text, by name: SNo, RecordID, Name, Phone, Fax, Patients, Status.</summary>
        public DataTable List(string name)
        {
            try
            {
                SqlCommand command = new SqlCommand("select convert(varchar(10), row_number() over (order by nh.Nursing_HomeName, nh.recordid)) as 'SNo', nh.recordid as 'RecordID', " +
                                                    "isnull(nh.Nursing_HomeName,'') as 'Name', isnull(nh.Phone,'') as 'Phone', isnull(nh.Fax,'') as 'Fax', " +
                                                    "(select count(*) from rx_patient p where p.nursingid = nh.recordid and isnull(p.status,0) = 1) as 'Patients', " +
                                                    "case isnull(nh.Status,0) when 1 then 'Active' else 'Inactive' end as 'Status' " +
                                                    "from RX_NursingHome nh where isnull(nh.Status,0) != 2 and isnull(nh.Nursing_HomeName,'') like @Name + '%' " +
                                                    "order by nh.Nursing_HomeName, nh.recordid");
                command.Parameters.AddWithValue("@Name", (name ?? "").Trim());
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("nursing", "List", ex.Message, ex);
                return new DataTable();
            }
        }

        #endregion

        #region List

        /// <summary>
        /// Active nursing homes by name: SNo, RecordID, Nursing_HomeName (the screens put their
        /// "Select All" row in by column position, so the order of the columns stays).
        /// </summary>
        public DataTable ListCombo()
        {
            try
            {
                SqlCommand command = new SqlCommand("select convert(varchar(10), row_number() over (order by Nursing_HomeName, RecordID)) as 'SNo', RecordID, Nursing_HomeName, " +
                                                    "isnull(DefaultForm,'0') as 'DefaultForm' from RX_NursingHome where isnull(Status,0) = 1 order by Nursing_HomeName, RecordID");
                return DB.GetData(command);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("nursing", "ListCombo", ex.Message, ex);
                return new DataTable();
            }
        }

        #endregion
    }
}
