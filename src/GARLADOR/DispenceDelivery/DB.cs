using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.DispenceDelivery
{
    /// <summary>
    /// The database as the delivery screens use it: everything of GARLADOR.BLL.DB, and the
    /// delivery status of a prescription with the payment taken at the door. Each change is a row
    /// of Rx_Deliverytransaction and sets rx_process.Dispense_Status (3 delivered, 4 not
    /// delivered, 5 to be delivered); a payment marks the Rx paid and goes to the cash ledger.
    /// </summary>
    public class DB : GARLADOR.BLL.DB
    {
        #region Fields set by the forms

        /// <summary>The Rx's record id.</summary>
        public string RxNo = "";
        public string Patientid = "";
        /// <summary>The driver (RX_DeliveryDriver record id).</summary>
        public string DeliveredBy = "";
        /// <summary>"3" delivered, "4" not delivered, else to be delivered.</summary>
        public string Status = "";
        public string userID = "";
        /// <summary>"1" when a payment was taken.</summary>
        public string IsPayMade = "0";
        public string PaymentAmt = "";
        /// <summary>The payment as shown (CASH, CHEQUE, CREDIT CARD, PAYMENT ADJUSTED).</summary>
        public string Paymode = "";
        /// <summary>The payment kind (CASH, Cheque, CreditCard, BadDebt).</summary>
        public string PaymentMode = "";

        #endregion

        /// <summary>The Rx RxNo of the patient delivered by DeliveredBy.</summary>
        public void AddDeliveryStatus(DB _object, string UserID, string RPHID)
        {
            SetStatus(_object.Patientid, _object.RxNo, 3, _object.DeliveredBy, UserID, RPHID);
        }

        /// <summary>The patient's Rx out for delivery delivered by DeliveredBy.</summary>
        public void UpdateDeliveryStatus(DB _object, string UserID, string RPHID)
        {
            SqlCommand command = new SqlCommand("select recordid from rx_process where patientid = @PatientID and Dispense_Status = 9");
            command.Parameters.AddWithValue("@PatientID", Id(_object.Patientid));
            foreach (DataRow row in GetData(command).Rows)
            {
                SetStatus(_object.Patientid, row[0].ToString(), 3, _object.DeliveredBy, UserID, RPHID);
            }
        }

        /// <summary>The Rx RxNo to the Status asked, with the payment when IsPayMade is "1".</summary>
        public void AddUnDeliveryStatus(DB _object, string UserID, string RPHID)
        {
            int status = _object.Status == "3" ? 3 : _object.Status == "4" ? 4 : 5;
            SetStatus(_object.Patientid, _object.RxNo, status, status == 3 ? _object.DeliveredBy : "0", UserID, RPHID);
            if (_object.IsPayMade == "1")
            {
                decimal amount;
                decimal.TryParse((_object.PaymentAmt ?? "").Replace("$", "").Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out amount);
                SqlCommand command = new SqlCommand("update rx_process set PaymentStatus = 1, PaymentDesc = @Mode where recordid = @RxID; "
                    + "insert into pos_cashledger (RxID, TransDate, Amount, PaymentModedesc, Remark, CreatedBy, CreatedDate, RphID) "
                    + "values (@RxID, @Date, @Amount, @Paymode, 'Paid on delivery', @UserID, getdate(), @RPHID)");
                command.Parameters.AddWithValue("@Mode", _object.PaymentMode ?? "");
                command.Parameters.AddWithValue("@RxID", Id(_object.RxNo));
                command.Parameters.AddWithValue("@Date", GlobalData.GlobalVariables.CurrentDate.Date);
                command.Parameters.AddWithValue("@Amount", amount);
                command.Parameters.AddWithValue("@Paymode", _object.Paymode ?? "");
                command.Parameters.AddWithValue("@UserID", Id(UserID));
                command.Parameters.AddWithValue("@RPHID", RPHID ?? "");
                SetData(command);
            }
        }

        void SetStatus(string patientId, string rxId, int status, string driverId, string userId, string rphId)
        {
            SqlCommand command = new SqlCommand("insert into Rx_Deliverytransaction (PatientId, rxNo, DeliveryStatus, DeliveredBy, DeliveryDate, CreatedDate) "
                + "values (@PatientID, @RxID, @Status, @DriverID, getdate(), getdate()); "
                + "update rx_process set Dispense_Status = @Status where recordid = @RxID; "
                + "insert into ttransactions (rphid, TransID, RefID, [Desc], CreatedDate, CreatedBy) values (@RPHID, 36, @RxID, @Desc, getdate(), @UserID)");
            command.Parameters.AddWithValue("@PatientID", Id(patientId));
            command.Parameters.AddWithValue("@RxID", Id(rxId));
            command.Parameters.AddWithValue("@Status", status);
            command.Parameters.AddWithValue("@DriverID", Id(driverId));
            command.Parameters.AddWithValue("@RPHID", Id(rphId));
            command.Parameters.AddWithValue("@Desc", status == 3 ? "to Delivered" : status == 4 ? "to Non-Delivered" : "to To Be Delivered");
            command.Parameters.AddWithValue("@UserID", userId ?? "");
            SetData(command);
        }

        static long Id(string value)
        {
            long id;
            return long.TryParse((value ?? "").Trim(), out id) ? id : 0;
        }
    }
}
