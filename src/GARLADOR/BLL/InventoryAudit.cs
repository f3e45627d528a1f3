using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// A count of a drug's quantity on hand: the new quantity replaces the old one (rx_drug for the
    /// main stock, the inv_N column of rx_drugqty for inventory type N) and the change is kept in
    /// Rx_InventoryAudit.
    /// </summary>
    public class InventoryAudit
    {
        #region Fields

        public string auditMode = "";
        public string UserName = "";
        public string UserId = "";
        /// <summary>The drug's record id.</summary>
        public string DrudName = "";
        public decimal QtyinHand;
        public decimal NewQtyInHand;
        public string Remarks = "";
        public string editRecordID = "";
        /// <summary>The rx_inventorytype record id; empty or 0 for the main stock.</summary>
        public string InventoryType = "";

        #endregion

        /// <summary>Sets the drug's quantity and records the count ("Success" when written).</summary>
        public string InsertAudit(InventoryAudit _object)
        {
            try
            {
                long drugID = DbValue.ID(_object.DrudName);
                long inventoryType = DbValue.ID(_object.InventoryType);
                if (inventoryType == 0)
                {
                    SqlCommand update = new SqlCommand("update rx_drug set Qty_In_Hand = @Qty where RecordID = @DrugID");
                    update.Parameters.AddWithValue("@Qty", _object.NewQtyInHand);
                    update.Parameters.AddWithValue("@DrugID", drugID);
                    DB.SetData(update);
                }
                else
                {
                    // The column of the type is named after its record id (a number), as the
                    // inventory type screen adds it.
                    string column = "[inv_" + inventoryType + "]";
                    SqlCommand update = new SqlCommand("if not exists (select 1 from rx_drugqty where drugid = @DrugID) insert into rx_drugqty (drugid) values (@DrugID); "
                        + "update rx_drugqty set " + column + " = @Qty where drugid = @DrugID");
                    update.Parameters.AddWithValue("@Qty", _object.NewQtyInHand);
                    update.Parameters.AddWithValue("@DrugID", drugID);
                    DB.SetData(update);
                }
                DB.SetData(DbValue.Insert("Rx_InventoryAudit", "AuditMode", DbValue.Text(_object.auditMode), "DrugID", drugID,
                    "EditRecordID", DbValue.Text(_object.editRecordID), "InventoryType", inventoryType, "NewQtyInHand", _object.NewQtyInHand,
                    "QtyInHand", _object.QtyinHand, "Remarks", DbValue.Text(_object.Remarks), "UserID", DbValue.Int(_object.UserId),
                    "UserName", DbValue.Text(_object.UserName)));
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InventoryAudit", "InsertAudit", ex.Message, ex);
                return ex.Message;
            }
        }
    }
}
