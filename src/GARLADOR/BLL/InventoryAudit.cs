/*
 * Records a physical count of a drug's stock and makes stock agree with it, all inside one
 * transaction from InventoryUpdate. Changing or deleting an earlier audit first reverses that
 * audit's recorded difference through MoveStock. A delete stops there; otherwise the difference
 * between the counted quantity and the current stock of the inventory type is stored as
 * QtyCredited or QtyDebited and applied. Any failure rolls the whole transaction back and returns
 * the exception message instead of Success.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// A count of a drug's stock (an "Audited" row of rx_inventoryupdate): the quantity on hand of
    /// the inventory type becomes the counted NewQtyInHand, the difference kept as credited or
    /// debited. An audit can be changed or deleted later, which undoes its difference.
    /// </summary>
    public class InventoryAudit
    {
        #region Fields set by the forms

        /// <summary>"1" a new audit, "2" changes the audit editRecordID, "3" deletes it.</summary>
        public string auditMode = "1";
        /// <summary>
        /// Put into the Particular text as "Audited by &lt;UserName&gt;".
        /// </summary>
        public string UserName = "";
        /// <summary>
        /// Stored as CreatedBy on a new audit row.
        /// </summary>
        public string UserId = "";
        /// <summary>The drug's record id.</summary>
        public string DrudName = "";
        /// <summary>The quantity on hand the form showed.</summary>
        public decimal QtyinHand;
        /// <summary>
        /// The counted quantity the inventory type is set to; it is also stored in the row's
        /// AuditQty.
        /// </summary>
        public decimal NewQtyInHand;
        public string Remarks = "";
        /// <summary>
        /// Record id of the audit row to change or delete; read only when auditMode is "2" or "3".
        /// </summary>
        public string editRecordID = "";
        /// <summary>
        /// Inventory type id as text; 0 or a type with no inv_ column means the drug's overall
        /// quantity on hand is compared and changed.
        /// </summary>
        public string InventoryType = "0";

        #endregion

        /// <summary>Saves, changes or deletes the audit (auditMode); "Success" or the error.</summary>
        public string InsertAudit(InventoryAudit _object)
        {
            try
            {
                InventoryUpdate.InTransaction(delegate (SqlTransaction tx)
                {
                    // For a new audit the drug comes from the form; an edit or delete replaces it
                    // with the drug of the stored row.
                    long drugId = DbValue.ID(_object.DrudName);
                    DataRow old = null;
                    if (_object.auditMode == "2" || _object.auditMode == "3")
                    {
                        old = InventoryUpdate.Row(tx, DbValue.ID(_object.editRecordID));
                        drugId = InventoryUpdate.Id(old["drugid"]);
                        // Reverses the old audit's effect: a row with 0 credited and 3 debited
                        // gives -(0 - 3) = +3, putting back the 3 units it took out. Because this
                        // runs before StockOf, the new difference is measured against stock as if
                        // the old audit had never happened.
                        InventoryUpdate.MoveStock(tx, drugId, InventoryUpdate.Id(old["InventoryType"]), -(InventoryUpdate.Dec(old["QtyCredited"]) - InventoryUpdate.Dec(old["QtyDebited"])));
                        if (_object.auditMode == "3")
                        {
                            // The old row's stock effect is already undone above, so deleting the
                            // row completes the delete; returning here skips the recount.
                            InventoryUpdate.Exec(tx, "delete from rx_inventoryupdate where recordid = @ID", "@ID", InventoryUpdate.Id(old["recordid"]));
                            return;
                        }
                    }
                    long type = DbValue.ID(_object.InventoryType);
                    // Example: stock of the type is 20 and the count is 17, so change is -3.
                    decimal change = _object.NewQtyInHand - InventoryUpdate.StockOf(tx, drugId, type);
                    // Only one side is non-zero: a change of -3 gives credited 0 and debited 3,
                    // and a change of +4 gives credited 4 and debited 0.
                    decimal credited = change > 0 ? change : 0, debited = change < 0 ? -change : 0;
                    // Remarks are added after " : " only when they are not blank, for example
                    // "Audited by Ann : shelf recount".
                    string particular = "Audited by " + (_object.UserName ?? "").Trim() + ((_object.Remarks ?? "").Trim() == "" ? "" : " : " + _object.Remarks.Trim());
                    long id;
                    if (old == null)
                    {
                        InventoryUpdate row = new InventoryUpdate();
                        DataTable drug = InventoryUpdate.Table(tx, "select Drug_Name from rx_drug where RecordID = @DrugID", "@DrugID", drugId);
                        // The drug name is read inside the transaction; a drug id with no rx_drug
                        // row gives an empty name rather than an error.
                        row.DrugName = drug.Rows.Count > 0 ? drug.Rows[0][0].ToString() : "";
                        row.Perticular = particular;
                        row.Remark = _object.Remarks;
                        row.CreatedBy = _object.UserId;
                        // Dated with the application's current date rather than the clock, and the
                        // row has no reference to another row.
                        id = InventoryUpdate.Insert(tx, row, drugId, "Audited", credited, debited, type, GlobalData.GlobalVariables.CurrentDate, null);
                    }
                    else
                    {
                        id = InventoryUpdate.Id(old["recordid"]);
                        // An edited audit keeps its record id and drug but may switch inventory
                        // type, so the old type was undone above and the new one is applied below.
                        InventoryUpdate.Exec(tx, "update rx_inventoryupdate set QtyCredited = @Credited, QtyDebited = @Debited, InventoryType = @Type, Perticular = @Perticular, Remark = @Remark where recordid = @ID",
                            "@Credited", credited, "@Debited", debited, "@Type", type, "@Perticular", particular, "@Remark", DbValue.Text(_object.Remarks), "@ID", id);
                    }
                    // Sets AuditQty in a separate statement because Insert does not take it, so
                    // new and edited rows both get the counted quantity here.
                    InventoryUpdate.Exec(tx, "update rx_inventoryupdate set AuditQty = @Count where recordid = @ID", "@Count", _object.NewQtyInHand, "@ID", id);
                    // Applied last, and to the same type that StockOf measured, so that type's
                    // quantity ends exactly at NewQtyInHand.
                    InventoryUpdate.MoveStock(tx, drugId, type, change);
                });
                return Utils.Result.Success.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InventoryAudit", "InsertAudit", ex.Message, ex);
                // Returns the exception text, not the Failed result, so callers compare the result
                // with Success.
                return ex.Message;
            }
        }
    }
}
