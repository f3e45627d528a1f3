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
        #region Fields

        public long RecordID;
        public string NursingHomeName = "";
        public string FacilityCode = "";
        public string Address1 = "";
        public string Phone = "";
        /// <summary>The form type (RX_FormType) the home's MARs print on; "0" none.</summary>
        public string DefaultForm = "0";
        public string HighCopayTrackLimit = "";
        /// <summary>"1" active, "0" inactive ("2" deleted).</summary>
        public string Status = "1";
        public string LoadMarFromSig = "0";
        public string IsDispillTimeSlot = "0";
        public string MorningFrom = "", MorningTo = "", NoonFrom = "", NoonTo = "", EveningFrom = "", EveningTo = "", BedFrom = "", BedTo = "";
        public string OneDay = "", TwoDay = "", ThreeDay = "", FourDay = "", FiveDay = "", SixDay = "";
        public string Morning = "", Bedtime = "", BeforeMeals = "", AfterMeals = "", PRN = "", NONE = "";

        #endregion

        #region Add / Update / Delete

        object[] Columns()
        {
            return new object[]
            {
                "Nursing_HomeName", DbValue.Text(NursingHomeName), "FacilityCode", DbValue.Text(FacilityCode),
                "Address1", DbValue.Text(Address1), "Phone", DbValue.Text(Phone), "DefaultForm", DbValue.Text(DefaultForm),
                "HighCopayTrackLimit", DbValue.Dec(HighCopayTrackLimit), "Status", DbValue.Int(Status),
                "LoadMarFromSig", DbValue.Int(LoadMarFromSig), "IsDispillTimeSlot", DbValue.Int(IsDispillTimeSlot),
                "MorningFrom", DbValue.Text(MorningFrom), "MorningTo", DbValue.Text(MorningTo), "NoonFrom", DbValue.Text(NoonFrom),
                "NoonTo", DbValue.Text(NoonTo), "EveningFrom", DbValue.Text(EveningFrom), "EveningTo", DbValue.Text(EveningTo),
                "BedFrom", DbValue.Text(BedFrom), "BedTo", DbValue.Text(BedTo),
                "OneDay", DbValue.Text(OneDay), "TwoDay", DbValue.Text(TwoDay), "ThreeDay", DbValue.Text(ThreeDay),
                "FourDay", DbValue.Text(FourDay), "FiveDay", DbValue.Text(FiveDay), "SixDay", DbValue.Text(SixDay),
                "Morning", DbValue.Text(Morning), "Bedtime", DbValue.Text(Bedtime), "BeforeMeals", DbValue.Text(BeforeMeals),
                "AfterMeals", DbValue.Text(AfterMeals), "PRN", DbValue.Text(PRN), "NONE", DbValue.Text(NONE)
            };
        }

        /// <summary>Adds the home (Success when written); RecordID takes the new id.</summary>
        public string AddNursingHome()
        {
            try
            {
                RecordID = DbValue.InsertID(DbValue.Insert("RX_NursingHome", Columns()));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("nursing", "AddNursingHome", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>Writes the fields to the home of RecordID (Success when written).</summary>
        public string UpdateNursingHome()
        {
            try
            {
                DB.SetData(DbValue.Update("RX_NursingHome", "RecordID", RecordID, Columns()));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("nursing", "UpdateNursingHome", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>Marks the home of RecordID deleted (Status 2); it leaves every list.</summary>
        public string DeleteNursingHome()
        {
            try
            {
                DB.SetData(DbValue.Update("RX_NursingHome", "RecordID", RecordID, "Status", (int)Utils.Status.Deleted));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("nursing", "DeleteNursingHome", ex.Message, ex);
                return ex.Message;
            }
        }

        #endregion

        #region Get / List

        /// <summary>The home's RX_NursingHome row (none when deleted).</summary>
        public DataTable GetNursingHome(long RecordID)
        {
            SqlCommand command = new SqlCommand("select * from RX_NursingHome where RecordID = @RecordID and isnull(Status,0) <> 2");
            command.Parameters.AddWithValue("@RecordID", RecordID);
            return DB.GetData(command);
        }

        /// <summary>The homes not deleted whose name begins with the text, by name, numbered in SNo.</summary>
        public DataTable ListAll(string strName)
        {
            SqlCommand command = new SqlCommand("select RecordID as 'RecordId', Nursing_HomeName as 'Nursing Home', FacilityCode as 'Facility Code', Address1 as 'Address', Phone, " +
                                                "case isnull(Status,0) when 1 then 'Active' else 'Inactive' end as 'Status' from RX_NursingHome " +
                                                "where isnull(Status,0) <> 2 and Nursing_HomeName like @Name + '%' order by Nursing_HomeName");
            command.Parameters.AddWithValue("@Name", (strName ?? "").Trim());
            return DbValue.Numbered(DB.GetData(command));
        }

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
