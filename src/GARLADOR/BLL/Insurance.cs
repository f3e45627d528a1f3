using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>Insurance plans of the pharmacy (rx_insurance): one by id and the plan lists of the combos.</summary>
    public class Insurance
    {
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

        /// <summary>The plans whose code or name begins with the text, numbered in SNo.</summary>
        public DataTable ListofAllPlanacplanname(string PlanName)
        {
            SqlCommand command = new SqlCommand("select RecordID, PlanCode, PlanName, Plan_Bin as 'BIN', Processor_Control as 'PCN' from rx_insurance "
                + "where isnull(Status,1) <> 2 and (PlanCode like @PlanName + '%' or PlanName like @PlanName + '%') order by PlanCode");
            command.Parameters.AddWithValue("@PlanName", (PlanName ?? "").Trim());
            return DbValue.Numbered(DB.GetData(command));
        }

        #endregion
    }
}
