using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Transfers of prescriptions to other pharmacies (rx_transferin rows of type 'out') and from
    /// them (rows of type 'in').
    /// </summary>
    public class RxTransfer
    {
        #region Transfer Out

        /// <summary>
        /// Records the transfer of quantity QtyTransfered of Rx RxID to pharmacy PharmacyID
        /// (TransferPharmacy), with the receiving pharmacist RPH and the remarks. The quantity
        /// left to the Rx afterwards (its remaining refill quantity plus the quantity on hold, less
        /// what went) is kept with the transfer. A hold Rx whose quantity went with it
        /// (HoldRecordID other than "0") and, when all refills went (IsAllRefills "1"), every fill
        /// of the Rx are marked transferred out. Returns "1" with the transfer's record id in res,
        /// or "0" when it failed.
        /// </summary>
        public string TransferOutRx(string RxID, string QtyTransfered, string IsAllRefills, string UserID, string PharmacyID, string Remarks, string RPH,
            string HoldRecordID, string CreatedBy, out string res)
        {
            res = "0";
            try
            {
                SqlCommand cmd = new SqlCommand("select parentrxid from rx_process where RecordID = @RxID");
                cmd.Parameters.AddWithValue("@RxID", Convert.ToInt32(RxID));
                string parentRxID = ClsGeneral.GetDataField(DB.GetData(cmd), "parentrxid", 0);
                if (!ClsGeneral.IsNumeric(parentRxID))
                {
                    parentRxID = RxID;
                }

                decimal remaining = 0, onHold = 0, qty = 0;
                decimal.TryParse(ClsGeneral.GetDataField(DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", parentRxID), "TotalQTYRem", 0), out remaining);
                cmd = new SqlCommand("select sum(convert(money,isnull(QtyFilled,0))) as 'QtyFilled' from rx_process where parentrxid = @ParentRxID and rxstatus = 6");
                cmd.Parameters.AddWithValue("@ParentRxID", Convert.ToInt32(parentRxID));
                decimal.TryParse(ClsGeneral.GetDataField(DB.GetData(cmd), "QtyFilled", 0), out onHold);
                decimal.TryParse(QtyTransfered, out qty);

                cmd = new SqlCommand("insert into rx_transferin (rxid, parentrxid, QtyTransfered, qtyRem, type, holdrxid, PharmacyID, Remarks, RPH, IsAllRefills, IsDeleted, CreatedBy, createddate) " +
                    "values (@RxID, @ParentRxID, @Qty, @QtyRem, 'out', @HoldRxID, @PharmacyID, @Remarks, @RPH, @IsAllRefills, 0, @CreatedBy, getdate()); " +
                    "select convert(int, SCOPE_IDENTITY()) as 'RecordID'");
                cmd.Parameters.AddWithValue("@RxID", Convert.ToInt32(RxID));
                cmd.Parameters.AddWithValue("@ParentRxID", Convert.ToInt32(parentRxID));
                cmd.Parameters.AddWithValue("@Qty", QtyTransfered.Trim());
                cmd.Parameters.AddWithValue("@QtyRem", Math.Max(0, remaining + onHold - qty));
                cmd.Parameters.AddWithValue("@HoldRxID", ClsGeneral.IsNumeric(HoldRecordID) ? Convert.ToInt32(HoldRecordID) : 0);
                cmd.Parameters.AddWithValue("@PharmacyID", ClsGeneral.IsNumeric(PharmacyID) ? (object)Convert.ToInt32(PharmacyID) : DBNull.Value);
                cmd.Parameters.AddWithValue("@Remarks", Remarks ?? "");
                cmd.Parameters.AddWithValue("@RPH", RPH ?? "");
                cmd.Parameters.AddWithValue("@IsAllRefills", IsAllRefills == "1");
                cmd.Parameters.AddWithValue("@CreatedBy", ClsGeneral.IsNumeric(CreatedBy) ? (object)Convert.ToInt32(CreatedBy) : DBNull.Value);
                res = ClsGeneral.GetDataField(DB.GetData(cmd), "RecordID", 0);

                if (HoldRecordID != "0" && ClsGeneral.IsNumeric(HoldRecordID))
                {
                    cmd = new SqlCommand("update rx_process set IsTransferOut = 1 where RecordID = @HoldRxID");
                    cmd.Parameters.AddWithValue("@HoldRxID", Convert.ToInt32(HoldRecordID));
                    DB.GetData(cmd);
                }
                if (IsAllRefills == "1")
                {
                    cmd = new SqlCommand("update rx_process set IsTransferOut = 1 where parentrxid = @ParentRxID");
                    cmd.Parameters.AddWithValue("@ParentRxID", Convert.ToInt32(parentRxID));
                    DB.GetData(cmd);
                }
                return "1";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxTransfer", "TransferOutRx", ex.Message, ex);
                return "0";
            }
        }

        #endregion

        #region Transfer In

        /// <summary>
        /// Records that the new Rx RxID came in from pharmacy PharmacyID (TransferPharmacy), where it
        /// was Rx# TFRxNo written on WrittenDate with RefillRem refills left, last filled on
        /// LastRefillDate (null when it was never filled), transferred on TransferDate by the
        /// pharmacist RPH: an rx_transferin row of type 'in'. Returns "1" with the row's record id
        /// in res, or "0" when it failed.
        /// </summary>
        public string TransferInRx(string RxID, string PharmacyID, string TFRxNo, DateTime TransferDate, DateTime WrittenDate, DateTime? LastRefillDate,
            string RefillRem, string RPH, string CreatedBy, out string res)
        {
            res = "0";
            try
            {
                SqlCommand cmd = new SqlCommand("insert into rx_transferin (rxid, parentrxid, QtyTransfered, type, PharmacyID, TFRxNo, TransferDate, WrittenDate, LastRefillDate, RefillRem, RPH, IsDeleted, CreatedBy, createddate) " +
                    "select recordid, parentrxid, convert(varchar(50), QtyFilled), 'in', @PharmacyID, @TFRxNo, @TransferDate, @WrittenDate, @LastRefillDate, @RefillRem, @RPH, 0, @CreatedBy, getdate() " +
                    "from rx_process where recordid = @RxID; select convert(int, SCOPE_IDENTITY()) as 'RecordID'");
                cmd.Parameters.AddWithValue("@RxID", Convert.ToInt32(RxID));
                cmd.Parameters.AddWithValue("@PharmacyID", Convert.ToInt32(PharmacyID));
                cmd.Parameters.AddWithValue("@TFRxNo", TFRxNo ?? "");
                cmd.Parameters.AddWithValue("@TransferDate", TransferDate.Date);
                cmd.Parameters.AddWithValue("@WrittenDate", WrittenDate.Date);
                cmd.Parameters.AddWithValue("@LastRefillDate", LastRefillDate.HasValue ? (object)LastRefillDate.Value.Date : DBNull.Value);
                cmd.Parameters.AddWithValue("@RefillRem", ClsGeneral.IsNumeric(RefillRem) ? (object)Convert.ToInt32(Convert.ToDecimal(RefillRem)) : DBNull.Value);
                cmd.Parameters.AddWithValue("@RPH", RPH ?? "");
                cmd.Parameters.AddWithValue("@CreatedBy", ClsGeneral.IsNumeric(CreatedBy) ? (object)Convert.ToInt32(CreatedBy) : DBNull.Value);
                res = ClsGeneral.GetDataField(DB.GetData(cmd), "RecordID", 0);
                return ClsGeneral.IsNumeric(res) ? "1" : "0";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxTransfer", "TransferInRx", ex.Message, ex);
                return "0";
            }
        }

        #endregion
    }
}
