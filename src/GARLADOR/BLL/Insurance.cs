using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Insurance plans of the pharmacy (rx_insurance): the plan's record, one by id and the plan
    /// lists of the combos.
    /// </summary>
    public class Insurance
    {
        #region Fields

        public long RecordID;
        public string PlanCode = "";
        public string PlanName = "";
        public string Plan_Bin = "";
        public string Processor_Control = "";
        public string GroupNo = "";
        public string Address = "";
        public string Phone = "";
        public string Fax = "";
        public string EmailID = "";
        public string NCPDP_Version = "";
        public string Cash_Plan = "";
        public string IsEVP = "0";
        public string Remark = "";
        public string Status = "1";

        #endregion

        #region Get / List

        /// <summary>The plan's rx_insurance row.</summary>
        public DataTable GetID(long RecordID)
        {
            SqlCommand command = new SqlCommand("select * from rx_insurance where RecordID = @RecordID");
            command.Parameters.AddWithValue("@RecordID", RecordID);
            return DB.GetData(command);
        }

        /// <summary>The plans by code: RecordID, PlanName, PlanCode (third), BIN and PCN.</summary>
        public DataTable List()
        {
            return DB.GetData("select RecordID, PlanName, PlanCode, Plan_Bin, Processor_Control from rx_insurance where isnull(Status,1) <> 2 order by PlanCode");
        }

        /// <summary>The plans by code: RecordID and PlanCode.</summary>
        public DataTable ListCombo()
        {
            return DB.GetData("select RecordID, PlanCode from rx_insurance where isnull(Status,1) <> 2 order by PlanCode");
        }

        /// <summary>The active plans that take eligibility checks: PlanCode and RecordID.</summary>
        public DataTable ListForEVP()
        {
            return DB.GetData("select PlanCode, RecordID from rx_insurance where isnull(Status,1) = 1 and isnull(IsEVP,0) = 1 order by PlanCode");
        }

        /// <summary>The plans of the BIN and processor control, newest first.</summary>
        public DataTable SearchBinPcn(string Bin, string Pcn)
        {
            SqlCommand command = new SqlCommand("select RecordID, PlanCode from rx_insurance where isnull(Status,1) <> 2 and Plan_Bin = @Bin "
                + "and isnull(Processor_Control,'') = @Pcn order by RecordID desc");
            command.Parameters.AddWithValue("@Bin", (Bin ?? "").Trim());
            command.Parameters.AddWithValue("@Pcn", (Pcn ?? "").Trim());
            return DB.GetData(command);
        }

        /// <summary>The plans whose code or name begins with the text, numbered in SNo.</summary>
        public DataTable ListofAllPlanacplanname(string PlanName)
        {
            SqlCommand command = new SqlCommand("select RecordID, PlanCode, PlanName, Plan_Bin as 'BIN', Processor_Control as 'PCN' from rx_insurance "
                + "where isnull(Status,1) <> 2 and (PlanCode like @PlanName + '%' or PlanName like @PlanName + '%') order by PlanCode");
            command.Parameters.AddWithValue("@PlanName", (PlanName ?? "").Trim());
            return DbValue.Numbered(DB.GetData(command));
        }

        #endregion

        #region Add / Update

        object[] Columns(Insurance i)
        {
            return new object[]
            {
                "PlanCode", DbValue.Text(i.PlanCode), "PlanName", DbValue.Text(i.PlanName), "Plan_Bin", DbValue.Text(i.Plan_Bin),
                "Processor_Control", DbValue.Text(i.Processor_Control), "GroupNo", DbValue.Text(i.GroupNo), "Address", DbValue.Text(i.Address),
                "Phone", DbValue.Text(i.Phone), "Fax", DbValue.Text(i.Fax), "EmailID", DbValue.Text(i.EmailID), "NCPDP_Version", DbValue.Text(i.NCPDP_Version),
                "Cash_Plan", DbValue.Text(i.Cash_Plan), "IsEVP", (i.IsEVP ?? "").Trim() == "1", "Remark", DbValue.Text(i.Remark),
                "Status", DbValue.Int(i.Status), "Active", DbValue.Int(i.Status), "Modified_Date", DateTime.Now
            };
        }

        /// <summary>Adds the plan (Success when written); RecordID takes the new id.</summary>
        public string Add(Insurance _object)
        {
            try
            {
                _object.RecordID = DbValue.InsertID(DbValue.Insert("rx_insurance", Columns(_object)));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Insurance", "Add", ex.Message, ex);
                return ex.Message;
            }
        }

        /// <summary>Writes the plan of RecordID (Success when written).</summary>
        public string Update(Insurance _object)
        {
            try
            {
                DB.SetData(DbValue.Update("rx_insurance", "RecordID", _object.RecordID, Columns(_object)));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Insurance", "Update", ex.Message, ex);
                return ex.Message;
            }
        }

        #endregion
    }
}
