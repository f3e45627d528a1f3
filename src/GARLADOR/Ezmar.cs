using System;
using System.Data;
using System.Data.SqlClient;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    /// <summary>
    /// ezMAR deliveries: the pharmacy's patients of a nursing home to deliver to, by cycle
    /// (weekly packs, cassettes, bingo packs), and the upload of a delivery and its alert to the
    /// ezMAR database. Each method takes the connection string of the database to use; when it is
    /// empty the lists read the program's own database and the uploads go to the ezMAR database
    /// through the central web service.
    /// </summary>
    public class Ezmar
    {
        #region Fields

        public string NHId = "";
        public string DeliveryID = "";
        public string DeliveryDate = "";
        public DateTime CreatedDate = GlobalVariables.CurrentDateTime;
        public string LTCID = "";
        public string PharmacyID = "";
        public long PatientID;
        public string CycleType = "";
        public string SenderStatus = "";
        public string ReceiverStatus = "";
        public long DeliveredBy;
        public long ReceivedBy;
        public string ReceivingDate = "";
        public int NoOfPacks;
        public string MedsName = "";
        public string Timing = "";
        public string ReceiverID = "";
        public string SenderID = "";
        public string Status = "";
        public string Subject = "";
        public string Alertcontent = "";

        private BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;

        #endregion

        #region Lists

        /// <summary>Patients of the nursing home (FacilityCode NHId) for weekly packs: RecordID, PName.</summary>
        public DataTable WeekDaysList(Ezmar objEzmar, string EzMarCon)
        {
            SqlCommand cmd = new SqlCommand("select p.RecordID, p.PName from rx_patient p inner join rx_nursinghome nh on nh.recordid = p.nursingid "
                + "where nh.FacilityCode = @NHId and isnull(p.Status, 1) = 1 order by p.PName");
            cmd.Parameters.AddWithValue("@NHId", objEzmar.NHId);
            return Local(cmd, EzMarCon);
        }

        /// <summary>The active prescriptions of the nursing home's patients for cassettes, with
        /// their administration times: PatientID, Name, Generic, Time.</summary>
        public DataTable CassettesList(Ezmar objEzmar, string EzMarCon)
        {
            SqlCommand cmd = new SqlCommand("select distinct p.RecordID as PatientID, p.PName as Name, d.Drug_Name as Generic, "
                + "case isnull(rx.MarTextTiming, 0) when 1 then dbo.fn_GetTextFormatTiming(isnull(rx.Timings, '')) else isnull(rx.Timings, '') end as Time "
                + "from rx_process rx inner join rx_patient p on p.RecordID = rx.patientid inner join rx_drug d on d.recordid = rx.drugid "
                + "inner join rx_nursinghome nh on nh.recordid = p.nursingid where nh.FacilityCode = @NHId and rx.status = 1 order by p.PName");
            cmd.Parameters.AddWithValue("@NHId", objEzmar.NHId);
            return Local(cmd, EzMarCon);
        }

        /// <summary>The active prescriptions of the nursing home's patients for bingo packs: PatientID, Name, Generic.</summary>
        public DataTable BingoPacksList(Ezmar objEzmar, string EzMarCon)
        {
            SqlCommand cmd = new SqlCommand("select distinct p.RecordID as PatientID, p.PName as Name, d.Drug_Name as Generic "
                + "from rx_process rx inner join rx_patient p on p.RecordID = rx.patientid inner join rx_drug d on d.recordid = rx.drugid "
                + "inner join rx_nursinghome nh on nh.recordid = p.nursingid where nh.FacilityCode = @NHId and rx.status = 1 order by p.PName");
            cmd.Parameters.AddWithValue("@NHId", objEzmar.NHId);
            return Local(cmd, EzMarCon);
        }

        #endregion

        #region Upload

        /// <summary>An empty table with the columns of the ezMAR deliveries.</summary>
        public DataTable GetDeliverySchema(Ezmar objEzmar, string EzMarCon)
        {
            return Central(new SqlCommand("select * from RX_Delivery where 1 = 0"), EzMarCon);
        }

        /// <summary>Adds the rows (as GetDeliverySchema gives them) to the ezMAR deliveries, all in one batch.</summary>
        public bool UploadNewDeliveries(Ezmar objEzmar, DataTable dtDelivery, string EzMarCon)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                string sql = "";
                int i = 0;
                foreach (DataRow dr in dtDelivery.Rows)
                {
                    sql += "insert into RX_Delivery (DeliveryID, PharmacyID, LTCID, PatientID, CycleType, SStatus, RStatus, DeliveryDate, CreatedDate, ReceivingDate, ReceivedBy, DeliveredBy, NoOfPacks, MedsName, Timing) values ("
                        + "@DeliveryID" + i + ", @PharmacyID" + i + ", @LTCID" + i + ", @PatientID" + i + ", @CycleType" + i + ", @SStatus" + i + ", @RStatus" + i + ", @DeliveryDate" + i + ", @CreatedDate" + i + ", @ReceivingDate" + i + ", @ReceivedBy" + i + ", @DeliveredBy" + i + ", @NoOfPacks" + i + ", @MedsName" + i + ", @Timing" + i + ");\r\n";
                    foreach (string column in new string[] { "DeliveryID", "PharmacyID", "LTCID", "PatientID", "CycleType", "SStatus", "RStatus", "DeliveryDate", "CreatedDate", "ReceivingDate", "ReceivedBy", "DeliveredBy", "NoOfPacks", "MedsName", "Timing" })
                    {
                        cmd.Parameters.AddWithValue("@" + column + i, dr[column]);
                    }
                    i++;
                }
                if (i == 0)
                {
                    return false;
                }
                cmd.CommandText = sql;
                Central(cmd, EzMarCon);
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Ezmar", "UploadNewDeliveries", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>Sends the alert (Subject, Alertcontent) from SenderID to ReceiverID to the ezMAR alerts.</summary>
        public bool SendAlert(Ezmar objEzmar, string EzMarCon)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("insert into RX_Alert (ReceiverID, SenderID, Subject, AlertContent, Status, CreatedDate) values (@ReceiverID, @SenderID, @Subject, @AlertContent, @Status, @CreatedDate)");
                cmd.Parameters.AddWithValue("@ReceiverID", objEzmar.ReceiverID);
                cmd.Parameters.AddWithValue("@SenderID", objEzmar.SenderID);
                cmd.Parameters.AddWithValue("@Subject", objEzmar.Subject);
                cmd.Parameters.AddWithValue("@AlertContent", objEzmar.Alertcontent);
                cmd.Parameters.AddWithValue("@Status", objEzmar.Status);
                cmd.Parameters.AddWithValue("@CreatedDate", objEzmar.CreatedDate);
                Central(cmd, EzMarCon);
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Ezmar", "SendAlert", ex.Message, ex);
                return false;
            }
        }

        #endregion

        #region Connection

        private static DataTable Local(SqlCommand cmd, string EzMarCon)
        {
            return EzMarCon == "" ? DB.GetData(cmd) : DB.GetData(cmd, EzMarCon);
        }

        private DataTable Central(SqlCommand cmd, string EzMarCon)
        {
            if (EzMarCon != "")
            {
                return DB.GetData(cmd, EzMarCon);
            }
            if (GARLADORServiceRef == null)
                GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
            return GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
        }

        #endregion
    }
}
