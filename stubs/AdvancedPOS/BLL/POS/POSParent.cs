// Stand-in for the point-of-sale program's business library (AdvancedPOS.BLL, outside code): the
// return of a paid prescription from the POS. The prescription gets its payment status back
// (rx_process.PaymentStatus), the money paid back is kept in POS_CashLedger, and a prescription
// charged to a charge account gets a credit row in rx_chargeacctransaction.
using System;
using System.Data;
using System.Data.SqlClient;

namespace AdvancedPOS.BLL.POS
{
    public class POSParent
    {
        private readonly DateTime businessDate;

        /// <summary>businessDate: the pharmacy's current business date, the date of the POS rows.</summary>
        public POSParent(DateTime businessDate)
        {
            this.businessDate = businessDate;
        }

        /// <summary>Returns prescription rxId from the POS: its PaymentStatus becomes paymentStatus,
        /// amount is paid back (a POS_CashLedger row of -amount, paid by paymentMode, or by
        /// "Charge Account" / "Cash" when it is empty) and, when isChargeAccount is "1", the
        /// prescription's charge account is credited amount. Returns false when it failed.</summary>
        public bool updatePOSData(string rxId, string paymentStatus, int userId, decimal amount, string remark, string isChargeAccount, string paymentMode, string rphId)
        {
            try
            {
                bool charged = isChargeAccount == "1";
                using (SqlConnection connection = PosDatabase.Open())
                using (SqlTransaction transaction = connection.BeginTransaction())
                {
                    long rxRecordId = Convert.ToInt64(rxId);
                    SqlCommand status = new SqlCommand("UPDATE rx_process SET PaymentStatus = @PaymentStatus WHERE RecordID = @RxID", connection, transaction);
                    status.Parameters.Add("@PaymentStatus", SqlDbType.VarChar).Value = paymentStatus;
                    status.Parameters.Add("@RxID", SqlDbType.BigInt).Value = rxRecordId;
                    status.ExecuteNonQuery();

                    object creditId = DBNull.Value;
                    if (charged)
                    {
                        SqlCommand credit = new SqlCommand("INSERT INTO rx_chargeacctransaction (RxID, BillingID, PatientID, Perticular, TransactionDate, "
                            + "AmtDebited, AmtCredited, Remark, Status, CreatedDate, IsReturned, TransType, CreatedBy) SELECT TOP 1 RxID, BillingID, PatientID, "
                            + "@Perticular, @TransactionDate, 0, @Amount, @Remark, Status, GETDATE(), 1, TransType, @CreatedBy FROM rx_chargeacctransaction "
                            + "WHERE RxID = @RxID ORDER BY RecordID DESC; SELECT SCOPE_IDENTITY();", connection, transaction);
                        credit.Parameters.Add("@Perticular", SqlDbType.VarChar).Value = "Rx Returned from POS";
                        credit.Parameters.Add("@TransactionDate", SqlDbType.DateTime).Value = businessDate.Date;
                        credit.Parameters.Add("@Amount", SqlDbType.Money).Value = amount;
                        credit.Parameters.Add("@Remark", SqlDbType.VarChar).Value = remark ?? "";
                        credit.Parameters.Add("@CreatedBy", SqlDbType.BigInt).Value = userId;
                        credit.Parameters.Add("@RxID", SqlDbType.BigInt).Value = rxRecordId;
                        creditId = credit.ExecuteScalar() ?? DBNull.Value;
                    }

                    SqlCommand ledger = new SqlCommand("INSERT INTO POS_CashLedger (RefID, RxID, TransDate, Amount, PaymentModeDesc, Remark, CreatedBy, "
                        + "CreatedDate, RphID) VALUES (@RefID, @RxID, @TransDate, @Amount, @PaymentModeDesc, @Remark, @CreatedBy, GETDATE(), @RphID)",
                        connection, transaction);
                    ledger.Parameters.Add("@RefID", SqlDbType.BigInt).Value = creditId is DBNull ? creditId : Convert.ToInt64(creditId);
                    ledger.Parameters.Add("@RxID", SqlDbType.BigInt).Value = rxRecordId;
                    ledger.Parameters.Add("@TransDate", SqlDbType.DateTime).Value = businessDate.Date;
                    ledger.Parameters.Add("@Amount", SqlDbType.Money).Value = -amount;
                    ledger.Parameters.Add("@PaymentModeDesc", SqlDbType.VarChar).Value = !string.IsNullOrEmpty(paymentMode) ? paymentMode : (charged ? "Charge Account" : "Cash");
                    ledger.Parameters.Add("@Remark", SqlDbType.VarChar).Value = remark ?? "";
                    ledger.Parameters.Add("@CreatedBy", SqlDbType.BigInt).Value = userId;
                    ledger.Parameters.Add("@RphID", SqlDbType.VarChar).Value = rphId ?? "";
                    ledger.ExecuteNonQuery();
                    transaction.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POSParent", "updatePOSData", ex.Message, ex);
                return false;
            }
        }
    }
}
