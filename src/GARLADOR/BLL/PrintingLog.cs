using System;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// The label print queue (PrintingLog): an Rx sent to it waits (Status 1) until its label is
    /// printed from the Label Print Q.
    /// </summary>
    public class PrintingLog
    {
        /// <summary>The Rx's record id.</summary>
        public string No = "";
        public string PatientName = "";
        public string DrugName = "";
        public string RxStatus = "";
        /// <summary>1 the Rx label, 2 the Rx log label.</summary>
        public string Type = "1";
        public string CreatedBy = "";
        public string RPHID = "";

        /// <summary>Puts the Rx of obj in the queue; true when it is there.</summary>
        public bool AddPrintingLog(PrintingLog obj)
        {
            int status, type, rph;
            SqlCommand cmd = new SqlCommand("insert into PrintingLog ([No], PatientName, DrugName, Rx_Status, Status, Type, CreatedBy, RPHID, CreatedDate) " +
                "values (@No, @PatientName, @DrugName, @RxStatus, 1, @Type, @CreatedBy, @RPHID, getdate())");
            cmd.Parameters.AddWithValue("@No", (obj.No ?? "").Trim());
            cmd.Parameters.AddWithValue("@PatientName", obj.PatientName ?? "");
            cmd.Parameters.AddWithValue("@DrugName", obj.DrugName ?? "");
            cmd.Parameters.AddWithValue("@RxStatus", int.TryParse(obj.RxStatus, out status) ? (object)status : DBNull.Value);
            cmd.Parameters.AddWithValue("@Type", int.TryParse(obj.Type, out type) ? type : 1);
            cmd.Parameters.AddWithValue("@CreatedBy", obj.CreatedBy ?? "");
            cmd.Parameters.AddWithValue("@RPHID", int.TryParse(obj.RPHID, out rph) ? (object)rph : DBNull.Value);
            return DB.SetData(cmd);
        }
    }
}
