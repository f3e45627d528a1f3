// Stand-in for the point-of-sale program's business library (AdvancedPOS.BLL, outside code): the
// stock of the POS items (POS_OneClickItem.Qty_In_Hand), moved by vendor invoices and returns,
// each move kept as a row of POS_InventoryUpdate.
using System;
using System.Data;
using System.Data.SqlClient;

namespace AdvancedPOS.BLL
{
    public class InventoryUpdate
    {
        #region Fields set by the forms
        /// <summary>For a return: the POS_InventoryUpdate row of the purchase returned (0 if none).</summary>
        public long RecordID;
        /// <summary>The POS item (POS_OneClickItem.RecordID).</summary>
        public string ItemID;
        public string VendorID;
        public string InvoiceNO;
        public DateTime PurchseDate;
        public string AcqCost;
        public string QtyPurchased;
        public string QtyCrebited;
        public string QtyDebited;
        /// <summary>The quantity in hand before this move.</summary>
        public decimal Quantity;
        public string Type;
        public string Particular;
        public string Remark;
        public string Reason;
        public string InventoryType;
        public string CreatedBy;
        public string IsEditMode;
        public string IsDelete;
        #endregion

        #region Methods
        /// <summary>Receives QtyCrebited (less QtyDebited) of the item into stock. Returns
        /// "Success" or "Failed".</summary>
        public string AddInventoryUpdateDetail(InventoryUpdate objInventory)
        {
            try
            {
                Move(objInventory, objInventory.Type, Number(objInventory.QtyCrebited), Number(objInventory.QtyDebited), null);
                return "Success";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InventoryUpdate", "AddInventoryUpdateDetail", ex.Message, ex);
                return "Failed";
            }
        }

        /// <summary>Returns QtyDebited of the item to the vendor: it leaves stock, and the row tells
        /// the purchase it came from (RecordID). Returns "Success" or "Failed".</summary>
        public string ReturnInventory(InventoryUpdate objInventory)
        {
            try
            {
                Move(objInventory, "Returned", 0m, Number(objInventory.QtyDebited), objInventory.RecordID > 0 ? (long?)objInventory.RecordID : null);
                return "Success";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InventoryUpdate", "ReturnInventory", ex.Message, ex);
                return "Failed";
            }
        }

        private static void Move(InventoryUpdate obj, string type, decimal credited, decimal debited, long? refId)
        {
            using (SqlConnection connection = PosDatabase.Open())
            using (SqlTransaction transaction = connection.BeginTransaction())
            {
                SqlCommand insert = new SqlCommand("INSERT INTO POS_InventoryUpdate (ItemID, VendorID, InvoiceNo, PurchaseDate, AcqCost, QtyPurchased, "
                    + "QtyCredited, QtyDebited, [Type], Particular, Remark, Reason, InventoryType, RefID, CreatedBy, CreatedDate) VALUES (@ItemID, @VendorID, "
                    + "@InvoiceNo, @PurchaseDate, @AcqCost, @QtyPurchased, @QtyCredited, @QtyDebited, @Type, @Particular, @Remark, @Reason, @InventoryType, "
                    + "@RefID, @CreatedBy, GETDATE())", connection, transaction);
                insert.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = Convert.ToInt64(obj.ItemID);
                insert.Parameters.Add("@VendorID", SqlDbType.VarChar).Value = Text(obj.VendorID);
                insert.Parameters.Add("@InvoiceNo", SqlDbType.VarChar).Value = Text(obj.InvoiceNO);
                insert.Parameters.Add("@PurchaseDate", SqlDbType.DateTime).Value = obj.PurchseDate == DateTime.MinValue ? DateTime.Now : obj.PurchseDate;
                insert.Parameters.Add("@AcqCost", SqlDbType.Money).Value = Number(obj.AcqCost);
                insert.Parameters.Add("@QtyPurchased", SqlDbType.Decimal).Value = Number(obj.QtyPurchased);
                insert.Parameters.Add("@QtyCredited", SqlDbType.Decimal).Value = credited;
                insert.Parameters.Add("@QtyDebited", SqlDbType.Decimal).Value = debited;
                insert.Parameters.Add("@Type", SqlDbType.VarChar).Value = Text(type);
                insert.Parameters.Add("@Particular", SqlDbType.VarChar).Value = Text(obj.Particular);
                insert.Parameters.Add("@Remark", SqlDbType.VarChar).Value = Text(obj.Remark);
                insert.Parameters.Add("@Reason", SqlDbType.VarChar).Value = Text(obj.Reason);
                insert.Parameters.Add("@InventoryType", SqlDbType.VarChar).Value = Text(obj.InventoryType);
                insert.Parameters.Add("@RefID", SqlDbType.BigInt).Value = refId.HasValue ? (object)refId.Value : DBNull.Value;
                insert.Parameters.Add("@CreatedBy", SqlDbType.VarChar).Value = Text(obj.CreatedBy);
                insert.ExecuteNonQuery();

                SqlCommand stock = new SqlCommand("UPDATE POS_OneClickItem SET Qty_In_Hand = CONVERT(money, ISNULL(Qty_In_Hand, 0)) + @Change "
                    + "WHERE RecordID = @ItemID", connection, transaction);
                stock.Parameters.Add("@Change", SqlDbType.Decimal).Value = credited - debited;
                stock.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = Convert.ToInt64(obj.ItemID);
                stock.ExecuteNonQuery();
                transaction.Commit();
            }
        }

        private static decimal Number(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? 0m : Convert.ToDecimal(value.Trim());
        }

        private static object Text(string value)
        {
            return value == null ? (object)DBNull.Value : value.Trim();
        }
        #endregion
    }
}
